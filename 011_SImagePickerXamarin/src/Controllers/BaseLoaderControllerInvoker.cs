/*
 * Gives the runtime a concrete type for wrapping Java instances of the abstract loader-callbacks
 * class that have no C# subclass, so such objects can still be handed to C# code. Each abstract
 * member calls the Java method with the same signature through this type's own _members table. The
 * calls use the abstract-method invoke paths, so whichever Java subclass implements the method
 * does the work.
 */
using System;
using Android.App;
using Android.Runtime;

namespace SImagePicker.Xamarin.Controllers {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elraro.imagepicker.control']/class[@name='BaseLoaderController']"
	[global::Android.Runtime.Register ("com/elraro/imagepicker/control/BaseLoaderController", DoNotGenerateAcw=true)]
	internal class BaseLoaderControllerInvoker : global::SImagePicker.Xamarin.Controllers.BaseLoaderController {

		/// <summary>
		/// Only constructor: it wraps an existing Java reference, so no new Java object can be
		/// created through this type.
		/// </summary>
		public BaseLoaderControllerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// The new modifier hides the base table so that lookups are tied to this invoker type,
		/// even though the JNI class name is the same.
		/// </summary>
		internal new static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/elraro/imagepicker/control/BaseLoaderController", typeof (BaseLoaderControllerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Sets the threshold to the invoker so the runtime treats it as the binding type for
		/// dispatch decisions.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.control']/class[@name='BaseLoaderController']/method[@name='getLoaderId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getLoaderId", "()I", "GetGetLoaderIdHandler")]
		protected override unsafe int LoaderId {
			get {
				const string __id = "getLoaderId.()I";
				try {
					// Always a virtual JNI call, so the Java subclass's getLoaderId runs and its
					// int is returned unchanged.
					int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.control']/class[@name='BaseLoaderController']/method[@name='onCreateLoader' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("onCreateLoader", "(ILandroid/os/Bundle;)Landroid/content/Loader;", "GetOnCreateLoader_ILandroid_os_Bundle_Handler")]
		public override unsafe global::Android.Content.Loader OnCreateLoader (int id, global::Android.OS.Bundle args)
		{
			const string __id = "onCreateLoader.(ILandroid/os/Bundle;)Landroid/content/Loader;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (id);
				// The id is passed as a plain int; a null Bundle is sent as a zero handle, which
				// Java sees as null.
				__args [1] = new global::Java.Interop.JniArgumentValue (args == null ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The Java result arrives as a local reference that the wrapper takes over; a Java
				// null comes back as null.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Loader> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.control']/class[@name='BaseLoaderController']/method[@name='onLoaderReset' and count(parameter)=1 and parameter[1][@type='android.content.Loader']]"
		[global::Android.Runtime.Register ("onLoaderReset", "(Landroid/content/Loader;)V", "GetOnLoaderReset_Landroid_content_Loader_Handler")]
		public override unsafe void OnLoaderReset (global::Android.Content.Loader loader)
		{
			const string __id = "onLoaderReset.(Landroid/content/Loader;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null loader is sent to Java as null before the abstract void call.
				__args [0] = new global::Java.Interop.JniArgumentValue (loader == null ? IntPtr.Zero : ((global::Java.Lang.Object) loader).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.control']/class[@name='BaseLoaderController']/method[@name='onLoadFinished' and count(parameter)=2 and parameter[1][@type='android.content.Loader'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("onLoadFinished", "(Landroid/content/Loader;Ljava/lang/Object;)V", "GetOnLoadFinished_Landroid_content_Loader_Ljava_lang_Object_Handler")]
		public override unsafe void OnLoadFinished (global::Android.Content.Loader loader, global::Java.Lang.Object data)
		{
			const string __id = "onLoadFinished.(Landroid/content/Loader;Ljava/lang/Object;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (loader == null ? IntPtr.Zero : ((global::Java.Lang.Object) loader).Handle);
				// Either argument may be null and is then sent as a zero handle; the data object
				// is passed through without conversion.
				__args [1] = new global::Java.Interop.JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
