using Android.Runtime;

namespace RecyclerViewFastScroller.Xamarin.Calculations.Progresses
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='xyz.galravel.recyclerviewfastscroller.calculation.progress']/interface[@name='ScrollProgressCalculator']"
	[Register ("xyz/galravel/recyclerviewfastscroller/calculation/progress/ScrollProgressCalculator", "", "RecyclerViewFastScroller.Xamarin.Calculations.Progresses.IScrollProgressCalculatorInvoker")]
	public interface IScrollProgressCalculator : global::Android.Runtime.IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='xyz.galravel.recyclerviewfastscroller.calculation.progress']/interface[@name='ScrollProgressCalculator']/method[@name='calculateScrollProgress' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView']]"
		[Register ("calculateScrollProgress", "(Landroid/support/v7/widget/RecyclerView;)F", "GetCalculateScrollProgress_Landroid_support_v7_widget_RecyclerView_Handler:RecyclerViewFastScroller.Xamarin.Calculations.Progresses.IScrollProgressCalculatorInvoker, RecyclerViewFastScroller")]
		float CalculateScrollProgress (global::Android.Support.V7.Widget.RecyclerView p0);

	}
}
