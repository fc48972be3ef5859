/*
 * Exposes the number-pad time picker state as read-only values: an int AmPmState, an int Count,
 * and the entered digits as an int array from GetDigits. The JNI signature of GetDigits, "()[I",
 * returns a Java int[].
 */
using System;

namespace BottomSheetPickers.Xamarin.Time.NumberPads {
	[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/time/numberpad/INumberPadTimePicker$State", "", "BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerStateInvoker")]
	public interface INumberPadTimePickerState : global::Android.Runtime.IJavaObject, IDisposable {
int AmPmState {
			[global::Android.Runtime.Register ("getAmPmState", "()I", "GetGetAmPmStateHandler:BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerStateInvoker, BottomSheetPickers")] get;
		}

int Count {
			[global::Android.Runtime.Register ("getCount", "()I", "GetGetCountHandler:BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerStateInvoker, BottomSheetPickers")] get;
		}

		[global::Android.Runtime.Register ("getDigits", "()[I", "GetGetDigitsHandler:BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerStateInvoker, BottomSheetPickers")]
int[] GetDigits ();

}
}
