 /*
  * Exposes a Java photo-controller class to C#, so managed code can drive it and Java can call
  * back into managed overrides. Each Java method appears twice. A public member packs its
  * arguments into a JniArgumentValue array and invokes the Java method by its name-and-signature
  * string through the shared _members table. A static n_ callback turns raw JNI handles back into
  * managed wrappers and calls that same member. The callbacks reach the runtime only through a
  * Get...Handler method named in each Register attribute, which builds one delegate per Java
  * method and caches it in a static field.
  */
 using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System.Collections.Generic;
using Android.App;
using Android.Support.V7.Widget;
using Android.Content;
using Android.OS;
using Android.Database;
using SImagePicker.Xamarin.Models;
using SImagePicker.Xamarin.Adapters;

namespace SImagePicker.Xamarin.Controllers
{
	/// <summary>
	/// DoNotGenerateAcw = true binds this class to an existing Java class instead of producing a
	/// new Java wrapper for it. The class name here must match the one given to _members further
	/// down.
	/// </summary>
	[global::Android.Runtime.Register("com/elraro/imagepicker/control/PhotoController", DoNotGenerateAcw = true)]
	public class PhotoController : global::SImagePicker.Xamarin.Controllers.BaseLoaderController
	{

		/// <summary>
		/// Creates a new Java object through its no-argument constructor and binds this wrapper to
		/// it. The "()V" signature must name a constructor that exists on the Java class.
		/// </summary>
		[Register(".ctor", "()V", "")]
		public unsafe PhotoController () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached to this object. Returning
			// here keeps a second Java instance from being created for it.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// Creation happens in two steps. StartCreateInstance makes the Java object and returns
			// a local reference; it is passed GetType() rather than the static type, so the
			// runtime type takes part in choosing the Java class.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef gives this wrapper ownership of the new local reference. The handle
			// must be set before FinishCreateInstance so the constructor call has a bound target.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the now-bound object; null means the constructor takes
			// no arguments.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate for getLoaderId. It stays null until the runtime first asks for
		/// the handler and is reused for every later request.
		/// </summary>
		static Delegate cb_getLoaderId;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on LoaderId names this method, and the runtime calls it by that
		/// name when linking the Java method to managed code. That is why nothing in C# calls it
		/// directly.
		/// </summary>
		static Delegate GetGetLoaderIdHandler ()
		{
			// The Func shape is (JNIEnv pointer, Java this, int result) and must match
			// n_GetLoaderId exactly. Otherwise the delegate cannot be created for it.
			if (cb_getLoaderId == null)
				cb_getLoaderId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLoaderId);
			return cb_getLoaderId;
		}

		/// <summary>
		/// Java enters managed code here for getLoaderId. It receives only raw pointers, so it must
		/// first find the managed object behind them.
		/// </summary>
		static int n_GetLoaderId (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for the Java this. DoNotTransfer is used because the JNI
			// reference belongs to the calling frame and must not be released here.
			global::SImagePicker.Xamarin.Controllers.PhotoController __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Controllers.PhotoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads LoaderId virtually, so an override in a managed subclass supplies the int
			// handed back to Java.
			return __this.LoaderId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read crosses into Java getLoaderId, whose "()I" signature returns a JNI int. No
		/// value is cached on the managed side.
		/// </summary>
		protected override unsafe int LoaderId {
			[Register ("getLoaderId", "()I", "GetGetLoaderIdHandler")]
			get {
				const string __id = "getLoaderId.()I";
				try {
					// Looks the method up by its name-plus-signature key and calls it with no
					// arguments (null). Dispatch is virtual, so a Java override is honoured.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getSelectedPhoto, created on first request.
		/// </summary>
		static Delegate cb_getSelectedPhoto;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the SelectedPhoto getter; the runtime reaches it only
		/// through that string.
		/// </summary>
		static Delegate GetGetSelectedPhotoHandler ()
		{
			if (cb_getSelectedPhoto == null)
				cb_getSelectedPhoto = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectedPhoto);
			return cb_getSelectedPhoto;
		}

		/// <summary>
		/// Java calls this to read the selection from a managed object. It must return a JNI
		/// handle, not a managed list.
		/// </summary>
		static IntPtr n_GetSelectedPhoto (IntPtr jnienv, IntPtr native__this)
		{
			global::SImagePicker.Xamarin.Controllers.PhotoController __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Controllers.PhotoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts whatever IList the managed getter returns into a local JNI list handle, and
			// Java receives that handle as the method's result.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.SelectedPhoto);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for setSelectedPhoto.
		/// </summary>
		static Delegate cb_setSelectedPhoto_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetSetSelectedPhoto_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setSelectedPhoto_Ljava_util_ArrayList_ == null)
				cb_setSelectedPhoto_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSelectedPhoto_Ljava_util_ArrayList_);
			return cb_setSelectedPhoto_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Java enters here to assign the selection. The list comes in as a raw handle owned by the
		/// caller.
		/// </summary>
		static void n_SetSelectedPhoto_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selectedPhoto)
		{
			global::SImagePicker.Xamarin.Controllers.PhotoController __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Controllers.PhotoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the incoming list reference with the Java caller. The managed
			// wrapper therefore does not delete it.
			global::System.Collections.Generic.IList<string> value = global::Android.Runtime.JavaList<string>.FromJniHandle (native_selectedPhoto, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual setter, so a managed override receives the value.
			__this.SelectedPhoto = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each get and each set crosses JNI, and the managed side holds no field for the list. The
		/// current selection therefore always lives in the Java object.
		/// </summary>
		public unsafe virtual global::System.Collections.Generic.IList<string> SelectedPhoto {
			[Register ("getSelectedPhoto", "()Ljava/util/ArrayList;", "GetGetSelectedPhotoHandler")]
			get {
				const string __id = "getSelectedPhoto.()Ljava/util/ArrayList;";
				try {
					// Calls Java getSelectedPhoto, whose signature returns java.util.ArrayList,
					// and receives a local reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets the returned list wrapper take over the call's local
					// reference, so the getter does not delete it itself.
					return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setSelectedPhoto", "(Ljava/util/ArrayList;)V", "GetSetSelectedPhoto_Ljava_util_ArrayList_Handler")]
			set {
				const string __id = "setSelectedPhoto.(Ljava/util/ArrayList;)V";
				// Builds a local JNI list from the managed value. This method owns that reference
				// and must release it.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					// One stack slot per Java parameter. The pointer is valid only while this call
					// runs, which is enough because the Java call is synchronous.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Calls Java setSelectedPhoto with the list handle in slot 0.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the local list reference even when the Java call throws. Without
					// this, repeated sets would fill the JNI local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getAllPhoto.
		/// </summary>
		static Delegate cb_getAllPhoto_Lcom_elraro_imagepicker_PhotoLoadListener_;
#pragma warning disable 0169
		static Delegate GetGetAllPhoto_Lcom_elraro_imagepicker_PhotoLoadListener_Handler ()
		{
			if (cb_getAllPhoto_Lcom_elraro_imagepicker_PhotoLoadListener_ == null)
				cb_getAllPhoto_Lcom_elraro_imagepicker_PhotoLoadListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetAllPhoto_Lcom_elraro_imagepicker_PhotoLoadListener_);
			return cb_getAllPhoto_Lcom_elraro_imagepicker_PhotoLoadListener_;
		}

		/// <summary>
		/// Java enters here to call getAllPhoto on a managed object, with the listener as a
		/// borrowed handle.
		/// </summary>
		static void n_GetAllPhoto_Lcom_elraro_imagepicker_PhotoLoadListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_photoLoadListener)
		{
			global::SImagePicker.Xamarin.Controllers.PhotoController __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Controllers.PhotoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This GetObject overload takes no JNIEnv. The listener handle is still borrowed from
			// the caller, hence DoNotTransfer.
			global::SImagePicker.Xamarin.IPhotoLoadListener photoLoadListener = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.IPhotoLoadListener> (native_photoLoadListener, JniHandleOwnership.DoNotTransfer);
			__this.GetAllPhoto (photoLoadListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes photoLoadListener to Java getAllPhoto. The Java method returns void, so any
		/// result can reach the caller only through the listener.
		/// </summary>
		[Register ("getAllPhoto", "(Lcom/elraro/imagepicker/PhotoLoadListener;)V", "GetGetAllPhoto_Lcom_elraro_imagepicker_PhotoLoadListener_Handler")]
		public virtual unsafe void GetAllPhoto (global::SImagePicker.Xamarin.IPhotoLoadListener photoLoadListener)
		{
			const string __id = "getAllPhoto.(Lcom/elraro/imagepicker/PhotoLoadListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener becomes a zero handle, which Java sees as null. A non-null
				// listener is cast to Java.Lang.Object to reach its handle, so it must be a
				// Java-backed object; a plain managed class implementing only the interface would
				// throw InvalidCastException here.
				__args [0] = new JniArgumentValue ((photoLoadListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) photoLoadListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for load with an album argument.
		/// </summary>
		static Delegate cb_load_Lcom_elraro_imagepicker_model_Album_;
#pragma warning disable 0169
		static Delegate GetLoad_Lcom_elraro_imagepicker_model_Album_Handler ()
		{
			if (cb_load_Lcom_elraro_imagepicker_model_Album_ == null)
				cb_load_Lcom_elraro_imagepicker_model_Album_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Load_Lcom_elraro_imagepicker_model_Album_);
			return cb_load_Lcom_elraro_imagepicker_model_Album_;
		}

		/// <summary>
		/// Java enters here to call load on a managed object, passing the album as a borrowed
		/// handle.
		/// </summary>
		static void n_Load_Lcom_elraro_imagepicker_model_Album_ (IntPtr jnienv, IntPtr native__this, IntPtr native_album)
		{
			global::SImagePicker.Xamarin.Controllers.PhotoController __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Controllers.PhotoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the album handle without taking ownership, matching how every other incoming
			// argument in this class is treated.
			global::SImagePicker.Xamarin.Models.Album album = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Models.Album> (native_album, JniHandleOwnership.DoNotTransfer);
			__this.Load (album);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends an album to Java load. The managed side does no check on album; null goes through
		/// as Java null.
		/// </summary>
		[Register ("load", "(Lcom/elraro/imagepicker/model/Album;)V", "GetLoad_Lcom_elraro_imagepicker_model_Album_Handler")]
		public virtual unsafe void Load (global::SImagePicker.Xamarin.Models.Album album)
		{
			const string __id = "load.(Lcom/elraro/imagepicker/model/Album;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Album is cast to Java.Lang.Object only to read its handle, and null
				// short-circuits to a zero handle before the cast.
				__args [0] = new JniArgumentValue ((album == null) ? IntPtr.Zero : ((global::Java.Lang.Object) album).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for loadAllPhoto.
		/// </summary>
		static Delegate cb_loadAllPhoto_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetLoadAllPhoto_Landroid_content_Context_Handler ()
		{
			if (cb_loadAllPhoto_Landroid_content_Context_ == null)
				cb_loadAllPhoto_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadAllPhoto_Landroid_content_Context_);
			return cb_loadAllPhoto_Landroid_content_Context_;
		}

		/// <summary>
		/// Java enters here to call loadAllPhoto on a managed object, with the context as a
		/// borrowed handle.
		/// </summary>
		static void n_LoadAllPhoto_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::SImagePicker.Xamarin.Controllers.PhotoController __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Controllers.PhotoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.LoadAllPhoto (context);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards a Context to Java loadAllPhoto and returns nothing. Any outcome is observable
		/// only through state or callbacks on the Java side.
		/// </summary>
		[Register ("loadAllPhoto", "(Landroid/content/Context;)V", "GetLoadAllPhoto_Landroid_content_Context_Handler")]
		public virtual unsafe void LoadAllPhoto (global::Android.Content.Context context)
		{
			const string __id = "loadAllPhoto.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed as a zero handle rather than rejected here.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for the four-parameter onCreate, the first of three onCreate
		/// overloads.
		/// </summary>
		static Delegate cb_onCreate_Landroid_app_Activity_Landroid_support_v7_widget_RecyclerView_Lcom_elraro_imagepicker_adapter_PhotoAdapter_OnPhotoActionListener_I;
#pragma warning disable 0169
		static Delegate GetOnCreate_Landroid_app_Activity_Landroid_support_v7_widget_RecyclerView_Lcom_elraro_imagepicker_adapter_PhotoAdapter_OnPhotoActionListener_IHandler ()
		{
			if (cb_onCreate_Landroid_app_Activity_Landroid_support_v7_widget_RecyclerView_Lcom_elraro_imagepicker_adapter_PhotoAdapter_OnPhotoActionListener_I == null)
				cb_onCreate_Landroid_app_Activity_Landroid_support_v7_widget_RecyclerView_Lcom_elraro_imagepicker_adapter_PhotoAdapter_OnPhotoActionListener_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_OnCreate_Landroid_app_Activity_Landroid_support_v7_widget_RecyclerView_Lcom_elraro_imagepicker_adapter_PhotoAdapter_OnPhotoActionListener_I);
			return cb_onCreate_Landroid_app_Activity_Landroid_support_v7_widget_RecyclerView_Lcom_elraro_imagepicker_adapter_PhotoAdapter_OnPhotoActionListener_I;
		}

		/// <summary>
		/// maxCount arrives as a plain int and is passed on unchanged. Only the object handles need
		/// wrapping.
		/// </summary>
		static void n_OnCreate_Landroid_app_Activity_Landroid_support_v7_widget_RecyclerView_Lcom_elraro_imagepicker_adapter_PhotoAdapter_OnPhotoActionListener_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_recyclerView, IntPtr native_selectionChangeListener, int maxCount)
		{
			global::SImagePicker.Xamarin.Controllers.PhotoController __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Controllers.PhotoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The first object is wrapped as an Activity, so Java must pass an Activity here, as
			// its signature declares.
			global::Android.App.Activity context = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V7.Widget.RecyclerView recyclerView = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView> (native_recyclerView, JniHandleOwnership.DoNotTransfer);
			global::SImagePicker.Xamarin.Adapters.PhotoAdapter.IOnPhotoActionListener selectionChangeListener = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Adapters.PhotoAdapter.IOnPhotoActionListener> (native_selectionChangeListener, JniHandleOwnership.DoNotTransfer);
			__this.OnCreate (context, recyclerView, selectionChangeListener, maxCount);
		}
#pragma warning restore 0169

		/// <summary>
		/// Shortest onCreate overload: activity, recycler view, selection listener and a maximum
		/// count. The three overloads are separate Java methods told apart only by their signature
		/// strings, so each managed overload must keep the string that matches its own parameter
		/// list.
		/// </summary>
		[Register ("onCreate", "(Landroid/app/Activity;Landroid/support/v7/widget/RecyclerView;Lcom/elraro/imagepicker/adapter/PhotoAdapter$OnPhotoActionListener;I)V", "GetOnCreate_Landroid_app_Activity_Landroid_support_v7_widget_RecyclerView_Lcom_elraro_imagepicker_adapter_PhotoAdapter_OnPhotoActionListener_IHandler")]
		public virtual unsafe void OnCreate (global::Android.App.Activity context, global::Android.Support.V7.Widget.RecyclerView recyclerView, global::SImagePicker.Xamarin.Adapters.PhotoAdapter.IOnPhotoActionListener selectionChangeListener, int maxCount)
		{
			const string __id = "onCreate.(Landroid/app/Activity;Landroid/support/v7/widget/RecyclerView;Lcom/elraro/imagepicker/adapter/PhotoAdapter$OnPhotoActionListener;I)V";
			try {
				// Four slots, filled in the exact order of the Java signature. Swapping two slots
				// would pass values to the wrong Java parameters without any error.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((recyclerView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recyclerView).Handle);
				__args [2] = new JniArgumentValue ((selectionChangeListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selectionChangeListener).Handle);
				// Ints are copied by value. No range check is made on maxCount here.
				__args [3] = new JniArgumentValue (maxCount);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for the onCreate overload that adds rowCount and mode.
		/// </summary>
		static Delegate cb_onCreate_Landroid_app_Activity_Landroid_support_v7_widget_RecyclerView_Lcom_elraro_imagepicker_adapter_PhotoAdapter_OnPhotoActionListener_III;
#pragma warning disable 0169
		static Delegate GetOnCreate_Landroid_app_Activity_Landroid_support_v7_widget_RecyclerView_Lcom_elraro_imagepicker_adapter_PhotoAdapter_OnPhotoActionListener_IIIHandler ()
		{
			if (cb_onCreate_Landroid_app_Activity_Landroid_support_v7_widget_RecyclerView_Lcom_elraro_imagepicker_adapter_PhotoAdapter_OnPhotoActionListener_III == null)
				cb_onCreate_Landroid_app_Activity_Landroid_support_v7_widget_RecyclerView_Lcom_elraro_imagepicker_adapter_PhotoAdapter_OnPhotoActionListener_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, int, int>) n_OnCreate_Landroid_app_Activity_Landroid_support_v7_widget_RecyclerView_Lcom_elraro_imagepicker_adapter_PhotoAdapter_OnPhotoActionListener_III);
			return cb_onCreate_Landroid_app_Activity_Landroid_support_v7_widget_RecyclerView_Lcom_elraro_imagepicker_adapter_PhotoAdapter_OnPhotoActionListener_III;
		}

		/// <summary>
		/// Unpacks the six Java parameters and forwards them to the six-argument overload, keeping
		/// the order maxCount, rowCount, mode.
		/// </summary>
		static void n_OnCreate_Landroid_app_Activity_Landroid_support_v7_widget_RecyclerView_Lcom_elraro_imagepicker_adapter_PhotoAdapter_OnPhotoActionListener_III (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_recyclerView, IntPtr native_selectionChangeListener, int maxCount, int rowCount, int mode)
		{
			global::SImagePicker.Xamarin.Controllers.PhotoController __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Controllers.PhotoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity context = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V7.Widget.RecyclerView recyclerView = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView> (native_recyclerView, JniHandleOwnership.DoNotTransfer);
			global::SImagePicker.Xamarin.Adapters.PhotoAdapter.IOnPhotoActionListener selectionChangeListener = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Adapters.PhotoAdapter.IOnPhotoActionListener> (native_selectionChangeListener, JniHandleOwnership.DoNotTransfer);
			__this.OnCreate (context, recyclerView, selectionChangeListener, maxCount, rowCount, mode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Adds rowCount and mode after maxCount. The three ints map to slots 3, 4 and 5 in that
		/// order; for example, maxCount 9, rowCount 4, mode 1 arrive in Java as (…, 9, 4, 1).
		/// </summary>
		[Register ("onCreate", "(Landroid/app/Activity;Landroid/support/v7/widget/RecyclerView;Lcom/elraro/imagepicker/adapter/PhotoAdapter$OnPhotoActionListener;III)V", "GetOnCreate_Landroid_app_Activity_Landroid_support_v7_widget_RecyclerView_Lcom_elraro_imagepicker_adapter_PhotoAdapter_OnPhotoActionListener_IIIHandler")]
		public virtual unsafe void OnCreate (global::Android.App.Activity context, global::Android.Support.V7.Widget.RecyclerView recyclerView, global::SImagePicker.Xamarin.Adapters.PhotoAdapter.IOnPhotoActionListener selectionChangeListener, int maxCount, int rowCount, int mode)
		{
			const string __id = "onCreate.(Landroid/app/Activity;Landroid/support/v7/widget/RecyclerView;Lcom/elraro/imagepicker/adapter/PhotoAdapter$OnPhotoActionListener;III)V";
			try {
				// Six slots, one for each Java parameter of this overload.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((recyclerView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recyclerView).Handle);
				__args [2] = new JniArgumentValue ((selectionChangeListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selectionChangeListener).Handle);
				__args [3] = new JniArgumentValue (maxCount);
				__args [4] = new JniArgumentValue (rowCount);
				__args [5] = new JniArgumentValue (mode);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for the widest onCreate overload, which also takes a capture
		/// helper.
		/// </summary>
		static Delegate cb_onCreate_Landroid_app_Activity_Landroid_support_v7_widget_RecyclerView_Lcom_elraro_imagepicker_adapter_PhotoAdapter_OnPhotoActionListener_IIILcom_elraro_imagepicker_CapturePhotoHelper_;
#pragma warning disable 0169
		static Delegate GetOnCreate_Landroid_app_Activity_Landroid_support_v7_widget_RecyclerView_Lcom_elraro_imagepicker_adapter_PhotoAdapter_OnPhotoActionListener_IIILcom_elraro_imagepicker_CapturePhotoHelper_Handler ()
		{
			if (cb_onCreate_Landroid_app_Activity_Landroid_support_v7_widget_RecyclerView_Lcom_elraro_imagepicker_adapter_PhotoAdapter_OnPhotoActionListener_IIILcom_elraro_imagepicker_CapturePhotoHelper_ == null)
				cb_onCreate_Landroid_app_Activity_Landroid_support_v7_widget_RecyclerView_Lcom_elraro_imagepicker_adapter_PhotoAdapter_OnPhotoActionListener_IIILcom_elraro_imagepicker_CapturePhotoHelper_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, int, int, IntPtr>) n_OnCreate_Landroid_app_Activity_Landroid_support_v7_widget_RecyclerView_Lcom_elraro_imagepicker_adapter_PhotoAdapter_OnPhotoActionListener_IIILcom_elraro_imagepicker_CapturePhotoHelper_);
			return cb_onCreate_Landroid_app_Activity_Landroid_support_v7_widget_RecyclerView_Lcom_elraro_imagepicker_adapter_PhotoAdapter_OnPhotoActionListener_IIILcom_elraro_imagepicker_CapturePhotoHelper_;
		}

		/// <summary>
		/// Java enters here with seven parameters; the capture helper handle, like the others, is
		/// borrowed.
		/// </summary>
		static void n_OnCreate_Landroid_app_Activity_Landroid_support_v7_widget_RecyclerView_Lcom_elraro_imagepicker_adapter_PhotoAdapter_OnPhotoActionListener_IIILcom_elraro_imagepicker_CapturePhotoHelper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_recyclerView, IntPtr native_selectionChangeListener, int maxCount, int rowCount, int mode, IntPtr native_capturePhotoHelper)
		{
			global::SImagePicker.Xamarin.Controllers.PhotoController __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Controllers.PhotoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity context = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V7.Widget.RecyclerView recyclerView = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView> (native_recyclerView, JniHandleOwnership.DoNotTransfer);
			global::SImagePicker.Xamarin.Adapters.PhotoAdapter.IOnPhotoActionListener selectionChangeListener = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Adapters.PhotoAdapter.IOnPhotoActionListener> (native_selectionChangeListener, JniHandleOwnership.DoNotTransfer);
			global::SImagePicker.Xamarin.CapturePhotoHelper capturePhotoHelper = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.CapturePhotoHelper> (native_capturePhotoHelper, JniHandleOwnership.DoNotTransfer);
			__this.OnCreate (context, recyclerView, selectionChangeListener, maxCount, rowCount, mode, capturePhotoHelper);
		}
#pragma warning restore 0169

		/// <summary>
		/// Widest onCreate overload: the six-argument form plus a capture helper as the last Java
		/// parameter.
		/// </summary>
		[Register ("onCreate", "(Landroid/app/Activity;Landroid/support/v7/widget/RecyclerView;Lcom/elraro/imagepicker/adapter/PhotoAdapter$OnPhotoActionListener;IIILcom/elraro/imagepicker/CapturePhotoHelper;)V", "GetOnCreate_Landroid_app_Activity_Landroid_support_v7_widget_RecyclerView_Lcom_elraro_imagepicker_adapter_PhotoAdapter_OnPhotoActionListener_IIILcom_elraro_imagepicker_CapturePhotoHelper_Handler")]
		public virtual unsafe void OnCreate (global::Android.App.Activity context, global::Android.Support.V7.Widget.RecyclerView recyclerView, global::SImagePicker.Xamarin.Adapters.PhotoAdapter.IOnPhotoActionListener selectionChangeListener, int maxCount, int rowCount, int mode, global::SImagePicker.Xamarin.CapturePhotoHelper capturePhotoHelper)
		{
			const string __id = "onCreate.(Landroid/app/Activity;Landroid/support/v7/widget/RecyclerView;Lcom/elraro/imagepicker/adapter/PhotoAdapter$OnPhotoActionListener;IIILcom/elraro/imagepicker/CapturePhotoHelper;)V";
			try {
				// Seven slots; the capture helper must sit in the last one to match the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((recyclerView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recyclerView).Handle);
				__args [2] = new JniArgumentValue ((selectionChangeListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selectionChangeListener).Handle);
				__args [3] = new JniArgumentValue (maxCount);
				__args [4] = new JniArgumentValue (rowCount);
				__args [5] = new JniArgumentValue (mode);
				// The capture helper's Handle is read without a cast, while null is still mapped
				// to a zero handle.
				__args [6] = new JniArgumentValue ((capturePhotoHelper == null) ? IntPtr.Zero : capturePhotoHelper.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Reports this binding's Java class to the base peer machinery. Together with
		/// ThresholdType, it tells the runtime which Java class and managed type this binding
		/// represents.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with the Java class in _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Cached callback delegate for onCreateLoader.
		/// </summary>
		static Delegate cb_onCreateLoader_ILandroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnCreateLoader_ILandroid_os_Bundle_Handler ()
		{
			if (cb_onCreateLoader_ILandroid_os_Bundle_ == null)
				cb_onCreateLoader_ILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnCreateLoader_ILandroid_os_Bundle_);
			return cb_onCreateLoader_ILandroid_os_Bundle_;
		}

		/// <summary>
		/// Java enters here to ask a managed object for a loader. The result must go back as a JNI
		/// handle.
		/// </summary>
		static IntPtr n_OnCreateLoader_ILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, int id, IntPtr native_args)
		{
			global::SImagePicker.Xamarin.Controllers.PhotoController __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Controllers.PhotoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle args = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_args, JniHandleOwnership.DoNotTransfer);
			// Converts the managed loader to a fresh local reference, which Java receives as the
			// method's return value.
			return JNIEnv.ToLocalJniHandle (__this.OnCreateLoader (id, args));
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base loader factory by calling Java onCreateLoader with the id and the
		/// optional args bundle.
		/// </summary>
		[Register ("onCreateLoader", "(ILandroid/os/Bundle;)Landroid/content/Loader;", "GetOnCreateLoader_ILandroid_os_Bundle_Handler")]
		public override unsafe global::Android.Content.Loader OnCreateLoader (int id, global::Android.OS.Bundle args)
		{
			const string __id = "onCreateLoader.(ILandroid/os/Bundle;)Landroid/content/Loader;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue ((args == null) ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned loader wrapper ownership of the call's local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Loader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for the onLoadFinished overload that takes a Cursor.
		/// </summary>
		static Delegate cb_onLoadFinished_Landroid_content_Loader_Landroid_database_Cursor_;
#pragma warning disable 0169
		static Delegate GetOnLoadFinished_Landroid_content_Loader_Landroid_database_Cursor_Handler ()
		{
			if (cb_onLoadFinished_Landroid_content_Loader_Landroid_database_Cursor_ == null)
				cb_onLoadFinished_Landroid_content_Loader_Landroid_database_Cursor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnLoadFinished_Landroid_content_Loader_Landroid_database_Cursor_);
			return cb_onLoadFinished_Landroid_content_Loader_Landroid_database_Cursor_;
		}

		/// <summary>
		/// Java enters here when the Cursor form of onLoadFinished is called on a managed object.
		/// </summary>
		static void n_OnLoadFinished_Landroid_content_Loader_Landroid_database_Cursor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loader, IntPtr native_data)
		{
			global::SImagePicker.Xamarin.Controllers.PhotoController __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Controllers.PhotoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Loader loader = global::Java.Lang.Object.GetObject<global::Android.Content.Loader> (native_loader, JniHandleOwnership.DoNotTransfer);
			// The data handle is wrapped as ICursor, the interface form of a Java Cursor.
			global::Android.Database.ICursor data = global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.OnLoadFinished (loader, data);
		}
#pragma warning restore 0169

		/// <summary>
		/// Hands a finished loader and its cursor to Java onLoadFinished. This virtual overload
		/// differs from the override below by its Cursor parameter, and the signature strings keep
		/// the two Java methods apart.
		/// </summary>
		[Register ("onLoadFinished", "(Landroid/content/Loader;Landroid/database/Cursor;)V", "GetOnLoadFinished_Landroid_content_Loader_Landroid_database_Cursor_Handler")]
		public virtual unsafe void OnLoadFinished (global::Android.Content.Loader loader, global::Android.Database.ICursor data)
		{
			const string __id = "onLoadFinished.(Landroid/content/Loader;Landroid/database/Cursor;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((loader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loader).Handle);
				// ICursor is an interface, so the cast to Java.Lang.Object is needed to reach the
				// handle. A cursor that is not a Java-backed object would fail that cast.
				__args [1] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for onLoaderReset.
		/// </summary>
		static Delegate cb_onLoaderReset_Landroid_content_Loader_;
#pragma warning disable 0169
		static Delegate GetOnLoaderReset_Landroid_content_Loader_Handler ()
		{
			if (cb_onLoaderReset_Landroid_content_Loader_ == null)
				cb_onLoaderReset_Landroid_content_Loader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoaderReset_Landroid_content_Loader_);
			return cb_onLoaderReset_Landroid_content_Loader_;
		}

		/// <summary>
		/// Java enters here to reset a loader on a managed object, passing the loader as a borrowed
		/// handle.
		/// </summary>
		static void n_OnLoaderReset_Landroid_content_Loader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loader)
		{
			global::SImagePicker.Xamarin.Controllers.PhotoController __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Controllers.PhotoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Loader loader = global::Java.Lang.Object.GetObject<global::Android.Content.Loader> (native_loader, JniHandleOwnership.DoNotTransfer);
			__this.OnLoaderReset (loader);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base reset callback by forwarding the loader to Java onLoaderReset.
		/// </summary>
		[Register ("onLoaderReset", "(Landroid/content/Loader;)V", "GetOnLoaderReset_Landroid_content_Loader_Handler")]
		public override unsafe void OnLoaderReset (global::Android.Content.Loader loader)
		{
			const string __id = "onLoaderReset.(Landroid/content/Loader;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((loader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loader).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for resetLoad, which takes an album.
		/// </summary>
		static Delegate cb_resetLoad_Lcom_elraro_imagepicker_model_Album_;
#pragma warning disable 0169
		static Delegate GetResetLoad_Lcom_elraro_imagepicker_model_Album_Handler ()
		{
			if (cb_resetLoad_Lcom_elraro_imagepicker_model_Album_ == null)
				cb_resetLoad_Lcom_elraro_imagepicker_model_Album_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ResetLoad_Lcom_elraro_imagepicker_model_Album_);
			return cb_resetLoad_Lcom_elraro_imagepicker_model_Album_;
		}

		/// <summary>
		/// Java enters here for resetLoad; its only argument is the album, named target.
		/// </summary>
		static void n_ResetLoad_Lcom_elraro_imagepicker_model_Album_ (IntPtr jnienv, IntPtr native__this, IntPtr native_target)
		{
			global::SImagePicker.Xamarin.Controllers.PhotoController __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Controllers.PhotoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SImagePicker.Xamarin.Models.Album target = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Models.Album> (native_target, JniHandleOwnership.DoNotTransfer);
			__this.ResetLoad (target);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends an album to Java resetLoad. As with Load, a null target becomes a zero handle
		/// without a check.
		/// </summary>
		[Register ("resetLoad", "(Lcom/elraro/imagepicker/model/Album;)V", "GetResetLoad_Lcom_elraro_imagepicker_model_Album_Handler")]
		public virtual unsafe void ResetLoad (global::SImagePicker.Xamarin.Models.Album target)
		{
			const string __id = "resetLoad.(Lcom/elraro/imagepicker/model/Album;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((target == null) ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for the onLoadFinished overload whose data parameter is a plain
		/// Java object.
		/// </summary>
		static Delegate cb_onLoadFinished_Landroid_content_Loader_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnLoadFinished_Landroid_content_Loader_Ljava_lang_Object_Handler ()
		{
			if (cb_onLoadFinished_Landroid_content_Loader_Ljava_lang_Object_ == null)
				cb_onLoadFinished_Landroid_content_Loader_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnLoadFinished_Landroid_content_Loader_Ljava_lang_Object_);
			return cb_onLoadFinished_Landroid_content_Loader_Ljava_lang_Object_;
		}

		/// <summary>
		/// Parameters named holder and position carry the loader and the loaded data as raw
		/// handles; both are borrowed.
		/// </summary>
		static void n_OnLoadFinished_Landroid_content_Loader_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder, IntPtr native_position)
		{
			global::SImagePicker.Xamarin.Controllers.PhotoController __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Controllers.PhotoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Loader holder = global::Java.Lang.Object.GetObject<global::Android.Content.Loader> (native_holder, JniHandleOwnership.DoNotTransfer);
			// The data is wrapped as a plain Java.Lang.Object, with no cursor type applied.
			global::Java.Lang.Object position = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_position, JniHandleOwnership.DoNotTransfer);
			__this.OnLoadFinished (holder, position);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base member that takes the data as a plain Java object. C# picks between
		/// the two OnLoadFinished overloads by static argument type: a cursor held in an ICursor
		/// variable calls the Cursor overload, while the same cursor held in a Java.Lang.Object
		/// variable calls this one.
		/// </summary>
		[Register ("onLoadFinished", "(Landroid/content/Loader;Ljava/lang/Object;)V", "GetOnLoadFinished_Landroid_content_Loader_Ljava_lang_Object_Handler")]
		public override unsafe void OnLoadFinished (global::Android.Content.Loader holder, global::Java.Lang.Object position)
		{
			const string __id = "onLoadFinished.(Landroid/content/Loader;Ljava/lang/Object;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((holder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
				// The data object's handle goes to Java as the Object parameter; null becomes a
				// zero handle.
				__args [1] = new JniArgumentValue ((position == null) ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// new hides the base class_ref, so this type's static class_ref names its own Java class
		/// rather than the base's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One JniPeerMembers table per class, shared by all instances. It ties the Java class name
		/// to this managed type and resolves methods by the name-and-signature strings used
		/// throughout. Being static readonly, it is built once when the type initializes.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elraro/imagepicker/control/PhotoController", typeof (PhotoController));
		/// <summary>
		/// Returns this class's table, so base-class calls on a PhotoController resolve against the
		/// Java class named here.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; no Java constructor runs.
		/// transfer decides whether this wrapper takes over javaReference.
		/// </summary>
		protected PhotoController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
