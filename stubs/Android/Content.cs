// Stands in for Mono.Android's Android.Content, Android.Content.PM, Android.OS, Android.Manifest and
// Android.Provider types: contexts (their folders, strings, services, permissions and activity starts go
// to Android.App.AndroidRuntime), intents with their extras, bundles, shared preferences kept as XML
// files under the data directory as on a phone, receivers and the manifest attributes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object
	{
		public const string NotificationService = "notification";
		public const string InputMethodService = "input_method";

		protected Context () { }
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Context ApplicationContext => AndroidRuntime.Application;
		public virtual Resources Resources => Resources.System;
		public virtual AssetManager Assets => AssetManager.Instance;
		public virtual string PackageName => AndroidRuntime.PackageName;
		public virtual PackageManager PackageManager => PackageManager.Instance;
		public virtual Java.IO.File CacheDir => AndroidRuntime.DataFolder ("cache");
		public virtual Java.IO.File FilesDir => AndroidRuntime.DataFolder ("files");

		public string GetString (int resId) => Resources.GetString (resId);
		public string GetString (int resId, params Java.Lang.Object[] formatArgs) => Resources.GetString (resId, formatArgs);
		public string GetText (int resId) => Resources.GetText (resId);

		/// <summary>
		/// Only the notification and input method services exist in this stub, and any other name
		/// gives null, whereas Android also returns its other system services.
		/// </summary>
		public virtual Java.Lang.Object GetSystemService (string name) => AndroidRuntime.GetSystemService (name);
		/// <summary>
		/// An intent that no activity here handles is only recorded as a message, whereas Android
		/// throws ActivityNotFoundException for an implicit intent that nothing resolves.
		/// </summary>
		public virtual void StartActivity (Intent intent) => AndroidRuntime.StartActivity (intent, null, null, -1);
		public virtual Permission CheckSelfPermission (string permission) => AndroidRuntime.CheckPermission (permission);
		/// <summary>
		/// The mode argument is ignored in this stub, and every name maps to one shared file object
		/// that stays cached for the life of the process.
		/// </summary>
		public virtual ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode) => SharedPreferences.Open (name);
	}

	public enum FileCreationMode { Private = 0 }

	[Register ("android/content/ContextWrapper", DoNotGenerateAcw = true)]
	public class ContextWrapper : Context
	{
		public ContextWrapper () { }
		protected ContextWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Flags]
	public enum ActivityFlags { NewTask = 0x10000000, ClearTop = 0x04000000 }

	/// <summary>An intent: the activity class it names (or an action for another app) and its extras.</summary>
	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object
	{
		public const string ActionMain = "android.intent.action.MAIN";
		public const string ActionView = "android.intent.action.VIEW";
		public const string CategoryDefault = "android.intent.category.DEFAULT";
		public const string CategoryBrowsable = "android.intent.category.BROWSABLE";

		readonly Dictionary<string, object> extras = new Dictionary<string, object> ();

		public Intent () { }
		public Intent (string action) { Action = action; }
		public Intent (string action, Android.Net.Uri uri) : this (action) { Data = uri; }
		/// <summary>
		/// The context is ignored in this stub and only the class is kept, while Android builds the
		/// component from the context's package name.
		/// </summary>
		public Intent (Context packageContext, System.Type type) { Component = type; }

		public string Action { get; set; }
		public Android.Net.Uri Data { get; set; }
		/// <summary>The activity (or receiver) class the intent names; null for an implicit intent.</summary>
		public System.Type Component { get; set; }
		public string Package { get; private set; }
		public string Type { get; private set; }
		public ActivityFlags Flags { get; private set; }
		public IList<string> Categories { get; } = new List<string> ();

		Intent Put (string name, object value)
		{
			extras [name] = value;
			return this;
		}

		public Intent PutExtra (string name, string value) => Put (name, value);
		public Intent PutExtra (string name, long value) => Put (name, value);
		public Intent PutExtra (string name, int value) => Put (name, value);
		public Intent PutExtra (string name, bool value) => Put (name, value);
		public Intent PutExtra (string name, Java.IO.ISerializable value) => Put (name, value);
		public Intent PutStringArrayListExtra (string name, IList<string> value) => Put (name, value);

		public bool HasExtra (string name) => extras.ContainsKey (name);

		// As on Android, an extra read as another type than it was put gives the default value.
		T Get<T> (string name, T defaultValue) => extras.TryGetValue (name, out var v) && v is T t ? t : defaultValue;

		public string GetStringExtra (string name) => Get<string> (name, null);
		public long GetLongExtra (string name, long defaultValue) => Get (name, defaultValue);
		public int GetIntExtra (string name, int defaultValue) => Get (name, defaultValue);
		public bool GetBooleanExtra (string name, bool defaultValue) => Get (name, defaultValue);
		public Java.IO.ISerializable GetSerializableExtra (string name) => Get<Java.IO.ISerializable> (name, null);
		public IList<string> GetStringArrayListExtra (string name) => Get<IList<string>> (name, null);

		public Intent SetPackage (string packageName)
		{
			Package = packageName;
			return this;
		}

		public Intent AddCategory (string category)
		{
			Categories.Add (category);
			return this;
		}

		public Intent SetType (string type)
		{
			Type = type;
			return this;
		}

		public Intent AddFlags (ActivityFlags flags)
		{
			Flags |= flags;
			return this;
		}

		/// <summary>
		/// This gives just the component's class name, or the action, data, type and package joined
		/// by spaces, unlike Android's Intent { act=... } form.
		/// </summary>
		public override string ToString ()
			=> Component?.Name ?? string.Join (" ", new [] { Action, Data?.ToString (), Type, Package }.Where (s => s != null));
	}

	public enum DialogButtonType { Positive = -1, Negative = -2, Neutral = -3 }

	public class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs (int which) { Which = which; }

		public int Which { get; }
	}

	[Register ("android/content/DialogInterface", "", "")]
	public interface IDialogInterface : IJavaObject
	{
		void Cancel ();
		void Dismiss ();
	}

	public enum TrimMemory { UiHidden = 20 }

	[Register ("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		protected BroadcastReceiver () { }

		public abstract void OnReceive (Context context, Intent intent);
	}

	[Register ("android/content/SharedPreferences", "", "")]
	public interface ISharedPreferences : IJavaObject
	{
		bool Contains (string key);
		bool GetBoolean (string key, bool defValue);
		string GetString (string key, string defValue);
		ISharedPreferencesEditor Edit ();
	}

	[Register ("android/content/SharedPreferences$Editor", "", "")]
	public interface ISharedPreferencesEditor : IJavaObject
	{
		ISharedPreferencesEditor PutBoolean (string key, bool value);
		ISharedPreferencesEditor PutString (string key, string value);
		bool Commit ();
		void Apply ();
	}

	/// <summary>
	/// One preferences file, <c>shared_prefs/&lt;name&gt;.xml</c> under the data directory, in Android's
	/// <c>&lt;map&gt;</c> form; read when first opened, written on Commit/Apply.
	/// </summary>
	sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
	{
		static readonly Dictionary<string, SharedPreferences> open = new Dictionary<string, SharedPreferences> ();

		readonly string path;
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		SharedPreferences (string path)
		{
			this.path = path;
			if (!File.Exists (path))
				return;
			foreach (var e in XDocument.Load (path).Root.Elements ()) {
				string value = (string) e.Attribute ("value") ?? e.Value;
				values [(string) e.Attribute ("name")] = e.Name.LocalName == "boolean" ? (object) bool.Parse (value) : value;
			}
		}

		internal static SharedPreferences Open (string name)
		{
			string path = Path.Combine (AndroidRuntime.DataFolder ("shared_prefs").AbsolutePath, name + ".xml");
			lock (open) {
				if (!open.TryGetValue (path, out var prefs))
					open [path] = prefs = new SharedPreferences (path);
				return prefs;
			}
		}

		public bool Contains (string key)
		{
			lock (values)
				return values.ContainsKey (key);
		}

		public bool GetBoolean (string key, bool defValue)
		{
			lock (values)
				return values.TryGetValue (key, out var v) && v is bool b ? b : defValue;
		}

		public string GetString (string key, string defValue)
		{
			lock (values)
				return values.TryGetValue (key, out var v) && v is string s ? s : defValue;
		}

		public ISharedPreferencesEditor Edit () => new Editor (this);

		void Save (Dictionary<string, object> changes)
		{
			lock (values) {
				foreach (var c in changes)
					values [c.Key] = c.Value;
				Directory.CreateDirectory (Path.GetDirectoryName (path));
				new XElement ("map", values.Select (v => v.Value is bool b
						? new XElement ("boolean", new XAttribute ("name", v.Key), new XAttribute ("value", b ? "true" : "false"))
						: new XElement ("string", new XAttribute ("name", v.Key), v.Value))).Save (path);
			}
		}

		sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
		{
			readonly SharedPreferences prefs;
			readonly Dictionary<string, object> changes = new Dictionary<string, object> ();

			internal Editor (SharedPreferences prefs) { this.prefs = prefs; }

			public ISharedPreferencesEditor PutBoolean (string key, bool value)
			{
				changes [key] = value;
				return this;
			}

			public ISharedPreferencesEditor PutString (string key, string value)
			{
				changes [key] = value;
				return this;
			}

			public bool Commit ()
			{
				prefs.Save (changes);
				// This always returns true; a failing write throws here instead of making Commit
				// return false as on Android.
				return true;
			}

			/// <summary>
			/// Apply writes the file at once on the calling thread, whereas Android updates memory
			/// and writes the file in the background.
			/// </summary>
			public void Apply () => Commit ();
		}
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class BroadcastReceiverAttribute : Attribute
	{
		public string Name { get; set; }
		public bool Exported { get; set; }
		public bool Enabled { get; set; }
	}

	[Register ("android/content/Loader", DoNotGenerateAcw = true)]
	public class Loader : Java.Lang.Object
	{
		protected Loader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/content/AsyncQueryHandler", DoNotGenerateAcw = true)]
	public abstract class AsyncQueryHandler : Android.OS.Handler
	{
		protected AsyncQueryHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Content.PM
{
	public enum Permission { Granted = 0, Denied = -1 }

	public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1 }

	[Flags]
	public enum PackageInfoFlags { MatchDefaultOnly = 0x10000 }

	[Register ("android/content/pm/ResolveInfo", DoNotGenerateAcw = true)]
	public class ResolveInfo : Java.Lang.Object
	{
	}

	/// <summary>This app is the only one installed: no other app answers an implicit intent.</summary>
	[Register ("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
	public class PackageManager : Java.Lang.Object
	{
		internal static readonly PackageManager Instance = new PackageManager ();

		/// <summary>
		/// This always gives an empty list, even for an intent that names one of this app's own
		/// activities, which Android would list.
		/// </summary>
		public IList<ResolveInfo> QueryIntentActivities (Intent intent, PackageInfoFlags flags) => new List<ResolveInfo> ();
	}
}

namespace Android.OS
{
	/// <summary>Saved state: a plain key/value map.</summary>
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public Bundle () { }
		public Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int GetInt (string key) => values.TryGetValue (key, out var v) && v is int i ? i : 0;
		public void PutInt (string key, int value) => values [key] = value;
	}

	public enum BuildVersionCodes { Kitkat = 19, Lollipop = 21, M = 23, N = 24, O = 26, P = 28 }

	/// <summary>The device: Android 9 (API 28).</summary>
	public static class Build
	{
		public static class VERSION
		{
			public static BuildVersionCodes SdkInt => BuildVersionCodes.P;
		}
	}

	[Register ("android/os/IBinder", "", "")]
	public interface IBinder : IJavaObject
	{
	}

	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public class Handler : Java.Lang.Object
	{
		protected Handler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/os/Handler$Callback", "", "")]
		public interface ICallback : IJavaObject
		{
			bool HandleMessage (Message msg);
		}
	}

	[Register ("android/os/Message", DoNotGenerateAcw = true)]
	public sealed class Message : Java.Lang.Object
	{
		public Message (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed class Parcel : Java.Lang.Object
	{
		public Parcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Flags]
	public enum ParcelableWriteFlags { None = 0, ReturnValue = 1 }

	[Register ("android/os/Parcelable", "", "")]
	public interface IParcelable : IJavaObject
	{
		int DescribeContents ();
		void WriteToParcel (Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags);
	}

	[Register ("android/os/Parcelable$Creator", "", "")]
	public interface IParcelableCreator : IJavaObject
	{
	}
}

namespace Android
{
	public sealed class Manifest
	{
		public sealed class Permission
		{
			public const string Camera = "android.permission.CAMERA";
			public const string Internet = "android.permission.INTERNET";
			public const string ReadContacts = "android.permission.READ_CONTACTS";
			public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
			public const string ReadPhoneState = "android.permission.READ_PHONE_STATE";
			public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
		}
	}

	/// <summary>The framework's own resource ids.</summary>
	public sealed class Resource
	{
		public sealed class Id
		{
			public const int Content = 16908290;
			public const int Home = 16908332;
			public const int Icon = 16908294;
			public const int List = 16908298;
			public const int Text1 = 16908308;
			public const int Text2 = 16908309;
		}
	}
}

// The bindings import Android.Annotation without using a type from it; one plain type lets the using
// directive resolve.
namespace Android.Annotation
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Constructor)]
	public sealed class TargetApiAttribute : Attribute
	{
		public int Value { get; set; }
	}
}

namespace Android.Provider
{
	[Register ("android/provider/Telephony", DoNotGenerateAcw = true)]
	public sealed class Telephony : Java.Lang.Object
	{
		public Telephony (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>No SMS app is installed here.</summary>
		public sealed class Sms
		{
			public static string GetDefaultSmsPackage (Android.Content.Context context) => null;
		}
	}
}
