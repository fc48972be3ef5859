/*
 * Declares the managed side of a Java image-loading interface. Each member's Register attribute
 * gives the Java method name and JNI signature, so calls from either side meet the same method.
 */
using System;
using Android.Content;
using Android.Net;
using Android.Runtime;
using Android.Widget;


namespace SImagePicker.Xamarin {
	/// <summary>Represents implementors of <c>com.elraro.imagepicker.ImageLoader</c></summary>
	/// <java-name>com/elraro/imagepicker/ImageLoader</java-name>
	[global::Android.Runtime.Register ("com/elraro/imagepicker/ImageLoader", "", "SImagePicker.Xamarin.IImageLoaderInvoker")]
	public partial interface IImageLoader : IJavaObject, IDisposable {
		

		/// <summary>
		/// Four-argument overload of bindImage. It shares the Java name with the two-argument
		/// overload below and differs only in its JNI signature, which is how the two overloads
		/// stay distinct.
		/// </summary>
		[global::Android.Runtime.Register ("bindImage", "(Landroid/widget/ImageView;Landroid/net/Uri;II)V", "GetBindImage_Landroid_widget_ImageView_Landroid_net_Uri_IIHandler:SImagePicker.Xamarin.IImageLoaderInvoker, SImagePicker")]
		void BindImage (global::Android.Widget.ImageView p0, global::Android.Net.Uri p1, int p2, int p3);

		[global::Android.Runtime.Register ("bindImage", "(Landroid/widget/ImageView;Landroid/net/Uri;)V", "GetBindImage_Landroid_widget_ImageView_Landroid_net_Uri_Handler:SImagePicker.Xamarin.IImageLoaderInvoker, SImagePicker")]
		void BindImage (global::Android.Widget.ImageView p0, global::Android.Net.Uri p1);

		/// <summary>
		/// Both factory methods take a Context and must return an ImageView, as the
		/// Landroid/widget/ImageView; return type in each signature requires.
		/// </summary>
		[global::Android.Runtime.Register ("createFakeImageView", "(Landroid/content/Context;)Landroid/widget/ImageView;", "GetCreateFakeImageView_Landroid_content_Context_Handler:SImagePicker.Xamarin.IImageLoaderInvoker, SImagePicker")]
		global::Android.Widget.ImageView CreateFakeImageView (global::Android.Content.Context p0);

		[global::Android.Runtime.Register ("createImageView", "(Landroid/content/Context;)Landroid/widget/ImageView;", "GetCreateImageView_Landroid_content_Context_Handler:SImagePicker.Xamarin.IImageLoaderInvoker, SImagePicker")]
		global::Android.Widget.ImageView CreateImageView (global::Android.Content.Context p0);

	}

}
