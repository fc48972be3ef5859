/*
 * Provides string overloads of four view setters. Each one wraps the .NET string in a
 * Java.Lang.String, passes it to the ICharSequence form of the same method, and then disposes the
 * wrapper. A null string is passed on as null and nothing is disposed.
 */
using Android.Runtime;
using System;
using System.Linq.Expressions;
using Java.Interop;
using Java.Lang;

namespace BottomSheetPickers.Xamarin.Time.NumberPads {
	public static class INumberPadTimePickerViewExtensions {

		/// <summary>
		/// The wrapper is disposed only after the view call returns, so the Java string stays valid
		/// for the whole call. The other three methods follow the same steps.
		/// </summary>
		public static void SetLeftAltKeyText (this global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerView self, string p0)
		{
			global::Java.Lang.String jp0 = p0 == null ? null : new Java.Lang.String (p0);
			self.SetLeftAltKeyText (jp0);
			if (jp0 != null) jp0.Dispose ();
		}

		public static void SetRightAltKeyText (this global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerView self, string p0)
		{
			global::Java.Lang.String jp0 = p0 == null ? null : new Java.Lang.String (p0);
			self.SetRightAltKeyText (jp0);
			if (jp0 != null) jp0.Dispose ();
		}

		public static void UpdateAmPmDisplay (this global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerView self, string p0)
		{
			global::Java.Lang.String jp0 = p0 == null ? null : new Java.Lang.String (p0);
			self.UpdateAmPmDisplay (jp0);
			if (jp0 != null) jp0.Dispose ();
		}

		public static void UpdateTimeDisplay (this global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerView self, string p0)
		{
			global::Java.Lang.String jp0 = p0 == null ? null : new Java.Lang.String (p0);
			self.UpdateTimeDisplay (jp0);
			if (jp0 != null) jp0.Dispose ();
		}
	}
}
