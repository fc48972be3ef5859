/*
 * Exposes to C# the view side of a number-pad time picker, the Java type
 * INumberPadTimePicker$View, whose methods all return void. It sets the text and enabled state of
 * the left and right alternate keys and enables or disables backspace and number keys. It also
 * shows or hides and positions the AM/PM display, and updates the shown time and AM/PM text.
 */
using System;

namespace BottomSheetPickers.Xamarin.Time.NumberPads {
	[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/time/numberpad/INumberPadTimePicker$View", "", "BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerViewInvoker")]
	public interface INumberPadTimePickerView : global::Android.Runtime.IJavaObject, IDisposable {
	/// <summary>
	/// SetAmPmDisplayIndex takes an int index ("(I)V"), while SetAmPmDisplayVisible takes a bool
	/// ("(Z)V"), so the index and the visibility are set by separate calls.
	/// </summary>
	[global::Android.Runtime.Register ("setAmPmDisplayIndex", "(I)V", "GetSetAmPmDisplayIndex_IHandler:BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerViewInvoker, BottomSheetPickers")]
void SetAmPmDisplayIndex (int p0);

		[global::Android.Runtime.Register ("setAmPmDisplayVisible", "(Z)V", "GetSetAmPmDisplayVisible_ZHandler:BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerViewInvoker, BottomSheetPickers")]
void SetAmPmDisplayVisible (bool p0);

		[global::Android.Runtime.Register ("setBackspaceEnabled", "(Z)V", "GetSetBackspaceEnabled_ZHandler:BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerViewInvoker, BottomSheetPickers")]
void SetBackspaceEnabled (bool p0);

		[global::Android.Runtime.Register ("setLeftAltKeyEnabled", "(Z)V", "GetSetLeftAltKeyEnabled_ZHandler:BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerViewInvoker, BottomSheetPickers")]
void SetLeftAltKeyEnabled (bool p0);

		[global::Android.Runtime.Register ("setLeftAltKeyText", "(Ljava/lang/CharSequence;)V", "GetSetLeftAltKeyText_Ljava_lang_CharSequence_Handler:BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerViewInvoker, BottomSheetPickers")]
void SetLeftAltKeyText (Java.Lang.ICharSequence p0);

		/// <summary>
		/// SetNumberKeysEnabled takes two ints, p0 and p1, rather than a bool, per its "(II)V"
		/// signature; what the pair stands for is decided on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("setNumberKeysEnabled", "(II)V", "GetSetNumberKeysEnabled_IIHandler:BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerViewInvoker, BottomSheetPickers")]
void SetNumberKeysEnabled (int p0, int p1);

		[global::Android.Runtime.Register ("setRightAltKeyEnabled", "(Z)V", "GetSetRightAltKeyEnabled_ZHandler:BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerViewInvoker, BottomSheetPickers")]
void SetRightAltKeyEnabled (bool p0);

		[global::Android.Runtime.Register ("setRightAltKeyText", "(Ljava/lang/CharSequence;)V", "GetSetRightAltKeyText_Ljava_lang_CharSequence_Handler:BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerViewInvoker, BottomSheetPickers")]
void SetRightAltKeyText (Java.Lang.ICharSequence p0);

		/// <summary>
		/// Display text is passed as Java.Lang.ICharSequence, so a C# string has to be wrapped, for
		/// example in Java.Lang.String, before calling UpdateTimeDisplay, UpdateAmPmDisplay or the
		/// alt-key text setters.
		/// </summary>
		[global::Android.Runtime.Register ("updateAmPmDisplay", "(Ljava/lang/CharSequence;)V", "GetUpdateAmPmDisplay_Ljava_lang_CharSequence_Handler:BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerViewInvoker, BottomSheetPickers")]
void UpdateAmPmDisplay (Java.Lang.ICharSequence p0);

		[global::Android.Runtime.Register ("updateTimeDisplay", "(Ljava/lang/CharSequence;)V", "GetUpdateTimeDisplay_Ljava_lang_CharSequence_Handler:BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerViewInvoker, BottomSheetPickers")]
void UpdateTimeDisplay (Java.Lang.ICharSequence p0);

}
}
