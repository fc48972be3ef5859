/*
 * Exposes to C# the presenter of a number-pad time picker, the Java type
 * INumberPadTimePicker$Presenter. Key input arrives as CharSequence text through OnNumberKeyClick
 * and OnAltKeyClick, and backspace arrives as either a click or a long click. OnCreate receives an
 * INumberPadTimePickerState and the State property returns one, so a caller can read the state out
 * and later pass it back in.
 */
using System;

namespace BottomSheetPickers.Xamarin.Time.NumberPads {
	[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/time/numberpad/INumberPadTimePicker$Presenter", "", "BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerPresenterInvoker")]
	public interface INumberPadTimePickerPresenter : global::Android.Runtime.IJavaObject, IDisposable {
BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerState State {
			[global::Android.Runtime.Register ("getState", "()Lcom/ixlevik/bottomsheetpickers/time/numberpad/INumberPadTimePicker$State;", "GetGetStateHandler:BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerPresenterInvoker, BottomSheetPickers")] get;
		}

		/// <summary>
		/// Key labels arrive as Java.Lang.ICharSequence rather than string, matching the Java
		/// CharSequence in the "(Ljava/lang/CharSequence;)V" signature; a C# string must be
		/// wrapped, for example in Java.Lang.String, before the call.
		/// </summary>
		[global::Android.Runtime.Register ("onAltKeyClick", "(Ljava/lang/CharSequence;)V", "GetOnAltKeyClick_Ljava_lang_CharSequence_Handler:BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerPresenterInvoker, BottomSheetPickers")]
void OnAltKeyClick (Java.Lang.ICharSequence p0);

		[global::Android.Runtime.Register ("onBackspaceClick", "()V", "GetOnBackspaceClickHandler:BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerPresenterInvoker, BottomSheetPickers")]
void OnBackspaceClick ();

		/// <summary>
		/// The JNI signature "()Z" gives this method a bool result, unlike the void click handlers
		/// around it.
		/// </summary>
		[global::Android.Runtime.Register ("onBackspaceLongClick", "()Z", "GetOnBackspaceLongClickHandler:BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerPresenterInvoker, BottomSheetPickers")]
bool OnBackspaceLongClick ();

		[global::Android.Runtime.Register ("onCreate", "(Lcom/ixlevik/bottomsheetpickers/time/numberpad/INumberPadTimePicker$State;)V", "GetOnCreate_Lcom_ixlevik_bottomsheetpickers_time_numberpad_INumberPadTimePicker_State_Handler:BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerPresenterInvoker, BottomSheetPickers")]
void OnCreate (BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerState p0);

		[global::Android.Runtime.Register ("onNumberKeyClick", "(Ljava/lang/CharSequence;)V", "GetOnNumberKeyClick_Ljava_lang_CharSequence_Handler:BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerPresenterInvoker, BottomSheetPickers")]
void OnNumberKeyClick (Java.Lang.ICharSequence p0);

		[global::Android.Runtime.Register ("onStop", "()V", "GetOnStopHandler:BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerPresenterInvoker, BottomSheetPickers")]
void OnStop ();

}
}
