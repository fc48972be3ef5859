/*
 * Binds a generic Java cache with type parameters K and V, which are recorded only through
 * JavaTypeParameters. On the C# side both keys and values are erased to Java.Lang.Object, and each
 * method is routed through a handler named on ICacheInvoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ContactPicker.Xamarin.Pictures.Cache {
	[global::Android.Runtime.RegisterAttribute ("com/zaldero/contactpicker/picture/cache/Cache", "", "ContactPicker.Xamarin.Pictures.Cache.ICacheInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string[]{ "K","V" })]
	public interface ICache : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.RegisterAttribute ("evictAll", "()V", "GetEvictAllHandler:ContactPicker.Xamarin.Pictures.Cache.ICacheInvoker, ContactPicker")]
		void EvictAll ();

		// Keys and values are untyped here, so a caller must cast the result of Get to the
		// expected Java type.
		[global::Android.Runtime.RegisterAttribute ("get", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetGet_Ljava_lang_Object_Handler:ContactPicker.Xamarin.Pictures.Cache.ICacheInvoker, ContactPicker")]
		global::Java.Lang.Object Get (global::Java.Lang.Object p0);

		[global::Android.Runtime.RegisterAttribute ("put", "(Ljava/lang/Object;Ljava/lang/Object;)V", "GetPut_Ljava_lang_Object_Ljava_lang_Object_Handler:ContactPicker.Xamarin.Pictures.Cache.ICacheInvoker, ContactPicker")]
		void Put (global::Java.Lang.Object p0, global::Java.Lang.Object p1);

	}
}
