/*
 * Binds a generic Java factory interface whose single method produces an object. The
 * JavaTypeParameters attribute records the Java type parameter T.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace SImagePicker.Xamarin.Widgets.SubsamplingViews.Decoders {
	/// <java-name>com/elraro/imagepicker/widget/subsamplingview/decoder/DecoderFactory</java-name>
	[global::Android.Runtime.Register ("com/elraro/imagepicker/widget/subsamplingview/decoder/DecoderFactory", "", "SImagePicker.Xamarin.Widgets.SubsamplingViews.Decoders.IDecoderFactoryInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial interface IDecoderFactory : IJavaObject, IDisposable {

		// Returns Java.Lang.Object because T is erased in the JNI signature ()Ljava/lang/Object;,
		// so callers must convert the result to the type they expect, for example with JavaCast.
		[global::Android.Runtime.Register ("make", "()Ljava/lang/Object;", "GetMakeHandler:SImagePicker.Xamarin.Widgets.SubsamplingViews.Decoders.IDecoderFactoryInvoker, SImagePicker")]
		global::Java.Lang.Object Make ();
		
	}

}
