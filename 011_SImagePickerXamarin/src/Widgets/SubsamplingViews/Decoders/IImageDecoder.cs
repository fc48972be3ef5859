/*
 * Binds a Java decoder interface whose one method turns a Context and a Uri into a whole Bitmap.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Net;
using Android.Runtime;


namespace SImagePicker.Xamarin.Widgets.SubsamplingViews.Decoders {
	/// <java-name>com/elraro/imagepicker/widget/subsamplingview/decoder/ImageDecoder</java-name>
	[global::Android.Runtime.Register ("com/elraro/imagepicker/widget/subsamplingview/decoder/ImageDecoder", "", "SImagePicker.Xamarin.Widgets.SubsamplingViews.Decoders.IImageDecoderInvoker")]
	public partial interface IImageDecoder : IJavaObject, IDisposable {

		/// <summary>
		/// The signature (Landroid/content/Context;Landroid/net/Uri;)Landroid/graphics/Bitmap;
		/// fixes the argument order as Context, then Uri, and maps this method to Java's decode.
		/// </summary>
		[global::Android.Runtime.Register ("decode", "(Landroid/content/Context;Landroid/net/Uri;)Landroid/graphics/Bitmap;", "GetDecode_Landroid_content_Context_Landroid_net_Uri_Handler:SImagePicker.Xamarin.Widgets.SubsamplingViews.Decoders.IImageDecoderInvoker, SImagePicker")]
		global::Android.Graphics.Bitmap Decode (global::Android.Content.Context p0, global::Android.Net.Uri p1);
		
	}

}
