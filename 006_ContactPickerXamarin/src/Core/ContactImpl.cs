/*
 * Presents a Java contact object to managed code. Each property and method forwards one call over
 * JNI to the matching Java method and converts strings, URIs, arrays, sets and maps in both
 * directions. All wrappers share one static member table, _members, which is keyed by the Java
 * class name and caches Java method lookups. For each virtual member, a static n_ callback turns
 * raw JNI handles back into managed objects and calls the managed member, and a lazily built
 * delegate links that callback to Java under the handler name given in the Register attribute. An
 * instance needs a live Java handle before any member is used, which one of the two constructors
 * provides, and the ContactChecked event places managed handlers over a single Java listener.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace ContactPicker.Xamarin.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zaldero.contactpicker.core']/class[@name='ContactImpl']"
	[global::Android.Runtime.Register ("com/zaldero/contactpicker/core/ContactImpl", DoNotGenerateAcw=true)]
	public class ContactImpl : global::Java.Lang.Object, global::ContactPicker.Xamarin.Contacts.IContact, ContactPicker.Xamarin.IContactElement, global::Java.IO.ISerializable {

		/// <summary>
		/// Describes the peer Java class by its JNI name. Its caches of the class reference and
		/// method IDs are shared by all instances, so each Java method is found once by its
		/// name-plus-signature key instead of on every call.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaldero/contactpicker/core/ContactImpl", typeof (ContactImpl));

		/// <summary>
		/// Raw JNI class reference taken from the shared member table, for callers that need the
		/// Java class handle itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared table so the base-class JNI helpers resolve members against this Java
		/// class and not against java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Invoke helpers compare the instance's actual type with these threshold values to
		/// choose between a virtual Java call and a non-virtual call on this class. With a
		/// non-virtual call, a managed subclass override that calls base reaches the Java code
		/// instead of looping back into itself through its n_ callback.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Paired with ThresholdClass: the managed type whose Java methods the Invoke helpers call
		/// directly.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts a Java object that already exists. The transfer value says whether this wrapper
		/// takes over the given JNI reference or only borrows it. GetObject calls in the getters
		/// and callbacks below depend on such a constructor to wrap objects that Java returns.
		/// </summary>
		protected ContactImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zaldero.contactpicker.core']/class[@name='ContactImpl']/constructor[@name='ContactImpl' and count(parameter)=6]"
		[Register (".ctor", "(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/net/Uri;)V", "")]
		protected unsafe ContactImpl (long id, string lookupKey, string displayName, string firstName, string lastName, global::Android.Net.Uri photoUri)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the six-argument Java constructor: J is the long id, the four
			// Ljava/lang/String; entries are the name strings, Landroid/net/Uri; is the photo URI,
			// and V is the void return.
			const string __id = "(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/net/Uri;)V";

			// A handle is already set when Java created the object first and the runtime is now
			// building its managed peer. Going on would create a second Java object and replace
			// the handle of the first.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Each managed string becomes a new Java local reference. The finally block deletes
			// all four once the constructor call has returned or thrown, so repeated construction
			// does not fill the JNI local reference table.
			IntPtr native_lookupKey = JNIEnv.NewString (lookupKey);
			IntPtr native_displayName = JNIEnv.NewString (displayName);
			IntPtr native_firstName = JNIEnv.NewString (firstName);
			IntPtr native_lastName = JNIEnv.NewString (lastName);
			try {
				// Slot order must match the signature above: slot 0 holds id as a jlong, slots 1
				// to 4 hold the string handles in parameter order, and slot 5 holds the URI.
				var __dargs = stackalloc JniArgumentValue [6];
				__dargs [0] = new JniArgumentValue (id);
				__dargs [1] = new JniArgumentValue (native_lookupKey);
				__dargs [2] = new JniArgumentValue (native_displayName);
				__dargs [3] = new JniArgumentValue (native_firstName);
				__dargs [4] = new JniArgumentValue (native_lastName);
				// A null photo URI goes to Java as a null reference (IntPtr.Zero). Otherwise the
				// URI wrapper's own handle is lent for the call without creating a new reference.
				__dargs [5] = new JniArgumentValue ((photoUri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) photoUri).Handle);
				// Passing the runtime type, not typeof(ContactImpl), lets a managed subclass be
				// built from its own Java class, so Java calls to overridden members come back to
				// the subclass. These three steps must stay in this order: the handle is bound to
				// this wrapper before FinishCreateInstance, so any call into managed code during
				// Java construction finds this instance.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __dargs);
				// TransferLocalRef gives the wrapper the local reference from creation. The
				// wrapper keeps its own reference to the Java object for as long as it lives.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __dargs);
			} finally {
				// Only the four string references are freed here. The URI handle belongs to its
				// own wrapper, and id is a primitive with no reference.
				JNIEnv.DeleteLocalRef (native_lookupKey);
				JNIEnv.DeleteLocalRef (native_displayName);
				JNIEnv.DeleteLocalRef (native_firstName);
				JNIEnv.DeleteLocalRef (native_lastName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaldero.contactpicker.core']/class[@name='ContactImpl']/method[@name='getContactColor' and count(parameter)=0]"
		public virtual int ContactColor {
			// Calls Java getContactColor on every read. Nothing is cached on the managed side, so
			// two reads can differ if the Java object changed between them.
			[Register ("getContactColor", "()I", "GetGetContactColorHandler")] get {
				const string __id = "getContactColor.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaldero.contactpicker.core']/class[@name='ContactImpl']/method[@name='getContactLetter' and count(parameter)=0]"
		public virtual char ContactLetter {
			// ()C is a Java char, a 16-bit UTF-16 unit that maps straight to a C# char, so no
			// conversion step is needed.
			[Register ("getContactLetter", "()C", "GetGetContactLetterHandler")] get {
				const string __id = "getContactLetter.()C";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualCharMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaldero.contactpicker.core']/class[@name='ContactImpl']/method[@name='getDisplayName' and count(parameter)=0]"
		public virtual string DisplayName {
			// GetString copies the returned jstring into a new managed string. Because of
			// TransferLocalRef it then deletes the local reference, and a Java null comes back as
			// null.
			[Register ("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler")] get {
				const string __id = "getDisplayName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaldero.contactpicker.core']/class[@name='ContactImpl']/method[@name='getFirstName' and count(parameter)=0]"
		public virtual string FirstName {
			// Same conversion as DisplayName. Each read yields a new managed string copied from
			// Java.
			[Register ("getFirstName", "()Ljava/lang/String;", "GetGetFirstNameHandler")] get {
				const string __id = "getFirstName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaldero.contactpicker.core']/class[@name='ContactImpl']/method[@name='getGroupIds' and count(parameter)=0]"
		public virtual global::System.Collections.Generic.ICollection<global::Java.Lang.Long> GroupIds {
			// The returned java.util.Set is wrapped in a JavaSet that works on the Java object.
			// Its elements are Java.Lang.Long boxes, not managed longs, so comparisons and lookups
			// use those wrapper objects.
			[Register ("getGroupIds", "()Ljava/util/Set;", "GetGetGroupIdsHandler")] get {
				const string __id = "getGroupIds.()Ljava/util/Set;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaSet<global::Java.Lang.Long>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaldero.contactpicker.core']/class[@name='ContactImpl']/method[@name='getId' and count(parameter)=0]"
		public virtual long Id {
			// ()J is a 64-bit Java long, the same JNI type as the constructor's id argument.
			[Register ("getId", "()J", "GetGetIdHandler")] get {
				const string __id = "getId.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaldero.contactpicker.core']/class[@name='ContactImpl']/method[@name='isChecked' and count(parameter)=0]"
		public virtual bool IsChecked {
			// ()Z is a JNI boolean, returned as a managed bool.
			[Register ("isChecked", "()Z", "GetIsCheckedHandler")] get {
				const string __id = "isChecked.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaldero.contactpicker.core']/class[@name='ContactImpl']/method[@name='getLastName' and count(parameter)=0]"
		public virtual string LastName {
			// Same string conversion as FirstName, calling Java getLastName.
			[Register ("getLastName", "()Ljava/lang/String;", "GetGetLastNameHandler")] get {
				const string __id = "getLastName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaldero.contactpicker.core']/class[@name='ContactImpl']/method[@name='getLookupKey' and count(parameter)=0]"
		public virtual string LookupKey {
			// Same string conversion as the other name getters, calling Java getLookupKey.
			[Register ("getLookupKey", "()Ljava/lang/String;", "GetGetLookupKeyHandler")] get {
				const string __id = "getLookupKey.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaldero.contactpicker.core']/class[@name='ContactImpl']/method[@name='getMapAddress' and count(parameter)=0]"
		public virtual global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> MapAddress {
			// The java.util.Map is wrapped in a JavaDictionary keyed by Java.Lang.Integer. Lookups
			// through this dictionary take boxed Java integers, not plain ints.
			[Register ("getMapAddress", "()Ljava/util/Map;", "GetGetMapAddressHandler")] get {
				const string __id = "getMapAddress.()Ljava/util/Map;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaldero.contactpicker.core']/class[@name='ContactImpl']/method[@name='getMapEmail' and count(parameter)=0]"
		public virtual global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> MapEmail {
			// Same map wrapping as MapAddress, calling Java getMapEmail.
			[Register ("getMapEmail", "()Ljava/util/Map;", "GetGetMapEmailHandler")] get {
				const string __id = "getMapEmail.()Ljava/util/Map;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaldero.contactpicker.core']/class[@name='ContactImpl']/method[@name='getMapPhone' and count(parameter)=0]"
		public virtual global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> MapPhone {
			// Same map wrapping as MapAddress, calling Java getMapPhone.
			[Register ("getMapPhone", "()Ljava/util/Map;", "GetGetMapPhoneHandler")] get {
				const string __id = "getMapPhone.()Ljava/util/Map;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaldero.contactpicker.core']/class[@name='ContactImpl']/method[@name='getPhotoUri' and count(parameter)=0]"
		public virtual global::Android.Net.Uri PhotoUri {
			// GetObject returns the managed Android.Net.Uri peer for the returned Java object,
			// creating one if none exists, and takes over the local reference.
			[Register ("getPhotoUri", "()Landroid/net/Uri;", "GetGetPhotoUriHandler")] get {
				const string __id = "getPhotoUri.()Landroid/net/Uri;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for the Java-to-managed getContactColor callback once it has been
		/// built.
		/// </summary>
		static Delegate cb_getContactColor;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ContactColor names this method. When a managed subclass is
		/// registered with Java, the runtime looks it up by that name to get the native method for
		/// getContactColor.
		/// </summary>
		static Delegate GetGetContactColorHandler ()
		{
			// The delegate is built on first request and reused afterwards. CreateDelegate wraps
			// the callback so that a managed exception is handled at the JNI boundary instead of
			// running into Java frames.
			if (cb_getContactColor == null)
				cb_getContactColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetContactColor);
			return cb_getContactColor;
		}

		/// <summary>
		/// Entered from Java with the raw JNIEnv pointer and the Java this reference. DoNotTransfer
		/// is used because the JVM owns that reference for the call. GetObject finds the managed
		/// peer, and the virtual property call reaches a subclass override if there is one.
		/// </summary>
		static int n_GetContactColor (IntPtr jnienv, IntPtr native__this)
		{
			global::ContactPicker.Xamarin.Core.ContactImpl __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Core.ContactImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContactColor;
		}
#pragma warning restore 0169

		static Delegate cb_getContactLetter;
#pragma warning disable 0169
		/// <summary>
		/// Handler for getContactLetter()C, the overload that takes no arguments. The sort-order
		/// overload has its own handler further down.
		/// </summary>
		static Delegate GetGetContactLetterHandler ()
		{
			if (cb_getContactLetter == null)
				cb_getContactLetter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, char>) n_GetContactLetter);
			return cb_getContactLetter;
		}

		/// <summary>
		/// The char result goes back to Java unchanged.
		/// </summary>
		static char n_GetContactLetter (IntPtr jnienv, IntPtr native__this)
		{
			global::ContactPicker.Xamarin.Core.ContactImpl __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Core.ContactImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContactLetter;
		}
#pragma warning restore 0169

		static Delegate cb_getDisplayName;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the DisplayName getter's Register attribute.
		/// </summary>
		static Delegate GetGetDisplayNameHandler ()
		{
			if (cb_getDisplayName == null)
				cb_getDisplayName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayName);
			return cb_getDisplayName;
		}

		/// <summary>
		/// The managed string becomes a new local jstring, which the JNI glue hands to Java as the
		/// method result.
		/// </summary>
		static IntPtr n_GetDisplayName (IntPtr jnienv, IntPtr native__this)
		{
			global::ContactPicker.Xamarin.Core.ContactImpl __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Core.ContactImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DisplayName);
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

		/// <summary>
		/// Same pattern as n_GetDisplayName, returning the managed FirstName as a new jstring.
		/// </summary>
		static IntPtr n_GetFirstName (IntPtr jnienv, IntPtr native__this)
		{
			global::ContactPicker.Xamarin.Core.ContactImpl __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Core.ContactImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		/// <summary>
		/// Turns whatever ICollection the property returns into a local reference to a Java Set, as
		/// the return value Java expects for getGroupIds.
		/// </summary>
		static IntPtr n_GetGroupIds (IntPtr jnienv, IntPtr native__this)
		{
			global::ContactPicker.Xamarin.Core.ContactImpl __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Core.ContactImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaSet<global::Java.Lang.Long>.ToLocalJniHandle (__this.GroupIds);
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

		/// <summary>
		/// The managed long is returned as a jlong without conversion.
		/// </summary>
		static long n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::ContactPicker.Xamarin.Core.ContactImpl __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Core.ContactImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Id;
		}
#pragma warning restore 0169

		static Delegate cb_isChecked;
#pragma warning disable 0169
		static Delegate GetIsCheckedHandler ()
		{
			if (cb_isChecked == null)
				cb_isChecked = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsChecked);
			return cb_isChecked;
		}

		/// <summary>
		/// The managed bool is returned as a jboolean.
		/// </summary>
		static bool n_IsChecked (IntPtr jnienv, IntPtr native__this)
		{
			global::ContactPicker.Xamarin.Core.ContactImpl __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Core.ContactImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsChecked;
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

		/// <summary>
		/// Returns LastName as a new local jstring.
		/// </summary>
		static IntPtr n_GetLastName (IntPtr jnienv, IntPtr native__this)
		{
			global::ContactPicker.Xamarin.Core.ContactImpl __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Core.ContactImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		/// <summary>
		/// Returns LookupKey as a new local jstring.
		/// </summary>
		static IntPtr n_GetLookupKey (IntPtr jnienv, IntPtr native__this)
		{
			global::ContactPicker.Xamarin.Core.ContactImpl __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Core.ContactImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		/// <summary>
		/// Converts the managed dictionary into a local reference to a java.util.Map for the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetMapAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::ContactPicker.Xamarin.Core.ContactImpl __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Core.ContactImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		/// <summary>
		/// Same map conversion as n_GetMapAddress, for MapEmail.
		/// </summary>
		static IntPtr n_GetMapEmail (IntPtr jnienv, IntPtr native__this)
		{
			global::ContactPicker.Xamarin.Core.ContactImpl __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Core.ContactImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		/// <summary>
		/// Same map conversion as n_GetMapAddress, for MapPhone.
		/// </summary>
		static IntPtr n_GetMapPhone (IntPtr jnienv, IntPtr native__this)
		{
			global::ContactPicker.Xamarin.Core.ContactImpl __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Core.ContactImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		/// <summary>
		/// Returns a new local reference to the URI's Java object as the result of Java
		/// getPhotoUri.
		/// </summary>
		static IntPtr n_GetPhotoUri (IntPtr jnienv, IntPtr native__this)
		{
			global::ContactPicker.Xamarin.Core.ContactImpl __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Core.ContactImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PhotoUri);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to addOnContactCheckedListener that reach a managed
		/// override.
		/// </summary>
		static Delegate cb_addOnContactCheckedListener_Lcom_zaldero_contactpicker_OnContactCheckedListener_;
#pragma warning disable 0169
		static Delegate GetAddOnContactCheckedListener_Lcom_zaldero_contactpicker_OnContactCheckedListener_Handler ()
		{
			if (cb_addOnContactCheckedListener_Lcom_zaldero_contactpicker_OnContactCheckedListener_ == null)
				cb_addOnContactCheckedListener_Lcom_zaldero_contactpicker_OnContactCheckedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddOnContactCheckedListener_Lcom_zaldero_contactpicker_OnContactCheckedListener_);
			return cb_addOnContactCheckedListener_Lcom_zaldero_contactpicker_OnContactCheckedListener_;
		}

		/// <summary>
		/// native_p0 is the Java listener. GetObject yields its managed peer, so a listener that
		/// was created in managed code arrives as the same managed instance.
		/// </summary>
		static void n_AddOnContactCheckedListener_Lcom_zaldero_contactpicker_OnContactCheckedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ContactPicker.Xamarin.Core.ContactImpl __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Core.ContactImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.IOnContactCheckedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddOnContactCheckedListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaldero.contactpicker.core']/class[@name='ContactImpl']/method[@name='addOnContactCheckedListener' and count(parameter)=1 and parameter[1][@type='com.zaldero.contactpicker.OnContactCheckedListener']]"
		[Register ("addOnContactCheckedListener", "(Lcom/zaldero/contactpicker/OnContactCheckedListener;)V", "GetAddOnContactCheckedListener_Lcom_zaldero_contactpicker_OnContactCheckedListener_Handler")]
		public virtual unsafe void AddOnContactCheckedListener (global::ContactPicker.Xamarin.IOnContactCheckedListener p0)
		{
			// Registers a listener on the Java object. The ContactChecked event also attaches its
			// single implementor through this method.
			const string __id = "addOnContactCheckedListener.(Lcom/zaldero/contactpicker/OnContactCheckedListener;)V";
			try {
				var __dargs = stackalloc JniArgumentValue [1];
				// A null listener goes to Java as a null reference. Otherwise the listener's own
				// handle is lent without creating a new reference.
				__dargs [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __dargs);
			} finally {
			}
		}

		/// <summary>
		/// Weak reference to the one implementor shared by all ContactChecked handlers, so this
		/// field alone does not keep the implementor alive.
		/// </summary>
		WeakReference weak_implementor_AddOnContactCheckedListener;

		/// <summary>
		/// Factory that EventHelper calls when it needs a new implementor. The implementor receives
		/// this wrapper.
		/// </summary>
		global::ContactPicker.Xamarin.IOnContactCheckedListenerImplementor __CreateIOnContactCheckedListenerImplementor ()
		{
			return new global::ContactPicker.Xamarin.IOnContactCheckedListenerImplementor (this);
		}

		public event global::System.EventHandler<global::ContactPicker.Xamarin.ContactCheckedEventArgs> ContactChecked {
			// When there is no live implementor, EventHelper creates one, registers it through
			// AddOnContactCheckedListener and stores it in the weak reference. Later handlers are
			// only added to its Handler delegate, so Java sees one listener however many managed
			// handlers are attached.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ContactPicker.Xamarin.IOnContactCheckedListener, global::ContactPicker.Xamarin.IOnContactCheckedListenerImplementor>(
						ref weak_implementor_AddOnContactCheckedListener,
						__CreateIOnContactCheckedListenerImplementor,
						AddOnContactCheckedListener,
						(h) => h.Handler += value);
			}
			// Takes the handler off the implementor's Handler delegate. Once __IsEmpty reports no
			// handlers left, EventHelper calls the unregister callback, which throws
			// NotSupportedException because only an add method is bound; removing the last handler
			// therefore raises that exception.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ContactPicker.Xamarin.IOnContactCheckedListener, global::ContactPicker.Xamarin.IOnContactCheckedListenerImplementor>(
						ref weak_implementor_AddOnContactCheckedListener,
						global::ContactPicker.Xamarin.IOnContactCheckedListenerImplementor.__IsEmpty,
						__v => { throw new System.NotSupportedException ("Cannot unregister from ContactPicker.Xamarin.IOnContactCheckedListener.AddOnContactCheckedListener"); },
						(h) => h.Handler -= value);
			}
		}

		/// <summary>
		/// Cached delegate for the getAddress(int) callback.
		/// </summary>
		static Delegate cb_getAddress_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by GetAddress's Register attribute, looked up by that name for managed
		/// subclasses.
		/// </summary>
		static Delegate GetGetAddress_IHandler ()
		{
			if (cb_getAddress_I == null)
				cb_getAddress_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetAddress_I);
			return cb_getAddress_I;
		}

		/// <summary>
		/// The type argument arrives as a plain jint and is passed on unchanged. The managed result
		/// is returned as a new local jstring.
		/// </summary>
		static IntPtr n_GetAddress_I (IntPtr jnienv, IntPtr native__this, int type)
		{
			global::ContactPicker.Xamarin.Core.ContactImpl __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Core.ContactImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetAddress (type));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaldero.contactpicker.core']/class[@name='ContactImpl']/method[@name='getAddress' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getAddress", "(I)Ljava/lang/String;", "GetGetAddress_IHandler")]
		public virtual unsafe string GetAddress (int type)
		{
			// (I)Ljava/lang/String; takes one int and returns a String.
			const string __id = "getAddress.(I)Ljava/lang/String;";
			try {
				var __dargs = stackalloc JniArgumentValue [1];
				// The type code goes to Java unchanged. This wrapper gives it no meaning and
				// checks no range.
				__dargs [0] = new JniArgumentValue (type);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __dargs);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the getContactLetter overload that takes a sort order.
		/// </summary>
		static Delegate cb_getContactLetter_Lcom_zaldero_contactpicker_contact_ContactSortOrder_;
#pragma warning disable 0169
		/// <summary>
		/// Its name differs from GetGetContactLetterHandler, so each overload of the Java method
		/// getContactLetter gets its own callback, matched by JNI signature.
		/// </summary>
		static Delegate GetGetContactLetter_Lcom_zaldero_contactpicker_contact_ContactSortOrder_Handler ()
		{
			if (cb_getContactLetter_Lcom_zaldero_contactpicker_contact_ContactSortOrder_ == null)
				cb_getContactLetter_Lcom_zaldero_contactpicker_contact_ContactSortOrder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, char>) n_GetContactLetter_Lcom_zaldero_contactpicker_contact_ContactSortOrder_);
			return cb_getContactLetter_Lcom_zaldero_contactpicker_contact_ContactSortOrder_;
		}

		/// <summary>
		/// Handles Java calls to getContactLetter with a ContactSortOrder argument that reach a
		/// managed override.
		/// </summary>
		static char n_GetContactLetter_Lcom_zaldero_contactpicker_contact_ContactSortOrder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sortOrder)
		{
			global::ContactPicker.Xamarin.Core.ContactImpl __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Core.ContactImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the sortOrder handle to its managed wrapper while leaving the caller's
			// reference alone.
			var sortOrder = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.ContactSortOrder> (native_sortOrder, JniHandleOwnership.DoNotTransfer);
			return __this.GetContactLetter (sortOrder);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaldero.contactpicker.core']/class[@name='ContactImpl']/method[@name='getContactLetter' and count(parameter)=1 and parameter[1][@type='com.zaldero.contactpicker.contact.ContactSortOrder']]"
		[Register ("getContactLetter", "(Lcom/zaldero/contactpicker/contact/ContactSortOrder;)C", "GetGetContactLetter_Lcom_zaldero_contactpicker_contact_ContactSortOrder_Handler")]
		public virtual unsafe char GetContactLetter (global::ContactPicker.Xamarin.Contacts.ContactSortOrder sortOrder)
		{
			// Same Java method name as the ContactLetter getter. The signature with the
			// ContactSortOrder parameter selects the other overload.
			const string __id = "getContactLetter.(Lcom/zaldero/contactpicker/contact/ContactSortOrder;)C";
			try {
				var __dargs = stackalloc JniArgumentValue [1];
				// A null sortOrder goes to Java as a null reference. Otherwise the wrapper's
				// handle is lent for the call.
				__dargs [0] = new JniArgumentValue ((sortOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sortOrder).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualCharMethod (__id, this, __dargs);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the getEmail(int) callback.
		/// </summary>
		static Delegate cb_getEmail_I;
#pragma warning disable 0169
		static Delegate GetGetEmail_IHandler ()
		{
			if (cb_getEmail_I == null)
				cb_getEmail_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetEmail_I);
			return cb_getEmail_I;
		}

		/// <summary>
		/// Same flow as n_GetAddress_I: the int goes through unchanged and the string comes back as
		/// a new jstring.
		/// </summary>
		static IntPtr n_GetEmail_I (IntPtr jnienv, IntPtr native__this, int type)
		{
			global::ContactPicker.Xamarin.Core.ContactImpl __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Core.ContactImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetEmail (type));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaldero.contactpicker.core']/class[@name='ContactImpl']/method[@name='getEmail' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getEmail", "(I)Ljava/lang/String;", "GetGetEmail_IHandler")]
		public virtual unsafe string GetEmail (int type)
		{
			// (I)Ljava/lang/String; takes an int and returns a String, converted by GetString with
			// the local reference freed.
			const string __id = "getEmail.(I)Ljava/lang/String;";
			try {
				var __dargs = stackalloc JniArgumentValue [1];
				__dargs [0] = new JniArgumentValue (type);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __dargs);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the getPhone(int) callback.
		/// </summary>
		static Delegate cb_getPhone_I;
#pragma warning disable 0169
		static Delegate GetGetPhone_IHandler ()
		{
			if (cb_getPhone_I == null)
				cb_getPhone_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetPhone_I);
			return cb_getPhone_I;
		}

		/// <summary>
		/// Same flow as n_GetEmail_I, routed to GetPhone.
		/// </summary>
		static IntPtr n_GetPhone_I (IntPtr jnienv, IntPtr native__this, int type)
		{
			global::ContactPicker.Xamarin.Core.ContactImpl __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Core.ContactImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetPhone (type));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaldero.contactpicker.core']/class[@name='ContactImpl']/method[@name='getPhone' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPhone", "(I)Ljava/lang/String;", "GetGetPhone_IHandler")]
		public virtual unsafe string GetPhone (int type)
		{
			// Calls Java getPhone with the int unchanged and converts the returned jstring.
			const string __id = "getPhone.(I)Ljava/lang/String;";
			try {
				var __dargs = stackalloc JniArgumentValue [1];
				__dargs [0] = new JniArgumentValue (type);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __dargs);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the matchesQuery(String[]) callback.
		/// </summary>
		static Delegate cb_matchesQuery_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetMatchesQuery_arrayLjava_lang_String_Handler ()
		{
			if (cb_matchesQuery_arrayLjava_lang_String_ == null)
				cb_matchesQuery_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_MatchesQuery_arrayLjava_lang_String_);
			return cb_matchesQuery_arrayLjava_lang_String_;
		}

		/// <summary>
		/// GetArray copies the Java String[] into a new managed array. After the override runs,
		/// CopyArray writes the managed elements back into the Java array, so changes the override
		/// made reach the Java caller.
		/// </summary>
		static bool n_MatchesQuery_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ContactPicker.Xamarin.Core.ContactImpl __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Core.ContactImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			bool __ret = __this.MatchesQuery (p0);
			// A null array has no managed copy, so the write back is skipped.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaldero.contactpicker.core']/class[@name='ContactImpl']/method[@name='matchesQuery' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("matchesQuery", "([Ljava/lang/String;)Z", "GetMatchesQuery_arrayLjava_lang_String_Handler")]
		public virtual unsafe bool MatchesQuery (string[] p0)
		{
			// ([Ljava/lang/String;)Z takes a String array and returns a boolean.
			const string __id = "matchesQuery.([Ljava/lang/String;)Z";
			// NewArray builds a Java String[] holding copies of p0's elements as a local
			// reference. Later changes to p0 do not reach that array until it is copied again.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				var __dargs = stackalloc JniArgumentValue [1];
				__dargs [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __dargs);
				return __rm;
			} finally {
				// After the call, changes Java made to the array elements are copied back into p0,
				// then the local reference is freed. Both steps are skipped for a null p0.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the setAddress(int, String) callback.
		/// </summary>
		static Delegate cb_setAddress_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAddress_ILjava_lang_String_Handler ()
		{
			if (cb_setAddress_ILjava_lang_String_ == null)
				cb_setAddress_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetAddress_ILjava_lang_String_);
			return cb_setAddress_ILjava_lang_String_;
		}

		/// <summary>
		/// Handles Java calls to setAddress that reach a managed override of the protected
		/// SetAddress.
		/// </summary>
		static void n_SetAddress_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int type, IntPtr native_value)
		{
			global::ContactPicker.Xamarin.Core.ContactImpl __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Core.ContactImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer copies the Java string but leaves the caller's
			// reference for the JVM to free.
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetAddress (type, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaldero.contactpicker.core']/class[@name='ContactImpl']/method[@name='setAddress' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("setAddress", "(ILjava/lang/String;)V", "GetSetAddress_ILjava_lang_String_Handler")]
		protected virtual unsafe void SetAddress (int type, string value)
		{
			// Protected, so only subclasses can call it directly. A subclass override is what Java
			// reaches through n_SetAddress.
			const string __id = "setAddress.(ILjava/lang/String;)V";
			// The value becomes a Java local reference. The finally block frees it after the call,
			// even if the call throws.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				var __dargs = stackalloc JniArgumentValue [2];
				__dargs [0] = new JniArgumentValue (type);
				__dargs [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __dargs);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached delegate for the setChecked(boolean, boolean) callback.
		/// </summary>
		static Delegate cb_setChecked_ZZ;
#pragma warning disable 0169
		static Delegate GetSetChecked_ZZHandler ()
		{
			if (cb_setChecked_ZZ == null)
				cb_setChecked_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool>) n_SetChecked_ZZ);
			return cb_setChecked_ZZ;
		}

		/// <summary>
		/// Both booleans arrive as jbooleans and are passed to the managed override in the same
		/// order.
		/// </summary>
		static void n_SetChecked_ZZ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1)
		{
			global::ContactPicker.Xamarin.Core.ContactImpl __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Core.ContactImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetChecked (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaldero.contactpicker.core']/class[@name='ContactImpl']/method[@name='setChecked' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register ("setChecked", "(ZZ)V", "GetSetChecked_ZZHandler")]
		public virtual unsafe void SetChecked (bool p0, bool p1)
		{
			// (ZZ)V takes two booleans and returns void. p0 fills the first Java parameter and p1
			// the second.
			const string __id = "setChecked.(ZZ)V";
			try {
				var __dargs = stackalloc JniArgumentValue [2];
				__dargs [0] = new JniArgumentValue (p0);
				__dargs [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __dargs);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setEmail(int, String) callback.
		/// </summary>
		static Delegate cb_setEmail_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetEmail_ILjava_lang_String_Handler ()
		{
			if (cb_setEmail_ILjava_lang_String_ == null)
				cb_setEmail_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetEmail_ILjava_lang_String_);
			return cb_setEmail_ILjava_lang_String_;
		}

		/// <summary>
		/// Same marshalling as n_SetAddress: the int goes through unchanged and the string is
		/// copied, routed to SetEmail.
		/// </summary>
		static void n_SetEmail_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int type, IntPtr native_value)
		{
			global::ContactPicker.Xamarin.Core.ContactImpl __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Core.ContactImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetEmail (type, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaldero.contactpicker.core']/class[@name='ContactImpl']/method[@name='setEmail' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("setEmail", "(ILjava/lang/String;)V", "GetSetEmail_ILjava_lang_String_Handler")]
		protected virtual unsafe void SetEmail (int type, string value)
		{
			// Same argument layout as SetAddress: slot 0 is the int, slot 1 the string reference.
			const string __id = "setEmail.(ILjava/lang/String;)V";
			// Local string reference, freed in finally once Java setEmail returns.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				var __dargs = stackalloc JniArgumentValue [2];
				__dargs [0] = new JniArgumentValue (type);
				__dargs [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __dargs);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached delegate for the setFirstName(String) callback.
		/// </summary>
		static Delegate cb_setFirstName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFirstName_Ljava_lang_String_Handler ()
		{
			if (cb_setFirstName_Ljava_lang_String_ == null)
				cb_setFirstName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFirstName_Ljava_lang_String_);
			return cb_setFirstName_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string and calls the managed SetFirstName, which may be a subclass
		/// override.
		/// </summary>
		static void n_SetFirstName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::ContactPicker.Xamarin.Core.ContactImpl __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Core.ContactImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetFirstName (value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaldero.contactpicker.core']/class[@name='ContactImpl']/method[@name='setFirstName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setFirstName", "(Ljava/lang/String;)V", "GetSetFirstName_Ljava_lang_String_Handler")]
		protected virtual unsafe void SetFirstName (string value)
		{
			// One String argument and a void return. The string reference is created here and
			// freed in finally.
			const string __id = "setFirstName.(Ljava/lang/String;)V";
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				var __dargs = stackalloc JniArgumentValue [1];
				__dargs [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __dargs);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached delegate for the setLastName(String) callback.
		/// </summary>
		static Delegate cb_setLastName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLastName_Ljava_lang_String_Handler ()
		{
			if (cb_setLastName_Ljava_lang_String_ == null)
				cb_setLastName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLastName_Ljava_lang_String_);
			return cb_setLastName_Ljava_lang_String_;
		}

		/// <summary>
		/// Same pattern as n_SetFirstName, routed to SetLastName.
		/// </summary>
		static void n_SetLastName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::ContactPicker.Xamarin.Core.ContactImpl __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Core.ContactImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetLastName (value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaldero.contactpicker.core']/class[@name='ContactImpl']/method[@name='setLastName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setLastName", "(Ljava/lang/String;)V", "GetSetLastName_Ljava_lang_String_Handler")]
		protected virtual unsafe void SetLastName (string value)
		{
			// Same single-string pattern as SetFirstName, calling Java setLastName.
			const string __id = "setLastName.(Ljava/lang/String;)V";
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				var __dargs = stackalloc JniArgumentValue [1];
				__dargs [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __dargs);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached delegate for the setPhone(int, String) callback.
		/// </summary>
		static Delegate cb_setPhone_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPhone_ILjava_lang_String_Handler ()
		{
			if (cb_setPhone_ILjava_lang_String_ == null)
				cb_setPhone_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetPhone_ILjava_lang_String_);
			return cb_setPhone_ILjava_lang_String_;
		}

		/// <summary>
		/// Same marshalling as n_SetEmail, routed to SetPhone.
		/// </summary>
		static void n_SetPhone_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int type, IntPtr native_value)
		{
			global::ContactPicker.Xamarin.Core.ContactImpl __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Core.ContactImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetPhone (type, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaldero.contactpicker.core']/class[@name='ContactImpl']/method[@name='setPhone' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("setPhone", "(ILjava/lang/String;)V", "GetSetPhone_ILjava_lang_String_Handler")]
		protected virtual unsafe void SetPhone (int type, string value)
		{
			// Same two-slot layout as SetAddress and SetEmail, calling Java setPhone.
			const string __id = "setPhone.(ILjava/lang/String;)V";
			// Freed in finally, so an exception from Java does not leak the local reference.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				var __dargs = stackalloc JniArgumentValue [2];
				__dargs [0] = new JniArgumentValue (type);
				__dargs [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __dargs);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached delegate for the setPhotoUri(Uri) callback.
		/// </summary>
		static Delegate cb_setPhotoUri_Landroid_net_Uri_;
#pragma warning disable 0169
		static Delegate GetSetPhotoUri_Landroid_net_Uri_Handler ()
		{
			if (cb_setPhotoUri_Landroid_net_Uri_ == null)
				cb_setPhotoUri_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPhotoUri_Landroid_net_Uri_);
			return cb_setPhotoUri_Landroid_net_Uri_;
		}

		/// <summary>
		/// GetObject returns the managed Uri peer for the incoming handle, or null for a Java null,
		/// and leaves the reference with the caller.
		/// </summary>
		static void n_SetPhotoUri_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_photoUri)
		{
			global::ContactPicker.Xamarin.Core.ContactImpl __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Core.ContactImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var photoUri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_photoUri, JniHandleOwnership.DoNotTransfer);
			__this.SetPhotoUri (photoUri);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaldero.contactpicker.core']/class[@name='ContactImpl']/method[@name='setPhotoUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("setPhotoUri", "(Landroid/net/Uri;)V", "GetSetPhotoUri_Landroid_net_Uri_Handler")]
		protected virtual unsafe void SetPhotoUri (global::Android.Net.Uri photoUri)
		{
			// Takes an android.net.Uri and returns void.
			const string __id = "setPhotoUri.(Landroid/net/Uri;)V";
			try {
				var __dargs = stackalloc JniArgumentValue [1];
				// The URI is lent by its existing handle and no new reference is made, so the
				// finally block has nothing to free.
				__dargs [0] = new JniArgumentValue ((photoUri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) photoUri).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __dargs);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java toString calls that reach a managed override.
		/// </summary>
		static Delegate cb_toString;
#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToString);
			return cb_toString;
		}

		/// <summary>
		/// Calls the virtual managed ToString, so a subclass override supplies the text Java
		/// receives as a new jstring.
		/// </summary>
		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			global::ContactPicker.Xamarin.Core.ContactImpl __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Core.ContactImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToString ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaldero.contactpicker.core']/class[@name='ContactImpl']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "GetToStringHandler")]
		public override unsafe string ToString ()
		{
			// Managed ToString reports whatever Java toString returns, and n_ToString sends Java's
			// toString to a managed override. The Invoke helper's non-virtual dispatch for
			// subclasses keeps base.ToString from coming back here.
			const string __id = "toString.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setDisplayName(String) callback.
		/// </summary>
		static Delegate cb_setDisplayName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDisplayName_Ljava_lang_String_Handler ()
		{
			if (cb_setDisplayName_Ljava_lang_String_ == null)
				cb_setDisplayName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDisplayName_Ljava_lang_String_);
			return cb_setDisplayName_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string and calls the managed SetDisplayName, which may be a subclass
		/// override.
		/// </summary>
		static void n_SetDisplayName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::ContactPicker.Xamarin.Core.ContactImpl __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Core.ContactImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetDisplayName (value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaldero.contactpicker.core']/class[@name='ContactImpl']/method[@name='setDisplayName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setDisplayName", "(Ljava/lang/String;)V", "GetSetDisplayName_Ljava_lang_String_Handler")]
		protected virtual unsafe void SetDisplayName (string value)
		{
			// One String argument and a void return, the same layout as SetFirstName.
			const string __id = "setDisplayName.(Ljava/lang/String;)V";
			// Local reference for the value, freed in finally after Java setDisplayName returns or
			// throws.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				var __dargs = stackalloc JniArgumentValue [1];
				__dargs [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __dargs);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
