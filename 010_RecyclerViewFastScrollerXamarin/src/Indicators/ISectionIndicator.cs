using System;

using Android.Runtime;

namespace RecyclerViewFastScroller.Xamarin.Indicators
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='xyz.galravel.recyclerviewfastscroller.sectionindicator']/interface[@name='SectionIndicator']"
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	[Register ("xyz/galravel/recyclerviewfastscroller/sectionindicator/SectionIndicator", "", "RecyclerViewFastScroller.Xamarin.Indicators.ISectionIndicatorInvoker")]
	public interface ISectionIndicator : global::Android.Runtime.IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='xyz.galravel.recyclerviewfastscroller.sectionindicator']/interface[@name='SectionIndicator']/method[@name='animateAlpha' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("animateAlpha", "(F)V", "GetAnimateAlpha_FHandler:RecyclerViewFastScroller.Xamarin.Indicators.ISectionIndicatorInvoker, RecyclerViewFastScroller")]
		void AnimateAlpha (float p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='xyz.galravel.recyclerviewfastscroller.sectionindicator']/interface[@name='SectionIndicator']/method[@name='setProgress' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setProgress", "(F)V", "GetSetProgress_FHandler:RecyclerViewFastScroller.Xamarin.Indicators.ISectionIndicatorInvoker, RecyclerViewFastScroller")]
		void SetProgress (float p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='xyz.galravel.recyclerviewfastscroller.sectionindicator']/interface[@name='SectionIndicator']/method[@name='setSection' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("setSection", "(Ljava/lang/Object;)V", "GetSetSection_Ljava_lang_Object_Handler:RecyclerViewFastScroller.Xamarin.Indicators.ISectionIndicatorInvoker, RecyclerViewFastScroller")]
		void SetSection (global::Java.Lang.Object p0);

	}
}
