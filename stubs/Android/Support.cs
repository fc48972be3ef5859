// Stands in for the Android support libraries' app parts (Xamarin.Android.Support.v4 / v7 AppCompat):
// fragments and their manager (fragments follow their activity's lifecycle; a fragment's view goes into
// its container), dialog fragments, the fragment pager adapter, AppCompat activities with their action bar
// and alert dialogs, notifications, the compat helpers, and the bases the bindings extend.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Android.Support.V4.App
{
	[Register ("android/support/v4/app/Fragment", DoNotGenerateAcw = true)]
	public class Fragment : Java.Lang.Object
	{
		// The lifecycle state reached (FragmentManager's levels), and where the view goes.
		internal int Level;
		internal ViewGroup Container;
		internal FragmentManager Manager;

		public Fragment () { }
		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The activity the fragment is added to; null before it is added and after it is removed.</summary>
		public FragmentActivity Activity => Manager?.Activity;
		public Context Context => Activity;
		public Android.Views.View View { get; private set; }
		public LayoutInflater LayoutInflater => LayoutInflater.From (Activity);

		public virtual void OnCreate (Bundle savedInstanceState) { }
		public virtual Android.Views.View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
		public virtual void OnViewCreated (Android.Views.View view, Bundle savedInstanceState) { }
		public virtual void OnActivityCreated (Bundle savedInstanceState) { }
		public virtual void OnStart () { }
		public virtual void OnResume () { }
		public virtual void OnPause () { }
		public virtual void OnStop () { }
		public virtual void OnDestroyView () { }
		public virtual void OnDestroy () { }
		public virtual void OnRequestPermissionsResult (int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }
		public virtual void OnActivityResult (int requestCode, int resultCode, Intent data) { }

		public void StartActivity (Intent intent) => AndroidRuntime.StartActivity (intent, Activity, this, -1);

		public void StartActivityForResult (Intent intent, int requestCode) => AndroidRuntime.StartActivity (intent, Activity, this, requestCode);

		public void RequestPermissions (string[] permissions, int requestCode) => AndroidRuntime.RequestPermissions (Activity, this, permissions, requestCode);

		/// <summary>
		/// Strings come from Resources.System here, so this answers even before the fragment is
		/// added. The support library reads the fragment's own resources and throws
		/// IllegalStateException when the fragment is not attached to a context.
		/// </summary>
		public string GetString (int resId) => Android.Content.Res.Resources.System.GetString (resId);

		public string GetString (int resId, params Java.Lang.Object[] formatArgs) => Android.Content.Res.Resources.System.GetString (resId, formatArgs);

		/// <summary>One step up the lifecycle (FragmentManager levels 1..4).</summary>
		internal virtual void StepUp ()
		{
			switch (++Level) {
			case FragmentManager.Created:
				OnCreate (null);
				break;
			case FragmentManager.ActivityCreated:
				View = OnCreateView (LayoutInflater, Container, null);
				if (View != null) {
					Container?.AddView (View);
					OnViewCreated (View, null);
				}
				OnActivityCreated (null);
				break;
			case FragmentManager.Started:
				OnStart ();
				break;
			case FragmentManager.Resumed:
				OnResume ();
				break;
			}
		}

		/// <summary>One step down the lifecycle.</summary>
		internal virtual void StepDown ()
		{
			switch (Level--) {
			case FragmentManager.Resumed:
				OnPause ();
				break;
			case FragmentManager.Started:
				OnStop ();
				break;
			case FragmentManager.ActivityCreated:
				OnDestroyView ();
				if (View != null)
					Container?.RemoveView (View);
				View = null;
				break;
			case FragmentManager.Created:
				OnDestroy ();
				break;
			}
		}
	}

	/// <summary>
	/// A fragment shown as a dialog: the dialog comes from OnCreateDialog (holding the fragment's view, if
	/// it makes one), shows while the fragment is started, and its closing removes the fragment.
	/// </summary>
	[Register ("android/support/v4/app/DialogFragment", DoNotGenerateAcw = true)]
	public class DialogFragment : Fragment
	{
		public DialogFragment () { }
		protected DialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public bool Cancelable { get; set; } = true;
		public Dialog Dialog { get; private set; }

		public virtual Dialog OnCreateDialog (Bundle savedInstanceState) => new Dialog (Activity);

		public void Show (FragmentManager manager, string tag) => manager.BeginTransaction ().Add (this, tag).Commit ();

		public int Show (FragmentTransaction transaction, string tag) => transaction.Add (this, tag).Commit ();

		public void Dismiss ()
		{
			Dialog?.Dismiss ();
			// Removal happens at once here and takes the fragment down to level 0 inside this
			// call. The support library removes it through a committed transaction that runs
			// later.
			Manager?.Remove (this);
		}

		internal override void StepUp ()
		{
			if (Level + 1 == FragmentManager.ActivityCreated) {
				Dialog = OnCreateDialog (null);
				base.StepUp ();
				if (View != null)
					Dialog.SetContentView (View);
				// A dialog with neither a title nor a content view gets the fragment's class name
				// as its title here. The support library sets no such title.
				if (Dialog.Title == null && Dialog.ContentView == null)
					Dialog.SetTitle (GetType ().Name);
				Dialog.SetCancelable (Cancelable);
				Dialog.Dismissed = () => Manager?.Remove (this);
				return;
			}
			base.StepUp ();
			if (Level == FragmentManager.Started)
				Dialog.Show ();
		}
	}

	/// <summary>
	/// The fragments of one activity. They follow the activity's lifecycle (levels: created, activity
	/// created with the view made and put in its container, started, resumed); a fragment added later is
	/// brought up to the activity's level at once.
	/// </summary>
	[Register ("android/support/v4/app/FragmentManager", DoNotGenerateAcw = true)]
	public class FragmentManager : Java.Lang.Object
	{
		internal const int Created = 1, ActivityCreated = 2, Started = 3, Resumed = 4;

		readonly List<Fragment> fragments = new List<Fragment> ();
		int level;

		internal FragmentManager (FragmentActivity activity) { Activity = activity; }

		internal FragmentActivity Activity { get; }

		public FragmentTransaction BeginTransaction () => new FragmentTransaction (this);

		internal void Add (Fragment fragment, ViewGroup container)
		{
			if (fragments.Contains (fragment))
				return;
			fragment.Manager = this;
			fragment.Container = container;
			fragments.Add (fragment);
			Bring (fragment, level);
		}

		internal void Replace (int containerViewId, Fragment fragment)
		{
			var container = Activity.FindViewById (containerViewId) as ViewGroup
				?? throw new ArgumentException ("No view found for id 0x" + containerViewId.ToString ("x") + " for fragment " + fragment.GetType ().Name);
			foreach (var old in fragments.Where (f => f.Container == container && f != fragment).ToList ())
				Remove (old);
			Add (fragment, container);
		}

		internal void Remove (Fragment fragment)
		{
			if (!fragments.Remove (fragment))
				return;
			Bring (fragment, 0);
			fragment.Manager = null;
		}

		/// <summary>The activity reached a lifecycle level: every fragment follows.</summary>
		internal void MoveTo (int newLevel)
		{
			level = newLevel;
			foreach (var fragment in fragments.ToList ())
				Bring (fragment, newLevel);
		}

		static void Bring (Fragment fragment, int newLevel)
		{
			while (fragment.Level < newLevel)
				fragment.StepUp ();
			while (fragment.Level > newLevel)
				fragment.StepDown ();
		}
	}

	[Register ("android/support/v4/app/FragmentTransaction", DoNotGenerateAcw = true)]
	public class FragmentTransaction : Java.Lang.Object
	{
		readonly FragmentManager manager;
		readonly List<Action> operations = new List<Action> ();

		internal FragmentTransaction (FragmentManager manager) { this.manager = manager; }

		public FragmentTransaction Replace (int containerViewId, Fragment fragment)
		{
			operations.Add (() => manager.Replace (containerViewId, fragment));
			return this;
		}

		public FragmentTransaction Add (Fragment fragment, string tag)
		{
			// The tag is dropped here. The support library records it so that the fragment can be
			// found by tag.
			operations.Add (() => manager.Add (fragment, null));
			return this;
		}

		/// <summary>Carried out once the current message is done.</summary>
		public int Commit ()
		{
			AndroidRuntime.Post (CommitNow);
			// This is always 0 here. The support library returns the back stack entry's index, or
			// -1 when the transaction was not added to the back stack.
			return 0;
		}

		public void CommitNow ()
		{
			foreach (var operation in operations)
				operation ();
			operations.Clear ();
		}
	}

	[Register ("android/support/v4/app/FragmentActivity", DoNotGenerateAcw = true)]
	public class FragmentActivity : Android.App.Activity
	{
		FragmentManager fragments;

		public FragmentActivity () { }
		protected FragmentActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public FragmentManager SupportFragmentManager => fragments ??= new FragmentManager (this);

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SupportFragmentManager.MoveTo (FragmentManager.Created);
		}

		protected override void OnStart ()
		{
			base.OnStart ();
			SupportFragmentManager.MoveTo (FragmentManager.ActivityCreated);
			SupportFragmentManager.MoveTo (FragmentManager.Started);
		}

		protected override void OnResume ()
		{
			base.OnResume ();
			SupportFragmentManager.MoveTo (FragmentManager.Resumed);
		}

		protected override void OnPause ()
		{
			SupportFragmentManager.MoveTo (FragmentManager.Started);
			base.OnPause ();
		}

		protected override void OnStop ()
		{
			SupportFragmentManager.MoveTo (FragmentManager.ActivityCreated);
			base.OnStop ();
		}

		protected override void OnDestroy ()
		{
			SupportFragmentManager.MoveTo (0);
			base.OnDestroy ();
		}
	}

	/// <summary>A pager adapter whose pages are fragments, added to the activity's fragment manager in the pager.</summary>
	[Register ("android/support/v4/app/FragmentPagerAdapter", DoNotGenerateAcw = true)]
	public abstract class FragmentPagerAdapter : Android.Support.V4.View.PagerAdapter
	{
		readonly FragmentManager manager;

		protected FragmentPagerAdapter (FragmentManager fm) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { manager = fm; }

		public abstract Fragment GetItem (int position);

		public override Java.Lang.Object InstantiateItem (ViewGroup container, int position)
		{
			// GetItem runs on every call here, and its fragment is added at once. The support
			// library first looks for a fragment already added under the pager's own tag, calls
			// getItem only when none is found, and commits the additions in finishUpdate.
			var fragment = GetItem (position);
			manager.Add (fragment, container);
			return fragment;
		}

		public override bool IsViewFromObject (Android.Views.View view, Java.Lang.Object @object) => (@object as Fragment)?.View == view;
	}

	[Register ("android/support/v4/app/NotificationCompat", DoNotGenerateAcw = true)]
	public class NotificationCompat : Java.Lang.Object
	{
		[Register ("android/support/v4/app/NotificationCompat$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object
		{
			readonly Notification notification = new Notification ();

			public Builder (Context context) { }

			Builder Set (Action<Notification> set)
			{
				set (notification);
				return this;
			}

			public Builder SetContentTitle (string title) => Set (n => n.Title = title);
			public Builder SetContentText (string text) => Set (n => n.Text = text);
			public Builder SetTicker (string tickerText) => Set (n => n.Ticker = tickerText);
			public Builder SetChannelId (string channelId) => Set (n => n.ChannelId = channelId);
			public Builder SetSmallIcon (int icon) => Set (n => n.SmallIcon = icon);
			public Builder SetColor (int argb) => Set (n => n.Color = argb);
			public Builder SetContentIntent (PendingIntent intent) => Set (n => n.ContentIntent = intent);
			public Builder SetAutoCancel (bool autoCancel) => Set (n => n.AutoCancel = autoCancel);
			public Builder SetDeleteIntent (PendingIntent intent) => Set (n => n.DeleteIntent = intent);
			/// <summary>
			/// Every Build call returns the same Notification, which later setter calls keep
			/// changing. The support library makes a new Notification on each build.
			/// </summary>
			public Notification Build () => notification;
		}
	}

	[Register ("android/support/v4/app/LoaderManager", DoNotGenerateAcw = true)]
	public abstract class LoaderManager : Java.Lang.Object
	{
		protected LoaderManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/support/v4/app/LoaderManager$LoaderCallbacks", "", "")]
		public interface ILoaderCallbacks : IJavaObject
		{
			Android.Support.V4.Content.Loader OnCreateLoader (int id, Bundle args);
			void OnLoadFinished (Android.Support.V4.Content.Loader loader, Java.Lang.Object data);
			void OnLoaderReset (Android.Support.V4.Content.Loader loader);
		}
	}
}

namespace Android.Support.V4.Content
{
	[Register ("android/support/v4/content/Loader", DoNotGenerateAcw = true)]
	public class Loader : Java.Lang.Object
	{
		protected Loader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/support/v4/content/ContextCompat", DoNotGenerateAcw = true)]
	public class ContextCompat : Java.Lang.Object
	{
		public static Permission CheckSelfPermission (Context context, string permission) => context.CheckSelfPermission (permission);

		public static int GetColor (Context context, int id) => context.Resources.GetColor (id);

		/// <summary>The app's data folder (holding files/, cache/, shared_prefs/).</summary>
		public static Java.IO.File GetDataDir (Context context) => new Java.IO.File (AndroidRuntime.DataDirectory);
	}
}

namespace Android.Support.V4.Graphics.Drawable
{
	[Register ("android/support/v4/graphics/drawable/DrawableCompat", DoNotGenerateAcw = true)]
	public class DrawableCompat : Java.Lang.Object
	{
		public static void SetTint (Android.Graphics.Drawables.Drawable drawable, int tint) => drawable.Tint = tint;
	}
}

// The bindings import Android.Support.V4.Util without using a type from it; one plain type lets the
// using directive resolve.
namespace Android.Support.V4.Util
{
	[Register ("android/support/v4/util/Pair", DoNotGenerateAcw = true)]
	public class Pair : Java.Lang.Object
	{
		public Pair (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Support.V4.View
{
	[Register ("android/support/v4/view/AccessibilityDelegateCompat", DoNotGenerateAcw = true)]
	public class AccessibilityDelegateCompat : Java.Lang.Object
	{
		protected AccessibilityDelegateCompat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/support/v4/view/ViewPropertyAnimatorListener", "", "")]
	public interface IViewPropertyAnimatorListener : IJavaObject
	{
	}

	[Register ("android/support/v4/view/PagerAdapter", DoNotGenerateAcw = true)]
	public abstract class PagerAdapter : Java.Lang.Object
	{
		protected PagerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract int Count { get; }
		public abstract bool IsViewFromObject (Android.Views.View view, Java.Lang.Object @object);

		/// <summary>The page object for a position; a page's view goes into the container.</summary>
		public virtual Java.Lang.Object InstantiateItem (ViewGroup container, int position) => throw new NotSupportedException ("Required method instantiateItem was not overridden");
	}
}

namespace Android.Support.V4.View.Accessibility
{
	[Register ("android/support/v4/view/accessibility/AccessibilityNodeInfoCompat", DoNotGenerateAcw = true)]
	public class AccessibilityNodeInfoCompat : Java.Lang.Object
	{
		public AccessibilityNodeInfoCompat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Support.V4.Widget
{
	[Register ("android/support/v4/widget/ExploreByTouchHelper", DoNotGenerateAcw = true)]
	public abstract class ExploreByTouchHelper : Android.Support.V4.View.AccessibilityDelegateCompat
	{
		protected ExploreByTouchHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected abstract int GetVirtualViewAt (float x, float y);
		protected abstract void GetVisibleVirtualViews (IList<Java.Lang.Integer> virtualViewIds);
		protected abstract bool OnPerformActionForVirtualView (int virtualViewId, int action, Bundle arguments);
		protected abstract void OnPopulateNodeForVirtualView (int virtualViewId, Android.Support.V4.View.Accessibility.AccessibilityNodeInfoCompat node);
	}
}

namespace Android.Support.V7.App
{
	[Register ("android/support/v7/app/AppCompatActivity", DoNotGenerateAcw = true)]
	public class AppCompatActivity : Android.Support.V4.App.FragmentActivity
	{
		ActionBar actionBar;

		public AppCompatActivity () { }
		protected AppCompatActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// This is never null here. The support library gives null when the activity's theme has no
		/// action bar.
		/// </summary>
		public ActionBar SupportActionBar => actionBar ??= new ActionBar (this);
	}

	/// <summary>The action bar: its title is the activity's title; the Up button shows in the host's menu as "home".</summary>
	[Register ("android/support/v7/app/ActionBar", DoNotGenerateAcw = true)]
	public class ActionBar : Java.Lang.Object
	{
		readonly Android.App.Activity activity;

		internal ActionBar (Android.App.Activity activity) { this.activity = activity; }

		public string Title {
			get => activity.Title;
			set => activity.Title = value;
		}

		public bool DisplayHomeAsUp { get; private set; }

		public void SetHomeButtonEnabled (bool enabled) { }

		public void SetDisplayHomeAsUpEnabled (bool showHomeAsUp) => DisplayHomeAsUp = showHomeAsUp;
	}

	[Register ("android/support/v7/app/AppCompatDialog", DoNotGenerateAcw = true)]
	public class AppCompatDialog : Dialog
	{
		public AppCompatDialog (Context context) : base (context) { }
	}

	[Register ("android/support/v7/app/AlertDialog", DoNotGenerateAcw = true)]
	public class AlertDialog : AppCompatDialog
	{
		protected AlertDialog (Context context) : base (context) { }

		[Register ("android/support/v7/app/AlertDialog$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object
		{
			readonly Context context;
			readonly List<Action<AlertDialog>> parts = new List<Action<AlertDialog>> ();

			public Builder (Context context) { this.context = context; }

			Builder Part (Action<AlertDialog> part)
			{
				parts.Add (part);
				return this;
			}

			public Builder SetCancelable (bool cancelable) => Part (d => d.SetCancelable (cancelable));
			public Builder SetTitle (int titleId) => Part (d => d.SetTitle (titleId));
			public Builder SetTitle (string title) => Part (d => d.SetTitle (title));
			public Builder SetMessage (int messageId) => Part (d => d.SetMessage (context.GetString (messageId)));
			public Builder SetMessage (string message) => Part (d => d.SetMessage (message));
			/// <summary>
			/// The icon is dropped here. The support library shows it beside the title.
			/// </summary>
			public Builder SetIcon (int iconId) => this;
			public Builder SetView (View view) => Part (d => d.SetContentView (view));
			public Builder SetItems (string[] items, EventHandler<DialogClickEventArgs> handler) => Part (d => d.SetItems (items, handler));

			public Builder SetPositiveButton (int textId, EventHandler<DialogClickEventArgs> handler)
				=> Part (d => d.SetButton ((int) DialogButtonType.Positive, context.GetString (textId), handler));

			public Builder SetNegativeButton (int textId, EventHandler<DialogClickEventArgs> handler)
				=> Part (d => d.SetButton ((int) DialogButtonType.Negative, context.GetString (textId), handler));

			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler)
				=> Part (d => d.SetButton ((int) DialogButtonType.Positive, text, handler));

			public Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler)
				=> Part (d => d.SetButton ((int) DialogButtonType.Negative, text, handler));

			public AlertDialog Create ()
			{
				var dialog = new AlertDialog (context);
				foreach (var part in parts)
					part (dialog);
				return dialog;
			}

			public AlertDialog Show ()
			{
				var dialog = Create ();
				dialog.Show ();
				return dialog;
			}
		}
	}

	[Register ("android/support/v7/app/AppCompatDialogFragment", DoNotGenerateAcw = true)]
	public class AppCompatDialogFragment : Android.Support.V4.App.DialogFragment
	{
		public AppCompatDialogFragment () { }
		protected AppCompatDialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public override Dialog OnCreateDialog (Bundle savedInstanceState) => new AppCompatDialog (Activity);
	}
}

namespace Android.Support.V7.Content.Res
{
	[Register ("android/support/v7/content/res/AppCompatResources", DoNotGenerateAcw = true)]
	public sealed class AppCompatResources : Java.Lang.Object
	{
		public static Drawable GetDrawable (Context context, int resId) => context.Resources.GetDrawable (resId);
	}
}

namespace Android.Support.V7.Util
{
	[Register ("android/support/v7/util/DiffUtil", DoNotGenerateAcw = true)]
	public class DiffUtil : Java.Lang.Object
	{
		protected DiffUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/support/v7/util/DiffUtil$Callback", DoNotGenerateAcw = true)]
		public abstract class Callback : Java.Lang.Object
		{
			protected Callback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public abstract int NewListSize { get; }
			public abstract int OldListSize { get; }
			public abstract bool AreContentsTheSame (int oldItemPosition, int newItemPosition);
			public abstract bool AreItemsTheSame (int oldItemPosition, int newItemPosition);
		}
	}
}
