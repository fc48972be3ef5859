using Android.Runtime;

namespace RecyclerViewFastScroller.Xamarin.Calculations.Progresses
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='xyz.galravel.recyclerviewfastscroller.calculation.progress']/interface[@name='TouchableScrollProgressCalculator']"
	[Register ("xyz/galravel/recyclerviewfastscroller/calculation/progress/TouchableScrollProgressCalculator", "", "RecyclerViewFastScroller.Xamarin.Calculations.Progresses.ITouchableScrollProgressCalculatorInvoker")]
	public interface ITouchableScrollProgressCalculator : global::RecyclerViewFastScroller.Xamarin.Calculations.Progresses.IScrollProgressCalculator
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='xyz.galravel.recyclerviewfastscroller.calculation.progress']/interface[@name='TouchableScrollProgressCalculator']/method[@name='calculateScrollProgress' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("calculateScrollProgress", "(Landroid/view/MotionEvent;)F", "GetCalculateScrollProgress_Landroid_view_MotionEvent_Handler:RecyclerViewFastScroller.Xamarin.Calculations.Progresses.ITouchableScrollProgressCalculatorInvoker, RecyclerViewFastScroller")]
		float CalculateScrollProgress (global::Android.Views.MotionEvent p0);

	}
}
