/*
 * Extends INumberPadTimePickerView with dialog-level operations: cancelling, enabling or showing
 * the OK button, and reporting a result through SetResult. The JNI signature "(II)V" shows that
 * SetResult takes two int arguments.
 */
using System;

namespace BottomSheetPickers.Xamarin.Time.NumberPads {
	/// <summary>
	/// The $ in the Java name INumberPadTimePicker$DialogView marks DialogView as a type nested
	/// inside INumberPadTimePicker.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/time/numberpad/INumberPadTimePicker$DialogView", "", "BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogViewInvoker")]
	public interface INumberPadTimePickerDialogView : global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerView, global::Android.Runtime.IJavaObject, IDisposable {
	[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler:BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogViewInvoker, BottomSheetPickers")]
void Cancel ();

		[global::Android.Runtime.Register ("setOkButtonEnabled", "(Z)V", "GetSetOkButtonEnabled_ZHandler:BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogViewInvoker, BottomSheetPickers")]
void SetOkButtonEnabled (bool p0);

		[global::Android.Runtime.Register ("setResult", "(II)V", "GetSetResult_IIHandler:BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogViewInvoker, BottomSheetPickers")]
void SetResult (int p0, int p1);

		[global::Android.Runtime.Register ("showOkButton", "()V", "GetShowOkButtonHandler:BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogViewInvoker, BottomSheetPickers")]
void ShowOkButton ();

}
}
