// Stands in for the Android support libraries' widgets (Xamarin.Android.Support.v7 AppCompat /
// RecyclerView / CardView / Preference, v4 core UI, Design, ConstraintLayout). RecyclerView shows its
// adapter's rows (ItemCount, OnCreateViewHolder, OnBindViewHolder), a ViewPager its adapter's pages (only
// the current one is shown), a TabLayout one tab per page; a snackbar is reported and kept as the current
// one with its action; a preference screen is built from the app's preferences XML. The support library's
// Java bodies that a binding may override (RecyclerView.Adapter's getItemViewType and notify calls, the
// layout managers' queries, the adapter's and layout manager's attach calls) call through JniPeerMembers like a
// binding, so they answer with defaults unless a replacement of that Java class is registered.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Android.Support.V7.Widget
{
	[Register ("android/support/v7/widget/AppCompatImageView", DoNotGenerateAcw = true)]
	public class AppCompatImageView : ImageView
	{
		public AppCompatImageView (Context context) : base (context) { }
		protected AppCompatImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/support/v7/widget/AppCompatTextView", DoNotGenerateAcw = true)]
	public class AppCompatTextView : TextView
	{
		public AppCompatTextView (Context context) : base (context) { }
		protected AppCompatTextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/support/v7/widget/AppCompatEditText", DoNotGenerateAcw = true)]
	public class AppCompatEditText : EditText
	{
		public AppCompatEditText (Context context) : base (context) { }
		protected AppCompatEditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/support/v7/widget/AppCompatAutoCompleteTextView", DoNotGenerateAcw = true)]
	public class AppCompatAutoCompleteTextView : AutoCompleteTextView
	{
		public AppCompatAutoCompleteTextView (Context context) : base (context) { }
		protected AppCompatAutoCompleteTextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/support/v7/widget/AppCompatButton", DoNotGenerateAcw = true)]
	public class AppCompatButton : Button
	{
		public AppCompatButton (Context context) : base (context) { }
		protected AppCompatButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/support/v7/widget/AppCompatCheckBox", DoNotGenerateAcw = true)]
	public class AppCompatCheckBox : CheckBox
	{
		public AppCompatCheckBox (Context context) : base (context) { }
		protected AppCompatCheckBox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/support/v7/widget/AppCompatRadioButton", DoNotGenerateAcw = true)]
	public class AppCompatRadioButton : RadioButton
	{
		public AppCompatRadioButton (Context context) : base (context) { }
		protected AppCompatRadioButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/support/v7/widget/SwitchCompat", DoNotGenerateAcw = true)]
	public class SwitchCompat : CompoundButton
	{
		public SwitchCompat (Context context) : base (context) { }
		protected SwitchCompat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/support/v7/widget/AppCompatSpinner", DoNotGenerateAcw = true)]
	public class AppCompatSpinner : Spinner
	{
		public AppCompatSpinner (Context context) : base (context) { }
		protected AppCompatSpinner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/support/v7/widget/CardView", DoNotGenerateAcw = true)]
	public class CardView : FrameLayout
	{
		public CardView (Context context) : base (context) { }
		protected CardView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/support/v7/widget/Toolbar", DoNotGenerateAcw = true)]
	public class Toolbar : ViewGroup
	{
		public Toolbar (Context context) : base (context) { }
		protected Toolbar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected override void OnLayout (bool changed, int l, int t, int r, int b) { }
	}

	[Register ("android/support/v7/widget/GridLayout", DoNotGenerateAcw = true)]
	public class GridLayout : ViewGroup
	{
		public GridLayout (Context context) : base (context) { }
		protected GridLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected override void OnLayout (bool changed, int l, int t, int r, int b) { }
	}

	/// <summary>A popup menu anchored to a view; shown as AndroidRuntime.CurrentPopup until an item is picked.</summary>
	[Register ("android/support/v7/widget/PopupMenu", DoNotGenerateAcw = true)]
	public class PopupMenu : Java.Lang.Object
	{
		public PopupMenu (Context context, View anchor)
		{
			Context = context;
			Menu = new Android.Views.Menu (context);
		}

		public Context Context { get; }
		public IMenu Menu { get; }

		public event EventHandler<MenuItemClickEventArgs> MenuItemClick;

		public void Show () => AndroidRuntime.CurrentPopup = this;

		public void Dismiss ()
		{
			if (AndroidRuntime.CurrentPopup == this)
				AndroidRuntime.CurrentPopup = null;
		}

		internal void Click (IMenuItem item) => MenuItemClick?.Invoke (this, new MenuItemClickEventArgs (true, item));

		public class MenuItemClickEventArgs : EventArgs
		{
			public MenuItemClickEventArgs (bool handled, IMenuItem item)
			{
				Handled = handled;
				Item = item;
			}

			public bool Handled { get; set; }
			public IMenuItem Item { get; }
		}
	}

	/// <summary>
	/// A list: its rows are its adapter's items, each the item view of a holder the adapter made
	/// (OnCreateViewHolder, one per row and view type, made again when the type changes) and bound
	/// (OnBindViewHolder) each time the rows are asked for. All rows are on screen.
	/// </summary>
	[Register ("android/support/v7/widget/RecyclerView", DoNotGenerateAcw = true)]
	public class RecyclerView : ViewGroup
	{
		public const int ScrollStateIdle = 0;

		readonly List<ViewHolder> holders = new List<ViewHolder> ();
		Adapter adapter;
		LayoutManager layout;

		public RecyclerView (Context context) : base (context) { }
		protected RecyclerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected override void OnLayout (bool changed, int l, int t, int r, int b) { }

		public bool HasFixedSize { get; set; }

		public void SetItemViewCacheSize (int size) { }

		public virtual void SetLayoutManager (LayoutManager layout)
		{
			this.layout = layout;
			// OnAttachedToWindow is called whenever a layout manager is set here. The support
			// library calls it only when the RecyclerView is already attached to a window, and
			// otherwise when it attaches.
			layout?.OnAttachedToWindow (this);
		}

		public LayoutManager GetLayoutManager () => layout;

		public virtual void SetAdapter (Adapter adapter)
		{
			this.adapter = adapter;
			holders.Clear ();
			RemoveAllViews ();
			adapter?.OnAttachedToRecyclerView (this);
		}

		public Adapter GetAdapter () => adapter;

		public void AddItemDecoration (ItemDecoration decor) { }

		/// <summary>Nothing scrolls here, so a scroll listener is never called.</summary>
		public void AddOnScrollListener (OnScrollListener listener) { }

		public void ScrollToPosition (int position) { }

		/// <summary>The rows as the list shows them now (laid out again from the adapter).</summary>
		public IList<View> Rows {
			get {
				int count = adapter?.ItemCount ?? 0;
				RemoveAllViews ();
				for (int position = 0; position < count; position++) {
					int type = adapter.GetItemViewType (position);
					if (position < holders.Count && holders [position].ItemViewType != type)
						holders.RemoveAt (position);
					if (position >= holders.Count || holders [position].ItemViewType != type) {
						var holder = adapter.OnCreateViewHolder (this, type);
						holder.ItemViewType = type;
						holders.Insert (position, holder);
					}
					adapter.OnBindViewHolder (holders [position], position);
					if (holders [position].ItemView != null)
						AddView (holders [position].ItemView);
				}
				if (holders.Count > count)
					holders.RemoveRange (count, holders.Count - count);
				return holders.Select (h => h.ItemView).ToList ();
			}
		}

		public override IEnumerable<View> ShownChildren => Rows.Where (r => r != null);

		[Register ("android/support/v7/widget/RecyclerView$Adapter", DoNotGenerateAcw = true)]
		public abstract class Adapter : Java.Lang.Object
		{
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/support/v7/widget/RecyclerView$Adapter", typeof (Adapter));

			protected Adapter () { }
			protected Adapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public abstract int ItemCount { get; }
			public abstract void OnBindViewHolder (ViewHolder holder, int position);
			public abstract ViewHolder OnCreateViewHolder (ViewGroup parent, int viewType);

			[Register ("getItemViewType", "(I)I", "")]
			public virtual unsafe int GetItemViewType (int position)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (position);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getItemViewType.(I)I", this, __args);
			}

			[Register ("onAttachedToRecyclerView", "(Landroid/support/v7/widget/RecyclerView;)V", "")]
			public virtual unsafe void OnAttachedToRecyclerView (RecyclerView recyclerView)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (recyclerView);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onAttachedToRecyclerView.(Landroid/support/v7/widget/RecyclerView;)V", this, __args);
			}

			[Register ("notifyItemChanged", "(I)V", "")]
			public unsafe void NotifyItemChanged (int position)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (position);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("notifyItemChanged.(I)V", this, __args);
			}
		}

		[Register ("android/support/v7/widget/RecyclerView$ViewHolder", DoNotGenerateAcw = true)]
		public abstract class ViewHolder : Java.Lang.Object
		{
			protected ViewHolder (View itemView) { ItemView = itemView ?? throw new ArgumentException ("itemView may not be null"); }
			protected ViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			/// <summary>The row view; a holder made through its Java constructor gets it from Java.Interop.</summary>
			public View ItemView { get; internal set; }
			public int ItemViewType { get; internal set; }
		}

		[Register ("android/support/v7/widget/RecyclerView$LayoutManager", DoNotGenerateAcw = true)]
		public abstract class LayoutManager : Java.Lang.Object
		{
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/support/v7/widget/RecyclerView$LayoutManager", typeof (LayoutManager));

			protected LayoutManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			[Register ("onAttachedToWindow", "(Landroid/support/v7/widget/RecyclerView;)V", "")]
			public virtual unsafe void OnAttachedToWindow (RecyclerView view)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (view);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onAttachedToWindow.(Landroid/support/v7/widget/RecyclerView;)V", this, __args);
			}

			[Register ("findViewByPosition", "(I)Landroid/view/View;", "")]
			public virtual unsafe View FindViewByPosition (int position)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (position);
				return Java.Lang.Object.GetObject<View> (_members.InstanceMethods.InvokeVirtualObjectMethod ("findViewByPosition.(I)Landroid/view/View;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("android/support/v7/widget/RecyclerView$ItemDecoration", DoNotGenerateAcw = true)]
		public abstract class ItemDecoration : Java.Lang.Object
		{
			protected ItemDecoration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}

		[Register ("android/support/v7/widget/RecyclerView$OnScrollListener", DoNotGenerateAcw = true)]
		public abstract class OnScrollListener : Java.Lang.Object
		{
			protected OnScrollListener () { }
			protected OnScrollListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public virtual void OnScrollStateChanged (RecyclerView recyclerView, int newState) { }
		}

		[Register ("android/support/v7/widget/RecyclerView$SmoothScroller", DoNotGenerateAcw = true)]
		public abstract class SmoothScroller : Java.Lang.Object
		{
			protected SmoothScroller (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}

	[Register ("android/support/v7/widget/LinearLayoutManager", DoNotGenerateAcw = true)]
	public class LinearLayoutManager : RecyclerView.LayoutManager
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/support/v7/widget/LinearLayoutManager", typeof (LinearLayoutManager));

		protected LinearLayoutManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual int Orientation => _members.InstanceMethods.InvokeVirtualInt32Method ("getOrientation.()I", this, null);
		public virtual int FindFirstVisibleItemPosition () => _members.InstanceMethods.InvokeVirtualInt32Method ("findFirstVisibleItemPosition.()I", this, null);
		public virtual int FindFirstCompletelyVisibleItemPosition () => _members.InstanceMethods.InvokeVirtualInt32Method ("findFirstCompletelyVisibleItemPosition.()I", this, null);
		public virtual int FindLastVisibleItemPosition () => _members.InstanceMethods.InvokeVirtualInt32Method ("findLastVisibleItemPosition.()I", this, null);
		public virtual int FindLastCompletelyVisibleItemPosition () => _members.InstanceMethods.InvokeVirtualInt32Method ("findLastCompletelyVisibleItemPosition.()I", this, null);
	}

	[Register ("android/support/v7/widget/GridLayoutManager", DoNotGenerateAcw = true)]
	public class GridLayoutManager : LinearLayoutManager
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/support/v7/widget/GridLayoutManager", typeof (GridLayoutManager));

		protected GridLayoutManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual int SpanCount => _members.InstanceMethods.InvokeVirtualInt32Method ("getSpanCount.()I", this, null);
	}

	[Register ("android/support/v7/widget/StaggeredGridLayoutManager", DoNotGenerateAcw = true)]
	public class StaggeredGridLayoutManager : RecyclerView.LayoutManager
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/support/v7/widget/StaggeredGridLayoutManager", typeof (StaggeredGridLayoutManager));

		protected StaggeredGridLayoutManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual int Orientation => _members.InstanceMethods.InvokeVirtualInt32Method ("getOrientation.()I", this, null);
		public virtual int SpanCount => _members.InstanceMethods.InvokeVirtualInt32Method ("getSpanCount.()I", this, null);
	}

	[Register ("android/support/v7/widget/LinearSmoothScroller", DoNotGenerateAcw = true)]
	public class LinearSmoothScroller : RecyclerView.SmoothScroller
	{
		protected LinearSmoothScroller (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Support.V7.Widget.Helper
{
	[Register ("android/support/v7/widget/helper/ItemTouchHelper", DoNotGenerateAcw = true)]
	public class ItemTouchHelper : Android.Support.V7.Widget.RecyclerView.ItemDecoration
	{
		protected ItemTouchHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/support/v7/widget/helper/ItemTouchHelper$Callback", DoNotGenerateAcw = true)]
		public abstract class Callback : Java.Lang.Object
		{
			protected Callback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public abstract int GetMovementFlags (Android.Support.V7.Widget.RecyclerView recyclerView, Android.Support.V7.Widget.RecyclerView.ViewHolder viewHolder);
			public abstract bool OnMove (Android.Support.V7.Widget.RecyclerView recyclerView, Android.Support.V7.Widget.RecyclerView.ViewHolder viewHolder, Android.Support.V7.Widget.RecyclerView.ViewHolder target);
			public abstract void OnSwiped (Android.Support.V7.Widget.RecyclerView.ViewHolder viewHolder, int direction);
		}
	}
}

namespace Android.Support.V7.Preferences
{
	[Register ("android/support/v7/preference/PreferenceManager", DoNotGenerateAcw = true)]
	public class PreferenceManager : Java.Lang.Object
	{
		/// <summary>The app's default preferences file, &lt;package&gt;_preferences.</summary>
		public static ISharedPreferences GetDefaultSharedPreferences (Context context)
			=> context.GetSharedPreferences (context.PackageName + "_preferences", FileCreationMode.Private);
	}

	/// <summary>
	/// A settings screen from a preferences XML resource: a switch per SwitchPreferenceCompat (or
	/// CheckBoxPreference) and a row per ListPreference whose tap opens a dialog of its entries; each
	/// view's id is named after its key, and each change is written to the default preferences.
	/// </summary>
	[Register ("android/support/v7/preference/PreferenceFragmentCompat", DoNotGenerateAcw = true)]
	public abstract class PreferenceFragmentCompat : Android.Support.V4.App.Fragment
	{
		LinearLayout list;

		protected PreferenceFragmentCompat () { }

		public virtual Android.Support.V4.App.Fragment CallbackFragment => null;

		public abstract void OnCreatePreferences (Android.OS.Bundle savedInstanceState, string rootKey);

		/// <summary>
		/// OnCreatePreferences runs each time the view is made here. The support library calls it
		/// once, from onCreate.
		/// </summary>
		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState)
		{
			list = new LinearLayout (Activity);
			OnCreatePreferences (savedInstanceState, null);
			return list;
		}

		/// <summary>
		/// The key argument is ignored here, so the whole file is shown. The support library uses
		/// it to pick the PreferenceScreen with that key as the root.
		/// </summary>
		public void SetPreferencesFromResource (int preferencesResId, string key)
		{
			var prefs = PreferenceManager.GetDefaultSharedPreferences (Activity);
			System.Xml.Linq.XNamespace android = "http://schemas.android.com/apk/res/android";
			string Raw (System.Xml.Linq.XElement e, string name) => (string) e.Attribute (android + name);
			string Attr (System.Xml.Linq.XElement e, string name) => Android.Content.Res.ResourceTable.Resolve (Raw (e, name));
			foreach (var e in Android.Content.Res.ResourceTable.Xml (preferencesResId).Elements ()) {
				string prefKey = Attr (e, "key"), title = Attr (e, "title"), defaultValue = Attr (e, "defaultValue");
				int id = Android.Content.Res.ResourceTable.Id ("id", prefKey);
				// Only the root's direct children are read, and each one that is not a
				// ListPreference becomes a switch, whatever its kind. The support library builds
				// each preference type and walks into categories and nested screens.
				if (e.Name.LocalName == "ListPreference") {
					var entries = Android.Content.Res.ResourceTable.Array (Raw (e, "entries"));
					var values = Android.Content.Res.ResourceTable.Array (Raw (e, "entryValues"));
					var row = new TextView (Activity) { Id = id };
					void Show () => row.Text = title + ": " + entries.ElementAtOrDefault (Array.IndexOf (values, prefs.GetString (prefKey, defaultValue)));
					Show ();
					row.Click += (s, a) => new Android.Support.V7.App.AlertDialog.Builder (Activity).SetTitle (title)
						.SetItems (entries, (d, which) => {
							prefs.Edit ().PutString (prefKey, values [which.Which]).Commit ();
							Show ();
						}).Show ();
					list.AddView (row);
				} else {
					var toggle = new Android.Support.V7.Widget.SwitchCompat (Activity) { Id = id, Text = title, Checked = prefs.GetBoolean (prefKey, defaultValue == "true") };
					toggle.CheckedChange += (s, a) => prefs.Edit ().PutBoolean (prefKey, a.IsChecked).Commit ();
					list.AddView (toggle);
				}
			}
		}
	}
}

namespace Android.Support.V4.View
{
	/// <summary>Pages from its adapter (made once the current message is done); only the current page is shown.</summary>
	[Register ("android/support/v4/view/ViewPager", DoNotGenerateAcw = true)]
	public class ViewPager : ViewGroup
	{
		readonly List<Java.Lang.Object> pages = new List<Java.Lang.Object> ();
		PagerAdapter adapter;

		public ViewPager (Context context) : base (context) { }
		public ViewPager (Context context, IAttributeSet attrs) : base (context) { }
		protected ViewPager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected override void OnLayout (bool changed, int l, int t, int r, int b) { }

		public PagerAdapter Adapter {
			get => adapter;
			set {
				adapter = value;
				pages.Clear ();
				CurrentItem = 0;
				AndroidRuntime.Post (() => {
					for (int n = pages.Count; adapter == value && n < value.Count; n++)
						pages.Add (value.InstantiateItem (this, n));
				});
			}
		}

		/// <summary>
		/// Any value is kept here, and it does not limit which pages are made. The support library
		/// treats values below 1 as 1 and keeps only that many pages on each side of the current
		/// one.
		/// </summary>
		public int OffscreenPageLimit { get; set; }
		/// <summary>
		/// The value is kept as set. The support library clamps it to the adapter's range, while
		/// here an index with no made page shows nothing.
		/// </summary>
		public int CurrentItem { get; set; }

		public override IEnumerable<Android.Views.View> ShownChildren {
			get {
				var page = CurrentItem < pages.Count ? pages [CurrentItem] : null;
				return base.ShownChildren.Where (v => page != null && adapter.IsViewFromObject (v, page));
			}
		}
	}
}

namespace Android.Support.V4.Widget
{
	[Register ("android/support/v4/widget/SwipeRefreshLayout", DoNotGenerateAcw = true)]
	public class SwipeRefreshLayout : ViewGroup
	{
		public SwipeRefreshLayout (Context context) : base (context) { }
		protected SwipeRefreshLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected override void OnLayout (bool changed, int l, int t, int r, int b) { }

		public bool Refreshing { get; set; }

		public event EventHandler Refresh;

		public void SetColorSchemeResources (params int[] colorResIds) { }

		/// <summary>The user pulls the list down: the spinner shows and Refresh fires.</summary>
		public void PullToRefresh ()
		{
			Refreshing = true;
			Refresh?.Invoke (this, EventArgs.Empty);
		}
	}

	[Register ("android/support/v4/widget/ContentLoadingProgressBar", DoNotGenerateAcw = true)]
	public class ContentLoadingProgressBar : ProgressBar
	{
		public ContentLoadingProgressBar (Context context) : base (context) { }
		protected ContentLoadingProgressBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Support.Design.Widget
{
	[Register ("android/support/design/widget/BottomSheetDialogFragment", DoNotGenerateAcw = true)]
	public class BottomSheetDialogFragment : Android.Support.V7.App.AppCompatDialogFragment
	{
		public BottomSheetDialogFragment () { }
		protected BottomSheetDialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	/// <summary>A text field with its label: it holds one EditText; enabling it enables the field.</summary>
	[Register ("android/support/design/widget/TextInputLayout", DoNotGenerateAcw = true)]
	public class TextInputLayout : LinearLayout
	{
		public TextInputLayout (Context context) : base (context) { }
		protected TextInputLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public EditText EditText => AndroidRuntime.ShownViews (this).OfType<EditText> ().FirstOrDefault ();

		/// <summary>
		/// The hint is only stored here. The support library shows it as the field's floating
		/// label.
		/// </summary>
		public string Hint { get; set; }

		public override bool Enabled {
			get => base.Enabled;
			set {
				base.Enabled = value;
				EditText?.Enabled = value;
			}
		}
	}

	/// <summary>Tabs: one per page of the pager it is set up with; choosing one shows that page.</summary>
	[Register ("android/support/design/widget/TabLayout", DoNotGenerateAcw = true)]
	public class TabLayout : LinearLayout
	{
		readonly List<Tab> tabs = new List<Tab> ();
		Android.Support.V4.View.ViewPager pager;

		public TabLayout (Context context) : base (context) { }
		protected TabLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public event EventHandler<TabSelectedEventArgs> TabSelected;

		public int TabCount => tabs.Count;
		public int SelectedTabPosition { get; private set; } = -1;

		public Tab GetTabAt (int index) => index >= 0 && index < tabs.Count ? tabs [index] : null;

		public void SetupWithViewPager (Android.Support.V4.View.ViewPager viewPager)
		{
			pager = viewPager;
			tabs.Clear ();
			RemoveAllViews ();
			// Tabs get no text and no page change listener here. So the adapter's page titles are
			// not shown, and moving the pager's CurrentItem leaves SelectedTabPosition as it was.
			// The support library does both.
			for (int n = 0; n < (viewPager?.Adapter?.Count ?? 0); n++)
				tabs.Add (new Tab (this, n));
			SelectedTabPosition = tabs.Count > 0 ? viewPager.CurrentItem : -1;
		}

		[Register ("android/support/design/widget/TabLayout$Tab", DoNotGenerateAcw = true)]
		public sealed class Tab : Java.Lang.Object
		{
			readonly TabLayout parent;

			internal Tab (TabLayout parent, int position)
			{
				this.parent = parent;
				Position = position;
			}

			public int Position { get; }
			public Android.Views.View CustomView { get; private set; }

			public Tab SetCustomView (Android.Views.View view)
			{
				if (CustomView != null)
					parent.RemoveView (CustomView);
				CustomView = view;
				parent.AddView (view);
				return this;
			}

			/// <summary>Selecting a tab shows its page and fires TabSelected.</summary>
			public void Select ()
			{
				// Choosing the selected tab again does nothing here. The support library reports
				// it to its listeners as a reselection.
				if (parent.SelectedTabPosition == Position)
					return;
				parent.SelectedTabPosition = Position;
				if (parent.pager != null)
					parent.pager.CurrentItem = Position;
				parent.TabSelected?.Invoke (parent, new TabSelectedEventArgs (this));
			}
		}

		public class TabSelectedEventArgs : EventArgs
		{
			public TabSelectedEventArgs (Tab tab) { Tab = tab; }

			public Tab Tab { get; }
		}
	}

	/// <summary>A snackbar: its text is reported (AndroidRuntime messages) and it stays the current one with its action.</summary>
	[Register ("android/support/design/widget/Snackbar", DoNotGenerateAcw = true)]
	public sealed class Snackbar : Java.Lang.Object
	{
		public const int LengthIndefinite = -2, LengthShort = -1, LengthLong = 0;

		readonly Android.Views.View view;
		Action<Android.Views.View> action;

		Snackbar (Android.Views.View view, string text)
		{
			this.view = view ?? throw new ArgumentException ("No suitable parent found from the given view. Please provide a valid view.");
			Text = text;
		}

		/// <summary>
		/// The duration is dropped, so the snackbar stays current until it is dismissed or
		/// replaced. The support library hides it after the short or long time and keeps a
		/// LengthIndefinite one until it is dismissed.
		/// </summary>
		public static Snackbar Make (Android.Views.View view, string text, int duration) => new Snackbar (view, text);
		public static Snackbar Make (Android.Views.View view, int resId, int duration) => new Snackbar (view, view?.Resources.GetText (resId));

		public string Text { get; }
		public string ActionText { get; private set; }
		public Context Context => view.Context;

		public Snackbar SetAction (int resId, Action<Android.Views.View> clickHandler) => SetAction (view.Resources.GetText (resId), clickHandler);

		public Snackbar SetAction (string text, Action<Android.Views.View> clickHandler)
		{
			ActionText = text;
			action = clickHandler;
			return this;
		}

		public void Show ()
		{
			AndroidRuntime.CurrentSnackbar = this;
			AndroidRuntime.AddMessage ("snackbar: " + Text + (ActionText == null ? "" : " [" + ActionText + "]"));
		}

		public void Dismiss ()
		{
			if (AndroidRuntime.CurrentSnackbar == this)
				AndroidRuntime.CurrentSnackbar = null;
		}

		/// <summary>The user taps the snackbar's action: the handler runs and the snackbar goes.</summary>
		public void PerformAction ()
		{
			Dismiss ();
			action?.Invoke (view);
		}
	}

	[Register ("android/support/design/widget/BottomSheetBehavior", DoNotGenerateAcw = true)]
	public class BottomSheetBehavior : Java.Lang.Object
	{
		public const int StateHidden = 5;

		static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Android.Views.View, BottomSheetBehavior> behaviors =
			new System.Runtime.CompilerServices.ConditionalWeakTable<Android.Views.View, BottomSheetBehavior> ();

		BottomSheetCallback callback;

		/// <summary>
		/// Any view gets a behavior here, and the same view gets the same one again. The support
		/// library throws IllegalArgumentException unless the view's layout parameters are a
		/// CoordinatorLayout's that hold a BottomSheetBehavior.
		/// </summary>
		public static BottomSheetBehavior From (Android.Views.View view) => behaviors.GetValue (view, v => new BottomSheetBehavior ());

		/// <summary>
		/// The callback is kept but never called, since nothing here slides the sheet or changes
		/// its state.
		/// </summary>
		public void SetBottomSheetCallback (BottomSheetCallback callback) => this.callback = callback;

		[Register ("android/support/design/widget/BottomSheetBehavior$BottomSheetCallback", DoNotGenerateAcw = true)]
		public abstract class BottomSheetCallback : Java.Lang.Object
		{
			public abstract void OnSlide (Android.Views.View bottomSheet, float slideOffset);
			public abstract void OnStateChanged (Android.Views.View bottomSheet, int newState);
		}
	}
}

namespace Android.Support.Constraints
{
	[Register ("android/support/constraint/ConstraintLayout", DoNotGenerateAcw = true)]
	public class ConstraintLayout : ViewGroup
	{
		public ConstraintLayout (Context context) : base (context) { }
		protected ConstraintLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected override void OnLayout (bool changed, int l, int t, int r, int b) { }
	}

	[Register ("android/support/constraint/Guideline", DoNotGenerateAcw = true)]
	public class Guideline : Android.Views.View
	{
		public Guideline (Context context) : base (context) { }
		protected Guideline (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	/// <summary>Layout constraints; nothing is measured or placed here, so applying them changes no state.</summary>
	[Register ("android/support/constraint/ConstraintSet", DoNotGenerateAcw = true)]
	public class ConstraintSet : Java.Lang.Object
	{
		public void Clone (ConstraintLayout constraintLayout) { }
		public void SetDimensionRatio (int viewId, string ratio) { }
		public void SetGuidelinePercent (int guidelineId, float ratio) { }
		public void ApplyTo (ConstraintLayout constraintLayout) { }
	}
}
