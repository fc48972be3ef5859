/*
 * Makes a Java scroller interface callable from C#. Each Register attribute ties a member to a
 * Java method name and a JNI signature, and names the invoker type and the handler that carry
 * calls across. In the signatures, (FZ)V means a float and a boolean in and nothing returned, and
 * the L...; forms name Java classes, with $ marking a nested class.
 */
using Android.Runtime;

namespace RecyclerViewFastScroller.Xamarin
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='xyz.galravel.recyclerviewfastscroller']/interface[@name='RecyclerViewScroller']"
	[Register ("xyz/galravel/recyclerviewfastscroller/RecyclerViewScroller", "", "RecyclerViewFastScroller.Xamarin.IRecyclerViewScrollerInvoker")]
	public interface IRecyclerViewScroller : global::Android.Runtime.IJavaObject
	{

		/// <summary>
		/// This is a read-only property because only the Java getter getOnScrollListener is
		/// registered, on the get accessor; there is no setter to bind.
		/// </summary>
		global::Android.Support.V7.Widget.RecyclerView.OnScrollListener OnScrollListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='xyz.galravel.recyclerviewfastscroller']/interface[@name='RecyclerViewScroller']/method[@name='getOnScrollListener' and count(parameter)=0]"
			[Register ("getOnScrollListener", "()Landroid/support/v7/widget/RecyclerView$OnScrollListener;", "GetGetOnScrollListenerHandler:RecyclerViewFastScroller.Xamarin.IRecyclerViewScrollerInvoker, RecyclerViewFastScroller")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='xyz.galravel.recyclerviewfastscroller']/interface[@name='RecyclerViewScroller']/method[@name='scrollTo' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='boolean']]"
		[Register ("scrollTo", "(FZ)V", "GetScrollTo_FZHandler:RecyclerViewFastScroller.Xamarin.IRecyclerViewScrollerInvoker, RecyclerViewFastScroller")]
		void ScrollTo (float p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='xyz.galravel.recyclerviewfastscroller']/interface[@name='RecyclerViewScroller']/method[@name='setRecyclerView' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView']]"
		[Register ("setRecyclerView", "(Landroid/support/v7/widget/RecyclerView;)V", "GetSetRecyclerView_Landroid_support_v7_widget_RecyclerView_Handler:RecyclerViewFastScroller.Xamarin.IRecyclerViewScrollerInvoker, RecyclerViewFastScroller")]
		void SetRecyclerView (global::Android.Support.V7.Widget.RecyclerView p0);

	}
}
