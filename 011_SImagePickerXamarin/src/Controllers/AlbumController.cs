/*
 * Wraps the Java album controller of the image picker so that C# code can create it, call its
 * methods and override them. Calls run both ways. Each managed method packs its arguments into JNI
 * values and invokes the Java method by its signature through the shared peer member table. Each
 * Register attribute names a handler getter whose cached delegate lets Java call a static n_
 * method; that method finds the managed peer and calls its virtual method, so C# overrides run.
 * The directory-select listener has two helpers: an invoker for Java objects that implement it,
 * and an implementor that turns its two callbacks into .NET event handlers.
 */
using System;
using Android.App;
using Android.Content;
using Android.Database;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Java.Interop;
using SImagePicker.Xamarin.Models;
using Uri = Android.Net.Uri;
namespace SImagePicker.Xamarin.Controllers
{
	/// <summary>
	/// Binds this type to the existing Java class of that name; DoNotGenerateAcw means no Java
	/// wrapper class is emitted for this type itself.
	/// </summary>
	[Register ("com/elraro/imagepicker/control/AlbumController", DoNotGenerateAcw=true)]
	public class AlbumController : BaseLoaderController, AdapterView.IOnItemSelectedListener
	{
// Metadata.xml XPath interface reference: path="/api/package[@name='com.elraro.imagepicker.control']/interface[@name='AlbumController.OnDirectorySelectListener']"
		[Register ("com/elraro/imagepicker/control/AlbumController$OnDirectorySelectListener", "", "SImagePicker.Xamarin.Controllers.AlbumController/IOnDirectorySelectListenerInvoker")]
		public interface IOnDirectorySelectListener : IJavaObject, IDisposable {
			
			/// <summary>
			/// The third Register argument names the invoker's static handler getter and the
			/// assembly holding it; the runtime uses it to route a Java call of onReset on a C#
			/// implementation to OnReset.
			/// </summary>
			[Register ("onReset", "(Lcom/elraro/imagepicker/model/Album;)V", "GetOnReset_Lcom_elraro_imagepicker_model_Album_Handler:SImagePicker.Xamarin.Controllers.AlbumController/IOnDirectorySelectListenerInvoker, SImagePicker")]
			void OnReset (global::SImagePicker.Xamarin.Models.Album p0);

			/// <summary>
			/// Routed the same way as onReset, but for onSelect; both take one Album, which may
			/// arrive as null.
			/// </summary>
			[Register ("onSelect", "(Lcom/elraro/imagepicker/model/Album;)V", "GetOnSelect_Lcom_elraro_imagepicker_model_Album_Handler:SImagePicker.Xamarin.Controllers.AlbumController/IOnDirectorySelectListenerInvoker, SImagePicker")]
			void OnSelect (global::SImagePicker.Xamarin.Models.Album p0);

		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface, so C# code holding it as
		/// IOnDirectorySelectListener calls straight into Java.
		/// </summary>
		[global::Android.Runtime.Register ("com/elraro/imagepicker/control/AlbumController$OnDirectorySelectListener", DoNotGenerateAcw=true)]
		internal class IOnDirectorySelectListenerInvoker : global::Java.Lang.Object, IOnDirectorySelectListener {

			/// <summary>
			/// Peer member table keyed by the Java interface name; it supplies the interface class
			/// reference that Validate checks against.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/elraro/imagepicker/control/AlbumController$OnDirectorySelectListener", typeof (IOnDirectorySelectListenerInvoker));

			/// <summary>
			/// Class reference of the interface itself, as opposed to class_ref, which is the
			/// concrete class of the wrapped object.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the concrete class of the wrapped object captured in the constructor, not
			/// the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's own class, owned by this instance: created
			/// in the constructor, deleted in Dispose, and used to look up the onReset and onSelect
			/// method IDs.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed wrapper for a Java handle as the listener interface; transfer
			/// decides whether the caller's reference is taken over or left alone.
			/// </summary>
			public static IOnDirectorySelectListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnDirectorySelectListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor sees the handle, so a Java object that does not
			/// implement the interface is rejected with an InvalidCastException naming its actual
			/// class instead of being wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elraro.imagepicker.control.AlbumController.OnDirectorySelectListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and zeroes it, so a second Dispose does not
			/// delete it again; this happens before base.Dispose releases the object's own handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate is passed as the base argument so the check happens before the handle is
			/// adopted.
			/// </summary>
			public IOnDirectorySelectListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, valid only during the current native
				// call; it is promoted to a global one for class_ref, then deleted so local
				// references do not pile up.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate for Java-to-managed onReset calls, built by the handler getter on first
			/// request and reused for every later call.
			/// </summary>
			static Delegate cb_onReset_Lcom_elraro_imagepicker_model_Album_;
#pragma warning disable 0169
			static Delegate GetOnReset_Lcom_elraro_imagepicker_model_Album_Handler ()
			{
				if (cb_onReset_Lcom_elraro_imagepicker_model_Album_ == null)
					cb_onReset_Lcom_elraro_imagepicker_model_Album_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReset_Lcom_elraro_imagepicker_model_Album_);
				return cb_onReset_Lcom_elraro_imagepicker_model_Album_;
			}

			/// <summary>
			/// Entry point for Java calling onReset: the handles stay owned by Java
			/// (DoNotTransfer), their managed objects are looked up, and the call goes to the
			/// interface method on that managed object.
			/// </summary>
			static void n_OnReset_Lcom_elraro_imagepicker_model_Album_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				AlbumController.IOnDirectorySelectListener __this = global::Java.Lang.Object.GetObject<AlbumController.IOnDirectorySelectListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A zero album handle gives a null album here, which is passed on unchanged.
				global::SImagePicker.Xamarin.Models.Album p0 = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Models.Album> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnReset (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onReset, zero until the first call, then looked up once per instance
			/// from class_ref.
			/// </summary>
			IntPtr id_onReset_Lcom_elraro_imagepicker_model_Album_;
			public unsafe void OnReset (global::SImagePicker.Xamarin.Models.Album p0)
			{
				if (id_onReset_Lcom_elraro_imagepicker_model_Album_ == IntPtr.Zero)
					id_onReset_Lcom_elraro_imagepicker_model_Album_ = JNIEnv.GetMethodID (class_ref, "onReset", "(Lcom/elraro/imagepicker/model/Album;)V");
				// One JNI argument slot on the stack, so a call allocates nothing on the heap.
				JValue* __args = stackalloc JValue [1];
				// A null album is passed as a zero handle, which Java receives as null.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls through the object's own handle with the cached ID, so the concrete
				// class's implementation runs.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onReset_Lcom_elraro_imagepicker_model_Album_, __args);
			}

			static Delegate cb_onSelect_Lcom_elraro_imagepicker_model_Album_;
#pragma warning disable 0169
			static Delegate GetOnSelect_Lcom_elraro_imagepicker_model_Album_Handler ()
			{
				if (cb_onSelect_Lcom_elraro_imagepicker_model_Album_ == null)
					cb_onSelect_Lcom_elraro_imagepicker_model_Album_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSelect_Lcom_elraro_imagepicker_model_Album_);
				return cb_onSelect_Lcom_elraro_imagepicker_model_Album_;
			}

			/// <summary>
			/// Mirrors the onReset entry point, but forwards to OnSelect.
			/// </summary>
			static void n_OnSelect_Lcom_elraro_imagepicker_model_Album_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				AlbumController.IOnDirectorySelectListener __this = global::Java.Lang.Object.GetObject<AlbumController.IOnDirectorySelectListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::SImagePicker.Xamarin.Models.Album p0 = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Models.Album> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnSelect (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached onSelect method ID, separate from the onReset one; each is looked up on its
			/// own first call.
			/// </summary>
			IntPtr id_onSelect_Lcom_elraro_imagepicker_model_Album_;
			public unsafe void OnSelect (global::SImagePicker.Xamarin.Models.Album p0)
			{
				if (id_onSelect_Lcom_elraro_imagepicker_model_Album_ == IntPtr.Zero)
					id_onSelect_Lcom_elraro_imagepicker_model_Album_ = JNIEnv.GetMethodID (class_ref, "onSelect", "(Lcom/elraro/imagepicker/model/Album;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSelect_Lcom_elraro_imagepicker_model_Album_, __args);
			}

		}

		/// <summary>
		/// Carries the album from a reset callback to .NET event handlers; P0 is null when Java
		/// passed null.
		/// </summary>
		public class ResetEventArgs : global::System.EventArgs
		{
			public ResetEventArgs (global::SImagePicker.Xamarin.Models.Album p0)
			{
				this.p0 = p0;
			}

			global::SImagePicker.Xamarin.Models.Album p0;
			public global::SImagePicker.Xamarin.Models.Album P0 {
				get { return p0; }
			}
		}
		/// <summary>
		/// Carries the album from a select callback; the same null rule applies as for
		/// ResetEventArgs.
		/// </summary>
		public class SelectEventArgs : global::System.EventArgs
		{
			public SelectEventArgs (global::SImagePicker.Xamarin.Models.Album p0)
			{
				this.p0 = p0;
			}

			global::SImagePicker.Xamarin.Models.Album p0;
			public global::SImagePicker.Xamarin.Models.Album P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// A Java object with its own registered Java class name, so a C# instance can be handed to
		/// Java wherever the listener interface is expected; each callback becomes a call of the
		/// matching handler field.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/elraro/imagepicker/control/AlbumController_OnDirectorySelectListenerImplementor")]
		internal sealed class IOnDirectorySelectListenerImplementor : global::Java.Lang.Object, IOnDirectorySelectListener {
			/// <summary>
			/// Object reported as the sender to every handler; it is fixed at construction.
			/// </summary>
			object sender;

			/// <summary>
			/// The Java object is made in two steps: StartCreateInstance before the base
			/// constructor, and FinishCreateInstance once this peer holds the handle. This way Java
			/// construction completes only after the managed object is bound to it.
			/// </summary>
			public IOnDirectorySelectListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/elraro/imagepicker/control/AlbumController_OnDirectorySelectListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef) {
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Public delegate fields, so several handlers can be combined into one and either
			/// field can be null.
			/// </summary>
			public EventHandler<ResetEventArgs> OnResetHandler;
			public EventHandler<SelectEventArgs> OnSelectHandler;

			public void OnReset (global::SImagePicker.Xamarin.Models.Album p0)
			{
				// Reading the field into a local first means a handler removed by another thread
				// between the null check and the call cannot cause a NullReferenceException.
				EventHandler<ResetEventArgs> handler = OnResetHandler;
				if (handler != null)
					handler (this.sender, new ResetEventArgs (p0));
			}

			public void OnSelect (global::SImagePicker.Xamarin.Models.Album p0)
			{
				EventHandler<SelectEventArgs> handler = OnSelectHandler;
				if (handler != null)
					handler (this.sender, new SelectEventArgs (p0));
			}

			/// <summary>
			/// True when neither handler is attached, meaning the implementor no longer forwards
			/// anything.
			/// </summary>
			internal static bool __IsEmpty (IOnDirectorySelectListenerImplementor value)
			{
				return value.OnResetHandler == null && value.OnSelectHandler == null;
			}
		}



		/// <summary>
		/// Peer member table for the Java AlbumController class; every managed-to-Java call below
		/// resolves its method through it by a key of the form name.signature.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elraro/imagepicker/control/AlbumController", typeof (AlbumController));
		/// <summary>
		/// Handle of the Java AlbumController class reference held by the member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type this binding
		/// stands for, as Java.Lang.Object expects of each bound type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Used when the runtime wraps a Java AlbumController that already exists; transfer says
		/// whether the given reference becomes owned by the new peer.
		/// </summary>
		protected AlbumController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elraro.imagepicker.control']/class[@name='AlbumController']/constructor[@name='AlbumController' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AlbumController () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set here means this peer is already bound to a Java object, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type lets a C# subclass create an instance of the Java class
				// registered for that subclass rather than the plain AlbumController.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The new local reference is handed to the peer, which owns it from then on.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor only now that the peer holds the handle,
				// so callbacks made during Java construction can find this managed object.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calling getLoaderId, built once on request.
		/// </summary>
		static Delegate cb_getLoaderId;
		static Delegate GetGetLoaderIdHandler ()
		{
			if (cb_getLoaderId == null)
				cb_getLoaderId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLoaderId);
			return cb_getLoaderId;
		}

		/// <summary>
		/// Java's getLoaderId lands here and reads the managed LoaderId, so a C# override supplies
		/// the value Java uses.
		/// </summary>
		static int n_GetLoaderId (IntPtr jnienv, IntPtr native__this)
		{
			AlbumController __this = global::Java.Lang.Object.GetObject<AlbumController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LoaderId;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.control']/class[@name='AlbumController']/method[@name='getLoaderId' and count(parameter)=0]"
		protected override unsafe int LoaderId {
			// The Register sits on the getter because the Java method getLoaderId is exposed as a
			// property.
			[Register ("getLoaderId", "()I", "GetGetLoaderIdHandler")]
			get {
				// The member table calls getLoaderId virtually when this object is exactly
				// AlbumController, and non-virtually on the Java class otherwise. So a C# override
				// that reads base.LoaderId reaches the Java value rather than calling itself.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getLoaderId.()I", this, null);
			}
		}

		static Delegate cb_loadAlbums;
		static Delegate GetLoadAlbumsHandler ()
		{
			if (cb_loadAlbums == null)
				cb_loadAlbums = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadAlbums);
			return cb_loadAlbums;
		}

		/// <summary>
		/// Java calling loadAlbums on this peer runs the managed LoadAlbums, so a C# override takes
		/// effect.
		/// </summary>
		static void n_LoadAlbums (IntPtr jnienv, IntPtr native__this)
		{
			AlbumController __this = global::Java.Lang.Object.GetObject<AlbumController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadAlbums ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.control']/class[@name='AlbumController']/method[@name='loadAlbums' and count(parameter)=0]"
		[Register ("loadAlbums", "()V", "GetLoadAlbumsHandler")]
		public virtual unsafe void LoadAlbums ()
		{
			// The method has no parameters, so null is passed instead of an argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("loadAlbums.()V", this, null);
		}

		static Delegate cb_onCreate_Landroid_app_Activity_Landroid_support_v7_widget_AppCompatSpinner_Lcom_elraro_imagepicker_control_AlbumController_OnDirectorySelectListener_;
		static Delegate GetOnCreate_Landroid_app_Activity_Landroid_support_v7_widget_AppCompatSpinner_Lcom_elraro_imagepicker_control_AlbumController_OnDirectorySelectListener_Handler ()
		{
			if (cb_onCreate_Landroid_app_Activity_Landroid_support_v7_widget_AppCompatSpinner_Lcom_elraro_imagepicker_control_AlbumController_OnDirectorySelectListener_ == null)
				cb_onCreate_Landroid_app_Activity_Landroid_support_v7_widget_AppCompatSpinner_Lcom_elraro_imagepicker_control_AlbumController_OnDirectorySelectListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCreate_Landroid_app_Activity_Landroid_support_v7_widget_AppCompatSpinner_Lcom_elraro_imagepicker_control_AlbumController_OnDirectorySelectListener_);
			return cb_onCreate_Landroid_app_Activity_Landroid_support_v7_widget_AppCompatSpinner_Lcom_elraro_imagepicker_control_AlbumController_OnDirectorySelectListener_;
		}

		/// <summary>
		/// The three argument handles stay owned by Java; each becomes its managed wrapper, with
		/// the listener returned as whatever managed object its handle maps to, such as an
		/// implementor or an invoker.
		/// </summary>
		static void n_OnCreate_Landroid_app_Activity_Landroid_support_v7_widget_AppCompatSpinner_Lcom_elraro_imagepicker_control_AlbumController_OnDirectorySelectListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_spinner, IntPtr native_directorySelectListener)
		{
			AlbumController __this = global::Java.Lang.Object.GetObject<AlbumController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V7.Widget.AppCompatSpinner spinner = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.AppCompatSpinner> (native_spinner, JniHandleOwnership.DoNotTransfer);
			global::SImagePicker.Xamarin.Controllers.AlbumController.IOnDirectorySelectListener directorySelectListener = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Controllers.AlbumController.IOnDirectorySelectListener> (native_directorySelectListener, JniHandleOwnership.DoNotTransfer);
			__this.OnCreate (activity, spinner, directorySelectListener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.control']/class[@name='AlbumController']/method[@name='onCreate' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.support.v7.widget.AppCompatSpinner'] and parameter[3][@type='com.elraro.imagepicker.control.AlbumController.OnDirectorySelectListener']]"
		[Register ("onCreate", "(Landroid/app/Activity;Landroid/support/v7/widget/AppCompatSpinner;Lcom/elraro/imagepicker/control/AlbumController$OnDirectorySelectListener;)V", "GetOnCreate_Landroid_app_Activity_Landroid_support_v7_widget_AppCompatSpinner_Lcom_elraro_imagepicker_control_AlbumController_OnDirectorySelectListener_Handler")]
		public virtual unsafe void OnCreate (global::Android.App.Activity activity, global::Android.Support.V7.Widget.AppCompatSpinner spinner, global::SImagePicker.Xamarin.Controllers.AlbumController.IOnDirectorySelectListener directorySelectListener)
		{
			// The id pairs the Java name with its full JNI signature; the signature selects the
			// Java overload and keys the member table's method cache.
			const string __id = "onCreate.(Landroid/app/Activity;Landroid/support/v7/widget/AppCompatSpinner;Lcom/elraro/imagepicker/control/AlbumController$OnDirectorySelectListener;)V";
			// Three slots in parameter order: activity, spinner, listener.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Each null argument goes over as a zero handle, which Java sees as null.
			__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			__args [1] = new JniArgumentValue (spinner == null ? IntPtr.Zero : ((global::Java.Lang.Object) spinner).Handle);
			__args [2] = new JniArgumentValue (directorySelectListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) directorySelectListener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_onCreateLoader_ILandroid_os_Bundle_;
		static Delegate GetOnCreateLoader_ILandroid_os_Bundle_Handler ()
		{
			if (cb_onCreateLoader_ILandroid_os_Bundle_ == null)
				cb_onCreateLoader_ILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnCreateLoader_ILandroid_os_Bundle_);
			return cb_onCreateLoader_ILandroid_os_Bundle_;
		}

		/// <summary>
		/// Java asks this peer for a loader; id and args come straight from the Java call.
		/// </summary>
		static IntPtr n_OnCreateLoader_ILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, int id, IntPtr native_args)
		{
			AlbumController __this = global::Java.Lang.Object.GetObject<AlbumController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle args = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_args, JniHandleOwnership.DoNotTransfer);
			// The managed loader is turned into a new local reference for Java to own; a null
			// result becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.OnCreateLoader (id, args));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.control']/class[@name='AlbumController']/method[@name='onCreateLoader' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("onCreateLoader", "(ILandroid/os/Bundle;)Landroid/content/Loader;", "GetOnCreateLoader_ILandroid_os_Bundle_Handler")]
		public override unsafe global::Android.Content.Loader OnCreateLoader (int id, global::Android.OS.Bundle args)
		{
			const string __id = "onCreateLoader.(ILandroid/os/Bundle;)Landroid/content/Loader;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The int id is passed by value, unlike the object arguments.
			__args [0] = new JniArgumentValue (id);
			__args [1] = new JniArgumentValue (args == null ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
			// The returned local reference is taken over by the managed wrapper
			// (TransferLocalRef), so it is released along with that wrapper.
			return global::Java.Lang.Object.GetObject<global::Android.Content.Loader> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_onItemSelected_Landroid_widget_AdapterView_Landroid_view_View_IJ;
		static Delegate GetOnItemSelected_Landroid_widget_AdapterView_Landroid_view_View_IJHandler ()
		{
			if (cb_onItemSelected_Landroid_widget_AdapterView_Landroid_view_View_IJ == null)
				cb_onItemSelected_Landroid_widget_AdapterView_Landroid_view_View_IJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, long>) n_OnItemSelected_Landroid_widget_AdapterView_Landroid_view_View_IJ);
			return cb_onItemSelected_Landroid_widget_AdapterView_Landroid_view_View_IJ;
		}

		/// <summary>
		/// Java's spinner selection callback; position is the int and id the long from the JNI
		/// signature part IJ.
		/// </summary>
		static void n_OnItemSelected_Landroid_widget_AdapterView_Landroid_view_View_IJ (IntPtr jnienv, IntPtr native__this, IntPtr native_parent, IntPtr native_view, int position, long id)
		{
			AlbumController __this = global::Java.Lang.Object.GetObject<AlbumController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.AdapterView parent = global::Java.Lang.Object.GetObject<global::Android.Widget.AdapterView> (native_parent, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.OnItemSelected (parent, view, position, id);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.control']/class[@name='AlbumController']/method[@name='onItemSelected' and count(parameter)=4 and parameter[1][@type='android.widget.AdapterView'] and parameter[2][@type='android.view.View'] and parameter[3][@type='int'] and parameter[4][@type='long']]"
		[Register ("onItemSelected", "(Landroid/widget/AdapterView;Landroid/view/View;IJ)V", "GetOnItemSelected_Landroid_widget_AdapterView_Landroid_view_View_IJHandler")]
		public virtual unsafe void OnItemSelected (global::Android.Widget.AdapterView parent, global::Android.Views.View view, int position, long id)
		{
			const string __id = "onItemSelected.(Landroid/widget/AdapterView;Landroid/view/View;IJ)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (parent == null ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
			__args [1] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			// position and id must stay in this order, int then long, to match IJ in the
			// signature.
			__args [2] = new JniArgumentValue (position);
			__args [3] = new JniArgumentValue (id);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_onLoadFinished_Landroid_content_Loader_Landroid_database_Cursor_;
		static Delegate GetOnLoadFinished_Landroid_content_Loader_Landroid_database_Cursor_Handler ()
		{
			if (cb_onLoadFinished_Landroid_content_Loader_Landroid_database_Cursor_ == null)
				cb_onLoadFinished_Landroid_content_Loader_Landroid_database_Cursor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnLoadFinished_Landroid_content_Loader_Landroid_database_Cursor_);
			return cb_onLoadFinished_Landroid_content_Loader_Landroid_database_Cursor_;
		}

		/// <summary>
		/// A Java call of onLoadFinished with a Cursor reaches this overload, and the cursor handle
		/// is wrapped as ICursor.
		/// </summary>
		static void n_OnLoadFinished_Landroid_content_Loader_Landroid_database_Cursor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loader, IntPtr native_data)
		{
			AlbumController __this = global::Java.Lang.Object.GetObject<AlbumController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Loader loader = global::Java.Lang.Object.GetObject<global::Android.Content.Loader> (native_loader, JniHandleOwnership.DoNotTransfer);
			global::Android.Database.ICursor data = global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.OnLoadFinished (loader, data);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.control']/class[@name='AlbumController']/method[@name='onLoadFinished' and count(parameter)=2 and parameter[1][@type='android.content.Loader'] and parameter[2][@type='android.database.Cursor']]"
		[Register ("onLoadFinished", "(Landroid/content/Loader;Landroid/database/Cursor;)V", "GetOnLoadFinished_Landroid_content_Loader_Landroid_database_Cursor_Handler")]
		public virtual unsafe void OnLoadFinished (global::Android.Content.Loader loader, global::Android.Database.ICursor data)
		{
			// This signature names Cursor, so it calls the Cursor overload, not the Object one
			// further down.
			const string __id = "onLoadFinished.(Landroid/content/Loader;Landroid/database/Cursor;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (loader == null ? IntPtr.Zero : ((global::Java.Lang.Object) loader).Handle);
			__args [1] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_onLoaderReset_Landroid_content_Loader_;
		static Delegate GetOnLoaderReset_Landroid_content_Loader_Handler ()
		{
			if (cb_onLoaderReset_Landroid_content_Loader_ == null)
				cb_onLoaderReset_Landroid_content_Loader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoaderReset_Landroid_content_Loader_);
			return cb_onLoaderReset_Landroid_content_Loader_;
		}

		/// <summary>
		/// Java onLoaderReset lands on the managed override, so a further C# override of it also
		/// runs.
		/// </summary>
		static void n_OnLoaderReset_Landroid_content_Loader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loader)
		{
			AlbumController __this = global::Java.Lang.Object.GetObject<AlbumController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Loader loader = global::Java.Lang.Object.GetObject<global::Android.Content.Loader> (native_loader, JniHandleOwnership.DoNotTransfer);
			__this.OnLoaderReset (loader);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.control']/class[@name='AlbumController']/method[@name='onLoaderReset' and count(parameter)=1 and parameter[1][@type='android.content.Loader']]"
		[Register ("onLoaderReset", "(Landroid/content/Loader;)V", "GetOnLoaderReset_Landroid_content_Loader_Handler")]
		public override unsafe void OnLoaderReset (global::Android.Content.Loader loader)
		{
			const string __id = "onLoaderReset.(Landroid/content/Loader;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (loader == null ? IntPtr.Zero : ((global::Java.Lang.Object) loader).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_onNothingSelected_Landroid_widget_AdapterView_;
		static Delegate GetOnNothingSelected_Landroid_widget_AdapterView_Handler ()
		{
			if (cb_onNothingSelected_Landroid_widget_AdapterView_ == null)
				cb_onNothingSelected_Landroid_widget_AdapterView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNothingSelected_Landroid_widget_AdapterView_);
			return cb_onNothingSelected_Landroid_widget_AdapterView_;
		}

		/// <summary>
		/// Java onNothingSelected from the spinner; parent is wrapped without taking over its
		/// handle.
		/// </summary>
		static void n_OnNothingSelected_Landroid_widget_AdapterView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parent)
		{
			AlbumController __this = global::Java.Lang.Object.GetObject<AlbumController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.AdapterView parent = global::Java.Lang.Object.GetObject<global::Android.Widget.AdapterView> (native_parent, JniHandleOwnership.DoNotTransfer);
			__this.OnNothingSelected (parent);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.control']/class[@name='AlbumController']/method[@name='onNothingSelected' and count(parameter)=1 and parameter[1][@type='android.widget.AdapterView']]"
		[Register ("onNothingSelected", "(Landroid/widget/AdapterView;)V", "GetOnNothingSelected_Landroid_widget_AdapterView_Handler")]
		public virtual unsafe void OnNothingSelected (global::Android.Widget.AdapterView parent)
		{
			const string __id = "onNothingSelected.(Landroid/widget/AdapterView;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (parent == null ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate for the second onLoadFinished overload, whose data type is java.lang.Object; it
		/// needs its own delegate because its JNI signature differs from the Cursor one.
		/// </summary>
		static Delegate cb_onLoadFinished_Landroid_content_Loader_Ljava_lang_Object_;
		static Delegate GetOnLoadFinished_Landroid_content_Loader_Ljava_lang_Object_Handler ()
		{
			if (cb_onLoadFinished_Landroid_content_Loader_Ljava_lang_Object_ == null)
				cb_onLoadFinished_Landroid_content_Loader_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnLoadFinished_Landroid_content_Loader_Ljava_lang_Object_);
			return cb_onLoadFinished_Landroid_content_Loader_Ljava_lang_Object_;
		}

		/// <summary>
		/// The data handle is wrapped as a plain Java.Lang.Object and passed as position, the name
		/// this overload uses for it.
		/// </summary>
		static void n_OnLoadFinished_Landroid_content_Loader_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder, IntPtr native_position)
		{
			AlbumController __this = global::Java.Lang.Object.GetObject<AlbumController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Loader holder = global::Java.Lang.Object.GetObject<global::Android.Content.Loader> (native_holder, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object position = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_position, JniHandleOwnership.DoNotTransfer);
			__this.OnLoadFinished (holder, position);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.control']/class[@name='AlbumController']/method[@name='onLoadFinished' and count(parameter)=2 and parameter[1][@type='android.content.Loader'] and parameter[2][@type='java.lang.Object']]"
		[Register ("onLoadFinished", "(Landroid/content/Loader;Ljava/lang/Object;)V", "GetOnLoadFinished_Landroid_content_Loader_Ljava_lang_Object_Handler")]
		public override unsafe void OnLoadFinished (global::Android.Content.Loader holder, global::Java.Lang.Object position)
		{
			// The Object signature selects the Java onLoadFinished(Loader, Object) method; a
			// cursor passed here still goes to that method, not to the Cursor overload.
			const string __id = "onLoadFinished.(Landroid/content/Loader;Ljava/lang/Object;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (holder == null ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
			__args [1] = new JniArgumentValue (position == null ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
			// Dispatched like the other calls: virtually for a plain AlbumController, and
			// non-virtually to the Java implementation for a C# subclass.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
