/*
 * Tells the Java interop type manager how to turn Java class names from five library packages into
 * managed wrapper types. RegisterPackages hands over the package prefixes together with one lookup
 * function per package. Each lookup function builds its package's name table on first use and then
 * calls the shared Lookup helper. That helper finds the managed type name for a Java name and
 * resolves it to a Type. Each entry pairs a Java name with a managed name, separated by a colon;
 * Java nested classes are written with '$' and managed ones with '/'.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	/// <summary>
	/// Keeps one lazily filled name table per package, and only the lookup function for that
	/// package reads or writes it.
	/// </summary>
	internal class __TypeRegistrations {

		/// <summary>
		/// Table for the root package; it stays null until its lookup function first runs.
		/// </summary>
		static string[] package_com_ixlevik_bottomsheetpickers_mappings;

		static string[] package_com_ixlevik_bottomsheetpickers_date_mappings;

		static string[] package_com_ixlevik_bottomsheetpickers_time_mappings;

		static string[] package_com_ixlevik_bottomsheetpickers_time_grid_mappings;

		static string[] package_com_ixlevik_bottomsheetpickers_time_numberpad_mappings;

		/// <summary>
		/// The two arrays are matched by position: the converter at index i serves the package
		/// prefix at index i. Adding, removing or reordering a package therefore means changing
		/// both arrays in step.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new [] {"com/ixlevik/bottomsheetpickers", "com/ixlevik/bottomsheetpickers/date", "com/ixlevik/bottomsheetpickers/time", "com/ixlevik/bottomsheetpickers/time/grid", "com/ixlevik/bottomsheetpickers/time/numberpad"}, new Converter<string, Type>[] {
				new Converter<string, Type> (lookup_com_ixlevik_bottomsheetpickers_package),
				new Converter<string, Type> (lookup_com_ixlevik_bottomsheetpickers_date_package),
				new Converter<string, Type> (lookup_com_ixlevik_bottomsheetpickers_time_package),
				new Converter<string, Type> (lookup_com_ixlevik_bottomsheetpickers_time_grid_package),
				new Converter<string, Type> (lookup_com_ixlevik_bottomsheetpickers_time_numberpad_package),
			});
		}

		/// <summary>
		/// Returns null in two cases: when the Java name has no entry in the table, or when the
		/// managed name it maps to cannot be resolved by Type.GetType.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			// Yields the managed half of the matching entry, or null when no entry matches the
			// Java name.
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			if (t == null)
				return null;
			// The managed name is passed exactly as it is written in the table.
			return Type.GetType (t);
		}

		/// <summary>
		/// Serves the root package, which covers the layout and text view wrappers, the picker
		/// dialog and its Builder, the haptic feedback controller and the utility classes.
		/// </summary>
		static Type lookup_com_ixlevik_bottomsheetpickers_package (string klass)
		{
			// The table is built on the first lookup for this package and then reused for every
			// later call.
			if (package_com_ixlevik_bottomsheetpickers_mappings == null){
				package_com_ixlevik_bottomsheetpickers_mappings = new string[]{
					"com/ixlevik/bottomsheetpickers/AccessibleLinearLayout:BottomSheetPickers.Xamarin.AccessibleLinearLayout",
					"com/ixlevik/bottomsheetpickers/AccessibleTextView:BottomSheetPickers.Xamarin.AccessibleTextView",
					"com/ixlevik/bottomsheetpickers/BottomSheetPickerDialog:BottomSheetPickers.Xamarin.BottomSheetPickerDialog",
					"com/ixlevik/bottomsheetpickers/BottomSheetPickerDialog$Builder:BottomSheetPickers.Xamarin.BottomSheetPickerDialog/Builder",
					"com/ixlevik/bottomsheetpickers/BuildConfig:BottomSheetPickers.Xamarin.BuildConfig",
					"com/ixlevik/bottomsheetpickers/HapticFeedbackController:BottomSheetPickers.Xamarin.HapticFeedbackController",
					"com/ixlevik/bottomsheetpickers/Utils:BottomSheetPickers.Xamarin.Utils",
				};
			}
			// A class from this package that is missing from the table yields null.
			return Lookup (package_com_ixlevik_bottomsheetpickers_mappings, klass);
		}

		/// <summary>
		/// Serves the date package, which covers the dialogs with their Builders, the day, month
		/// and year picker views, the adapters, and the indicator text views.
		/// </summary>
		static Type lookup_com_ixlevik_bottomsheetpickers_date_package (string klass)
		{
			if (package_com_ixlevik_bottomsheetpickers_date_mappings == null){
				package_com_ixlevik_bottomsheetpickers_date_mappings = new string[]{
					"com/ixlevik/bottomsheetpickers/date/AccessibleDateAnimator:BottomSheetPickers.Xamarin.Date.AccessibleDateAnimator",
					"com/ixlevik/bottomsheetpickers/date/BottomSheetDatePickerDialog:BottomSheetPickers.Xamarin.Date.BottomSheetDatePickerDialog",
					"com/ixlevik/bottomsheetpickers/date/BottomSheetDatePickerDialog$Builder:BottomSheetPickers.Xamarin.Date.BottomSheetDatePickerDialog/Builder",
					"com/ixlevik/bottomsheetpickers/date/CalendarDay:BottomSheetPickers.Xamarin.Date.CalendarDay",
					"com/ixlevik/bottomsheetpickers/date/DatePickerDialog:BottomSheetPickers.Xamarin.Date.DatePickerDialog",
					"com/ixlevik/bottomsheetpickers/date/DatePickerDialog$Builder:BottomSheetPickers.Xamarin.Date.DatePickerDialog/Builder",
					"com/ixlevik/bottomsheetpickers/date/DayPickerView:BottomSheetPickers.Xamarin.Date.DayPickerView",
					"com/ixlevik/bottomsheetpickers/date/DayPickerView$ScrollStateRunnable:BottomSheetPickers.Xamarin.Date.DayPickerView/ScrollStateRunnable",
					"com/ixlevik/bottomsheetpickers/date/DayPickerViewAnimator:BottomSheetPickers.Xamarin.Date.DayPickerViewAnimator",
					"com/ixlevik/bottomsheetpickers/date/DayPickerViewPager:BottomSheetPickers.Xamarin.Date.DayPickerViewPager",
					"com/ixlevik/bottomsheetpickers/date/MonthAdapter:BottomSheetPickers.Xamarin.Date.MonthAdapter",
					"com/ixlevik/bottomsheetpickers/date/MonthPickerView:BottomSheetPickers.Xamarin.Date.MonthPickerView",
					"com/ixlevik/bottomsheetpickers/date/MonthView:BottomSheetPickers.Xamarin.Date.MonthView",
					"com/ixlevik/bottomsheetpickers/date/MonthView$MonthViewTouchHelper:BottomSheetPickers.Xamarin.Date.MonthView/MonthViewTouchHelper",
					"com/ixlevik/bottomsheetpickers/date/SimpleDayPickerView:BottomSheetPickers.Xamarin.Date.SimpleDayPickerView",
					"com/ixlevik/bottomsheetpickers/date/SimpleMonthAdapter:BottomSheetPickers.Xamarin.Date.SimpleMonthAdapter",
					"com/ixlevik/bottomsheetpickers/date/SimpleMonthView:BottomSheetPickers.Xamarin.Date.SimpleMonthView",
					"com/ixlevik/bottomsheetpickers/date/TextViewWithCircularIndicator:BottomSheetPickers.Xamarin.Date.TextViewWithCircularIndicator",
					"com/ixlevik/bottomsheetpickers/date/TextViewWithHighlightIndicator:BottomSheetPickers.Xamarin.Date.TextViewWithHighlightIndicator",
					"com/ixlevik/bottomsheetpickers/date/YearPickerView:BottomSheetPickers.Xamarin.Date.YearPickerView",
				};
			}
			// For example, the date package's CalendarDay finds its entry here and resolves to
			// BottomSheetPickers.Xamarin.Date.CalendarDay.
			return Lookup (package_com_ixlevik_bottomsheetpickers_date_mappings, klass);
		}

		/// <summary>
		/// Lists only three classes, because the grid and numberpad subpackages of time have their
		/// own tables and converters.
		/// </summary>
		static Type lookup_com_ixlevik_bottomsheetpickers_time_package (string klass)
		{
			if (package_com_ixlevik_bottomsheetpickers_time_mappings == null){
				package_com_ixlevik_bottomsheetpickers_time_mappings = new string[]{
					"com/ixlevik/bottomsheetpickers/time/BottomSheetTimePickerDialog:BottomSheetPickers.Xamarin.Time.BottomSheetTimePickerDialog",
					"com/ixlevik/bottomsheetpickers/time/BottomSheetTimePickerDialog$Builder:BottomSheetPickers.Xamarin.Time.BottomSheetTimePickerDialog/Builder",
					"com/ixlevik/bottomsheetpickers/time/TimePickerPadLayout:BottomSheetPickers.Xamarin.Time.TimePickerPadLayout",
				};
			}
			// Same lookup path as the other packages, applied to the time table.
			return Lookup (package_com_ixlevik_bottomsheetpickers_time_mappings, klass);
		}

		/// <summary>
		/// Serves the grid subpackage, which covers the grid layout, the grid dialog and its
		/// Builder, and the hour, minute and number grids.
		/// </summary>
		static Type lookup_com_ixlevik_bottomsheetpickers_time_grid_package (string klass)
		{
			if (package_com_ixlevik_bottomsheetpickers_time_grid_mappings == null){
				// The Java package named grid maps to the managed namespace Time.Grids, so the
				// managed names cannot be derived from the Java path alone.
				package_com_ixlevik_bottomsheetpickers_time_grid_mappings = new string[]{
					"com/ixlevik/bottomsheetpickers/time/grid/GridPickerLayout:BottomSheetPickers.Xamarin.Time.Grids.GridPickerLayout",
					"com/ixlevik/bottomsheetpickers/time/grid/GridTimePickerDialog:BottomSheetPickers.Xamarin.Time.Grids.GridTimePickerDialog",
					"com/ixlevik/bottomsheetpickers/time/grid/GridTimePickerDialog$Builder:BottomSheetPickers.Xamarin.Time.Grids.GridTimePickerDialog/Builder",
					"com/ixlevik/bottomsheetpickers/time/grid/HoursGrid:BottomSheetPickers.Xamarin.Time.Grids.HoursGrid",
					"com/ixlevik/bottomsheetpickers/time/grid/MinutesGrid:BottomSheetPickers.Xamarin.Time.Grids.MinutesGrid",
					"com/ixlevik/bottomsheetpickers/time/grid/NumbersGrid:BottomSheetPickers.Xamarin.Time.Grids.NumbersGrid",
					"com/ixlevik/bottomsheetpickers/time/grid/TwentyFourHourGridItem:BottomSheetPickers.Xamarin.Time.Grids.TwentyFourHourGridItem",
					"com/ixlevik/bottomsheetpickers/time/grid/TwentyFourHoursGrid:BottomSheetPickers.Xamarin.Time.Grids.TwentyFourHoursGrid",
				};
			}
			// Same lookup path as the other packages, applied to the grid table.
			return Lookup (package_com_ixlevik_bottomsheetpickers_time_grid_mappings, klass);
		}

		/// <summary>
		/// Serves the numberpad subpackage, which covers the number pad picker, its view and
		/// dialog, and their nested types.
		/// </summary>
		static Type lookup_com_ixlevik_bottomsheetpickers_time_numberpad_package (string klass)
		{
			if (package_com_ixlevik_bottomsheetpickers_time_numberpad_mappings == null){
				// The numberpad package likewise maps to Time.NumberPads, and the nested component
				// of NumberPadTimePicker keeps the pairing of '$' with '/'.
				package_com_ixlevik_bottomsheetpickers_time_numberpad_mappings = new string[]{
					"com/ixlevik/bottomsheetpickers/time/numberpad/GridPickerView:BottomSheetPickers.Xamarin.Time.NumberPads.GridPickerView",
					"com/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePicker:BottomSheetPickers.Xamarin.Time.NumberPads.NumberPadTimePicker",
					"com/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePicker$NumberPadTimePickerComponent:BottomSheetPickers.Xamarin.Time.NumberPads.NumberPadTimePicker/NumberPadTimePickerComponent",
					"com/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerDialog:BottomSheetPickers.Xamarin.Time.NumberPads.NumberPadTimePickerDialog",
					"com/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerDialog$Builder:BottomSheetPickers.Xamarin.Time.NumberPads.NumberPadTimePickerDialog/Builder",
					"com/ixlevik/bottomsheetpickers/time/numberpad/NumberPadView:BottomSheetPickers.Xamarin.Time.NumberPads.NumberPadView",
				};
			}
			// Same lookup path as the other packages, applied to the numberpad table.
			return Lookup (package_com_ixlevik_bottomsheetpickers_time_numberpad_mappings, klass);
		}
	}
}
