// Stands in for Mono.Android's Android.App types: the application and its activities (their lifecycle,
// results, menus, content and permission requests are run by AndroidRuntime), dialogs, notifications and
// the manifest attributes the app declares.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	/// <summary>
	/// Imitates Android.App's activity, application, dialog, notification and pending-intent
	/// classes. AndroidRuntime drives an activity through its Perform methods, which call the
	/// overridable On hooks; their base versions pass each lifecycle event to
	/// AndroidRuntime.Callbacks. The activity's content lives in a lazily made FrameLayout with the
	/// content id. The options menu is built once by OnCreateOptionsMenu and cached until
	/// InvalidateOptionsMenu. Dialogs record their title, message, items and buttons, and report
	/// Show and Dismiss to AndroidRuntime.
	/// </summary>
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Android.Views.ContextThemeWrapper
	{
		FrameLayout content;
		IMenu optionsMenu;
		string title;

		// Kept by AndroidRuntime: the lifecycle state reached, who waits for this activity's result (and
		// the fragment that asked for it), and results that wait for this activity to come back.
		internal LifeState State;
		internal Activity ResultTo;
		internal Android.Support.V4.App.Fragment ResultFragment;
		internal int RequestCode = -1;
		internal readonly List<(int Code, Result Result, Intent Data, Android.Support.V4.App.Fragment Fragment)> PendingResults =
			new List<(int, Result, Intent, Android.Support.V4.App.Fragment)> ();

		public Activity () { }
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Intent Intent { get; set; }
		public Application Application => AndroidRuntime.Application;
		public virtual LayoutInflater LayoutInflater => LayoutInflater.From (this);
		public ScreenOrientation RequestedOrientation { get; set; }
		public string LocalClassName => GetType ().Name;
		public View CurrentFocus { get; internal set; }
		public bool IsFinishing { get; internal set; }
		public Result ResultCode { get; private set; } = Result.Canceled;
		public Intent ResultData { get; private set; }

		/// <summary>The title shown: set by code (or the action bar), else the [Activity] label, else the app's.</summary>
		public string Title {
			get => title ?? Label (GetType ().GetCustomAttribute<ActivityAttribute> ()?.Label)
				?? Label (AndroidRuntime.Application?.GetType ().GetCustomAttribute<ApplicationAttribute> ()?.Label);
			set => title = value;
		}

		static string Label (string label) => label == null ? null : Android.Content.Res.ResourceTable.Resolve (label);

		protected virtual void OnCreate (Bundle savedInstanceState) => AndroidRuntime.Callbacks (c => c.OnActivityCreated (this, savedInstanceState));
		protected virtual void OnRestart () { }
		protected virtual void OnStart () => AndroidRuntime.Callbacks (c => c.OnActivityStarted (this));
		protected virtual void OnResume () => AndroidRuntime.Callbacks (c => c.OnActivityResumed (this));
		protected virtual void OnPause () => AndroidRuntime.Callbacks (c => c.OnActivityPaused (this));
		protected virtual void OnStop () => AndroidRuntime.Callbacks (c => c.OnActivityStopped (this));
		protected virtual void OnDestroy () => AndroidRuntime.Callbacks (c => c.OnActivityDestroyed (this));
		protected virtual void OnSaveInstanceState (Bundle outState) => AndroidRuntime.Callbacks (c => c.OnActivitySaveInstanceState (this, outState));
		protected virtual void OnActivityResult (int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }
		public virtual void OnRequestPermissionsResult (int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }
		public virtual bool OnCreateOptionsMenu (IMenu menu) => true;
		public virtual bool OnOptionsItemSelected (IMenuItem item) => false;
		public virtual void OnBackPressed () => Finish ();

		internal void PerformCreate () => OnCreate (null);
		internal void PerformRestart () => OnRestart ();
		internal void PerformStart () => OnStart ();
		internal void PerformResume () => OnResume ();
		internal void PerformPause () => OnPause ();
		internal void PerformStop () => OnStop ();
		internal void PerformDestroy () => OnDestroy ();
		internal void PerformSaveInstanceState (Bundle outState) => OnSaveInstanceState (outState);
		internal void PerformActivityResult (int requestCode, Result resultCode, Intent data) => OnActivityResult (requestCode, resultCode, data);

		/// <summary>The window's content frame (id Android.Resource.Id.Content) that holds the content view.</summary>
		public FrameLayout ContentFrame => content ??= new FrameLayout (this) { Id = Android.Resource.Id.Content };

		public virtual void SetContentView (int layoutResID)
		{
			ContentFrame.RemoveAllViews ();
			LayoutInflater.Inflate (layoutResID, ContentFrame, true);
		}

		public virtual void SetContentView (View view)
		{
			ContentFrame.RemoveAllViews ();
			ContentFrame.AddView (view);
		}

		/// <summary>
		/// The layout params are dropped here, whereas Android's SetContentView(View, LayoutParams)
		/// applies them to the view it adds.
		/// </summary>
		public virtual void SetContentView (View view, ViewGroup.LayoutParams @params) => SetContentView (view);

		public View FindViewById (int id) => ContentFrame.FindViewById (id);

		public T FindViewById<T> (int id) where T : View => (T) FindViewById (id);

		public override void StartActivity (Intent intent) => AndroidRuntime.StartActivity (intent, this, null, -1);

		public virtual void StartActivityForResult (Intent intent, int requestCode) => AndroidRuntime.StartActivity (intent, this, null, requestCode);

		public void SetResult (Result resultCode) => SetResult (resultCode, null);

		public void SetResult (Result resultCode, Intent data)
		{
			ResultCode = resultCode;
			ResultData = data;
		}

		public virtual void Finish () => AndroidRuntime.Finish (this);

		public void FinishAndRemoveTask () => AndroidRuntime.FinishTask ();

		public void FinishAffinity () => AndroidRuntime.FinishTask ();

		public void RunOnUiThread (Action action) => AndroidRuntime.RunOnUiThread (action);

		public void RequestPermissions (string[] permissions, int requestCode) => AndroidRuntime.RequestPermissions (this, null, permissions, requestCode);

		/// <summary>The menu is made again (OnCreateOptionsMenu) the next time it is shown.</summary>
		public void InvalidateOptionsMenu () => optionsMenu = null;

		/// <summary>The options menu as the user opens it: made by OnCreateOptionsMenu when invalid.</summary>
		public IList<IMenuItem> OptionsMenu {
			get {
				if (optionsMenu == null) {
					var menu = new Menu (this);
					optionsMenu = OnCreateOptionsMenu (menu) ? menu : new Menu (this);
				}
				return optionsMenu.Items;
			}
		}
	}

	internal enum LifeState { None, Created, Started, Resumed, Destroyed }

	public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }

	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : ContextWrapper
	{
		internal readonly List<IActivityLifecycleCallbacks> LifecycleCallbacks = new List<IActivityLifecycleCallbacks> ();

		public Application () { }
		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static Context Context => AndroidRuntime.Application;

		public override Context ApplicationContext => this;

		public virtual void OnCreate () { }
		public virtual void OnTerminate () { }
		public virtual void OnTrimMemory ([GeneratedEnum] TrimMemory level) { }

		public void RegisterActivityLifecycleCallbacks (IActivityLifecycleCallbacks callback) => LifecycleCallbacks.Add (callback);
		public void UnregisterActivityLifecycleCallbacks (IActivityLifecycleCallbacks callback) => LifecycleCallbacks.Remove (callback);

		[Register ("android/app/Application$ActivityLifecycleCallbacks", "", "")]
		public interface IActivityLifecycleCallbacks : IJavaObject
		{
			void OnActivityCreated (Activity activity, Bundle savedInstanceState);
			void OnActivityDestroyed (Activity activity);
			void OnActivityPaused (Activity activity);
			void OnActivityResumed (Activity activity);
			void OnActivitySaveInstanceState (Activity activity, Bundle outState);
			void OnActivityStarted (Activity activity);
			void OnActivityStopped (Activity activity);
		}
	}

	/// <summary>
	/// A dialog window: shown over the current screen until dismissed. Besides Android's members it
	/// tells the host what it shows: Title, Message, ContentView, Items, its buttons (GetButton).
	/// </summary>
	[Register ("android/app/Dialog", DoNotGenerateAcw = true)]
	public class Dialog : Java.Lang.Object, IDialogInterface
	{
		readonly Dictionary<int, Button> buttons = new Dictionary<int, Button> ();
		EventHandler<DialogClickEventArgs> itemClick;
		bool cancelable = true;

		/// <summary>Told when the dialog goes (a dialog fragment removes itself).</summary>
		internal Action Dismissed;

		public Dialog (Context context) { Context = context; }

		public Context Context { get; }
		public bool IsShowing { get; private set; }
		public bool IsCancelable => cancelable;
		public string Title { get; private set; }
		public string Message { get; private set; }
		public View ContentView { get; private set; }
		public IList<string> Items { get; private set; } = new string [0];

		public void SetTitle (string title) => Title = title;
		public void SetTitle (int titleId) => Title = Context.GetString (titleId);
		public void SetMessage (string message) => Message = message;
		public void SetCancelable (bool flag) => cancelable = flag;
		/// <summary>
		/// Ignored here; on Android this decides whether a touch outside the dialog window cancels
		/// it.
		/// </summary>
		public void SetCanceledOnTouchOutside (bool cancel) { }
		public void SetContentView (View view) => ContentView = view;

		/// <summary>A button that, clicked, calls the handler and closes the dialog.</summary>
		internal void SetButton (int whichButton, string text, EventHandler<DialogClickEventArgs> handler)
		{
			var button = new Button (Context) { Text = text };
			button.Click += (s, e) => {
				handler?.Invoke (this, new DialogClickEventArgs (whichButton));
				Dismiss ();
			};
			buttons [whichButton] = button;
		}

		internal void SetItems (IList<string> items, EventHandler<DialogClickEventArgs> handler)
		{
			Items = items;
			itemClick = handler;
		}

		/// <summary>The positive, negative or neutral button (DialogButtonType), or null.</summary>
		public Button GetButton (int whichButton) => buttons.TryGetValue (whichButton, out var b) ? b : null;

		/// <summary>The user picks an item of the list: the handler gets its index, then the dialog closes.</summary>
		public void ClickItem (int which)
		{
			itemClick?.Invoke (this, new DialogClickEventArgs (which));
			Dismiss ();
		}

		public virtual void Show ()
		{
			if (IsShowing)
				return;
			IsShowing = true;
			AndroidRuntime.ShowDialog (this);
		}

		public void Dismiss ()
		{
			if (!IsShowing)
				return;
			IsShowing = false;
			AndroidRuntime.DismissDialog (this);
			Dismissed?.Invoke ();
		}

		public void Cancel () => Dismiss ();
	}

	[Register ("android/app/AlertDialog", DoNotGenerateAcw = true)]
	public class AlertDialog : Dialog
	{
		protected AlertDialog (Context context) : base (context) { }
	}

	public enum ProgressDialogStyle { Spinner = 0, Horizontal = 1 }

	[Register ("android/app/ProgressDialog", DoNotGenerateAcw = true)]
	public class ProgressDialog : AlertDialog
	{
		public ProgressDialog (Context context) : base (context) { }

		/// <summary>
		/// The style is not kept here, while Android's ProgressDialog uses it to switch between a
		/// spinner and a horizontal bar.
		/// </summary>
		public void SetProgressStyle (ProgressDialogStyle style) { }
	}

	public enum NotificationImportance { Default = 3, High = 4 }

	public enum NotificationVisibility { Secret = -1, Private = 0, Public = 1 }

	[Register ("android/app/NotificationChannel", DoNotGenerateAcw = true)]
	public class NotificationChannel : Java.Lang.Object
	{
		public NotificationChannel (string id, string name, NotificationImportance importance)
		{
			Id = id;
			Name = name;
			Importance = importance;
		}

		public string Id { get; }
		public string Name { get; }
		public NotificationImportance Importance { get; }
		public string Description { get; set; }
		public NotificationVisibility LockscreenVisibility { get; set; }
	}

	/// <summary>A notification as posted (made by NotificationCompat.Builder).</summary>
	[Register ("android/app/Notification", DoNotGenerateAcw = true)]
	public class Notification : Java.Lang.Object
	{
		internal Notification () { }

		public string Title { get; internal set; }
		public string Text { get; internal set; }
		public string Ticker { get; internal set; }
		public string ChannelId { get; internal set; }
		public int SmallIcon { get; internal set; }
		public int Color { get; internal set; }
		public bool AutoCancel { get; internal set; }
		public PendingIntent ContentIntent { get; internal set; }
		public PendingIntent DeleteIntent { get; internal set; }
	}

	/// <summary>The status bar's notifications: AndroidRuntime.Notifications.</summary>
	[Register ("android/app/NotificationManager", DoNotGenerateAcw = true)]
	public class NotificationManager : Java.Lang.Object
	{
		internal readonly Dictionary<string, NotificationChannel> Channels = new Dictionary<string, NotificationChannel> ();

		internal NotificationManager () { }

		public void CreateNotificationChannels (IList<NotificationChannel> channels)
		{
			// An existing id is replaced by the new object whole here; Android keeps the existing
			// channel and updates only some of its settings, such as its name and description.
			lock (Channels)
				foreach (var channel in channels)
					Channels [channel.Id] = channel;
		}

		public void Notify (int id, Notification notification) => AndroidRuntime.Notify (id, notification);

		public void Cancel (int id) => AndroidRuntime.Notify (id, null);
	}

	[Flags]
	public enum PendingIntentFlags { UpdateCurrent = 0x08000000 }

	/// <summary>
	/// An intent sent later on the app's behalf (opening an activity, or a broadcast to a receiver). As on Android,
	/// one is kept for each request code and target class: asked for again, it is the same one, holding the new
	/// intent with UpdateCurrent and the first one without.
	/// </summary>
	[Register ("android/app/PendingIntent", DoNotGenerateAcw = true)]
	public sealed class PendingIntent : Java.Lang.Object
	{
		static readonly Dictionary<(int, System.Type, bool), PendingIntent> kept = new Dictionary<(int, System.Type, bool), PendingIntent> ();

		PendingIntent (Intent intent, bool broadcast)
		{
			Intent = intent;
			IsBroadcast = broadcast;
		}

		public Intent Intent { get; private set; }
		public bool IsBroadcast { get; }

		public static PendingIntent GetBroadcast (Context context, int requestCode, Intent intent, PendingIntentFlags flags) => Get (requestCode, intent, true, flags);

		internal static PendingIntent Get (int requestCode, Intent intent, bool broadcast, PendingIntentFlags flags)
		{
			// Intents are matched here by request code, component and kind only; Android also
			// compares action, data, type and categories (Intent.filterEquals). So two intents to
			// one component that differ only in action share one PendingIntent here but not on
			// Android.
			var key = (requestCode, intent.Component, broadcast);
			lock (kept) {
				if (!kept.TryGetValue (key, out var pending))
					return kept [key] = new PendingIntent (intent, broadcast);
				if (flags.HasFlag (PendingIntentFlags.UpdateCurrent))
					pending.Intent = intent;
				return pending;
			}
		}
	}

	[Register ("android/app/TaskStackBuilder", DoNotGenerateAcw = true)]
	public sealed class TaskStackBuilder : Java.Lang.Object
	{
		readonly List<Intent> intents = new List<Intent> ();

		TaskStackBuilder () { }

		public static TaskStackBuilder Create (Context context) => new TaskStackBuilder ();

		public TaskStackBuilder AddNextIntentWithParentStack (Intent nextIntent)
		{
			intents.Add (nextIntent);
			return this;
		}

		/// <summary>
		/// An empty builder gives null here, while Android's TaskStackBuilder throws
		/// IllegalStateException. Only the last intent is wrapped here, whereas Android's pending
		/// intent starts the whole stack. AddNextIntentWithParentStack on Android also adds the
		/// parent activities named in the manifest; here it adds only the intent itself.
		/// </summary>
		public PendingIntent GetPendingIntent (int requestCode, PendingIntentFlags flags)
			=> intents.Count == 0 ? null : PendingIntent.Get (requestCode, intents [intents.Count - 1], false, flags);
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Name { get; set; }
		public string Label { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public bool NoHistory { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ApplicationAttribute : Attribute
	{
		public string Theme { get; set; }
		public string Label { get; set; }
		public string Icon { get; set; }
		public string RoundIcon { get; set; }
		public bool Debuggable { get; set; }
		public string Description { get; set; }
		public bool SupportsRtl { get; set; }
		public bool LargeHeap { get; set; }
		public bool ResizeableActivity { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute (string[] actions) { Actions = actions; }

		public string[] Actions { get; }
		public string[] Categories { get; set; }
		public string DataScheme { get; set; }
		public string DataHost { get; set; }
	}

	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class UsesPermissionAttribute : Attribute
	{
		public UsesPermissionAttribute (string name) { Name = name; }

		public string Name { get; }
	}

	[Register ("android/app/LoaderManager", DoNotGenerateAcw = true)]
	public abstract class LoaderManager : Java.Lang.Object
	{
		protected LoaderManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/app/LoaderManager$LoaderCallbacks", "", "")]
		public interface ILoaderCallbacks : IJavaObject
		{
			Android.Content.Loader OnCreateLoader (int id, Android.OS.Bundle args);
			void OnLoadFinished (Android.Content.Loader loader, Java.Lang.Object data);
			void OnLoaderReset (Android.Content.Loader loader);
		}
	}
}
