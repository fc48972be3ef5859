// Stands in for the JPush SDK (JPush.Xamarin, push notifications through JPush's servers, which are not
// reachable here): a plain stand-in. The registration id is this install's own random id, kept in the
// app's files folder (so it changes when the app data is wiped); no push message ever arrives.
using System;
using System.IO;
using Android.Content;

namespace JPush.Xamarin
{
	public class JPushInterface : Java.Lang.Object
	{
		const string IdFile = "jpush.registration";

		public static void SetDebugMode (bool debugEnabled) { }

		public static void Init (Context context) { }

		public static void StopPush (Context context) { }

		public static void ResumePush (Context context) { }

		public static string GetRegistrationID (Context context)
		{
			string path = Path.Combine (context.FilesDir.AbsolutePath, IdFile);
			if (!File.Exists (path))
				File.WriteAllText (path, Guid.NewGuid ().ToString ("N").Substring (0, 18));
			return File.ReadAllText (path);
		}
	}

	public class JPushMessage : Java.Lang.Object
	{
	}
}

namespace JPush.Xamarin.Service
{
	/// <summary>Receives the results of JPush's alias, tag and mobile-number calls; none is made here.</summary>
	public abstract class JPushMessageReceiver : BroadcastReceiver
	{
		public override void OnReceive (Context context, Intent intent) { }

		public virtual void OnAliasOperatorResult (Context context, JPushMessage message) { }
		public virtual void OnCheckTagOperatorResult (Context context, JPushMessage message) { }
		public virtual void OnMobileNumberOperatorResult (Context context, JPushMessage message) { }
		public virtual void OnTagOperatorResult (Context context, JPushMessage message) { }
	}
}
