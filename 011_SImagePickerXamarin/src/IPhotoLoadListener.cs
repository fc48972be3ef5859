/*
 * Binds a Java callback interface with one success path, which receives the loaded Uri list, and
 * one error path that takes no arguments.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;


namespace SImagePicker.Xamarin {
	/// <summary>Represents implementors of <c>com.elraro.imagepicker.PhotoLoadListener</c></summary>
	/// <java-name>com/elraro/imagepicker/PhotoLoadListener</java-name>
	[global::Android.Runtime.Register ("com/elraro/imagepicker/PhotoLoadListener", "", "SImagePicker.Xamarin.IPhotoLoadListenerInvoker")]
	public partial interface IPhotoLoadListener : IJavaObject, IDisposable {
		
		/// <summary>
		/// The list arrives from Java as a java.util.ArrayList of Uri and is surfaced here as
		/// IList&lt;Uri&gt;.
		/// </summary>
		[global::Android.Runtime.Register ("onLoadComplete", "(Ljava/util/ArrayList;)V", "GetOnLoadComplete_Ljava_util_ArrayList_Handler:SImagePicker.Xamarin.IPhotoLoadListenerInvoker, SImagePicker")]
		void OnLoadComplete (System.Collections.Generic.IList<global::Android.Net.Uri> p0);

		[global::Android.Runtime.Register ("onLoadError", "()V", "GetOnLoadErrorHandler:SImagePicker.Xamarin.IPhotoLoadListenerInvoker, SImagePicker")]
		void OnLoadError ();

	}

}
