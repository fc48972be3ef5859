/*
 * Exposes a Java date-picker controller interface to C#, with each member tied to a Java method by
 * its Register attribute. Read-only properties report the allowed range, as Java calendars
 * (MinDate, MaxDate) and as ints (MinYear, MaxYear), along with the first day of the week and the
 * selected day. The On...Selected methods take a date as one, two or three ints. A date-changed
 * listener is added with RegisterOnDateChangedListener and removed with
 * UnregisterOnDateChangedListener.
 */
using System;

namespace BottomSheetPickers.Xamarin.Date {
	/// <summary>
	/// The Register attribute names the Java interface and the IDatePickerControllerInvoker type
	/// that wraps a Java object implementing it. Through IJavaObject and IDisposable, each
	/// implementation holds a Java peer that can be disposed.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/date/DatePickerController", "", "BottomSheetPickers.Xamarin.Date.IDatePickerControllerInvoker")]
	public interface IDatePickerController : global::Android.Runtime.IJavaObject, IDisposable {
int FirstDayOfWeek {
			[global::Android.Runtime.Register ("getFirstDayOfWeek", "()I", "GetGetFirstDayOfWeekHandler:BottomSheetPickers.Xamarin.Date.IDatePickerControllerInvoker, BottomSheetPickers")] get;
		}

/// <summary>
/// MaxDate and MinDate return java.util.Calendar objects, per the JNI signature
/// "()Ljava/util/Calendar;", not .NET DateTime values, so date math on them goes through the Java
/// Calendar API.
/// </summary>
Java.Util.Calendar MaxDate {
			[global::Android.Runtime.Register ("getMaxDate", "()Ljava/util/Calendar;", "GetGetMaxDateHandler:BottomSheetPickers.Xamarin.Date.IDatePickerControllerInvoker, BottomSheetPickers")] get;
		}

int MaxYear {
			[global::Android.Runtime.Register ("getMaxYear", "()I", "GetGetMaxYearHandler:BottomSheetPickers.Xamarin.Date.IDatePickerControllerInvoker, BottomSheetPickers")] get;
		}

Java.Util.Calendar MinDate {
			[global::Android.Runtime.Register ("getMinDate", "()Ljava/util/Calendar;", "GetGetMinDateHandler:BottomSheetPickers.Xamarin.Date.IDatePickerControllerInvoker, BottomSheetPickers")] get;
		}

int MinYear {
			[global::Android.Runtime.Register ("getMinYear", "()I", "GetGetMinYearHandler:BottomSheetPickers.Xamarin.Date.IDatePickerControllerInvoker, BottomSheetPickers")] get;
		}

BottomSheetPickers.Xamarin.Date.CalendarDay SelectedDay {
			[global::Android.Runtime.Register ("getSelectedDay", "()Lcom/ixlevik/bottomsheetpickers/date/CalendarDay;", "GetGetSelectedDayHandler:BottomSheetPickers.Xamarin.Date.IDatePickerControllerInvoker, BottomSheetPickers")] get;
		}

		/// <summary>
		/// The JNI signature "(III)V" means three int arguments and no result; the same pattern
		/// gives "(II)V" for OnMonthYearSelected and "(I)V" for OnYearSelected.
		/// </summary>
		[global::Android.Runtime.Register ("onDayOfMonthSelected", "(III)V", "GetOnDayOfMonthSelected_IIIHandler:BottomSheetPickers.Xamarin.Date.IDatePickerControllerInvoker, BottomSheetPickers")]
void OnDayOfMonthSelected (int p0, int p1, int p2);

		[global::Android.Runtime.Register ("onMonthYearSelected", "(II)V", "GetOnMonthYearSelected_IIHandler:BottomSheetPickers.Xamarin.Date.IDatePickerControllerInvoker, BottomSheetPickers")]
void OnMonthYearSelected (int p0, int p1);

		[global::Android.Runtime.Register ("onYearSelected", "(I)V", "GetOnYearSelected_IHandler:BottomSheetPickers.Xamarin.Date.IDatePickerControllerInvoker, BottomSheetPickers")]
void OnYearSelected (int p0);

		/// <summary>
		/// The Java listener type DatePickerDialog$OnDateChangedListener is a nested interface; in
		/// C# it is DatePickerDialog.IOnDateChangedListener.
		/// </summary>
		[global::Android.Runtime.Register ("registerOnDateChangedListener", "(Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog$OnDateChangedListener;)V", "GetRegisterOnDateChangedListener_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_Handler:BottomSheetPickers.Xamarin.Date.IDatePickerControllerInvoker, BottomSheetPickers")]
void RegisterOnDateChangedListener (BottomSheetPickers.Xamarin.Date.DatePickerDialog.IOnDateChangedListener p0);

		[global::Android.Runtime.Register ("tryVibrate", "()V", "GetTryVibrateHandler:BottomSheetPickers.Xamarin.Date.IDatePickerControllerInvoker, BottomSheetPickers")]
void TryVibrate ();

		[global::Android.Runtime.Register ("unregisterOnDateChangedListener", "(Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog$OnDateChangedListener;)V", "GetUnregisterOnDateChangedListener_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_Handler:BottomSheetPickers.Xamarin.Date.IDatePickerControllerInvoker, BottomSheetPickers")]
void UnregisterOnDateChangedListener (BottomSheetPickers.Xamarin.Date.DatePickerDialog.IOnDateChangedListener p0);

}
}
