/*
 * Lets C# code use the Java classes of a contact-picker library through JNI: two Java enums
 * (ContactDescription and ContactSortOrder) and five Java classes. Each class keeps one static
 * _members table tied to its JNI class name. Each property or method looks up the Java member by
 * name and signature, puts its arguments into JniArgumentValue slots, makes the call and wraps the
 * local reference that comes back as a managed object. Members whose Register attribute names a
 * handler also work the other way: a delegate, created once and cached, lets Java reach a managed
 * override through a static n_ method. The local references these methods create for string and
 * list arguments are deleted in finally blocks, so a Java exception does not leak them.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace ContactPicker.Xamarin.Contacts {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.onegravity.contactpicker.contact']/class[@name='ContactDescription']"
	[global::Android.Runtime.Register ("com/onegravity/contactpicker/contact/ContactDescription", DoNotGenerateAcw=true)]
	public sealed class ContactDescription : global::Java.Lang.Enum {

		/// <summary>
		/// Each constant property reads the Java static field again on every access instead of
		/// caching it. The key is the field name followed by its JNI type descriptor.
		/// TransferLocalRef gives the returned local reference to the wrapper, so the caller gets
		/// an object for the Java enum constant itself.
		/// </summary>
		[global::Android.Runtime.Register ("ADDRESS")]
		public static global::ContactPicker.Xamarin.Contacts.ContactDescription Address {
			get {
				return global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.ContactDescription> (_members.StaticFields.GetObjectValue ("ADDRESS.Lcom/onegravity/contactpicker/contact/ContactDescription;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same field-read pattern as Address, with only the field name changed; a wrong name or
		/// descriptor in the key fails only at run time, when the field is looked up.
		/// </summary>
		[global::Android.Runtime.Register ("EMAIL")]
		public static global::ContactPicker.Xamarin.Contacts.ContactDescription Email {
			get {
				return global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.ContactDescription> (_members.StaticFields.GetObjectValue ("EMAIL.Lcom/onegravity/contactpicker/contact/ContactDescription;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern again; the three properties here are the only constants this class exposes
		/// by name, while Values returns whatever the Java enum declares.
		/// </summary>
		[global::Android.Runtime.Register ("PHONE")]
		public static global::ContactPicker.Xamarin.Contacts.ContactDescription Phone {
			get {
				return global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.ContactDescription> (_members.StaticFields.GetObjectValue ("PHONE.Lcom/onegravity/contactpicker/contact/ContactDescription;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Ties this class to its Java class by JNI name and to the managed type. Every field read
		/// and method call, and the class_ref and Threshold properties below, go through this one
		/// table, so its JNI name must match the Register attribute on the class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/onegravity/contactpicker/contact/ContactDescription", typeof (ContactDescription));
#pragma warning restore 0169

		/// <summary>
		/// Forwards to the static Java lookup(String); the result for a name that matches no
		/// constant is decided on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("lookup", "(Ljava/lang/String;)Lcom/onegravity/contactpicker/contact/ContactDescription;", "")]
		public static unsafe global::ContactPicker.Xamarin.Contacts.ContactDescription Lookup (string name)
		{
			// The id is the Java method name followed by its JNI signature: one String parameter
			// and a return value of this enum type. Both must match the Java class exactly, or the
			// call fails when the method is resolved.
			const string __id = "lookup.(Ljava/lang/String;)Lcom/onegravity/contactpicker/contact/ContactDescription;";
			// Converts the managed string into a new Java string local reference, which this
			// method owns and must delete.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// A single argument slot on the stack, which holds the string reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The local reference returned by Java is given to the wrapper; if Java returns
				// null, GetObject returns null.
				return global::Java.Lang.Object.GetObject<ContactPicker.Xamarin.Contacts.ContactDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the temporary string reference never
				// outlives the call.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Calls the standard Java enum valueOf, which matches the Java constant name exactly. For
		/// example, "EMAIL" gives the same constant as Email, while a name that matches no constant
		/// makes Java throw.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/onegravity/contactpicker/contact/ContactDescription;", "")]
		public static unsafe global::ContactPicker.Xamarin.Contacts.ContactDescription ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/onegravity/contactpicker/contact/ContactDescription;";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<ContactPicker.Xamarin.Contacts.ContactDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Returns the Java enum's constants in the order Java declares them.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lcom/onegravity/contactpicker/contact/ContactDescription;", "")]
		public static unsafe global::ContactPicker.Xamarin.Contacts.ContactDescription[] Values ()
		{
			const string __id = "values.()[Lcom/onegravity/contactpicker/contact/ContactDescription;";
			// A static call with no arguments, so null is passed instead of an argument pointer.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a managed array with one ContactDescription wrapper for each Java
			// element. TransferLocalRef lets it take over and release the array reference.
			return (global::ContactPicker.Xamarin.Contacts.ContactDescription[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::ContactPicker.Xamarin.Contacts.ContactDescription));
		}
		/// <summary>
		/// The runtime calls this to wrap an existing Java object; transfer says whether the
		/// wrapper takes ownership of javaReference.
		/// </summary>
		internal ContactDescription (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Hides the base class_ref with the JNI class handle of this enum, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base class at this class's member table, so inherited calls resolve against
		/// this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This property and ThresholdType report the Java class and managed type this wrapper is
		/// bound to; the base class compares them with the object's actual type when choosing how
		/// to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.onegravity.contactpicker.contact']/class[@name='ContactFragment']"
	[global::Android.Runtime.Register ("com/onegravity/contactpicker/contact/ContactFragment", DoNotGenerateAcw=true)]
	public class ContactFragment : ContactPicker.Xamarin.Contacts.BaseFragment
	{

		/// <summary>
		/// Cached delegate for Java calls to checkAll; it stays null until GetCheckAllHandler first
		/// runs.
		/// </summary>
		static System.Delegate cb_checkAll;

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ContactFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor has already attached a Java object, construction is done;
			// otherwise the steps below create one.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// Creates the Java object with the no-argument constructor "()V". Passing the
				// runtime type lets a managed subclass get an instance of its own Java class
				// rather than a bare ContactFragment.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The new local reference is given to this object before FinishCreateInstance
				// runs, because that step needs a valid handle to finish the Java constructor
				// call.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Builds the delegate once and reuses it afterwards. The handler name in CheckAll's
		/// Register attribute points here, and that is how a Java call to checkAll reaches managed
		/// code.
		/// </summary>
		static Delegate GetCheckAllHandler ()
		{
			if (cb_checkAll == null)
				cb_checkAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckAll);
			return cb_checkAll;
		}

		/// <summary>
		/// Called from Java. It finds the managed object for the Java this without taking over the
		/// caller's reference, then makes a virtual managed call so that a subclass override runs.
		/// </summary>
		static void n_CheckAll (IntPtr jnienv, IntPtr native__this)
		{
			global::ContactPicker.Xamarin.Contacts.ContactFragment __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.ContactFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckAll ();
		}

		/// <summary>
		/// Overrides the base class's abstract or virtual checkAll binding and calls the Java
		/// method of the same signature.
		/// </summary>
		[global::Android.Runtime.Register ("checkAll", "()V", "GetCheckAllHandler")]
		protected override unsafe void CheckAll ()
		{
			const string __id = "checkAll.()V";
			try {
				// Uses Java virtual dispatch when this object is exactly a ContactFragment. For a
				// managed subclass it calls this class's Java implementation directly, so an
				// override that calls base.CheckAll does not loop back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onegravity.contactpicker.contact']/class[@name='ContactFragment']/method[@name='newInstance' and count(parameter)=4 and parameter[1][@type='com.onegravity.contactpicker.contact.ContactSortOrder'] and parameter[2][@type='com.onegravity.contactpicker.picture.ContactPictureType'] and parameter[3][@type='com.onegravity.contactpicker.contact.ContactDescription'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("newInstance", "(Lcom/onegravity/contactpicker/contact/ContactSortOrder;Lcom/onegravity/contactpicker/picture/ContactPictureType;Lcom/onegravity/contactpicker/contact/ContactDescription;I)Lcom/onegravity/contactpicker/contact/ContactFragment;", "")]
		public static unsafe global::ContactPicker.Xamarin.Contacts.ContactFragment NewInstance (global::ContactPicker.Xamarin.Contacts.ContactSortOrder sortOrder, global::ContactPicker.Xamarin.Pictures.ContactPictureType pictureType, global::ContactPicker.Xamarin.Contacts.ContactDescription contactDescription, int descriptionType)
		{
			// JNI signature of the static factory: three object arguments, then an int, returning
			// a ContactFragment.
			const string __id = "newInstance.(Lcom/onegravity/contactpicker/contact/ContactSortOrder;Lcom/onegravity/contactpicker/picture/ContactPictureType;Lcom/onegravity/contactpicker/contact/ContactDescription;I)Lcom/onegravity/contactpicker/contact/ContactFragment;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null managed argument becomes a Java null; any other argument passes its
				// existing handle, which stays owned by its wrapper.
				__args [0] = new JniArgumentValue ((sortOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sortOrder).Handle);
				__args [1] = new JniArgumentValue ((pictureType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pictureType).Handle);
				__args [2] = new JniArgumentValue ((contactDescription == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contactDescription).Handle);
				// The int is passed by value with no conversion.
				__args [3] = new JniArgumentValue (descriptionType);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference is given to the new wrapper, which then owns it.
				return global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.ContactFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onegravity.contactpicker.contact']/class[@name='ContactFragment']/method[@name='onCreateView' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("onCreateView", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Landroid/os/Bundle;)Landroid/view/View;", "")]
		public override sealed unsafe global::Android.Views.View OnCreateView (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup container, global::Android.OS.Bundle savedInstanceState)
		{
			const string __id = "onCreateView.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Landroid/os/Bundle;)Landroid/view/View;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue ((container == null) ? IntPtr.Zero : ((global::Java.Lang.Object) container).Handle);
				__args [2] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
				// A nonvirtual call, so this class's Java onCreateView runs whatever the runtime
				// type. This matches the sealed override, and the empty handler name in Register
				// means Java calls to onCreateView are not routed back into managed code.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached connector delegate for onEventMainThread, created the first time the handler is
		/// requested.
		/// </summary>
		static Delegate cb_onEventMainThread_Lcom_onegravity_contactpicker_contact_ContactsLoaded_;

		static Delegate GetOnEventMainThread_Lcom_onegravity_contactpicker_contact_ContactsLoaded_Handler ()
		{
			if (cb_onEventMainThread_Lcom_onegravity_contactpicker_contact_ContactsLoaded_ == null)
				cb_onEventMainThread_Lcom_onegravity_contactpicker_contact_ContactsLoaded_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEventMainThread_Lcom_onegravity_contactpicker_contact_ContactsLoaded_);
			return cb_onEventMainThread_Lcom_onegravity_contactpicker_contact_ContactsLoaded_;
		}

		static void n_OnEventMainThread_Lcom_onegravity_contactpicker_contact_ContactsLoaded_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			// Both the fragment and the event arrive as references borrowed from Java, so neither
			// wrapper takes ownership of them.
			global::ContactPicker.Xamarin.Contacts.ContactFragment __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.ContactFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ContactPicker.Xamarin.Contacts.ContactsLoaded e = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.ContactsLoaded> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnEventMainThread (e);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onegravity.contactpicker.contact']/class[@name='ContactFragment']/method[@name='onEventMainThread' and count(parameter)=1 and parameter[1][@type='com.onegravity.contactpicker.contact.ContactsLoaded']]"
		[global::Android.Runtime.Register ("onEventMainThread", "(Lcom/onegravity/contactpicker/contact/ContactsLoaded;)V", "GetOnEventMainThread_Lcom_onegravity_contactpicker_contact_ContactsLoaded_Handler")]
		public virtual unsafe void OnEventMainThread (global::ContactPicker.Xamarin.Contacts.ContactsLoaded e)
		{
			const string __id = "onEventMainThread.(Lcom/onegravity/contactpicker/contact/ContactsLoaded;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null event is passed to Java as null.
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				// Dispatched the same way as CheckAll, so a managed override that calls the base
				// method reaches the Java implementation.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached connector delegate for performFiltering, created on first request.
		/// </summary>
		static Delegate cb_performFiltering_arrayLjava_lang_String_;

		static Delegate GetPerformFiltering_arrayLjava_lang_String_Handler ()
		{
			if (cb_performFiltering_arrayLjava_lang_String_ == null)
				cb_performFiltering_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>)n_PerformFiltering_arrayLjava_lang_String_);
			return cb_performFiltering_arrayLjava_lang_String_;
		}

		static void n_PerformFiltering_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_queryStrings)
		{
			global::ContactPicker.Xamarin.Contacts.ContactFragment __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.ContactFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java String[] into a managed array, and the managed override works on
			// that copy.
			string[] queryStrings = (string[])JNIEnv.GetArray (native_queryStrings, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.PerformFiltering (queryStrings);
			// After the override returns, its array contents are written back to the Java array so
			// the Java caller sees any element it replaced; nothing is written back when Java
			// passed null.
			if (queryStrings != null)
				JNIEnv.CopyArray (queryStrings, native_queryStrings);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onegravity.contactpicker.contact']/class[@name='ContactFragment']/method[@name='performFiltering' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[global::Android.Runtime.Register ("performFiltering", "([Ljava/lang/String;)V", "GetPerformFiltering_arrayLjava_lang_String_Handler")]
		protected override unsafe void PerformFiltering (string[] queryStrings)
		{
			const string __id = "performFiltering.([Ljava/lang/String;)V";
			// Copies the managed array into a new Java array local reference, which is passed as
			// the only argument.
			IntPtr native_queryStrings = JNIEnv.NewArray (queryStrings);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_queryStrings);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies the Java array back into the managed array so that changes made by the
				// Java method reach the caller, then deletes the Java array reference; both steps
				// are skipped when the caller passed null.
				if (queryStrings != null) {
					JNIEnv.CopyArray (native_queryStrings, queryStrings);
					JNIEnv.DeleteLocalRef (native_queryStrings);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Member table for the fragment class; it also serves the inherited members of
		/// BaseFragment called through this wrapper.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/onegravity/contactpicker/contact/ContactFragment", typeof (ContactFragment));
#pragma warning restore 0169

		internal static new IntPtr class_ref {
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
		/// Used by the runtime to wrap an existing Java fragment, and by managed subclasses that
		/// pass a handle through.
		/// </summary>
		protected ContactFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.onegravity.contactpicker.contact']/class[@name='ContactSection']"
	[global::Android.Runtime.Register ("com/onegravity/contactpicker/contact/ContactSection", DoNotGenerateAcw=true)]
	public class ContactSection : global::Java.Lang.Object {

		/// <summary>
		/// Three connector caches, one for each getter, each filled the first time its
		/// Get...Handler method is called.
		/// </summary>
		static Delegate cb_getContactPos;
		static Delegate cb_getLetter;
		static Delegate cb_getSectionPos;
#pragma warning disable 0169
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/onegravity/contactpicker/contact/ContactSection", typeof (ContactSection));
#pragma warning restore 0169

		/// <summary>
		/// Reads getContactPos from Java on every access. The Register attribute sits on the
		/// getter, so a subclass override of ContactPos is also what Java sees when it calls
		/// getContactPos.
		/// </summary>
		public virtual unsafe int ContactPos {
			[global::Android.Runtime.Register ("getContactPos", "()I", "GetGetContactPosHandler")]
			get {
				const string __id = "getContactPos.()I";
				try {
					// A virtual int call with no arguments; the value is not cached on the managed
					// side.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate GetGetContactPosHandler ()
		{
			if (cb_getContactPos == null)
				cb_getContactPos = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetContactPos);
			return cb_getContactPos;
		}

		/// <summary>
		/// Returns the managed property value to Java, so a subclass override decides what Java
		/// gets.
		/// </summary>
		static int n_GetContactPos (IntPtr jnienv, IntPtr native__this)
		{
			global::ContactPicker.Xamarin.Contacts.ContactSection __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.ContactSection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContactPos;
		}

		/// <summary>
		/// A Java char is a 16-bit UTF-16 unit, the same width as a C# char, so it is returned
		/// without conversion.
		/// </summary>
		public virtual unsafe char Letter {
			[global::Android.Runtime.Register ("getLetter", "()C", "GetGetLetterHandler")]
			get {
				const string __id = "getLetter.()C";
				try {
					return _members.InstanceMethods.InvokeVirtualCharMethod (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate GetGetLetterHandler ()
		{
			if (cb_getLetter == null)
				cb_getLetter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, char>) n_GetLetter);
			return cb_getLetter;
		}

		static char n_GetLetter (IntPtr jnienv, IntPtr native__this)
		{
			global::ContactPicker.Xamarin.Contacts.ContactSection __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.ContactSection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the managed Letter back to the Java caller, including any override's value.
			return __this.Letter;
		}

		/// <summary>
		/// Same pattern as ContactPos, bound to Java getSectionPos.
		/// </summary>
		public virtual unsafe int SectionPos {
			[global::Android.Runtime.Register ("getSectionPos", "()I", "GetGetSectionPosHandler")]
			get {
				const string __id = "getSectionPos.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate GetGetSectionPosHandler ()
		{
			if (cb_getSectionPos == null)
				cb_getSectionPos = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSectionPos);
			return cb_getSectionPos;
		}

		static int n_GetSectionPos (IntPtr jnienv, IntPtr native__this)
		{
			global::ContactPicker.Xamarin.Contacts.ContactSection __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.ContactSection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the managed SectionPos back to the Java caller.
			return __this.SectionPos;
		}

		internal static new IntPtr class_ref {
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

		protected ContactSection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.onegravity.contactpicker.contact']/class[@name='ContactSelectionChanged']"
	[global::Android.Runtime.Register ("com/onegravity/contactpicker/contact/ContactSelectionChanged", DoNotGenerateAcw=true)]
	public class ContactSelectionChanged : global::Java.Lang.Object {

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.onegravity.contactpicker.contact']/class[@name='ContactSelectionChanged']/constructor[@name='ContactSelectionChanged' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ContactSelectionChanged () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same construction steps as ContactFragment: a Java object is created only when the
			// base constructor has not already attached one.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// The runtime type is passed so that a managed subclass gets an instance of its
				// own Java class.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}
#pragma warning disable 0169
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/onegravity/contactpicker/contact/ContactSelectionChanged", typeof (ContactSelectionChanged));
#pragma warning restore 0169

		internal static new IntPtr class_ref {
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

		protected ContactSelectionChanged (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.onegravity.contactpicker.contact']/class[@name='ContactsLoaded']"
	[global::Android.Runtime.Register ("com/onegravity/contactpicker/contact/ContactsLoaded", DoNotGenerateAcw=true)]
	public class ContactsLoaded : global::Java.Lang.Object {

		/// <summary>
		/// Cached connector delegate for getContacts, created on first request.
		/// </summary>
		static Delegate cb_getContacts;
#pragma warning disable 0169
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/onegravity/contactpicker/contact/ContactsLoaded", typeof (ContactsLoaded));
#pragma warning restore 0169

		/// <summary>
		/// Each read calls Java getContacts again and wraps the returned java.util.List as an IList
		/// of IContact; the wrapper takes over the local reference.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::ContactPicker.Xamarin.Contacts.IContact> Contacts {
			[global::Android.Runtime.Register ("getContacts", "()Ljava/util/List;", "GetGetContactsHandler")]
			get {
				const string __id = "getContacts.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::ContactPicker.Xamarin.Contacts.IContact>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetContactsHandler ()
		{
			if (cb_getContacts == null)
				cb_getContacts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContacts);
			return cb_getContacts;
		}

		static IntPtr n_GetContacts (IntPtr jnienv, IntPtr native__this)
		{
			global::ContactPicker.Xamarin.Contacts.ContactsLoaded __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.ContactsLoaded> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list, whatever its concrete type, into a Java List local
			// reference that becomes the return value of getContacts.
			return global::Android.Runtime.JavaList<global::ContactPicker.Xamarin.Contacts.IContact>.ToLocalJniHandle (__this.Contacts);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onegravity.contactpicker.contact']/class[@name='ContactsLoaded']/method[@name='post' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.onegravity.contactpicker.contact.IContact&gt;']]"
		[global::Android.Runtime.Register ("post", "(Ljava/util/List;)V", "")]
		public static unsafe void Post (global::System.Collections.Generic.IList<global::ContactPicker.Xamarin.Contacts.IContact> contacts)
		{
			const string __id = "post.(Ljava/util/List;)V";
			// Converts the managed list into a Java List local reference for the static post call.
			IntPtr native_contacts = global::Android.Runtime.JavaList<global::ContactPicker.Xamarin.Contacts.IContact>.ToLocalJniHandle (contacts);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_contacts);
				// A static void call with one list argument, for example a list of two contacts
				// passed through unchanged in order.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Runs even if post throws, so the list reference created above is always deleted.
				JNIEnv.DeleteLocalRef (native_contacts);
			}
		}

		internal static new IntPtr class_ref {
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

		protected ContactsLoaded (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.onegravity.contactpicker.contact']/class[@name='ContactSortOrder']"
	[global::Android.Runtime.Register ("com/onegravity/contactpicker/contact/ContactSortOrder", DoNotGenerateAcw=true)]
	public sealed class ContactSortOrder : global::Java.Lang.Enum {

		/// <summary>
		/// Same field-read pattern as ContactDescription; AUTOMATIC, FIRST_NAME and LAST_NAME are
		/// read from Java static fields on every access.
		/// </summary>
		[global::Android.Runtime.Register ("AUTOMATIC")]
		public static global::ContactPicker.Xamarin.Contacts.ContactSortOrder Automatic {
			get {
				return global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.ContactSortOrder> (_members.StaticFields.GetObjectValue ("AUTOMATIC.Lcom/onegravity/contactpicker/contact/ContactSortOrder;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FIRST_NAME")]
		public static global::ContactPicker.Xamarin.Contacts.ContactSortOrder FirstName {
			get {
				return global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.ContactSortOrder> (_members.StaticFields.GetObjectValue ("FIRST_NAME.Lcom/onegravity/contactpicker/contact/ContactSortOrder;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LAST_NAME")]
		public static global::ContactPicker.Xamarin.Contacts.ContactSortOrder LastName {
			get {
				return global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.ContactSortOrder> (_members.StaticFields.GetObjectValue ("LAST_NAME.Lcom/onegravity/contactpicker/contact/ContactSortOrder;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Member table for the sort-order enum; its JNI name must match the Register attribute on
		/// the class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/onegravity/contactpicker/contact/ContactSortOrder", typeof (ContactSortOrder));
#pragma warning restore 0169

		/// <summary>
		/// Forwards to the Java static lookup(String), which decides what an unknown name returns.
		/// </summary>
		[global::Android.Runtime.Register ("lookup", "(Ljava/lang/String;)Lcom/onegravity/contactpicker/contact/ContactSortOrder;", "")]
		public static unsafe global::ContactPicker.Xamarin.Contacts.ContactSortOrder Lookup (string name)
		{
			const string __id = "lookup.(Ljava/lang/String;)Lcom/onegravity/contactpicker/contact/ContactSortOrder;";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<ContactPicker.Xamarin.Contacts.ContactSortOrder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Matches Java constant names, not the C# property names: "FIRST_NAME" gives the same
		/// constant as FirstName, but "FirstName" matches no constant and Java throws.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/onegravity/contactpicker/contact/ContactSortOrder;", "")]
		public static unsafe global::ContactPicker.Xamarin.Contacts.ContactSortOrder ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/onegravity/contactpicker/contact/ContactSortOrder;";
			// The Java string reference is deleted in the finally block whether or not valueOf
			// throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<ContactPicker.Xamarin.Contacts.ContactSortOrder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Returns every Java constant in the order Java declares them, wrapped one by one into a
		/// managed array.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lcom/onegravity/contactpicker/contact/ContactSortOrder;", "")]
		public static unsafe global::ContactPicker.Xamarin.Contacts.ContactSortOrder[] Values ()
		{
			const string __id = "values.()[Lcom/onegravity/contactpicker/contact/ContactSortOrder;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::ContactPicker.Xamarin.Contacts.ContactSortOrder[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::ContactPicker.Xamarin.Contacts.ContactSortOrder));
		}
		/// <summary>
		/// The runtime calls this to wrap an existing Java enum constant.
		/// </summary>
		internal ContactSortOrder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal static new IntPtr class_ref {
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

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.onegravity.contactpicker.contact']/class[@name='ContactViewHolder']"
	[global::Android.Runtime.Register ("com/onegravity/contactpicker/contact/ContactViewHolder", DoNotGenerateAcw=true)]
	public class ContactViewHolder : global::Android.Support.V7.Widget.RecyclerView.ViewHolder {
#pragma warning disable 0169
		/// <summary>
		/// This class adds no members of its own. It only ties the Java view holder class to this
		/// type, so the runtime can wrap such objects as RecyclerView.ViewHolder subclasses with
		/// the right managed type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/onegravity/contactpicker/contact/ContactViewHolder", typeof (ContactViewHolder));
#pragma warning restore 0169

		internal static new IntPtr class_ref {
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
		/// Used by the runtime to wrap an existing Java view holder, taking or borrowing the
		/// reference according to transfer.
		/// </summary>
		protected ContactViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
