// Stands in for Mono.Android's Android.Views, Android.Views.InputMethods, Android.Widget and Android.Text
// types: the view tree and the widgets. A view keeps its state (id, text, hint, error, checked, enabled,
// visibility, image, tag, children) and fires its events (Click, LongClick, TextChanged, EditorAction,
// CheckedChange) when code or the host acts on it; nothing is drawn. Menus are plain item lists.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views.InputMethods;

namespace Android.Views
{
	/// <summary>
	/// Keeps an Android view tree in memory. A ViewGroup holds its children and sets each child's
	/// ParentView, and FindViewById walks the tree depth first. Click and LongClick handlers sit in
	/// listener objects that PerformClick and PerformLongClick call. Text, checked state and images
	/// are stored, and setting them raises their events. Menus hand out their items sorted by
	/// Order, and LayoutInflater builds views through ResourceTable.
	/// </summary>
	[Register ("android/view/ContextThemeWrapper", DoNotGenerateAcw = true)]
	public class ContextThemeWrapper : ContextWrapper
	{
		public ContextThemeWrapper () { }
		protected ContextThemeWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

	public enum FocusSearchDirection { Up = 33, Down = 130 }

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object
	{
		public const int NoId = -1;

		IOnClickListener onClick;
		IOnLongClickListener onLongClick;

		public View (Context context) { Context = context; }
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>Set by the constructor; a binding view made through its Java constructor gets it from Java.Interop.</summary>
		public Context Context { get; internal set; }
		public Resources Resources => Context?.Resources ?? Resources.System;
		public int Id { get; set; } = NoId;
		public ViewStates Visibility { get; set; }
		public virtual bool Enabled { get; set; } = true;
		public Java.Lang.Object Tag { get; set; }
		public bool SaveFromParentEnabled { get; set; } = true;
		/// <summary>
		/// Always null here, while Android returns the token of the window the view is attached to;
		/// calls such as HideSoftInputFromWindow get null.
		/// </summary>
		public IBinder WindowToken => null;
		/// <summary>The group this view was added to (Android's Parent), or null.</summary>
		public ViewGroup ParentView { get; internal set; }

		/// <summary>True when this view and every group above it are visible.</summary>
		public bool IsShown => Visibility == ViewStates.Visible && (ParentView == null || ParentView.IsShown);

		public void SetOnClickListener (IOnClickListener l) => onClick = l;
		public void SetOnLongClickListener (IOnLongClickListener l) => onLongClick = l;

		public event EventHandler Click {
			add {
				if (!(onClick is ClickHandlers h))
					onClick = h = new ClickHandlers ();
				h.Handler += value;
			}
			remove {
				if (onClick is ClickHandlers h)
					h.Handler -= value;
			}
		}

		public event EventHandler<LongClickEventArgs> LongClick {
			add {
				if (!(onLongClick is LongClickHandlers h))
					onLongClick = h = new LongClickHandlers ();
				h.Handler += value;
			}
			remove {
				if (onLongClick is LongClickHandlers h)
					h.Handler -= value;
			}
		}

		/// <summary>Calls the click listener as a tap on the view does.</summary>
		public virtual bool PerformClick ()
		{
			if (onClick == null)
				return false;
			onClick.OnClick (this);
			return true;
		}

		public virtual bool PerformLongClick () => onLongClick != null && onLongClick.OnLongClick (this);

		/// <summary>
		/// Focus is always taken and true returned here; Android's RequestFocus returns false and
		/// leaves focus alone when the view is not focusable, visible or enabled.
		/// </summary>
		public bool RequestFocus ()
		{
			if (Context is Activity activity)
				activity.CurrentFocus = this;
			return true;
		}

		public void ClearFocus ()
		{
			if (Context is Activity activity && activity.CurrentFocus == this)
				activity.CurrentFocus = null;
		}

		public bool Post (Action action)
		{
			AndroidRuntime.Post (action);
			return true;
		}

		public bool PostDelayed (Action action, long delayMillis)
		{
			AndroidRuntime.PostDelayed (action, delayMillis);
			return true;
		}

		/// <summary>
		/// Ignored here; Android replaces the view's background with a color drawable.
		/// </summary>
		public virtual void SetBackgroundColor (Color color) { }

		public virtual bool OnTouchEvent (MotionEvent e) => false;

		public View FindViewById (int id) => FindViewTraversal (id);

		public T FindViewById<T> (int id) where T : View => (T) FindViewTraversal (id);

		/// <summary>
		/// A view with NoId matches a search for NoId here, so FindViewById(View.NoId) returns the
		/// first such view; Android returns null for NoId without searching.
		/// </summary>
		internal virtual View FindViewTraversal (int id) => Id == id ? this : null;

		public class LongClickEventArgs : EventArgs
		{
			public LongClickEventArgs (bool handled) { Handled = handled; }

			public bool Handled { get; set; }
		}

		sealed class ClickHandlers : Java.Lang.Object, IOnClickListener
		{
			public EventHandler Handler;

			public void OnClick (View v) => Handler?.Invoke (v, EventArgs.Empty);
		}

		sealed class LongClickHandlers : Java.Lang.Object, IOnLongClickListener
		{
			public EventHandler<LongClickEventArgs> Handler;

			public bool OnLongClick (View v)
			{
				var args = new LongClickEventArgs (true);
				Handler?.Invoke (v, args);
				return args.Handled;
			}
		}

		[Register ("android/view/View$OnClickListener", "", "")]
		public interface IOnClickListener : IJavaObject
		{
			void OnClick (View v);
		}

		[Register ("android/view/View$OnLongClickListener", "", "")]
		public interface IOnLongClickListener : IJavaObject
		{
			bool OnLongClick (View v);
		}

		[Register ("android/view/View$OnTouchListener", "", "")]
		public interface IOnTouchListener : IJavaObject
		{
			bool OnTouch (View v, MotionEvent e);
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract class ViewGroup : View
	{
		readonly List<View> children = new List<View> ();

		protected ViewGroup (Context context) : base (context) { }
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected abstract void OnLayout (bool changed, int l, int t, int r, int b);

		public virtual void AddView (View child)
		{
			// A view that already has a parent is moved here; Android throws IllegalStateException
			// and requires it to be removed from its old parent first.
			child.ParentView?.RemoveView (child);
			children.Add (child);
			child.ParentView = this;
		}

		public virtual void RemoveView (View view)
		{
			if (children.Remove (view))
				view.ParentView = null;
		}

		public virtual void RemoveAllViews ()
		{
			foreach (var child in children)
				child.ParentView = null;
			children.Clear ();
		}

		/// <summary>The children the user sees (a pager shows only its current page); the host walks these.</summary>
		public virtual IEnumerable<View> ShownChildren => children;

		public virtual bool OnInterceptTouchEvent (MotionEvent ev) => false;

		internal override View FindViewTraversal (int id)
		{
			if (Id == id)
				return this;
			foreach (var child in children.ToArray ())
				if (child.FindViewTraversal (id) is View found)
					return found;
			return null;
		}

		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
		public class LayoutParams : Java.Lang.Object
		{
			/// <summary>
			/// Width and height are dropped here; Android's LayoutParams keeps them in its Width
			/// and Height fields.
			/// </summary>
			public LayoutParams (int width, int height) { }
		}
	}

	[Register ("android/view/InputEvent", DoNotGenerateAcw = true)]
	public abstract class InputEvent : Java.Lang.Object
	{
		protected InputEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed class MotionEvent : InputEvent
	{
		public MotionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/KeyEvent", DoNotGenerateAcw = true)]
	public class KeyEvent : InputEvent
	{
		protected KeyEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	/// <summary>Builds views from the app's layout XML (see Android.Content.Res.ResourceTable).</summary>
	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public abstract class LayoutInflater : Java.Lang.Object
	{
		protected LayoutInflater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		protected LayoutInflater (Context context) { Context = context; }

		public Context Context { get; }

		public static LayoutInflater From (Context context) => new Inflater (context);

		public virtual View Inflate (int resource, ViewGroup root) => Inflate (resource, root, root != null);

		/// <summary>The layout's root view; attached to root (and root returned) when attachToRoot is true.</summary>
		public virtual View Inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			var view = ResourceTable.InflateLayout (Context, resource);
			if (root == null || !attachToRoot)
				return view;
			root.AddView (view);
			return root;
		}

		sealed class Inflater : LayoutInflater
		{
			internal Inflater (Context context) : base (context) { }
		}
	}

	public enum ShowAsAction { Never = 0, IfRoom = 1, Always = 2, WithText = 4 }

	[Register ("android/view/Menu", "", "")]
	public interface IMenu : IJavaObject
	{
		IMenuItem Add (int groupId, int itemId, int order, int titleRes);
		IMenuItem Add (int groupId, int itemId, int order, string title);
		/// <summary>The items in menu order.</summary>
		IList<IMenuItem> Items { get; }
	}

	[Register ("android/view/MenuItem", "", "")]
	public interface IMenuItem : IJavaObject
	{
		int GroupId { get; }
		int ItemId { get; }
		int Order { get; }
		Drawable Icon { get; }
		Java.Lang.ICharSequence TitleFormatted { get; }
		IMenuItem SetIcon (int iconRes);
		IMenuItem SetTitle (Java.Lang.ICharSequence title);
		IMenuItem SetShowAsActionFlags (ShowAsAction actionEnum);
		void SetShowAsAction (ShowAsAction actionEnum);
	}

	/// <summary>An options or popup menu: its items, kept in (order, insertion) order.</summary>
	sealed class Menu : Java.Lang.Object, IMenu
	{
		readonly Context context;
		readonly List<IMenuItem> items = new List<IMenuItem> ();

		internal Menu (Context context) { this.context = context; }

		public IList<IMenuItem> Items => items.OrderBy (i => i.Order).ToList ();

		public IMenuItem Add (int groupId, int itemId, int order, int titleRes) => Add (groupId, itemId, order, context.GetString (titleRes));

		public IMenuItem Add (int groupId, int itemId, int order, string title)
		{
			var item = new Item (context, groupId, itemId, order, new Java.Lang.String (title));
			items.Add (item);
			return item;
		}

		internal sealed class Item : Java.Lang.Object, IMenuItem
		{
			readonly Context context;

			internal Item (Context context, int groupId, int itemId, int order, Java.Lang.ICharSequence title)
			{
				this.context = context;
				GroupId = groupId;
				ItemId = itemId;
				Order = order;
				TitleFormatted = title;
			}

			public int GroupId { get; }
			public int ItemId { get; }
			public int Order { get; }
			public Drawable Icon { get; private set; }
			public Java.Lang.ICharSequence TitleFormatted { get; private set; }
			public ShowAsAction ShowAsAction { get; private set; }

			public IMenuItem SetIcon (int iconRes)
			{
				Icon = iconRes == 0 ? null : context.Resources.GetDrawable (iconRes);
				return this;
			}

			public IMenuItem SetTitle (Java.Lang.ICharSequence title)
			{
				TitleFormatted = title;
				return this;
			}

			public IMenuItem SetShowAsActionFlags (ShowAsAction actionEnum)
			{
				ShowAsAction = actionEnum;
				return this;
			}

			public void SetShowAsAction (ShowAsAction actionEnum) => ShowAsAction = actionEnum;

			public override string ToString () => TitleFormatted?.ToString ();
		}
	}
}

namespace Android.Views.InputMethods
{
	public enum ImeAction { Unspecified = 0, None = 1, Go = 2, Search = 3, Send = 4, Next = 5, Done = 6 }

	[Flags]
	public enum HideSoftInputFlags { None = 0, ImplicitOnly = 1 }

	/// <summary>There is no on-screen keyboard here: hiding it does nothing.</summary>
	[Register ("android/view/inputmethod/InputMethodManager", DoNotGenerateAcw = true)]
	public sealed class InputMethodManager : Java.Lang.Object
	{
		internal InputMethodManager () { }

		public bool HideSoftInputFromWindow (IBinder windowToken, HideSoftInputFlags flags) => false;
	}
}

namespace Android.Widget
{
	using Android.Views;

	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context) : base (context) { }
		protected LinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected override void OnLayout (bool changed, int l, int t, int r, int b) { }
	}

	[Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public class FrameLayout : ViewGroup
	{
		public FrameLayout (Context context) : base (context) { }
		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected override void OnLayout (bool changed, int l, int t, int r, int b) { }
	}

	[Register ("android/widget/ScrollView", DoNotGenerateAcw = true)]
	public class ScrollView : FrameLayout
	{
		public ScrollView (Context context) : base (context) { }
		protected ScrollView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The whole content is on screen here, so there is nothing to scroll.</summary>
		public bool FullScroll (int direction) => true;
	}

	[Register ("android/widget/ViewAnimator", DoNotGenerateAcw = true)]
	public class ViewAnimator : FrameLayout
	{
		public ViewAnimator (Context context) : base (context) { }
		protected ViewAnimator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public class TextView : View
	{
		string text = string.Empty;

		public TextView (Context context) : base (context) { }
		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>Setting the text fires TextChanged, as a TextWatcher sees it on Android.</summary>
		public string Text {
			get => text;
			set {
				string before = text;
				text = value ?? string.Empty;
				TextChanged?.Invoke (this, new TextChangedEventArgs (text, 0, before.Length, text.Length));
			}
		}

		public string Hint { get; set; }
		public string Error { get; set; }

		public event EventHandler<TextChangedEventArgs> TextChanged;
		public event EventHandler<EditorActionEventArgs> EditorAction;

		public void SetText (int resid) => Text = Resources.GetText (resid);

		/// <summary>The keyboard's action key (Done, Search, ...) pressed in this field.</summary>
		public void OnEditorAction (ImeAction actionCode) => EditorAction?.Invoke (this, new EditorActionEventArgs (false, actionCode, null));

		public class EditorActionEventArgs : EventArgs
		{
			public EditorActionEventArgs (bool handled, ImeAction actionId, KeyEvent e)
			{
				Handled = handled;
				ActionId = actionId;
				Event = e;
			}

			public bool Handled { get; set; }
			public ImeAction ActionId { get; }
			public KeyEvent Event { get; }
		}
	}

	[Register ("android/widget/EditText", DoNotGenerateAcw = true)]
	public class EditText : TextView
	{
		public EditText (Context context) : base (context) { }
		protected EditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int SelectionStart { get; private set; }
		public int SelectionEnd { get; private set; }

		public void SetSelection (int start, int stop)
		{
			// Out-of-range positions throw System.IndexOutOfRangeException here, whereas
			// Mono.Android surfaces Java.Lang.IndexOutOfBoundsException, so catch clauses written
			// for the Java type miss this one. A start past stop is also rejected here, while
			// Android takes it as a selection whose anchor follows its edge.
			if (start < 0 || stop > Text.Length || start > stop)
				throw new IndexOutOfRangeException ($"setSelection ({start}, {stop}) out of range of {Text.Length}");
			SelectionStart = start;
			SelectionEnd = stop;
		}
	}

	[Register ("android/widget/AutoCompleteTextView", DoNotGenerateAcw = true)]
	public class AutoCompleteTextView : EditText
	{
		public AutoCompleteTextView (Context context) : base (context) { }
		protected AutoCompleteTextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public class Button : TextView
	{
		public Button (Context context) : base (context) { }
		protected Button (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/CompoundButton", DoNotGenerateAcw = true)]
	public abstract class CompoundButton : Button
	{
		bool isChecked;

		protected CompoundButton (Context context) : base (context) { }
		protected CompoundButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>Changing it fires CheckedChange (not Click).</summary>
		public bool Checked {
			get => isChecked;
			set {
				if (isChecked == value)
					return;
				isChecked = value;
				CheckedChange?.Invoke (this, new CheckedChangeEventArgs (value));
			}
		}

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		public virtual void Toggle () => Checked = !Checked;

		/// <summary>A tap toggles the button first, then calls the click listener.</summary>
		public override bool PerformClick ()
		{
			Toggle ();
			return base.PerformClick ();
		}

		public class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs (bool isChecked) { IsChecked = isChecked; }

			public bool IsChecked { get; }
		}
	}

	[Register ("android/widget/CheckBox", DoNotGenerateAcw = true)]
	public class CheckBox : CompoundButton
	{
		public CheckBox (Context context) : base (context) { }
		protected CheckBox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/RadioButton", DoNotGenerateAcw = true)]
	public class RadioButton : CompoundButton
	{
		public RadioButton (Context context) : base (context) { }
		protected RadioButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>A radio button is only checked by a tap, never unchecked.</summary>
		public override void Toggle ()
		{
			if (!Checked)
				Checked = true;
		}
	}

	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public class ImageView : View
	{
		public ImageView (Context context) : base (context) { }
		protected ImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The image shown (its size is what the screen shows), or null.</summary>
		public Bitmap Bitmap { get; private set; }
		/// <summary>The drawable or mipmap resource shown, 0 when the image came from a bitmap.</summary>
		public int ImageResource { get; private set; }

		public void SetImageResource (int resId)
		{
			ImageResource = resId;
			Bitmap = resId == 0 ? null : (Resources.GetDrawable (resId) as BitmapDrawable)?.Bitmap;
		}

		public void SetImageBitmap (Bitmap bm)
		{
			ImageResource = 0;
			Bitmap = bm;
		}

		public void SetImageDrawable (Drawable drawable)
		{
			ImageResource = 0;
			Bitmap = (drawable as BitmapDrawable)?.Bitmap;
		}

		/// <summary>
		/// Ignored here, as is SetColorFilter below; on Android both change how the image is drawn.
		/// </summary>
		public void SetScaleType (ScaleType scaleType) { }

		public void SetColorFilter (Color color) { }

		[Register ("android/widget/ImageView$ScaleType", DoNotGenerateAcw = true)]
		public sealed class ScaleType : Java.Lang.Object
		{
			public static readonly ScaleType CenterCrop = new ScaleType ();
		}
	}

	[Register ("android/widget/ProgressBar", DoNotGenerateAcw = true)]
	public class ProgressBar : View
	{
		public ProgressBar (Context context) : base (context) { }
		protected ProgressBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public enum ToastLength { Short = 0, Long = 1 }

	/// <summary>A toast: shown by handing its text to AndroidRuntime's messages.</summary>
	[Register ("android/widget/Toast", DoNotGenerateAcw = true)]
	public class Toast : Java.Lang.Object
	{
		readonly string text;

		Toast (string text) { this.text = text; }

		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (text);
		public static Toast MakeText (Context context, int resId, ToastLength duration) => new Toast (context.GetString (resId));

		public void Show () => AndroidRuntime.AddMessage ("toast: " + text);
	}

	[Register ("android/widget/AdapterView", DoNotGenerateAcw = true)]
	public abstract class AdapterView : ViewGroup
	{
		protected AdapterView (Context context) : base (context) { }
		protected AdapterView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/widget/AdapterView$OnItemSelectedListener", "", "")]
		public interface IOnItemSelectedListener : IJavaObject
		{
			void OnItemSelected (AdapterView parent, View view, int position, long id);
			void OnNothingSelected (AdapterView parent);
		}
	}

	public enum ScrollState { Idle = 0, TouchScroll = 1, Fling = 2 }

	[Register ("android/widget/AbsListView", DoNotGenerateAcw = true)]
	public abstract class AbsListView : AdapterView
	{
		protected AbsListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/widget/AbsListView$OnScrollListener", "", "")]
		public interface IOnScrollListener : IJavaObject
		{
			void OnScroll (AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount);
			void OnScrollStateChanged (AbsListView view, [GeneratedEnum] ScrollState scrollState);
		}
	}

	[Register ("android/widget/AbsSpinner", DoNotGenerateAcw = true)]
	public abstract class AbsSpinner : AdapterView
	{
		protected AbsSpinner (Context context) : base (context) { }
		protected AbsSpinner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/Spinner", DoNotGenerateAcw = true)]
	public class Spinner : AbsSpinner
	{
		public Spinner (Context context) : base (context) { }
		protected Spinner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected override void OnLayout (bool changed, int l, int t, int r, int b) { }
	}
}

namespace Android.Text
{
	public class TextChangedEventArgs : EventArgs
	{
		public TextChangedEventArgs (IEnumerable<char> text, int start, int before, int after)
		{
			Text = text;
			Start = start;
			BeforeCount = before;
			AfterCount = after;
		}

		public IEnumerable<char> Text { get; }
		public int Start { get; }
		public int BeforeCount { get; }
		public int AfterCount { get; }
	}

	[Flags]
	public enum SpanTypes { ExclusiveExclusive = 33 }

	/// <summary>Text with spans; only the text is shown here.</summary>
	[Register ("android/text/SpannableStringBuilder", DoNotGenerateAcw = true)]
	public class SpannableStringBuilder : Java.Lang.Object, Java.Lang.ICharSequence
	{
		readonly System.Text.StringBuilder text;

		public SpannableStringBuilder (string text) { this.text = new System.Text.StringBuilder (text); }

		public SpannableStringBuilder Append (Java.Lang.ICharSequence text)
		{
			this.text.Append (text?.ToString ());
			return this;
		}

		public void SetSpan (Java.Lang.Object what, int start, int end, SpanTypes flags) { }

		public override string ToString () => text.ToString ();
	}

	[Register ("android/text/Spanned", "", "")]
	public interface ISpanned : Java.Lang.ICharSequence
	{
	}
}

namespace Android.Text.Style
{
	[Register ("android/text/style/ImageSpan", DoNotGenerateAcw = true)]
	public class ImageSpan : Java.Lang.Object
	{
		public ImageSpan (Drawable drawable) { Drawable = drawable; }

		public Drawable Drawable { get; }
	}
}

// The app and bindings import these namespaces without using a type from them; one plain type each lets
// the using directives resolve.
namespace Android.Text.Format
{
	[Register ("android/text/format/DateUtils", DoNotGenerateAcw = true)]
	public class DateUtils : Java.Lang.Object
	{
	}
}

namespace Android.Text.Method
{
	[Register ("android/text/method/PasswordTransformationMethod", DoNotGenerateAcw = true)]
	public class PasswordTransformationMethod : Java.Lang.Object
	{
	}
}

namespace Android.Text.Util
{
	[Register ("android/text/util/Linkify", DoNotGenerateAcw = true)]
	public class Linkify : Java.Lang.Object
	{
	}
}

namespace Android.Animation
{
	[Register ("android/animation/Animator", DoNotGenerateAcw = true)]
	public abstract class Animator : Java.Lang.Object
	{
		protected Animator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Views.Animations
{
	[Register ("android/view/animation/Animation", DoNotGenerateAcw = true)]
	public abstract class Animation : Java.Lang.Object
	{
		protected Animation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
