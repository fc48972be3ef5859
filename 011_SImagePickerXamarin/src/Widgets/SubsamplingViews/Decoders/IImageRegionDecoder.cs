/*
 * Binds a Java decoder interface that works on parts of an image. Init takes a Context and a Uri
 * and returns a Point. DecodeRegion returns a Bitmap for a Rect and an int. IsReady reports a
 * boolean state, and Recycle takes and returns nothing.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Net;
using Android.Runtime;


namespace SImagePicker.Xamarin.Widgets.SubsamplingViews.Decoders {
	/// <java-name>com/elraro/imagepicker/widget/subsamplingview/decoder/ImageRegionDecoder</java-name>
	[global::Android.Runtime.Register ("com/elraro/imagepicker/widget/subsamplingview/decoder/ImageRegionDecoder", "", "SImagePicker.Xamarin.Widgets.SubsamplingViews.Decoders.IImageRegionDecoderInvoker")]
	public partial interface IImageRegionDecoder : IJavaObject, IDisposable {

		bool IsReady {
			// The Register attribute sits on the getter rather than the property, because the Java
			// side exposes isReady() as a method returning Z.
			[global::Android.Runtime.Register ("isReady", "()Z", "GetIsReadyHandler:SImagePicker.Xamarin.Widgets.SubsamplingViews.Decoders.IImageRegionDecoderInvoker, SImagePicker")]
			get;
		}

		[global::Android.Runtime.Register ("decodeRegion", "(Landroid/graphics/Rect;I)Landroid/graphics/Bitmap;", "GetDecodeRegion_Landroid_graphics_Rect_IHandler:SImagePicker.Xamarin.Widgets.SubsamplingViews.Decoders.IImageRegionDecoderInvoker, SImagePicker")]
		global::Android.Graphics.Bitmap DecodeRegion (global::Android.Graphics.Rect p0, int p1);

		[global::Android.Runtime.Register ("init", "(Landroid/content/Context;Landroid/net/Uri;)Landroid/graphics/Point;", "GetInit_Landroid_content_Context_Landroid_net_Uri_Handler:SImagePicker.Xamarin.Widgets.SubsamplingViews.Decoders.IImageRegionDecoderInvoker, SImagePicker")]
		global::Android.Graphics.Point Init (global::Android.Content.Context p0, global::Android.Net.Uri p1);

		/// <summary>
		/// The signature ()V means no arguments and no result.
		/// </summary>
		[global::Android.Runtime.Register ("recycle", "()V", "GetRecycleHandler:SImagePicker.Xamarin.Widgets.SubsamplingViews.Decoders.IImageRegionDecoderInvoker, SImagePicker")]
		void Recycle ();

	}

}
