/*
 * Declares the managed form of a Java interface with a single Filter method that takes a Java
 * object and returns a boolean.
 */
using System;
using Android.Runtime;

namespace FlexibleAdapter.Xamarin.Adapters.Items {
	[global::Android.Runtime.Register ("eu/renvolia/flexibleadapter/items/IFilterable", "", "FlexibleAdapter.Xamarin.Adapters.Items.IFilterableInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"F extends java.io.Serializable"})]
	public interface IFilterable : global::Android.Runtime.IJavaObject {

		// p0 is typed as Java.Lang.Object, while the JNI signature shows the Java side expects a
		// Serializable.
		[global::Android.Runtime.Register ("filter", "(Ljava/io/Serializable;)Z", "GetFilter_Ljava_io_Serializable_Handler:FlexibleAdapter.Xamarin.Adapters.Items.IFilterableInvoker, FlexibleAdapter")]
		bool Filter (global::Java.Lang.Object p0);

	}
}
