/*
 * Exposes to C# a Java themer for the bottom-sheet number-pad time picker. On top of the base
 * INumberPadTimePickerThemer, it adds options for the floating action button (background color,
 * icon tint, ripple color, animations, show policy) and for the backspace location. Each setter is
 * bound to a Java method through its Register attribute and returns an
 * IBottomSheetNumberPadTimePickerThemer, so several settings can be written as one chained call.
 * Setters inherited from INumberPadTimePickerThemer return the base interface, so a chain that
 * calls one of them loses access to these setters unless the result is cast back.
 */
using System;

namespace BottomSheetPickers.Xamarin.Time.NumberPads {
	/// <summary>
	/// The third Register argument names IBottomSheetNumberPadTimePickerThemerInvoker, the type
	/// used to wrap a Java object of this interface, and the connector string on each setter points
	/// to a handler method on that same type.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/time/numberpad/BottomSheetNumberPadTimePickerThemer", "", "BottomSheetPickers.Xamarin.Time.NumberPads.IBottomSheetNumberPadTimePickerThemerInvoker")]
	public interface IBottomSheetNumberPadTimePickerThemer : global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer, global::Android.Runtime.IJavaObject, IDisposable {
	/// <summary>
	/// The "Z" in the JNI signature "(Z)L...;" is a Java boolean argument, which appears here as a
	/// C# bool.
	/// </summary>
	[global::Android.Runtime.Register ("setAnimateFabBackgroundColor", "(Z)Lcom/ixlevik/bottomsheetpickers/time/numberpad/BottomSheetNumberPadTimePickerThemer;", "GetSetAnimateFabBackgroundColor_ZHandler:BottomSheetPickers.Xamarin.Time.NumberPads.IBottomSheetNumberPadTimePickerThemerInvoker, BottomSheetPickers")]
BottomSheetPickers.Xamarin.Time.NumberPads.IBottomSheetNumberPadTimePickerThemer SetAnimateFabBackgroundColor (bool p0);

		[global::Android.Runtime.Register ("setAnimateFabIn", "(Z)Lcom/ixlevik/bottomsheetpickers/time/numberpad/BottomSheetNumberPadTimePickerThemer;", "GetSetAnimateFabIn_ZHandler:BottomSheetPickers.Xamarin.Time.NumberPads.IBottomSheetNumberPadTimePickerThemerInvoker, BottomSheetPickers")]
BottomSheetPickers.Xamarin.Time.NumberPads.IBottomSheetNumberPadTimePickerThemer SetAnimateFabIn (bool p0);

		[global::Android.Runtime.Register ("setBackspaceLocation", "(I)Lcom/ixlevik/bottomsheetpickers/time/numberpad/BottomSheetNumberPadTimePickerThemer;", "GetSetBackspaceLocation_IHandler:BottomSheetPickers.Xamarin.Time.NumberPads.IBottomSheetNumberPadTimePickerThemerInvoker, BottomSheetPickers")]
BottomSheetPickers.Xamarin.Time.NumberPads.IBottomSheetNumberPadTimePickerThemer SetBackspaceLocation ([global::Android.Runtime.IntDefAttribute (Type = "", Fields = new string[] { "", "" })] int p0);

		/// <summary>
		/// A ColorStateList can give different colors for different view states, whereas
		/// SetFabRippleColor takes a single int, per its "(I)" signature.
		/// </summary>
		[global::Android.Runtime.Register ("setFabBackgroundColor", "(Landroid/content/res/ColorStateList;)Lcom/ixlevik/bottomsheetpickers/time/numberpad/BottomSheetNumberPadTimePickerThemer;", "GetSetFabBackgroundColor_Landroid_content_res_ColorStateList_Handler:BottomSheetPickers.Xamarin.Time.NumberPads.IBottomSheetNumberPadTimePickerThemerInvoker, BottomSheetPickers")]
BottomSheetPickers.Xamarin.Time.NumberPads.IBottomSheetNumberPadTimePickerThemer SetFabBackgroundColor (global::Android.Content.Res.ColorStateList p0);

		[global::Android.Runtime.Register ("setFabIconTint", "(Landroid/content/res/ColorStateList;)Lcom/ixlevik/bottomsheetpickers/time/numberpad/BottomSheetNumberPadTimePickerThemer;", "GetSetFabIconTint_Landroid_content_res_ColorStateList_Handler:BottomSheetPickers.Xamarin.Time.NumberPads.IBottomSheetNumberPadTimePickerThemerInvoker, BottomSheetPickers")]
BottomSheetPickers.Xamarin.Time.NumberPads.IBottomSheetNumberPadTimePickerThemer SetFabIconTint (global::Android.Content.Res.ColorStateList p0);

		[global::Android.Runtime.Register ("setFabRippleColor", "(I)Lcom/ixlevik/bottomsheetpickers/time/numberpad/BottomSheetNumberPadTimePickerThemer;", "GetSetFabRippleColor_IHandler:BottomSheetPickers.Xamarin.Time.NumberPads.IBottomSheetNumberPadTimePickerThemerInvoker, BottomSheetPickers")]
BottomSheetPickers.Xamarin.Time.NumberPads.IBottomSheetNumberPadTimePickerThemer SetFabRippleColor (int p0);

		/// <summary>
		/// The IntDef attribute lists SHOW_FAB_ALWAYS and SHOW_FAB_NEVER as the named constants the
		/// int argument is meant to hold; because the parameter is a plain int, the C# type does
		/// not block any other value.
		/// </summary>
		[global::Android.Runtime.Register ("setShowFabPolicy", "(I)Lcom/ixlevik/bottomsheetpickers/time/numberpad/BottomSheetNumberPadTimePickerThemer;", "GetSetShowFabPolicy_IHandler:BottomSheetPickers.Xamarin.Time.NumberPads.IBottomSheetNumberPadTimePickerThemerInvoker, BottomSheetPickers")]
BottomSheetPickers.Xamarin.Time.NumberPads.IBottomSheetNumberPadTimePickerThemer SetShowFabPolicy ([global::Android.Runtime.IntDefAttribute (Type = "BottomSheetPickers.Xamarin.Time.NumberPads.IBottomSheetNumberPadTimePickerThemer", Fields = new string[] { "SHOW_FAB_ALWAYS", "SHOW_FAB_NEVER" })] int p0);

}
}
