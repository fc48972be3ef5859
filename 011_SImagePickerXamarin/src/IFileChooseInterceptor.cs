/*
 * Binds a Java interface to .NET so managed code can implement or call its one callback,
 * onFileChosen, through JNI. The Register attribute ties the interface to its Java name.
 * Implementors must also be parcelable Java objects.
 */
using Android.OS;
using Android.Content;
using System;
using Android.Runtime;
using System.Collections.Generic;


namespace SImagePicker.Xamarin {
	/// <summary>Represents implementors of <c>com.elraro.imagepicker.FileChooseInterceptor</c></summary>
	/// <java-name>com/elraro/imagepicker/FileChooseInterceptor</java-name>
	[global::Android.Runtime.Register ("com/elraro/imagepicker/FileChooseInterceptor", "", "SImagePicker.Xamarin.IFileChooseInterceptorInvoker")]
	public partial interface IFileChooseInterceptor : global::Android.OS.IParcelable, global::Android.Runtime.IJavaObject, IDisposable {
		

		/// <summary>
		/// The JNI signature shows a boolean result (Z), and shows that the string list crosses to
		/// Java as a java.util.ArrayList.
		/// </summary>
		[global::Android.Runtime.Register ("onFileChosen", "(Landroid/content/Context;Ljava/util/ArrayList;ZILcom/elraro/imagepicker/PickerAction;)Z", "GetOnFileChosen_Landroid_content_Context_Ljava_util_ArrayList_ZILcom_elraro_imagepicker_PickerAction_Handler:SImagePicker.Xamarin.IFileChooseInterceptorInvoker, SImagePicker")]
		bool OnFileChosen (global::Android.Content.Context p0, System.Collections.Generic.IList<string> p1, bool p2, int p3, global::SImagePicker.Xamarin.IPickerAction p4);

	}

}
