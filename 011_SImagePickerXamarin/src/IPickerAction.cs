/*
 * Binds a Java interface with one method that receives a string list, a flag and an integer, and
 * returns nothing.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;


namespace SImagePicker.Xamarin {
	/// <summary>Represents implementors of <c>com.elraro.imagepicker.PickerAction</c></summary>
	/// <java-name>com/elraro/imagepicker/PickerAction</java-name>
	[global::Android.Runtime.Register ("com/elraro/imagepicker/PickerAction", "", "SImagePicker.Xamarin.IPickerActionInvoker")]
	public partial interface IPickerAction : IJavaObject, IDisposable {
		
		[global::Android.Runtime.Register ("proceedResultAndFinish", "(Ljava/util/ArrayList;ZI)V", "GetProceedResultAndFinish_Ljava_util_ArrayList_ZIHandler:SImagePicker.Xamarin.IPickerActionInvoker, SImagePicker")]
		void ProceedResultAndFinish (System.Collections.Generic.IList<string> p0, bool p1, int p2);
	}
}
