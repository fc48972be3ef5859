/*
 * Lets managed code call a Java contact object through JNI, and supplies static delegate factories
 * whose n_ methods turn raw JNI calls back into calls on a managed contact. Each outgoing member
 * looks up its JNI method ID against class_ref on first use, caches it in a per-instance field,
 * packs any arguments into a stack-allocated JValue array, and converts the returned handle into a
 * managed string, collection or object. Each incoming handler is built once per process and cached
 * in a static field; its n_ method finds the managed peer for the raw handle without taking
 * ownership and marshals the result back as a new local reference. The constructor must validate
 * the handle and obtain the global class reference before any member runs, and Dispose releases
 * that reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace ContactPicker.Xamarin.Contacts {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.onegravity.contactpicker.contact']/interface[@name='Contact']"
	[global::Android.Runtime.RegisterAttribute ("com/onegravity/contactpicker/contact/Contact", DoNotGenerateAcw=true)]
	internal class IContactInvoker : global::Java.Lang.Object, global::ContactPicker.Xamarin.Contacts.IContact {

		/// <summary>
		/// Peer member table for the Java interface type, shared by every instance; it backs
		/// JniPeerMembers, ThresholdType and java_class_ref.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/onegravity/contactpicker/contact/Contact", typeof (IContactInvoker));

		/// <summary>
		/// Handle of the Java interface class itself, not of the object's concrete class; only
		/// Validate uses it, to check that a handle implements the interface.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete runtime class of the wrapped object (class_ref) rather than the
		/// interface class, so method lookups resolve against the real implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. It is set once in the
		/// constructor, used by every GetMethodID lookup below, and released and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns a managed peer for an existing Java handle; transfer states whether the caller's
		/// reference is consumed (for example TransferLocalRef) or left to the caller
		/// (DoNotTransfer).
		/// </summary>
		public static global::ContactPicker.Xamarin.Contacts.IContact GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.IContact> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// interface throws InvalidCastException before the wrapper takes ownership of it; the
		/// message names the actual Java class and the expected one.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.onegravity.contactpicker.contact.Contact"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before the base disposal. Zeroing it afterwards makes
		/// a second Dispose skip the delete instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is only valid in the current JNI frame.
		/// Promoting it to a global reference lets the lookups below use it on later calls, and the
		/// local copy is deleted at once so it does not occupy a local-reference slot.
		/// </summary>
		public IContactInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached JNI method ID for getContactColor; IntPtr.Zero means it has not been looked up
		/// yet. Each id_ field below follows the same pattern, so each wrapper instance performs
		/// one lookup per method and reuses the ID afterwards.
		/// </summary>
		IntPtr id_getContactColor;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.onegravity.contactpicker.contact']/interface[@name='Contact']/method[@name='getContactColor' and count(parameter)=0]"
		public int ContactColor {
			get {
				if (id_getContactColor == IntPtr.Zero)
					id_getContactColor = JNIEnv.GetMethodID (class_ref, "getContactColor", "()I");
				// The "()I" signature matches a Java method taking no arguments and returning int,
				// so CallIntMethod returns the value directly with no reference to release.
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getContactColor);
			}
		}

		IntPtr id_getContactLetter;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.onegravity.contactpicker.contact']/interface[@name='Contact']/method[@name='getContactLetter' and count(parameter)=0]"
		public char ContactLetter {
			get {
				if (id_getContactLetter == IntPtr.Zero)
					id_getContactLetter = JNIEnv.GetMethodID (class_ref, "getContactLetter", "()C");
				// "()C" is a Java char, returned as a UTF-16 char with no conversion.
				return JNIEnv.CallCharMethod (((global::Java.Lang.Object) this).Handle, id_getContactLetter);
			}
		}

		IntPtr id_getFirstName;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.onegravity.contactpicker.contact']/interface[@name='Contact']/method[@name='getFirstName' and count(parameter)=0]"
		public string FirstName {
			get {
				if (id_getFirstName == IntPtr.Zero)
					id_getFirstName = JNIEnv.GetMethodID (class_ref, "getFirstName", "()Ljava/lang/String;");
				// CallObjectMethod yields a local reference to a Java String; TransferLocalRef
				// hands that reference to GetString, which converts it and takes responsibility
				// for deleting it, so no separate DeleteLocalRef is needed. LastName, LookupKey,
				// DisplayName and the indexed getters use the same pattern.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getFirstName), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getGroupIds;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.onegravity.contactpicker.contact']/interface[@name='Contact']/method[@name='getGroupIds' and count(parameter)=0]"
		public global::System.Collections.Generic.ICollection<global::Java.Lang.Long> GroupIds {
			get {
				if (id_getGroupIds == IntPtr.Zero)
					id_getGroupIds = JNIEnv.GetMethodID (class_ref, "getGroupIds", "()Ljava/util/Set;");
				// The Java method returns a java.util.Set; FromJniHandle wraps that handle as a
				// managed collection of Java Long objects and takes ownership of the local
				// reference.
				return global::Android.Runtime.JavaSet<global::Java.Lang.Long>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getGroupIds), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getLastName;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.onegravity.contactpicker.contact']/interface[@name='Contact']/method[@name='getLastName' and count(parameter)=0]"
		public string LastName {
			get {
				if (id_getLastName == IntPtr.Zero)
					id_getLastName = JNIEnv.GetMethodID (class_ref, "getLastName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getLastName), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getLookupKey;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.onegravity.contactpicker.contact']/interface[@name='Contact']/method[@name='getLookupKey' and count(parameter)=0]"
		public string LookupKey {
			get {
				if (id_getLookupKey == IntPtr.Zero)
					id_getLookupKey = JNIEnv.GetMethodID (class_ref, "getLookupKey", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getLookupKey), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getMapAddress;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.onegravity.contactpicker.contact']/interface[@name='Contact']/method[@name='getMapAddress' and count(parameter)=0]"
		public global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> MapAddress {
			get {
				if (id_getMapAddress == IntPtr.Zero)
					id_getMapAddress = JNIEnv.GetMethodID (class_ref, "getMapAddress", "()Ljava/util/Map;");
				// Wraps the returned java.util.Map as a dictionary keyed by Java Integer with
				// string values; MapEmail and MapPhone do the same for their own Java methods.
				return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMapAddress), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getMapEmail;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.onegravity.contactpicker.contact']/interface[@name='Contact']/method[@name='getMapEmail' and count(parameter)=0]"
		public global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> MapEmail {
			get {
				if (id_getMapEmail == IntPtr.Zero)
					id_getMapEmail = JNIEnv.GetMethodID (class_ref, "getMapEmail", "()Ljava/util/Map;");
				return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMapEmail), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getMapPhone;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.onegravity.contactpicker.contact']/interface[@name='Contact']/method[@name='getMapPhone' and count(parameter)=0]"
		public global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> MapPhone {
			get {
				if (id_getMapPhone == IntPtr.Zero)
					id_getMapPhone = JNIEnv.GetMethodID (class_ref, "getMapPhone", "()Ljava/util/Map;");
				return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMapPhone), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getPhotoUri;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.onegravity.contactpicker.contact']/interface[@name='Contact']/method[@name='getPhotoUri' and count(parameter)=0]"
		public global::Android.Net.Uri PhotoUri {
			get {
				if (id_getPhotoUri == IntPtr.Zero)
					id_getPhotoUri = JNIEnv.GetMethodID (class_ref, "getPhotoUri", "()Landroid/net/Uri;");
				// Resolves or creates the managed Android Uri peer for the returned handle,
				// consuming the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPhotoUri), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for the incoming getContactColor call, created on first request and then reused
		/// for the life of the process.
		/// </summary>
		static Delegate cb_getContactColor;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_GetContactColor in a delegate whose parameters are the JNI environment pointer
		/// and the raw Java object handle, matching the native method shape. Every Get...Handler
		/// below follows this build-once-and-cache pattern.
		/// </summary>
		static Delegate GetGetContactColorHandler ()
		{
			if (cb_getContactColor == null)
				cb_getContactColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetContactColor);
			return cb_getContactColor;
		}

		/// <summary>
		/// The incoming object handle belongs to the caller's JNI frame, so it is resolved with
		/// DoNotTransfer and never deleted here; the int result goes back to Java unchanged.
		/// </summary>
		static int n_GetContactColor (IntPtr jnienv, IntPtr native__this)
		{
			global::ContactPicker.Xamarin.Contacts.IContact __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.IContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContactColor;
		}
#pragma warning restore 0169

		static Delegate cb_getContactLetter;
#pragma warning disable 0169
		static Delegate GetGetContactLetterHandler ()
		{
			if (cb_getContactLetter == null)
				cb_getContactLetter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, char>) n_GetContactLetter);
			return cb_getContactLetter;
		}

		static char n_GetContactLetter (IntPtr jnienv, IntPtr native__this)
		{
			global::ContactPicker.Xamarin.Contacts.IContact __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.IContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContactLetter;
		}
#pragma warning restore 0169

		static Delegate cb_getFirstName;
#pragma warning disable 0169
		static Delegate GetGetFirstNameHandler ()
		{
			if (cb_getFirstName == null)
				cb_getFirstName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFirstName);
			return cb_getFirstName;
		}

		static IntPtr n_GetFirstName (IntPtr jnienv, IntPtr native__this)
		{
			global::ContactPicker.Xamarin.Contacts.IContact __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.IContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a new local reference to a Java String that is returned to the
			// caller, who then owns it.
			return JNIEnv.NewString (__this.FirstName);
		}
#pragma warning restore 0169

		static Delegate cb_getGroupIds;
#pragma warning disable 0169
		static Delegate GetGetGroupIdsHandler ()
		{
			if (cb_getGroupIds == null)
				cb_getGroupIds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroupIds);
			return cb_getGroupIds;
		}

		static IntPtr n_GetGroupIds (IntPtr jnienv, IntPtr native__this)
		{
			global::ContactPicker.Xamarin.Contacts.IContact __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.IContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed collection into a new local reference to a Java Set for the
			// caller.
			return global::Android.Runtime.JavaSet<global::Java.Lang.Long>.ToLocalJniHandle (__this.GroupIds);
		}
#pragma warning restore 0169

		static Delegate cb_getLastName;
#pragma warning disable 0169
		static Delegate GetGetLastNameHandler ()
		{
			if (cb_getLastName == null)
				cb_getLastName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastName);
			return cb_getLastName;
		}

		static IntPtr n_GetLastName (IntPtr jnienv, IntPtr native__this)
		{
			global::ContactPicker.Xamarin.Contacts.IContact __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.IContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LastName);
		}
#pragma warning restore 0169

		static Delegate cb_getLookupKey;
#pragma warning disable 0169
		static Delegate GetGetLookupKeyHandler ()
		{
			if (cb_getLookupKey == null)
				cb_getLookupKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLookupKey);
			return cb_getLookupKey;
		}

		static IntPtr n_GetLookupKey (IntPtr jnienv, IntPtr native__this)
		{
			global::ContactPicker.Xamarin.Contacts.IContact __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.IContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LookupKey);
		}
#pragma warning restore 0169

		static Delegate cb_getMapAddress;
#pragma warning disable 0169
		static Delegate GetGetMapAddressHandler ()
		{
			if (cb_getMapAddress == null)
				cb_getMapAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapAddress);
			return cb_getMapAddress;
		}

		static IntPtr n_GetMapAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::ContactPicker.Xamarin.Contacts.IContact __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.IContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed dictionary into a new local reference to a Java Map; the email
			// and phone callbacks below do the same.
			return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (__this.MapAddress);
		}
#pragma warning restore 0169

		static Delegate cb_getMapEmail;
#pragma warning disable 0169
		static Delegate GetGetMapEmailHandler ()
		{
			if (cb_getMapEmail == null)
				cb_getMapEmail = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapEmail);
			return cb_getMapEmail;
		}

		static IntPtr n_GetMapEmail (IntPtr jnienv, IntPtr native__this)
		{
			global::ContactPicker.Xamarin.Contacts.IContact __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.IContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (__this.MapEmail);
		}
#pragma warning restore 0169

		static Delegate cb_getMapPhone;
#pragma warning disable 0169
		static Delegate GetGetMapPhoneHandler ()
		{
			if (cb_getMapPhone == null)
				cb_getMapPhone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapPhone);
			return cb_getMapPhone;
		}

		static IntPtr n_GetMapPhone (IntPtr jnienv, IntPtr native__this)
		{
			global::ContactPicker.Xamarin.Contacts.IContact __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.IContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (__this.MapPhone);
		}
#pragma warning restore 0169

		static Delegate cb_getPhotoUri;
#pragma warning disable 0169
		static Delegate GetGetPhotoUriHandler ()
		{
			if (cb_getPhotoUri == null)
				cb_getPhotoUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPhotoUri);
			return cb_getPhotoUri;
		}

		static IntPtr n_GetPhotoUri (IntPtr jnienv, IntPtr native__this)
		{
			global::ContactPicker.Xamarin.Contacts.IContact __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.IContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to the Java Uri behind the managed peer.
			return JNIEnv.ToLocalJniHandle (__this.PhotoUri);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the one-int-argument getAddress overload; the "(I)" part of its
		/// signature distinguishes it from any other overload.
		/// </summary>
		IntPtr id_getAddress_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.onegravity.contactpicker.contact']/interface[@name='Contact']/method[@name='getAddress' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe string GetAddress (int p0)
		{
			if (id_getAddress_I == IntPtr.Zero)
				id_getAddress_I = JNIEnv.GetMethodID (class_ref, "getAddress", "(I)Ljava/lang/String;");
			// One JValue slot on the stack holds the int argument for the duration of this call
			// only; no heap allocation is made per call. For p0 = 2 the Java method receives the
			// int 2.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAddress_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getAddress_I;
#pragma warning disable 0169
		static Delegate GetGetAddress_IHandler ()
		{
			if (cb_getAddress_I == null)
				cb_getAddress_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetAddress_I);
			return cb_getAddress_I;
		}

		static IntPtr n_GetAddress_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ContactPicker.Xamarin.Contacts.IContact __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.IContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetAddress (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the getContactLetter overload that takes a sort order, kept
		/// separate from id_getContactLetter because the two signatures differ.
		/// </summary>
		IntPtr id_getContactLetter_Lcom_onegravity_contactpicker_contact_ContactSortOrder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.onegravity.contactpicker.contact']/interface[@name='Contact']/method[@name='getContactLetter' and count(parameter)=1 and parameter[1][@type='com.onegravity.contactpicker.contact.ContactSortOrder']]"
		public unsafe char GetContactLetter (ContactSortOrder p0)
		{
			if (id_getContactLetter_Lcom_onegravity_contactpicker_contact_ContactSortOrder_ == IntPtr.Zero)
				id_getContactLetter_Lcom_onegravity_contactpicker_contact_ContactSortOrder_ = JNIEnv.GetMethodID (class_ref, "getContactLetter", "(Lcom/onegravity/contactpicker/contact/ContactSortOrder;)C");
			JValue* __args = stackalloc JValue [1];
			// A null sort order is passed to Java as a null reference (IntPtr.Zero); otherwise the
			// peer's handle is passed without creating a new reference.
			__args [0] = new JValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallCharMethod (((global::Java.Lang.Object) this).Handle, id_getContactLetter_Lcom_onegravity_contactpicker_contact_ContactSortOrder_, __args);
		}

		static Delegate cb_getContactLetter_Lcom_onegravity_contactpicker_contact_ContactSortOrder_;
#pragma warning disable 0169
		static Delegate GetGetContactLetter_Lcom_onegravity_contactpicker_contact_ContactSortOrder_Handler ()
		{
			if (cb_getContactLetter_Lcom_onegravity_contactpicker_contact_ContactSortOrder_ == null)
				cb_getContactLetter_Lcom_onegravity_contactpicker_contact_ContactSortOrder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, char>) n_GetContactLetter_Lcom_onegravity_contactpicker_contact_ContactSortOrder_);
			return cb_getContactLetter_Lcom_onegravity_contactpicker_contact_ContactSortOrder_;
		}

		static char n_GetContactLetter_Lcom_onegravity_contactpicker_contact_ContactSortOrder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ContactPicker.Xamarin.Contacts.IContact __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.IContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument handle also belongs to the caller's frame, so it is resolved with
			// DoNotTransfer before the managed overload is invoked.
			ContactSortOrder p0 = global::Java.Lang.Object.GetObject<ContactSortOrder> (native_p0, JniHandleOwnership.DoNotTransfer);
			char __ret = __this.GetContactLetter (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getEmail_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.onegravity.contactpicker.contact']/interface[@name='Contact']/method[@name='getEmail' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe string GetEmail (int p0)
		{
			if (id_getEmail_I == IntPtr.Zero)
				id_getEmail_I = JNIEnv.GetMethodID (class_ref, "getEmail", "(I)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getEmail_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getEmail_I;
#pragma warning disable 0169
		static Delegate GetGetEmail_IHandler ()
		{
			if (cb_getEmail_I == null)
				cb_getEmail_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetEmail_I);
			return cb_getEmail_I;
		}

		static IntPtr n_GetEmail_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ContactPicker.Xamarin.Contacts.IContact __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.IContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetEmail (p0));
		}
#pragma warning restore 0169

		IntPtr id_getPhone_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.onegravity.contactpicker.contact']/interface[@name='Contact']/method[@name='getPhone' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe string GetPhone (int p0)
		{
			if (id_getPhone_I == IntPtr.Zero)
				id_getPhone_I = JNIEnv.GetMethodID (class_ref, "getPhone", "(I)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPhone_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getPhone_I;
#pragma warning disable 0169
		static Delegate GetGetPhone_IHandler ()
		{
			if (cb_getPhone_I == null)
				cb_getPhone_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetPhone_I);
			return cb_getPhone_I;
		}

		static IntPtr n_GetPhone_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ContactPicker.Xamarin.Contacts.IContact __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.IContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetPhone (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the members that come through the element interface. They are looked up
		/// and cached in the same lazy way as the contact getters above.
		/// </summary>
		IntPtr id_getDisplayName;
		IntPtr id_getId;
		IntPtr id_isChecked;
		IntPtr id_addOnContactCheckedListener_Lcom_onegravity_contactpicker_OnContactCheckedListener_;
		IntPtr id_matchesQuery_arrayLjava_lang_String_;
		IntPtr id_setChecked_ZZ;
		/// <summary>
		/// "()Z" returns a Java boolean, which CallBooleanMethod hands back as a bool.
		/// </summary>
		public bool IsChecked {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.onegravity.contactpicker']/interface[@name='ContactElement']/method[@name='isChecked' and count(parameter)=0]"
			get {
				if (id_isChecked == IntPtr.Zero)
					id_isChecked = JNIEnv.GetMethodID (class_ref, "isChecked", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isChecked);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onegravity.contactpicker']/interface[@name='ContactElement']/method[@name='setChecked' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		public unsafe void SetChecked (bool p0, bool p1)
		{
			if (id_setChecked_ZZ == IntPtr.Zero)
				id_setChecked_ZZ = JNIEnv.GetMethodID (class_ref, "setChecked", "(ZZ)V");
			// Two JValue slots are filled in the order of the "(ZZ)V" signature: p0 goes to the
			// first boolean parameter and p1 to the second.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setChecked_ZZ, __args);
		}

		static Delegate cb_isChecked;
#pragma warning disable 0169
		static Delegate GetIsCheckedHandler ()
		{
			if (cb_isChecked == null)
				cb_isChecked = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsChecked);
			return cb_isChecked;
		}

		static bool n_IsChecked (IntPtr jnienv, IntPtr native__this)
		{
			global::ContactPicker.Xamarin.Contacts.IContact __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.IContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The cast reaches IsChecked through the element interface, so the call dispatches to
			// that interface's member on the managed contact.
			return ((global::ContactPicker.Xamarin.IContactElement) __this).IsChecked;
		}
#pragma warning restore 0169

		static Delegate cb_addOnContactCheckedListener_Lcom_onegravity_contactpicker_OnContactCheckedListener_;
#pragma warning disable 0169
		static Delegate GetAddOnContactCheckedListener_Lcom_onegravity_contactpicker_OnContactCheckedListener_Handler ()
		{
			if (cb_addOnContactCheckedListener_Lcom_onegravity_contactpicker_OnContactCheckedListener_ == null)
				cb_addOnContactCheckedListener_Lcom_onegravity_contactpicker_OnContactCheckedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddOnContactCheckedListener_Lcom_onegravity_contactpicker_OnContactCheckedListener_);
			return cb_addOnContactCheckedListener_Lcom_onegravity_contactpicker_OnContactCheckedListener_;
		}

		static void n_AddOnContactCheckedListener_Lcom_onegravity_contactpicker_OnContactCheckedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ContactPicker.Xamarin.Contacts.IContact __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.IContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener handle is resolved to its managed peer with DoNotTransfer before it is
			// passed to the managed AddOnContactCheckedListener.
			global::ContactPicker.Xamarin.IOnContactCheckedListener p0 = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.IOnContactCheckedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::ContactPicker.Xamarin.IContactElement) __this).AddOnContactCheckedListener (p0);
		}
#pragma warning restore 0169

		static Delegate cb_matchesQuery_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetMatchesQuery_arrayLjava_lang_String_Handler ()
		{
			if (cb_matchesQuery_arrayLjava_lang_String_ == null)
				cb_matchesQuery_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_MatchesQuery_arrayLjava_lang_String_);
			return cb_matchesQuery_arrayLjava_lang_String_;
		}

		static bool n_MatchesQuery_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ContactPicker.Xamarin.Contacts.IContact __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.IContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java String array into a new managed array. After MatchesQuery
			// runs, CopyArray writes the managed elements back into the Java array, so changes the
			// implementation made to the query terms are visible to the Java caller; when p0 is
			// null the copy-back is skipped.
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			bool __ret = ((global::ContactPicker.Xamarin.IContactElement) __this).MatchesQuery (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setChecked_ZZ;
#pragma warning disable 0169
		static Delegate GetSetChecked_ZZHandler ()
		{
			if (cb_setChecked_ZZ == null)
				cb_setChecked_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool>) n_SetChecked_ZZ);
			return cb_setChecked_ZZ;
		}

		/// <summary>
		/// Forwards both booleans in their original order to the managed SetChecked.
		/// </summary>
		static void n_SetChecked_ZZ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1)
		{
			global::ContactPicker.Xamarin.Contacts.IContact __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.IContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			((global::ContactPicker.Xamarin.IContactElement) __this).SetChecked (p0, p1);
		}
#pragma warning restore 0169

		static Delegate cb_getDisplayName;
#pragma warning disable 0169
		static Delegate GetGetDisplayNameHandler ()
		{
			if (cb_getDisplayName == null)
				cb_getDisplayName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayName);
			return cb_getDisplayName;
		}

		static IntPtr n_GetDisplayName (IntPtr jnienv, IntPtr native__this)
		{
			global::ContactPicker.Xamarin.Contacts.IContact __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.IContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The display name is returned as a new local Java String reference owned by the
			// caller.
			return JNIEnv.NewString (((global::ContactPicker.Xamarin.IContactElement) __this).DisplayName);
		}
#pragma warning restore 0169

		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetId);
			return cb_getId;
		}

		static long n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::ContactPicker.Xamarin.Contacts.IContact __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.IContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The long id is returned directly; no reference needs to be created.
			return ((global::ContactPicker.Xamarin.IContactElement) __this).Id;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onegravity.contactpicker']/interface[@name='ContactElement']/method[@name='getDisplayName' and count(parameter)=0]"
		public string DisplayName {
			get {
				if (id_getDisplayName == IntPtr.Zero)
					id_getDisplayName = JNIEnv.GetMethodID (class_ref, "getDisplayName", "()Ljava/lang/String;");
				// "()Ljava/lang/String;" marks a no-argument method returning a Java String, which
				// GetString converts while consuming the local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDisplayName), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onegravity.contactpicker']/interface[@name='ContactElement']/method[@name='getId' and count(parameter)=0]"
		public long Id {
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()J");
				// "()J" is a Java long, returned by CallLongMethod as a 64-bit value.
				return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onegravity.contactpicker']/interface[@name='ContactElement']/method[@name='addOnContactCheckedListener' and count(parameter)=1 and parameter[1][@type='com.onegravity.contactpicker.OnContactCheckedListener<com.onegravity.contactpicker.ContactElement>']]"
		public unsafe void AddOnContactCheckedListener (global::ContactPicker.Xamarin.IOnContactCheckedListener p0)
		{
			if (id_addOnContactCheckedListener_Lcom_onegravity_contactpicker_OnContactCheckedListener_ == IntPtr.Zero)
				id_addOnContactCheckedListener_Lcom_onegravity_contactpicker_OnContactCheckedListener_ = JNIEnv.GetMethodID (class_ref, "addOnContactCheckedListener", "(Lcom/onegravity/contactpicker/OnContactCheckedListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener is passed as a Java null reference; otherwise the listener's
			// existing handle is passed as-is.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_addOnContactCheckedListener_Lcom_onegravity_contactpicker_OnContactCheckedListener_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onegravity.contactpicker']/interface[@name='ContactElement']/method[@name='matchesQuery' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		public unsafe bool MatchesQuery (string[] p0)
		{
			if (id_matchesQuery_arrayLjava_lang_String_ == IntPtr.Zero)
				id_matchesQuery_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "matchesQuery", "([Ljava/lang/String;)Z");
			// NewArray builds a Java String array holding a copy of p0. After the call, CopyArray
			// writes the Java elements back into p0 and the local array reference is deleted. For
			// p0 = {"ann", "lee"} Java receives a two-element array, and any element it changes
			// appears in p0 on return.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_matchesQuery_arrayLjava_lang_String_, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}
	} // class IContactInvoker
} // namespace ContactPicker.Xamarin.Contacts
