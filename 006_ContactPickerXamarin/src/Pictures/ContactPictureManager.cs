/*
 * Wraps a Java class that loads contact pictures into badges and reacts to picture-loaded events.
 * The public constructor creates the Java object over JNI. LoadContactPicture and
 * OnEventMainThread forward their arguments to the matching Java methods. Each of these two
 * methods has a pair of static helpers, a cached delegate getter and an n_ callback, so that Java
 * can call back into a managed subclass that overrides it. All JNI lookups go through the shared
 * static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ContactPicker.Xamarin.Pictures
{
    [global::Android.Runtime.RegisterAttribute ("com/onegravity/contactpicker/picture/ContactPictureManager", DoNotGenerateAcw=true)]
    public class ContactPictureManager : global::Java.Lang.Object {

		/// <summary>
		/// Handle of the Java class for this type, read from the shared member table.
		/// </summary>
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
		/// The runtime uses this to wrap an existing Java object, and transfer says whether the
		/// wrapper takes ownership of the reference.
		/// </summary>
		protected ContactPictureManager (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Callback delegates are created on first request by the getter methods below and reused
		/// after that.
		/// </summary>
		static Delegate cb_loadContactPicture_Lcom_onegravity_contactpicker_contact_Contact_Lcom_onegravity_contactpicker_picture_ContactBadge_;
		static Delegate cb_onEventMainThread_Lcom_onegravity_contactpicker_picture_ContactPictureLoaded_;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Z)V", "")]
		public unsafe ContactPictureManager (global::Android.Content.Context context, bool roundContactPictures)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this instance, so the
			// constructor stops here and does not create a second one.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (roundContactPictures);
			// Passing the runtime type lets a managed subclass be created as its matching Java
			// subclass and not as the base Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// FinishCreateInstance works on this peer, so its handle has to be set before that
			// call.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Connector named in the Register attribute on LoadContactPicture; the runtime finds it by
		/// that name, so the name must stay in step with the attribute.
		/// </summary>
		static Delegate GetLoadContactPicture_Lcom_onegravity_contactpicker_contact_Contact_Lcom_onegravity_contactpicker_picture_ContactBadge_Handler ()
		{
			// The delegate is built once and cached in the static field. CreateDelegate wraps the
			// n_ method so that managed exceptions are handled at the JNI boundary.
			if (cb_loadContactPicture_Lcom_onegravity_contactpicker_contact_Contact_Lcom_onegravity_contactpicker_picture_ContactBadge_ == null)
				cb_loadContactPicture_Lcom_onegravity_contactpicker_contact_Contact_Lcom_onegravity_contactpicker_picture_ContactBadge_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LoadContactPicture_Lcom_onegravity_contactpicker_contact_Contact_Lcom_onegravity_contactpicker_picture_ContactBadge_);
			return cb_loadContactPicture_Lcom_onegravity_contactpicker_contact_Contact_Lcom_onegravity_contactpicker_picture_ContactBadge_;
		}

		static void n_LoadContactPicture_Lcom_onegravity_contactpicker_contact_Contact_Lcom_onegravity_contactpicker_picture_ContactBadge_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contact, IntPtr native_badge)
		{
			// DoNotTransfer is used because these references belong to the Java caller's frame, so
			// the wrappers must not release them.
			global::ContactPicker.Xamarin.Pictures.ContactPictureManager __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Pictures.ContactPictureManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ContactPicker.Xamarin.Contacts.IContact contact = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.IContact> (native_contact, JniHandleOwnership.DoNotTransfer);
			global::ContactPicker.Xamarin.Pictures.ContactBadge badge = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Pictures.ContactBadge> (native_badge, JniHandleOwnership.DoNotTransfer);
			// Reaches the managed override when a subclass replaces LoadContactPicture.
			__this.LoadContactPicture (contact, badge);
		}

		[global::Android.Runtime.RegisterAttribute ("loadContactPicture", "(Lcom/onegravity/contactpicker/contact/Contact;Lcom/onegravity/contactpicker/picture/ContactBadge;)V", "GetLoadContactPicture_Lcom_onegravity_contactpicker_contact_Contact_Lcom_onegravity_contactpicker_picture_ContactBadge_Handler")]
		public virtual unsafe void LoadContactPicture (global::ContactPicker.Xamarin.Contacts.IContact contact, global::ContactPicker.Xamarin.Pictures.ContactBadge badge)
		{
			const string __id = "loadContactPicture.(Lcom/onegravity/contactpicker/contact/Contact;Lcom/onegravity/contactpicker/picture/ContactBadge;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Null contact or badge arguments become null Java references.
			__args [0] = new JniArgumentValue ((contact == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contact).Handle);
			__args [1] = new JniArgumentValue ((badge == null) ? IntPtr.Zero : ((global::Java.Lang.Object) badge).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Same lazy, cached delegate pattern as the load connector, but for the event callback.
		/// </summary>
		static Delegate GetOnEventMainThread_Lcom_onegravity_contactpicker_picture_ContactPictureLoaded_Handler ()
		{
			if (cb_onEventMainThread_Lcom_onegravity_contactpicker_picture_ContactPictureLoaded_ == null)
				cb_onEventMainThread_Lcom_onegravity_contactpicker_picture_ContactPictureLoaded_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEventMainThread_Lcom_onegravity_contactpicker_picture_ContactPictureLoaded_);
			return cb_onEventMainThread_Lcom_onegravity_contactpicker_picture_ContactPictureLoaded_;
		}

		static void n_OnEventMainThread_Lcom_onegravity_contactpicker_picture_ContactPictureLoaded_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::ContactPicker.Xamarin.Pictures.ContactPictureManager __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Pictures.ContactPictureManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the event without taking ownership and then calls the managed method, which
			// may be overridden.
			global::ContactPicker.Xamarin.Pictures.ContactPictureLoaded e = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Pictures.ContactPictureLoaded> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnEventMainThread (e);
		}

		[global::Android.Runtime.RegisterAttribute ("onEventMainThread", "(Lcom/onegravity/contactpicker/picture/ContactPictureLoaded;)V", "GetOnEventMainThread_Lcom_onegravity_contactpicker_picture_ContactPictureLoaded_Handler")]
		public virtual unsafe void OnEventMainThread (global::ContactPicker.Xamarin.Pictures.ContactPictureLoaded e)
		{
			const string __id = "onEventMainThread.(Lcom/onegravity/contactpicker/picture/ContactPictureLoaded;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// new hides the base table, so every lookup in this class targets its own Java class.
		/// Static initialization binds it once per type.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/onegravity/contactpicker/picture/ContactPictureManager", typeof (ContactPictureManager));
	}
}
