// Stands in for Plugin.DeviceInfo (Xam.Plugin.DeviceInfo, the device's id, model and OS version): its
// Android implementation with this machine's values. The app runs as an Android phone app (the Android
// stand-in), so Platform and Idiom are Android and Phone.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Plugin.DeviceInfo
{
	public enum Platform { Unknown, iOS, Android, WindowsPhone, Windows, WindowsTablet, WindowsPhoneRT, UWP, macOS, tvOS, watchOS, GTK, Tizen }

	public enum Idiom { Unknown, Phone, Tablet, Desktop, TV, Watch, Car }

	public class DeviceInfoImplementation
	{
		/// <summary>This machine's id (/etc/machine-id, else a hash of its name).</summary>
		public string Id {
			get {
				const string machineId = "/etc/machine-id";
				if (File.Exists (machineId))
					return File.ReadAllText (machineId).Trim ();
				using (var sha = SHA256.Create ())
					return BitConverter.ToString (sha.ComputeHash (Encoding.UTF8.GetBytes (Environment.MachineName))).Replace ("-", "").Substring (0, 16).ToLowerInvariant ();
			}
		}

		public string Model => Environment.MachineName;
		public string Version => Environment.OSVersion.VersionString;
		public Version VersionNumber => Environment.OSVersion.Version;
		public Platform Platform => Platform.Android;
		public Idiom Idiom => Idiom.Phone;
	}
}
