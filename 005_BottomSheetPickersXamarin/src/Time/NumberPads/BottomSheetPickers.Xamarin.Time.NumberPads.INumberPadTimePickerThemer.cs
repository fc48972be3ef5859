/*
 * Exposes to C# a Java themer for the number-pad time picker. It covers key text colors, backspace
 * tint, divider, header and pad backgrounds, and the colors of the entered time and AM/PM text.
 * Each setter maps to a Java method of NumberPadTimePickerThemer through its Register attribute
 * and returns an INumberPadTimePickerThemer, so settings can be chained in one expression.
 * IBottomSheetNumberPadTimePickerThemer builds on this interface with FAB and backspace-location
 * options.
 */
using System;

namespace BottomSheetPickers.Xamarin.Time.NumberPads {
	/// <summary>
	/// Through IJavaObject and IDisposable, an implementation wraps a Java object; the
	/// INumberPadTimePickerThemerInvoker named in the attribute is the type that wraps Java
	/// instances handed back to C#.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer", "", "BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemerInvoker")]
	public interface INumberPadTimePickerThemer : global::Android.Runtime.IJavaObject, IDisposable {
	/// <summary>
	/// Setters that take a ColorStateList let a color change with the key's state, which a plain
	/// int cannot do; SetInputAmPmTextColor and SetInputTimeTextColor take only a single int.
	/// </summary>
	[global::Android.Runtime.Register ("setAltKeysTextColor", "(Landroid/content/res/ColorStateList;)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;", "GetSetAltKeysTextColor_Landroid_content_res_ColorStateList_Handler:BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemerInvoker, BottomSheetPickers")]
BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer SetAltKeysTextColor (global::Android.Content.Res.ColorStateList p0);

		[global::Android.Runtime.Register ("setBackspaceTint", "(Landroid/content/res/ColorStateList;)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;", "GetSetBackspaceTint_Landroid_content_res_ColorStateList_Handler:BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemerInvoker, BottomSheetPickers")]
BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer SetBackspaceTint (global::Android.Content.Res.ColorStateList p0);

		/// <summary>
		/// SetDivider, SetHeaderBackground and SetNumberPadBackground take an Android Drawable, per
		/// the "(Landroid/graphics/drawable/Drawable;)" part of their signatures, so any Drawable
		/// subclass can be passed.
		/// </summary>
		[global::Android.Runtime.Register ("setDivider", "(Landroid/graphics/drawable/Drawable;)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;", "GetSetDivider_Landroid_graphics_drawable_Drawable_Handler:BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemerInvoker, BottomSheetPickers")]
BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer SetDivider (global::Android.Graphics.Drawables.Drawable p0);

		[global::Android.Runtime.Register ("setHeaderBackground", "(Landroid/graphics/drawable/Drawable;)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;", "GetSetHeaderBackground_Landroid_graphics_drawable_Drawable_Handler:BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemerInvoker, BottomSheetPickers")]
BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer SetHeaderBackground (global::Android.Graphics.Drawables.Drawable p0);

		/// <summary>
		/// The "(I)" signature means the color is a single Java int, such as a packed ARGB value
		/// from Android.Graphics.Color.ToArgb().
		/// </summary>
		[global::Android.Runtime.Register ("setInputAmPmTextColor", "(I)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;", "GetSetInputAmPmTextColor_IHandler:BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemerInvoker, BottomSheetPickers")]
BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer SetInputAmPmTextColor (int p0);

		[global::Android.Runtime.Register ("setInputTimeTextColor", "(I)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;", "GetSetInputTimeTextColor_IHandler:BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemerInvoker, BottomSheetPickers")]
BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer SetInputTimeTextColor (int p0);

		[global::Android.Runtime.Register ("setNumberKeysTextColor", "(Landroid/content/res/ColorStateList;)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;", "GetSetNumberKeysTextColor_Landroid_content_res_ColorStateList_Handler:BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemerInvoker, BottomSheetPickers")]
BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer SetNumberKeysTextColor (global::Android.Content.Res.ColorStateList p0);

		[global::Android.Runtime.Register ("setNumberPadBackground", "(Landroid/graphics/drawable/Drawable;)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;", "GetSetNumberPadBackground_Landroid_graphics_drawable_Drawable_Handler:BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemerInvoker, BottomSheetPickers")]
BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer SetNumberPadBackground (global::Android.Graphics.Drawables.Drawable p0);

}
}
