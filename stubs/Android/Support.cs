// Stands in for the Android support libraries (Xamarin.Android.Support.v4 / v7 AppCompat / RecyclerView /
// GridLayout / Design): the bases the bindings extend and the members they override. The few framework
// methods with a Java body (RecyclerView.Adapter.NotifyItemChanged, the layout managers' queries) call
// through JniPeerMembers like a binding, so they answer with defaults unless a replacement is registered.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Android.Support.V4.App
{
	[Register ("android/support/v4/app/Fragment", DoNotGenerateAcw = true)]
	public class Fragment : Java.Lang.Object
	{
		public Fragment () { }
		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Android.Views.View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
	}

	[Register ("android/support/v4/app/DialogFragment", DoNotGenerateAcw = true)]
	public class DialogFragment : Fragment
	{
		public DialogFragment () { }
		protected DialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/support/v4/app/FragmentActivity", DoNotGenerateAcw = true)]
	public class FragmentActivity : Android.App.Activity
	{
		public FragmentActivity () { }
		protected FragmentActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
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
		public AppCompatActivity () { }
		protected AppCompatActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/support/v7/app/AppCompatDialogFragment", DoNotGenerateAcw = true)]
	public class AppCompatDialogFragment : Android.Support.V4.App.DialogFragment
	{
		public AppCompatDialogFragment () { }
		protected AppCompatDialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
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

namespace Android.Support.V7.Widget
{
	using Android.Widget;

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

	[Register ("android/support/v7/widget/AppCompatSpinner", DoNotGenerateAcw = true)]
	public class AppCompatSpinner : Spinner
	{
		public AppCompatSpinner (Context context) : base (context) { }
		protected AppCompatSpinner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/support/v7/widget/GridLayout", DoNotGenerateAcw = true)]
	public class GridLayout : ViewGroup
	{
		public GridLayout (Context context) : base (context) { }
		protected GridLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected override void OnLayout (bool changed, int l, int t, int r, int b) { }
	}

	[Register ("android/support/v7/widget/RecyclerView", DoNotGenerateAcw = true)]
	public class RecyclerView : ViewGroup
	{
		public RecyclerView (Context context) : base (context) { }
		protected RecyclerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected override void OnLayout (bool changed, int l, int t, int r, int b) { }

		[Register ("android/support/v7/widget/RecyclerView$Adapter", DoNotGenerateAcw = true)]
		public abstract class Adapter : Java.Lang.Object
		{
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/support/v7/widget/RecyclerView$Adapter", typeof (Adapter));

			protected Adapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public abstract int ItemCount { get; }
			public abstract void OnBindViewHolder (ViewHolder holder, int position);
			public abstract ViewHolder OnCreateViewHolder (ViewGroup parent, int viewType);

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
			protected ViewHolder (Android.Views.View itemView) { }
			protected ViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}

		[Register ("android/support/v7/widget/RecyclerView$LayoutManager", DoNotGenerateAcw = true)]
		public abstract class LayoutManager : Java.Lang.Object
		{
			protected LayoutManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}

		[Register ("android/support/v7/widget/RecyclerView$ItemDecoration", DoNotGenerateAcw = true)]
		public abstract class ItemDecoration : Java.Lang.Object
		{
			protected ItemDecoration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}

		[Register ("android/support/v7/widget/RecyclerView$OnScrollListener", DoNotGenerateAcw = true)]
		public abstract class OnScrollListener : Java.Lang.Object
		{
			protected OnScrollListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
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
