/*
 * Presents a Java loader-callbacks base class to C# as an abstract peer type, so C# subclasses can
 * serve as Android LoaderManager callbacks. Calls run in both directions. Managed members such as
 * OnCreate and OnDestroy forward into the Java object through the shared _members lookup table.
 * Each static Get...Handler, named in a Register attribute, supplies a cached delegate that the
 * runtime binds to the matching Java method, so Java calls land in an n_ thunk that finds the
 * managed peer and runs its override. Context and LoaderManager keep no managed copy and read or
 * write the Java instance fields on every access.
 */
using System;
using Android.App;
using Android.Runtime;

namespace SImagePicker.Xamarin.Controllers {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elraro.imagepicker.control']/class[@name='BaseLoaderController']"
	[global::Android.Runtime.Register ("com/elraro/imagepicker/control/BaseLoaderController", DoNotGenerateAcw=true)]
	public abstract class BaseLoaderController : global::Java.Lang.Object, global::Android.App.LoaderManager.ILoaderCallbacks {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.control']/class[@name='BaseLoaderController']/field[@name='ALBUM_LOADER_ID']"
		[global::Android.Runtime.Register ("ALBUM_LOADER_ID")]
		protected const int AlbumLoaderId = 2;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.control']/class[@name='BaseLoaderController']/field[@name='PHOTO_LOADER_ID']"
		[global::Android.Runtime.Register ("PHOTO_LOADER_ID")]
		protected const int PhotoLoaderId = 1;

		/// <summary>
		/// Caches the JNI class and the method and field IDs of the Java class, keyed by the
		/// name-plus-signature strings used below. Every member here resolves its Java target
		/// through this table, so the class path must match the Java class exactly or lookups fail
		/// at run time.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/elraro/imagepicker/control/BaseLoaderController", typeof (BaseLoaderController));

		/// <summary>
		/// Raw JNI class handle, taken from the same peer-members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Tells the runtime which Java class this peer's members are looked up on; the invoker
		/// subclass overrides this to supply its own table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, marks this binding type as the point where a call from a
		/// managed subclass into a base member goes to the Java implementation instead of looping
		/// back into the subclass override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that the threshold check compares against; see ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this peer takes ownership of the given JNI reference.
		/// </summary>
		protected BaseLoaderController (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.control']/class[@name='BaseLoaderController']/method[@name='getLoaderId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getLoaderId", "()I", "GetGetLoaderIdHandler")]
		protected abstract int LoaderId { get; }
	
		/// <summary>
		/// Holds the delegate for the Java-to-managed getLoaderId path once it has been built.
		/// </summary>
		static global::System.Delegate cb_getLoaderId;
#pragma warning disable 0169
		/// <summary>
		/// The runtime looks this handler up by the name given in the Register attribute on
		/// LoaderId and binds the returned delegate to the Java getLoaderId.
		/// </summary>
		static global::System.Delegate GetGetLoaderIdHandler ()
		{
			// Built only on the first request; later requests return the same delegate.
			if (cb_getLoaderId == null)
				cb_getLoaderId = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, int>) n_GetLoaderId);
			return cb_getLoaderId;
		}

		/// <summary>
		/// Runs when Java calls getLoaderId. It resolves the managed peer from the Java
		/// this-reference without taking ownership, then returns the subclass's LoaderId, for
		/// example PhotoLoaderId (1) or AlbumLoaderId (2) if the subclass returns one of those.
		/// </summary>
		static int n_GetLoaderId (IntPtr jnienv, IntPtr native__this)
		{
			global::SImagePicker.Xamarin.Controllers.BaseLoaderController __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Controllers.BaseLoaderController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.LoaderId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.control']/class[@name='BaseLoaderController']/field[@name='context']"
		[global::Android.Runtime.Register ("context")]
		protected unsafe global::Android.Content.Context Context {
			get {
				// Field key is the field name plus its JNI type, so a change to the Java field's
				// type needs this string changed too.
				const string __id = "context.Landroid/content/Context;";
			// Reads the Java field, which yields a new local reference.
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands that local reference to the returned wrapper so it is
				// released with it; a null Java field comes back as null.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} set {
				const string __id = "context.Landroid/content/Context;";
				// A temporary local reference is made for the store and deleted in finally, since
				// the Java field holds its own reference once set; a null value stores Java null.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);	try {
			_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
			} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.control']/class[@name='BaseLoaderController']/field[@name='loaderManager']"
		[global::Android.Runtime.Register ("loaderManager")]
		protected unsafe global::Android.App.LoaderManager LoaderManager {
			get {
				// Same read and write pattern as Context, applied to the loaderManager field.
				const string __id = "loaderManager.Landroid/app/LoaderManager;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.App.LoaderManager> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} set {
				const string __id = "loaderManager.Landroid/app/LoaderManager;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);	try {
			_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
			} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
			}
		}
	
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elraro.imagepicker.control']/class[@name='BaseLoaderController']/constructor[@name='BaseLoaderController' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseLoaderController () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this peer, as when Java created the object and
			// the runtime is running this constructor, no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// Passing GetType() lets a C# subclass get an instance of its own Java counterpart
				// class. SetHandle must take ownership of the new reference before
				// FinishCreateInstance runs the Java ()V constructor on this peer.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.control']/class[@name='BaseLoaderController']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[global::Android.Runtime.Register ("onCreate", "(Landroid/app/Activity;)V", "GetOnCreate_Landroid_app_Activity_Handler")]
		protected virtual unsafe void OnCreate (global::Android.App.Activity activity)
		{
			// Key matches the Java onCreate(Activity) signature in _members.
			const string __id = "onCreate.(Landroid/app/Activity;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null activity is passed to Java as a zero handle, which Java sees as null.
				__args [0] = new global::Java.Interop.JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// Virtual dispatch, limited by the threshold members, so a subclass override that
				// calls this base method reaches the Java onCreate instead of recursing.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed onCreate path, built on first request.
		/// </summary>
		static global::System.Delegate cb_onCreate_Landroid_app_Activity_;
#pragma warning disable 0169
		static global::System.Delegate GetOnCreate_Landroid_app_Activity_Handler ()
		{
			if (cb_onCreate_Landroid_app_Activity_ == null)
				cb_onCreate_Landroid_app_Activity_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_OnCreate_Landroid_app_Activity_);
			return cb_onCreate_Landroid_app_Activity_;
		}

		/// <summary>
		/// Runs when Java calls onCreate. It wraps both references without taking ownership, since
		/// Java still owns them, then calls the managed OnCreate override.
		/// </summary>
		static void n_OnCreate_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
		{
			global::SImagePicker.Xamarin.Controllers.BaseLoaderController __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Controllers.BaseLoaderController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnCreate (activity);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.control']/class[@name='BaseLoaderController']/method[@name='onDestroy' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public virtual unsafe void OnDestroy ()
		{
			// Forwards to the Java onDestroy with no arguments, using the same virtual dispatch as
			// OnCreate.
			const string __id = "onDestroy.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed onDestroy path, built on first request.
		/// </summary>
		static global::System.Delegate cb_onDestroy;
#pragma warning disable 0169
		static global::System.Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr>) n_OnDestroy);
			return cb_onDestroy;
		}

		/// <summary>
		/// Runs when Java calls onDestroy; it finds the managed peer and runs its OnDestroy.
		/// </summary>
		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			global::SImagePicker.Xamarin.Controllers.BaseLoaderController __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Controllers.BaseLoaderController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnDestroy ();
		}
#pragma warning restore 0169
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.control']/class[@name='BaseLoaderController']/method[@name='onCreateLoader' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("onCreateLoader", "(ILandroid/os/Bundle;)Landroid/content/Loader;", "GetOnCreateLoader_ILandroid_os_Bundle_Handler")]
		public abstract global::Android.Content.Loader OnCreateLoader (int id, global::Android.OS.Bundle args);

		/// <summary>
		/// Delegate for the Java-to-managed onCreateLoader path, built on first request.
		/// </summary>
		static global::System.Delegate cb_onCreateLoader_ILandroid_os_Bundle_;
#pragma warning disable 0169
		static global::System.Delegate GetOnCreateLoader_ILandroid_os_Bundle_Handler ()
		{
			if (cb_onCreateLoader_ILandroid_os_Bundle_ == null)
				cb_onCreateLoader_ILandroid_os_Bundle_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, int, global::System.IntPtr, global::System.IntPtr>) n_OnCreateLoader_ILandroid_os_Bundle_);
			return cb_onCreateLoader_ILandroid_os_Bundle_;
		}

		/// <summary>
		/// Runs when Java's LoaderManager asks for a loader. The id is passed through unchanged,
		/// and the Bundle may be null.
		/// </summary>
		static IntPtr n_OnCreateLoader_ILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, int id, IntPtr native_args)
		{
			global::SImagePicker.Xamarin.Controllers.BaseLoaderController __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Controllers.BaseLoaderController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle args = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_args, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed Loader is returned to Java as a new local handle. If the override
			// returns null, Java receives null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.OnCreateLoader (id, args));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.control']/class[@name='BaseLoaderController']/method[@name='onLoaderReset' and count(parameter)=1 and parameter[1][@type='android.content.Loader']]"
		[global::Android.Runtime.Register ("onLoaderReset", "(Landroid/content/Loader;)V", "GetOnLoaderReset_Landroid_content_Loader_Handler")]
		public abstract void OnLoaderReset (global::Android.Content.Loader loader);

		/// <summary>
		/// Delegate for the Java-to-managed onLoaderReset path, built on first request.
		/// </summary>
		static global::System.Delegate cb_onLoaderReset_Landroid_content_Loader_;
#pragma warning disable 0169
		static global::System.Delegate GetOnLoaderReset_Landroid_content_Loader_Handler ()
		{
			if (cb_onLoaderReset_Landroid_content_Loader_ == null)
				cb_onLoaderReset_Landroid_content_Loader_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_OnLoaderReset_Landroid_content_Loader_);
			return cb_onLoaderReset_Landroid_content_Loader_;
		}

		/// <summary>
		/// Runs when Java resets a loader. The loader reference is wrapped without ownership and
		/// handed to the subclass.
		/// </summary>
		static void n_OnLoaderReset_Landroid_content_Loader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loader)
		{
			global::SImagePicker.Xamarin.Controllers.BaseLoaderController __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Controllers.BaseLoaderController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Loader loader = global::Java.Lang.Object.GetObject<global::Android.Content.Loader> (native_loader, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnLoaderReset (loader);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.control']/class[@name='BaseLoaderController']/method[@name='onLoadFinished' and count(parameter)=2 and parameter[1][@type='android.content.Loader'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("onLoadFinished", "(Landroid/content/Loader;Ljava/lang/Object;)V", "GetOnLoadFinished_Landroid_content_Loader_Ljava_lang_Object_Handler")]
		public abstract void OnLoadFinished (global::Android.Content.Loader loader, global::Java.Lang.Object data);

		/// <summary>
		/// Delegate for the Java-to-managed onLoadFinished path, built on first request.
		/// </summary>
		static global::System.Delegate cb_onLoadFinished_Landroid_content_Loader_Ljava_lang_Object_;
#pragma warning disable 0169
		static global::System.Delegate GetOnLoadFinished_Landroid_content_Loader_Ljava_lang_Object_Handler ()
		{
			if (cb_onLoadFinished_Landroid_content_Loader_Ljava_lang_Object_ == null)
				cb_onLoadFinished_Landroid_content_Loader_Ljava_lang_Object_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_OnLoadFinished_Landroid_content_Loader_Ljava_lang_Object_);
			return cb_onLoadFinished_Landroid_content_Loader_Ljava_lang_Object_;
		}

		/// <summary>
		/// Runs when a loader delivers its result. The data arrives as a plain Java.Lang.Object, so
		/// the subclass must convert it to the type its loader produces, with the loader's id
		/// telling which one it is.
		/// </summary>
		static void n_OnLoadFinished_Landroid_content_Loader_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loader, IntPtr native_data)
		{
			global::SImagePicker.Xamarin.Controllers.BaseLoaderController __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Controllers.BaseLoaderController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Loader loader = global::Java.Lang.Object.GetObject<global::Android.Content.Loader> (native_loader, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object data = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_data, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnLoadFinished (loader, data);
		}
#pragma warning restore 0169
	}
}
