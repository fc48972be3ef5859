// Stands in for the part of Android that runs an app's process: the one UI thread (Looper) and its
// message queue, the task of activities and their lifecycle, activity results, the open dialogs and popup
// menu, the permission prompt, toasts and snackbars, the status bar's notifications, and where the app's
// data (Context folders, shared preferences), resources and assets live. A host program drives it:
// Launch, then act on the screen through Invoke (Tap, Type, Back, AnswerPermissions, SelectMenuItem, ...).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Java.Interop;

namespace Android.App
{
	public static class AndroidRuntime
	{
		static readonly object gate = new object ();
		static readonly Queue<Action> queue = new Queue<Action> ();
		static Thread uiThread;
		static bool busy;
		static readonly List<Exception> errors = new List<Exception> ();
		static readonly List<string> messages = new List<string> ();
		static readonly List<Activity> task = new List<Activity> ();
		static readonly List<Dialog> dialogs = new List<Dialog> ();
		static readonly Dictionary<int, Notification> notifications = new Dictionary<int, Notification> ();
		static readonly HashSet<string> granted = new HashSet<string> { Manifest.Permission.Internet };
		static readonly NotificationManager notificationManager = new NotificationManager ();
		static readonly InputMethodManager inputMethodManager = new InputMethodManager ();
		static string dataDirectory, resourceDirectory, packageName;
		static PermissionRequest pendingPermissions;

		/// <summary>The app's assembly (set by Launch); its Resource class gives the resource ids.</summary>
		public static Assembly AppAssembly { get; set; }

		public static Application Application { get; private set; }

		/// <summary>The folder holding the app's Resources/ and Assets/ (default: beside the app's assembly).</summary>
		public static string ResourceDirectory {
			get => resourceDirectory ?? Path.GetDirectoryName (AppAssembly?.Location ?? typeof (AndroidRuntime).Assembly.Location);
			set => resourceDirectory = value;
		}

		/// <summary>The app's private data folder (files/, cache/, shared_prefs/); default under the temp folder.</summary>
		public static string DataDirectory {
			get => dataDirectory ?? Path.Combine (Path.GetTempPath (), "android-data", PackageName);
			set => dataDirectory = value;
		}

		/// <summary>The package name: the manifest's (Properties/AndroidManifest.xml beside the resources), else the assembly's name.</summary>
		public static string PackageName {
			get {
				if (packageName != null)
					return packageName;
				string manifest = Path.Combine (ResourceDirectory, "Properties", "AndroidManifest.xml");
				return packageName = File.Exists (manifest) ? (string) XDocument.Load (manifest).Root.Attribute ("package")
					: (AppAssembly?.GetName ().Name ?? "app").ToLowerInvariant ();
			}
			set => packageName = value;
		}

		/// <summary>The device's shared Pictures folder (external storage): sdcard/Pictures in the data folder.</summary>
		public static string PicturesDirectory => Path.Combine (DataDirectory, "sdcard", "Pictures");

		/// <summary>The device's address book: contacts.txt in the data folder, one contact a line (name, a tab, the phone number as saved).</summary>
		public static string ContactsFile => Path.Combine (DataDirectory, "contacts.txt");

		internal static Java.IO.File DataFolder (string name)
		{
			string path = Path.Combine (DataDirectory, name);
			Directory.CreateDirectory (path);
			return new Java.IO.File (path);
		}

		// ---- the UI thread

		/// <summary>Exceptions thrown by code run on the UI thread (on a phone, each would crash the app).</summary>
		public static IList<Exception> Errors {
			get {
				lock (errors)
					return errors.ToList ();
			}
		}

		public static bool IsUiThread => Thread.CurrentThread == uiThread;

		/// <summary>Queues the action for the UI thread.</summary>
		public static void Post (Action action)
		{
			lock (gate) {
				if (uiThread == null) {
					uiThread = new Thread (Loop) { IsBackground = true, Name = "main" };
					uiThread.Start ();
				}
				queue.Enqueue (action);
				Monitor.PulseAll (gate);
			}
		}

		public static void PostDelayed (Action action, long delayMillis) => Task.Delay ((int) Math.Max (0, delayMillis)).ContinueWith (_ => Post (action));

		public static void RunOnUiThread (Action action)
		{
			if (IsUiThread)
				action ();
			else
				Post (action);
		}

		/// <summary>Runs the action on the UI thread and waits for it; an exception it throws goes to Errors.</summary>
		public static void Invoke (Action action)
		{
			if (IsUiThread) {
				Run (action);
				return;
			}
			using (var done = new ManualResetEventSlim ()) {
				Post (() => {
					try {
						action ();
					} finally {
						done.Set ();
					}
				});
				done.Wait ();
			}
		}

		public static T Invoke<T> (Func<T> func)
		{
			T result = default (T);
			Invoke (() => { result = func (); });
			return result;
		}

		/// <summary>Waits until the UI thread has nothing queued or running; false when the time ran out first.</summary>
		public static bool WaitIdle (int timeoutMillis)
		{
			var deadline = DateTime.UtcNow.AddMilliseconds (timeoutMillis);
			lock (gate) {
				while (queue.Count > 0 || busy) {
					var left = deadline - DateTime.UtcNow;
					if (left <= TimeSpan.Zero || !Monitor.Wait (gate, left))
						return false;
				}
				return true;
			}
		}

		static void Loop ()
		{
			while (true) {
				Action action;
				lock (gate) {
					busy = false;
					Monitor.PulseAll (gate);
					while (queue.Count == 0)
						Monitor.Wait (gate);
					action = queue.Dequeue ();
					busy = true;
				}
				Run (action);
			}
		}

		static void Run (Action action)
		{
			try {
				action ();
			} catch (Exception e) {
				lock (errors)
					errors.Add (e);
			}
		}

		// ---- the application and its activities

		/// <summary>
		/// Starts the app as the launcher does: creates its [Application] class and calls OnCreate, then starts
		/// the activity marked MainLauncher.
		/// </summary>
		public static void Launch (Assembly app)
		{
			AppAssembly = app;
			Invoke (() => {
				lock (granted)
					if (File.Exists (PermissionsFile))
						granted.UnionWith (File.ReadAllLines (PermissionsFile));
				var types = app.GetTypes ();
				var appType = types.FirstOrDefault (t => typeof (Application).IsAssignableFrom (t) && t.GetCustomAttribute<ApplicationAttribute> () != null);
				Application = appType == null ? new Application ()
					: (Application) (appType.GetConstructor (new [] { typeof (IntPtr), typeof (JniHandleOwnership) })
						?.Invoke (new object [] { JniEnvironment.NewHandle (), JniHandleOwnership.DoNotTransfer })
						?? Activator.CreateInstance (appType));
				Application.OnCreate ();
				StartLauncherActivity ();
			});
		}

		static void StartLauncherActivity ()
		{
			var launcher = AppAssembly.GetTypes ().First (t => t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true);
			StartActivity (new Intent (Application, launcher) { Action = Intent.ActionMain }, null, null, -1);
		}

		/// <summary>
		/// The Home key: the activity on top is paused and stopped, and the app is told its UI is hidden.
		/// </summary>
		public static void Home () => Invoke (() => {
			if (CurrentActivity == null || InBackground)
				return;
			Stop (CurrentActivity);
			Application?.OnTrimMemory (TrimMemory.UiHidden);
		});

		/// <summary>
		/// The launcher icon: the task's top activity is restarted and resumed; with no activity left, the
		/// launcher activity starts.
		/// </summary>
		public static void Open () => Invoke (() => {
			if (CurrentActivity == null)
				StartLauncherActivity ();
			else
				BringUp (CurrentActivity);
		});

		/// <summary>The app is in the background: its top activity is stopped (after Home), the user sees the home screen.</summary>
		public static bool InBackground => CurrentActivity?.State == LifeState.Created;

		/// <summary>
		/// The app is gone as after its uninstall: no callback runs; its activities, what covered the screen,
		/// the granted permissions, messages, notifications and errors are dropped. Launch starts it anew.
		/// </summary>
		public static void Reset () => Invoke (() => {
			task.Clear ();
			dialogs.Clear ();
			popup = null;
			snackbar = null;
			pendingPermissions = null;
			Application = null;
			lock (granted) {
				granted.Clear ();
				granted.Add (Manifest.Permission.Internet);
			}
			lock (notifications)
				notifications.Clear ();
			lock (messages)
				messages.Clear ();
			lock (errors)
				errors.Clear ();
		});

		/// <summary>The activity on top, the one the user sees, or null when the app shows none.</summary>
		public static Activity CurrentActivity => task.LastOrDefault ();

		internal static void Callbacks (Action<Application.IActivityLifecycleCallbacks> call)
		{
			foreach (var callback in Application?.LifecycleCallbacks.ToList () ?? new List<Application.IActivityLifecycleCallbacks> ())
				call (callback);
		}

		static readonly Dictionary<Type, Type> replacements = new Dictionary<Type, Type> ();

		/// <summary>An activity of a bound library (Java code) is run by this managed replacement.</summary>
		public static void RegisterActivityReplacement (Type javaActivity, Type replacement)
		{
			lock (replacements)
				replacements [javaActivity] = replacement;
		}

		/// <summary>
		/// An intent naming an activity of the app starts it once the current message is done; any other
		/// intent would go to another app, which this device does not have: it is only reported. So is an
		/// activity of a bound library (a Java class, DoNotGenerateAcw): its code is Java, which doesn't run here,
		/// unless a replacement is registered for it. A result goes to the fragment that asked for it, if one did.
		/// </summary>
		internal static void StartActivity (Intent intent, Activity caller, Fragment fragment, int requestCode)
		{
			Type component = intent.Component, replacement;
			lock (replacements)
				if (component != null && replacements.TryGetValue (component, out replacement))
					component = replacement;
			if (component == null || !typeof (Activity).IsAssignableFrom (component)
				|| component.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw == true) {
				AddMessage ("intent for another app: " + intent);
				return;
			}
			Post (() => LaunchActivity (intent, component, requestCode >= 0 ? caller : null, fragment, requestCode));
		}

		static void LaunchActivity (Intent intent, Type component, Activity resultTo, Fragment fragment, int requestCode)
		{
			var previous = CurrentActivity;
			if (previous != null)
				Pause (previous);
			var activity = (Activity) Activator.CreateInstance (component, true);
			activity.Intent = intent;
			activity.ResultTo = resultTo;
			activity.ResultFragment = fragment;
			activity.RequestCode = requestCode;
			task.Add (activity);
			activity.State = LifeState.Created;
			activity.PerformCreate ();
			// An activity finishing in OnCreate is never started; its posted Finish removes it.
			if (activity.IsFinishing)
				return;
			activity.State = LifeState.Started;
			activity.PerformStart ();
			activity.State = LifeState.Resumed;
			activity.PerformResume ();
			if (previous != null) {
				Stop (previous);
				if (previous.GetType ().GetCustomAttribute<ActivityAttribute> ()?.NoHistory == true)
					previous.Finish ();
			}
		}

		static void Pause (Activity activity)
		{
			if (activity.State != LifeState.Resumed)
				return;
			activity.State = LifeState.Started;
			activity.PerformPause ();
		}

		static void Stop (Activity activity)
		{
			Pause (activity);
			if (activity.State != LifeState.Started)
				return;
			activity.PerformSaveInstanceState (new Bundle ());
			activity.State = LifeState.Created;
			activity.PerformStop ();
		}

		/// <summary>Brings the activity back on top: restarted, its waiting results delivered, resumed.</summary>
		static void BringUp (Activity activity)
		{
			if (activity.State == LifeState.Created) {
				activity.PerformRestart ();
				activity.State = LifeState.Started;
				activity.PerformStart ();
			}
			foreach (var r in activity.PendingResults.ToList ()) {
				activity.PendingResults.Remove (r);
				if (r.Fragment != null)
					r.Fragment.OnActivityResult (r.Code, (int) r.Result, r.Data);
				else
					activity.PerformActivityResult (r.Code, r.Result, r.Data);
			}
			if (activity.State == LifeState.Started && pendingPermissions?.Activity != activity) {
				activity.State = LifeState.Resumed;
				activity.PerformResume ();
			}
		}

		internal static void Finish (Activity activity)
		{
			activity.IsFinishing = true;
			Post (() => Remove (activity));
		}

		internal static void FinishTask ()
		{
			foreach (var activity in task.ToList ())
				Finish (activity);
		}

		static void Remove (Activity activity)
		{
			int index = task.IndexOf (activity);
			if (index < 0)
				return;
			bool wasTop = index == task.Count - 1;
			Pause (activity);
			task.RemoveAt (index);
			if (activity.ResultTo != null && task.Contains (activity.ResultTo))
				activity.ResultTo.PendingResults.Add ((activity.RequestCode, activity.ResultCode, activity.ResultData, activity.ResultFragment));
			if (wasTop && task.Count > 0)
				BringUp (task [task.Count - 1]);
			Stop (activity);
			activity.State = LifeState.Destroyed;
			activity.PerformDestroy ();
			foreach (var dialog in dialogs.Where (d => d.Context == activity).ToList ())
				dialog.Dismiss ();
			if (task.Count == 0)
				Application?.OnTrimMemory (TrimMemory.UiHidden);
		}

		/// <summary>
		/// The back key (on the home screen it does not reach the app): denies the permission prompt, else
		/// closes the popup menu, else cancels the top dialog if it may be cancelled (a dialog that may not
		/// keeps the key), else goes to the current activity's OnBackPressed.
		/// </summary>
		public static void Back () => Invoke (() => {
			if (InBackground)
				return;
			if (pendingPermissions != null)
				AnswerPermissions (false);
			else if (CurrentPopup != null)
				CurrentPopup = null;
			else if (CurrentDialog != null) {
				if (CurrentDialog.IsCancelable)
					CurrentDialog.Cancel ();
			} else
				CurrentActivity?.OnBackPressed ();
		});

		// ---- what is shown over the activity

		static PopupMenu popup;
		static Snackbar snackbar;

		/// <summary>Shown with the current activity (a window of a stopped activity is hidden).</summary>
		static bool OnScreen (Context context) => !InBackground && (!(context is Activity) || context == CurrentActivity);

		/// <summary>The top open dialog of the current activity, or null.</summary>
		public static Dialog CurrentDialog => dialogs.LastOrDefault (d => OnScreen (d.Context));

		/// <summary>The popup menu shown over the current activity, or null.</summary>
		public static PopupMenu CurrentPopup {
			get => popup != null && OnScreen (popup.Context) ? popup : null;
			internal set => popup = value;
		}

		/// <summary>The snackbar shown last on the current activity, until it is dismissed or another one shows.</summary>
		public static Snackbar CurrentSnackbar {
			get => snackbar != null && OnScreen (snackbar.Context) ? snackbar : null;
			internal set => snackbar = value;
		}

		internal static void ShowDialog (Dialog dialog) => RunOnUiThread (() => dialogs.Add (dialog));

		internal static void DismissDialog (Dialog dialog) => RunOnUiThread (() => dialogs.Remove (dialog));

		/// <summary>Toasts, snackbars and intents for other apps, in the order shown.</summary>
		public static IList<string> TakeMessages ()
		{
			lock (messages) {
				var list = messages.ToList ();
				messages.Clear ();
				return list;
			}
		}

		internal static void AddMessage (string message)
		{
			lock (messages)
				messages.Add (message);
		}

		/// <summary>The notifications in the status bar, by id.</summary>
		public static IDictionary<int, Notification> Notifications {
			get {
				lock (notifications)
					return new Dictionary<int, Notification> (notifications);
			}
		}

		internal static void Notify (int id, Notification notification)
		{
			lock (notifications)
				if (notification == null)
					notifications.Remove (id);
				else
					notifications [id] = notification;
		}

		internal static Java.Lang.Object GetSystemService (string name)
		{
			switch (name) {
			case Context.NotificationService: return notificationManager;
			case Context.InputMethodService: return inputMethodManager;
			default: return null;
			}
		}

		// ---- permissions

		sealed class PermissionRequest
		{
			internal Activity Activity;
			internal Fragment Fragment;
			internal string[] Permissions;
			internal int RequestCode;
		}

		/// <summary>The granted permissions stay granted for the installed app: kept in its data folder.</summary>
		static string PermissionsFile => Path.Combine (DataDirectory, "granted_permissions");

		internal static Permission CheckPermission (string permission)
		{
			lock (granted)
				return granted.Contains (permission) ? Permission.Granted : Permission.Denied;
		}

		/// <summary>Android's permission prompt comes over the activity (which is paused) until answered.</summary>
		internal static void RequestPermissions (Activity activity, Fragment fragment, string[] permissions, int requestCode)
		{
			pendingPermissions = new PermissionRequest { Activity = activity, Fragment = fragment, Permissions = permissions, RequestCode = requestCode };
			Pause (activity);
		}

		/// <summary>The permissions the prompt asks for, or null when none is open.</summary>
		public static IList<string> PendingPermissions => pendingPermissions?.Permissions;

		/// <summary>The user allows or denies all permissions of the prompt; the requester gets the result, then is resumed.</summary>
		public static void AnswerPermissions (bool allow) => Invoke (() => {
			var request = pendingPermissions;
			if (request == null)
				return;
			pendingPermissions = null;
			if (allow)
				lock (granted) {
					granted.UnionWith (request.Permissions);
					Directory.CreateDirectory (DataDirectory);
					File.WriteAllLines (PermissionsFile, granted);
				}
			var results = request.Permissions.Select (CheckPermission).ToArray ();
			if (request.Fragment != null)
				request.Fragment.OnRequestPermissionsResult (request.RequestCode, request.Permissions, results);
			else
				request.Activity.OnRequestPermissionsResult (request.RequestCode, request.Permissions, results);
			if (CurrentActivity == request.Activity)
				BringUp (request.Activity);
		});

		// ---- the host's view of the screen

		/// <summary>The name of a resource id ("LoginButton" for a view id, "layout/Tabbed" style for others), or null.</summary>
		public static string IdName (int id)
		{
			string name = ResourceTable.Name (id);
			return name != null && name.StartsWith ("id/", StringComparison.Ordinal) ? name.Substring (3) : name;
		}

		/// <summary>
		/// The shown view with that id name that the user can reach: in the open dialog (which keeps the
		/// activity's views from touches), else in the current activity; none while the permission prompt is open.
		/// </summary>
		public static View FindView (string idName) => Invoke (() => {
			var root = pendingPermissions != null || InBackground ? null : CurrentDialog != null ? CurrentDialog.ContentView : CurrentActivity?.ContentFrame;
			return ShownView (root, idName);
		});

		/// <summary>The shown view with that id name inside row n of a list, or null.</summary>
		public static View FindView (View list, int row, string idName) => Invoke (() => {
			var rows = (list as RecyclerView)?.Rows;
			return rows == null || row < 0 || row >= rows.Count ? null : ShownView (rows [row], idName);
		});

		static View ShownView (View root, string idName) =>
			root == null ? null : ShownViews (root).FirstOrDefault (v => v.Id != View.NoId && IdName (v.Id) == idName);

		/// <summary>The view and the views shown under it (a pager's current page only, a list's rows).</summary>
		public static IEnumerable<View> ShownViews (View view)
		{
			yield return view;
			if (view is ViewGroup group && view.Visibility != ViewStates.Gone)
				foreach (var child in group.ShownChildren.ToList ())
					foreach (var v in ShownViews (child))
						yield return v;
		}

		/// <summary>A tap: a shown, enabled view is clicked (a check box toggles). False when it can't be tapped.</summary>
		public static bool Tap (View view) => Invoke (() => view.IsShown && view.Enabled && view.PerformClick ());

		public static bool LongTap (View view) => Invoke (() => view.IsShown && view.Enabled && view.PerformLongClick ());

		/// <summary>A tap on row n of a list (its row view), or on tab n of a tab bar.</summary>
		public static bool TapRow (View list, int row, bool longTap = false) => Invoke (() => {
			if (list is TabLayout tabs && !longTap && row >= 0 && row < tabs.TabCount) {
				tabs.GetTabAt (row).Select ();
				return true;
			}
			var rows = (list as RecyclerView)?.Rows;
			if (rows == null || row < 0 || row >= rows.Count)
				return false;
			return longTap ? rows [row].PerformLongClick () : rows [row].PerformClick ();
		});

		/// <summary>Typing into a field (a TextInputLayout's EditText): its text is replaced, its error cleared.</summary>
		public static bool Type (View view, string text) => Invoke (() => {
			var field = view is TextInputLayout input ? input.EditText : view as TextView;
			if (field == null || !field.IsShown || !field.Enabled)
				return false;
			field.Text = text;
			field.Error = null;
			return true;
		});

		/// <summary>
		/// The menu the user can open: the popup menu when one is shown, else the current activity's options
		/// menu with the action bar's Up button (Android.Resource.Id.Home) first when it is shown.
		/// </summary>
		public static IList<IMenuItem> Menu => Invoke (() => {
			if (CurrentPopup != null)
				return CurrentPopup.Menu.Items;
			var activity = CurrentActivity;
			if (activity == null || InBackground)
				return new List<IMenuItem> ();
			var items = activity.OptionsMenu.ToList ();
			if ((activity as Android.Support.V7.App.AppCompatActivity)?.SupportActionBar.DisplayHomeAsUp == true)
				items.Insert (0, new Android.Views.Menu (activity).Add (0, Android.Resource.Id.Home, 0, "home"));
			return items;
		});

		/// <summary>The user picks a menu item: the popup's MenuItemClick, else the activity's OnOptionsItemSelected.</summary>
		public static void SelectMenuItem (IMenuItem item) => Invoke (() => {
			var popup = CurrentPopup;
			if (popup != null) {
				CurrentPopup = null;
				popup.Click (item);
			} else
				CurrentActivity?.OnOptionsItemSelected (item);
		});
	}
}
