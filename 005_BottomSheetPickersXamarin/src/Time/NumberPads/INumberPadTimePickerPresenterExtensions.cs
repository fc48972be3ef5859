/*
 * Adds overloads of the presenter's alt-key and number-key click methods that take a .NET string.
 * Each wraps the string as a Java.Lang.String for the call and disposes it afterwards, and passes
 * null through unwrapped.
 */
using System;
using Android.Runtime;

namespace BottomSheetPickers.Xamarin.Time.NumberPads {

	public static class INumberPadTimePickerPresenterExtensions {
		public static void OnAltKeyClick (this INumberPadTimePickerPresenter self, string p0)
		{
			var p0_jls = p0 == null ? null : new Java.Lang.String (p0);
			self.OnAltKeyClick (p0_jls);
			if (p0_jls != null)
				p0_jls.Dispose ();
		}

		public static void OnNumberKeyClick (this INumberPadTimePickerPresenter self, string p0)
		{
			var p0_jls = p0 == null ? null : new Java.Lang.String (p0);
			self.OnNumberKeyClick (p0_jls);
			if (p0_jls != null)
				p0_jls.Dispose ();
		}
	}
}
