/*
 * Extends the number-pad time picker presenter with three dialog callbacks: the cancel click, the
 * dialog being shown, and the OK button click. Each is bound to a Java method of
 * INumberPadTimePicker$DialogPresenter that takes no arguments and returns nothing ("()V").
 */
using System;

namespace BottomSheetPickers.Xamarin.Time.NumberPads {
	/// <summary>
	/// Because it inherits INumberPadTimePickerPresenter, an implementation must also provide every
	/// key-click and state member of that interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/time/numberpad/INumberPadTimePicker$DialogPresenter", "", "BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogPresenterInvoker")]
	public interface INumberPadTimePickerDialogPresenter : global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerPresenter, global::Android.Runtime.IJavaObject, IDisposable {
	[global::Android.Runtime.Register ("onCancelClick", "()V", "GetOnCancelClickHandler:BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogPresenterInvoker, BottomSheetPickers")]
void OnCancelClick ();

		[global::Android.Runtime.Register ("onDialogShow", "()V", "GetOnDialogShowHandler:BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogPresenterInvoker, BottomSheetPickers")]
void OnDialogShow ();

		[global::Android.Runtime.Register ("onOkButtonClick", "()V", "GetOnOkButtonClickHandler:BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogPresenterInvoker, BottomSheetPickers")]
void OnOkButtonClick ();

}
}
