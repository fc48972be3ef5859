/*
 * Binds a Java AsyncQueryHandler subclass that runs contact queries and reports results through a
 * callback interface. The constructor turns a context and an array of MIME types to exclude into a
 * new Java object. StartQuery converts its strings and arrays to Java objects, calls the Java
 * method, then copies the arrays back and frees the local references; CancelOperation calls its
 * Java method directly. The nested callback interface and its invoker class let Java callback
 * objects be used from C#. The n_ methods let Java call managed overrides of StartQuery and
 * OnQueryComplete.
 */
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace ContactPicker.Xamarin.Pictures
{
    [global::Android.Runtime.RegisterAttribute ("com/onegravity/contactpicker/picture/ContactQueryHandler", DoNotGenerateAcw=true)]
    public class ContactQueryHandler : global::Android.Content.AsyncQueryHandler {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; the runtime uses this constructor, not callers.
		/// </summary>
		protected ContactQueryHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;[Ljava/lang/String;)V", "")]
		public unsafe ContactQueryHandler (global::Android.Content.Context context, string[] excludeMimes)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The instance is already bound to a Java object, so no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;[Ljava/lang/String;)V";
			// Converts the managed string array into a Java array, which the finally block frees
			// only when a managed array was given.
			IntPtr native_excludeMimes = global::Android.Runtime.JNIEnv.NewArray (excludeMimes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_excludeMimes);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				if (excludeMimes != null) {
					// Copies elements back from the Java array so any changes the Java constructor
					// made show up in the caller's array, then frees the local reference.
					global::Android.Runtime.JNIEnv.CopyArray (native_excludeMimes, excludeMimes);
					JNIEnv.DeleteLocalRef (native_excludeMimes);
				}
			}
		}

		private static Delegate GetStartQuery_ILjava_lang_Object_Landroid_net_Uri_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Lcom_onegravity_contactpicker_picture_ContactQueryHandler_ContactQueryHandlerCallback_Handler ()
		{
			// The delegate is created on first use and cached in the static field declared at the
			// end of the class.
			if (cb_startQuery_ILjava_lang_Object_Landroid_net_Uri_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Lcom_onegravity_contactpicker_picture_ContactQueryHandler_ContactQueryHandlerCallback_ == null)
				cb_startQuery_ILjava_lang_Object_Landroid_net_Uri_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Lcom_onegravity_contactpicker_picture_ContactQueryHandler_ContactQueryHandlerCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_StartQuery_ILjava_lang_Object_Landroid_net_Uri_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Lcom_onegravity_contactpicker_picture_ContactQueryHandler_ContactQueryHandlerCallback_);
			return cb_startQuery_ILjava_lang_Object_Landroid_net_Uri_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Lcom_onegravity_contactpicker_picture_ContactQueryHandler_ContactQueryHandlerCallback_;
		}

		/// <summary>
		/// Entry point Java calls when a managed subclass overrides StartQuery. It receives a raw
		/// JNI handle for every argument and converts each one to a managed value before
		/// dispatching.
		/// </summary>
		private static void n_StartQuery_ILjava_lang_Object_Landroid_net_Uri_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Lcom_onegravity_contactpicker_picture_ContactQueryHandler_ContactQueryHandlerCallback_ (IntPtr jnienv, IntPtr native__this, int token, IntPtr native_cookie, IntPtr native_uri, IntPtr native_projection, IntPtr native_selection, IntPtr native_selectionArgs, IntPtr native_orderBy, IntPtr native__callback)
		{
			global::ContactPicker.Xamarin.Pictures.ContactQueryHandler __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Pictures.ContactQueryHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object cookie = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_cookie, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			// Java arrays and strings become managed copies here, and DoNotTransfer leaves the
			// caller's references alive.
			string[] projection = (string[]) JNIEnv.GetArray (native_projection, JniHandleOwnership.DoNotTransfer, typeof (string));
			string selection = JNIEnv.GetString (native_selection, JniHandleOwnership.DoNotTransfer);
			string[] selectionArgs = (string[]) JNIEnv.GetArray (native_selectionArgs, JniHandleOwnership.DoNotTransfer, typeof (string));
			string orderBy = JNIEnv.GetString (native_orderBy, JniHandleOwnership.DoNotTransfer);
			global::ContactPicker.Xamarin.Pictures.ContactQueryHandler.IContactQueryHandlerCallback _callback = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Pictures.ContactQueryHandler.IContactQueryHandlerCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.StartQuery (token, cookie, uri, projection, selection, selectionArgs, orderBy, _callback);
			// After the override returns, any changes it made to the managed arrays are written
			// back into the Java arrays the caller passed in.
			if (projection != null)
				JNIEnv.CopyArray (projection, native_projection);
			if (selectionArgs != null)
				JNIEnv.CopyArray (selectionArgs, native_selectionArgs);
		}

		/// <summary>
		/// Wraps a Java object that implements the callback interface so C# can call
		/// onQueryComplete on it. The runtime picks this class through the interface's Register
		/// attribute.
		/// </summary>
		[Register ("com/onegravity/contactpicker/picture/ContactQueryHandler$ContactQueryHandlerCallback", DoNotGenerateAcw=true)]
		internal class IContactQueryHandlerCallbackInvoker : Java.Lang.Object, IContactQueryHandlerCallback {

			/// <summary>
			/// Global reference to the wrapped object's runtime class. It is used for method lookup
			/// and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Passes the handle to the runtime's GetObject, which returns it typed as the callback
			/// interface.
			/// </summary>
			public static IContactQueryHandlerCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return GetObject<IContactQueryHandlerCallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor takes the handle, so an object of the wrong
				// type fails here with InvalidCastException and never becomes a wrapper.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.onegravity.contactpicker.picture.ContactQueryHandler.ContactQueryHandlerCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The base class does not release this global class reference, so it is deleted
				// here. The field is then zeroed so that a second Dispose skips it.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IContactQueryHandlerCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is only valid in the current JNI frame, so it is
				// promoted to a global reference and the local copy is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onQueryComplete_ILandroid_net_Uri_Landroid_os_Bundle_ZLandroid_net_Uri_;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the interface method's Register attribute. The runtime finds it
			/// by that name, so the name and signature must stay in step with the attribute.
			/// </summary>
			static Delegate GetOnQueryComplete_ILandroid_net_Uri_Landroid_os_Bundle_ZLandroid_net_Uri_Handler ()
			{
				if (cb_onQueryComplete_ILandroid_net_Uri_Landroid_os_Bundle_ZLandroid_net_Uri_ == null)
					cb_onQueryComplete_ILandroid_net_Uri_Landroid_os_Bundle_ZLandroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, bool, IntPtr>) n_OnQueryComplete_ILandroid_net_Uri_Landroid_os_Bundle_ZLandroid_net_Uri_);
				return cb_onQueryComplete_ILandroid_net_Uri_Landroid_os_Bundle_ZLandroid_net_Uri_;
			}

			static void n_OnQueryComplete_ILandroid_net_Uri_Landroid_os_Bundle_ZLandroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, bool p3, IntPtr native_p4)
			{
				// Wraps the Java arguments without taking ownership, then calls the managed
				// implementation of the callback.
				global::ContactPicker.Xamarin.Pictures.ContactQueryHandler.IContactQueryHandlerCallback __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Pictures.ContactQueryHandler.IContactQueryHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Net.Uri p1 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Bundle p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p2, JniHandleOwnership.DoNotTransfer);
				global::Android.Net.Uri p4 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p4, JniHandleOwnership.DoNotTransfer);
				__this.OnQueryComplete (p0, p1, p2, p3, p4);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker instance. It is looked up on first call against the
			/// object's own class, held in class_ref.
			/// </summary>
			IntPtr id_onQueryComplete_ILandroid_net_Uri_Landroid_os_Bundle_ZLandroid_net_Uri_;
			public unsafe void OnQueryComplete (int p0, global::Android.Net.Uri p1, global::Android.OS.Bundle p2, bool p3, global::Android.Net.Uri p4)
			{
				if (id_onQueryComplete_ILandroid_net_Uri_Landroid_os_Bundle_ZLandroid_net_Uri_ == IntPtr.Zero)
					id_onQueryComplete_ILandroid_net_Uri_Landroid_os_Bundle_ZLandroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "onQueryComplete", "(ILandroid/net/Uri;Landroid/os/Bundle;ZLandroid/net/Uri;)V");
				// Arguments are packed in the order of the Java signature: int, Uri, Bundle,
				// boolean, Uri.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				JNIEnv.CallVoidMethod  (Handle, id_onQueryComplete_ILandroid_net_Uri_Landroid_os_Bundle_ZLandroid_net_Uri_, __args);
			}

			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/onegravity/contactpicker/picture/ContactQueryHandler$ContactQueryHandlerCallback", typeof (IContactQueryHandlerCallbackInvoker));
			private static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				// Uses the wrapped object's runtime class rather than the interface's class.
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		}

		[global::Android.Runtime.Register ("cancelOperation", "()V", "")]
		public unsafe void CancelOperation ()
		{
			const string __id = "cancelOperation.()V";
			// A non-virtual call always runs this Java class's own cancelOperation, which fits
			// this C# method not being virtual.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("startQuery", "(ILjava/lang/Object;Landroid/net/Uri;[Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;Lcom/onegravity/contactpicker/picture/ContactQueryHandler$ContactQueryHandlerCallback;)V", "GetStartQuery_ILjava_lang_Object_Landroid_net_Uri_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Lcom_onegravity_contactpicker_picture_ContactQueryHandler_ContactQueryHandlerCallback_Handler")]
		public virtual unsafe void StartQuery (int token, global::Java.Lang.Object cookie, global::Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string orderBy, global::ContactPicker.Xamarin.Pictures.ContactQueryHandler.IContactQueryHandlerCallback callback)
		{
			const string __id = "startQuery.(ILjava/lang/Object;Landroid/net/Uri;[Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;Lcom/onegravity/contactpicker/picture/ContactQueryHandler$ContactQueryHandlerCallback;)V";
			// Each string and array is turned into a Java object before the call, and the finally
			// block releases all of them even if the call throws.
			IntPtr native_projection = global::Android.Runtime.JNIEnv.NewArray (projection);
			IntPtr native_selection = global::Android.Runtime.JNIEnv.NewString (selection);
			IntPtr native_selectionArgs = global::Android.Runtime.JNIEnv.NewArray (selectionArgs);
			IntPtr native_orderBy = global::Android.Runtime.JNIEnv.NewString (orderBy);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (token);
				__args [1] = new JniArgumentValue ((cookie == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cookie).Handle);
				__args [2] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				__args [3] = new JniArgumentValue (native_projection);
				__args [4] = new JniArgumentValue (native_selection);
				__args [5] = new JniArgumentValue (native_selectionArgs);
				__args [6] = new JniArgumentValue (native_orderBy);
				// The callback is passed by its handle, and a null callback becomes a null Java
				// reference.
				__args [7] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Arrays are copied back so that any changes Java made to the projection or
				// selection arguments reach the caller's arrays.
				if (projection != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_projection, projection);
					JNIEnv.DeleteLocalRef (native_projection);
				}
				// Java strings cannot be changed, so they are freed without copying anything back.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_selection);
				if (selectionArgs != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_selectionArgs, selectionArgs);
					JNIEnv.DeleteLocalRef (native_selectionArgs);
				}
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_orderBy);
			}
		}

		/// <summary>
		/// Member table that binds this class to its Java class; StartQuery, CancelOperation and
		/// the constructor all look up through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/onegravity/contactpicker/picture/ContactQueryHandler", typeof (ContactQueryHandler));
		/// <summary>
		/// Managed view of the Java callback. Java objects that implement it are wrapped by the
		/// invoker named here, and managed implementations receive onQueryComplete through the
		/// connector named on the method.
		/// </summary>
		[Android.Runtime.Register ("com/onegravity/contactpicker/picture/ContactQueryHandler$ContactQueryHandlerCallback", "", "ContactPicker.Xamarin.Pictures.ContactQueryHandler/IContactQueryHandlerCallbackInvoker")]
		public interface IContactQueryHandlerCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable {
			[global::Android.Runtime.Register ("onQueryComplete", "(ILandroid/net/Uri;Landroid/os/Bundle;ZLandroid/net/Uri;)V", "GetOnQueryComplete_ILandroid_net_Uri_Landroid_os_Bundle_ZLandroid_net_Uri_Handler:ContactPicker.Xamarin.Pictures.ContactQueryHandler/IContactQueryHandlerCallbackInvoker, ContactPicker")]
			void OnQueryComplete (int p0, global::Android.Net.Uri p1, global::Android.OS.Bundle p2, bool p3, global::Android.Net.Uri p4);
		}

		/// <summary>
		/// Cache for the StartQuery connector delegate, filled on first use by its getter.
		/// </summary>
		static Delegate cb_startQuery_ILjava_lang_Object_Landroid_net_Uri_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Lcom_onegravity_contactpicker_picture_ContactQueryHandler_ContactQueryHandlerCallback_;
	}
}
