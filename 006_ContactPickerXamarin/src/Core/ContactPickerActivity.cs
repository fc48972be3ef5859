/*
 * Exposes a Java activity class to C# by passing calls both ways across JNI. Each public virtual
 * method packs its arguments as raw handles and calls the Java method with the same signature
 * through the shared _members table. Each static n_ method receives a call from Java, wraps the
 * raw handles as managed objects without taking ownership, and dispatches to the matching virtual
 * method. The Get...Handler methods build those callback delegates once and cache them in static
 * fields, so a managed override is reached when Java invokes the method named in the Register
 * attribute. The string constants are Intent keys, and the loader methods follow the support
 * LoaderManager callback order: create, finish, reset.
 */
using System;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Database;
using Android.Support.V7.Widget;
using Java.Interop;

namespace ContactPicker.Xamarin.Core
{
	/// <summary>
	/// Binds this managed type to the named Java class; DoNotGenerateAcw means the Java class
	/// already exists, so no Java wrapper class is produced for this type itself.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/zaldero/contactpicker/core/ContactPickerActivity", DoNotGenerateAcw=true)]
	public class ContactPickerActivity : global::Android.Support.V7.App.AppCompatActivity, global::Android.Support.V4.App.LoaderManager.ILoaderCallbacks
	{
		/// <summary>
		/// Every key is registered under its Java field name and holds exactly that text, so Java
		/// and C# code read and write the same Intent extras.
		/// </summary>
		[global::Android.Runtime.Register ("EXTRA_CONTACT_BADGE_TYPE")]
		public const string ExtraContactBadgeType = (string) "EXTRA_CONTACT_BADGE_TYPE";
		[global::Android.Runtime.Register ("EXTRA_CONTACT_DESCRIPTION")]
		public const string ExtraContactDescription = (string) "EXTRA_CONTACT_DESCRIPTION";
		[global::Android.Runtime.Register ("EXTRA_CONTACT_DESCRIPTION_TYPE")]
		public const string ExtraContactDescriptionType = (string) "EXTRA_CONTACT_DESCRIPTION_TYPE";
		[global::Android.Runtime.Register ("EXTRA_CONTACT_SORT_ORDER")]
		public const string ExtraContactSortOrder = (string) "EXTRA_CONTACT_SORT_ORDER";
		[global::Android.Runtime.Register ("EXTRA_LIMIT_REACHED_MESSAGE")]
		public const string ExtraLimitReachedMessage = (string) "EXTRA_LIMIT_REACHED_MESSAGE";
		[global::Android.Runtime.Register ("EXTRA_ONLY_CONTACTS_WITH_PHONE")]
		public const string ExtraOnlyContactsWithPhone = (string) "EXTRA_ONLY_CONTACTS_WITH_PHONE";
		[global::Android.Runtime.Register ("EXTRA_PRESELECTED_CONTACTS")]
		public const string ExtraPreselectedContacts = (string) "EXTRA_PRESELECTED_CONTACTS";
		[global::Android.Runtime.Register ("EXTRA_PRESELECTED_GROUPS")]
		public const string ExtraPreselectedGroups = (string) "EXTRA_PRESELECTED_GROUPS";
		[global::Android.Runtime.Register ("EXTRA_SELECT_CONTACTS_LIMIT")]
		public const string ExtraSelectContactsLimit = (string) "EXTRA_SELECT_CONTACTS_LIMIT";
		[global::Android.Runtime.Register ("EXTRA_SHOW_CHECK_ALL")]
		public const string ExtraShowCheckAll = (string) "EXTRA_SHOW_CHECK_ALL";
		[global::Android.Runtime.Register ("EXTRA_THEME")]
		public const string ExtraTheme = (string) "EXTRA_THEME";
		[global::Android.Runtime.Register ("EXTRA_WITH_GROUP_TAB")]
		public const string ExtraWithGroupTab = (string) "EXTRA_WITH_GROUP_TAB";
		/// <summary>
		/// These two keys name the result data rather than launch options.
		/// </summary>
		[global::Android.Runtime.Register ("RESULT_CONTACT_DATA")]
		public const string ResultContactData = (string) "RESULT_CONTACT_DATA";
		[global::Android.Runtime.Register ("RESULT_GROUP_DATA")]
		public const string ResultGroupData = (string) "RESULT_GROUP_DATA";
		/// <summary>
		/// One cached delegate per overridable Java callback; each stays null until its
		/// Get...Handler first runs, and is then shared by every instance because the fields are
		/// static.
		/// </summary>
		static Delegate cb_onCreateLoader_ILandroid_os_Bundle_;
		static Delegate cb_onEventMainThread_Lcom_zaldero_contactpicker_contact_ContactSelectionChanged_;
		static Delegate cb_onLoadFinished_Landroid_support_v4_content_Loader_Landroid_database_Cursor_;
		static Delegate cb_onLoaderReset_Landroid_support_v4_content_Loader_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaldero.contactpicker.core']/class[@name='ContactPickerActivity']/method[@name='onLoadFinished' and count(parameter)=2 and parameter[1][@type='android.support.v4.content.Loader'] and parameter[2][@type='android.database.Cursor']]"
		[global::Android.Runtime.RegisterAttribute ("onLoadFinished", "(Landroid/support/v4/content/Loader;Landroid/database/Cursor;)V", "GetOnLoadFinished_Landroid_support_v4_content_Loader_Landroid_database_Cursor_Handler")]
		public virtual unsafe void OnLoadFinished (global::Android.Support.V4.Content.Loader loader, global::Java.Lang.Object cursor)
		{
			// Shares its JNI method id with the ICursor overload below, so both reach the same
			// Java onLoadFinished; this form takes any Java object as the cursor argument.
			const string __id = "onLoadFinished.(Landroid/support/v4/content/Loader;Landroid/database/Cursor;)V";
			try {
				// The argument block lives on the stack only for this call; a null managed
				// argument becomes a zero handle, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((loader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loader).Handle);
				__args [1] = new JniArgumentValue ((cursor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cursor).Handle);
				// The call dispatches virtually on the Java side, so a Java subclass override of
				// onLoadFinished is the one that runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Raw JNI class handle for this binding, read from the static _members and so the same for
		/// every instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object machinery the table it uses to find and call Java
		/// members by their signature strings.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify this binding's Java class and managed type to
		/// the base class machinery.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle instead of creating one; transfer decides whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected ContactPickerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zaldero.contactpicker.core']/class[@name='ContactPickerActivity']/constructor[@name='ContactPickerActivity' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ContactPickerActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached, so no second Java object is
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			try {
				// StartCreateInstance is given the runtime type, so a managed subclass is matched
				// with its own Java class; SetHandle then attaches the new local reference and
				// takes it over, and FinishCreateInstance completes construction with the
				// no-argument Java constructor.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Returns the delegate bound to the Java native onCreateLoader method; it is built on the
		/// first call only and reused afterwards.
		/// </summary>
		private static Delegate GetOnCreateLoader_ILandroid_os_Bundle_Handler ()
		{
			if (cb_onCreateLoader_ILandroid_os_Bundle_ == null)
				cb_onCreateLoader_ILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnCreateLoader_ILandroid_os_Bundle_);
			return cb_onCreateLoader_ILandroid_os_Bundle_;
		}

		/// <summary>
		/// Java's onCreateLoader lands here: the id passes through unchanged, the Bundle may arrive
		/// as a zero handle and become null, and the returned loader goes back to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_OnCreateLoader_ILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, int id, IntPtr native_args)
		{
			global::ContactPicker.Xamarin.Core.ContactPickerActivity __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Core.ContactPickerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle args = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_args, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnCreateLoader (id, args));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaldero.contactpicker.core']/class[@name='ContactPickerActivity']/method[@name='onCreateLoader' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.os.Bundle']]"
		[global::Android.Runtime.RegisterAttribute ("onCreateLoader", "(ILandroid/os/Bundle;)Landroid/support/v4/content/Loader;", "GetOnCreateLoader_ILandroid_os_Bundle_Handler")]
		public virtual unsafe global::Android.Support.V4.Content.Loader OnCreateLoader (int id, global::Android.OS.Bundle args)
		{
			// The same call in the other direction, used when managed code calls onCreateLoader or
			// an override calls the base.
			const string __id = "onCreateLoader.(ILandroid/os/Bundle;)Landroid/support/v4/content/Loader;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue ((args == null) ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
				// The returned local reference is handed to the wrapper with TransferLocalRef, so
				// the wrapper owns it.
				return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Content.Loader> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Same build-once caching as above, for the selection-change event callback.
		/// </summary>
		private static Delegate GetOnEventMainThread_Lcom_zaldero_contactpicker_contact_ContactSelectionChanged_Handler ()
		{
			if (cb_onEventMainThread_Lcom_zaldero_contactpicker_contact_ContactSelectionChanged_ == null)
				cb_onEventMainThread_Lcom_zaldero_contactpicker_contact_ContactSelectionChanged_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEventMainThread_Lcom_zaldero_contactpicker_contact_ContactSelectionChanged_);
			return cb_onEventMainThread_Lcom_zaldero_contactpicker_contact_ContactSelectionChanged_;
		}

		/// <summary>
		/// Called from Java with a selection-change event; the event handle is wrapped without
		/// taking ownership and given to the virtual method, where a managed override can react.
		/// </summary>
		static void n_OnEventMainThread_Lcom_zaldero_contactpicker_contact_ContactSelectionChanged_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::ContactPicker.Xamarin.Core.ContactPickerActivity __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Core.ContactPickerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ContactPicker.Xamarin.Contacts.ContactSelectionChanged e = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Contacts.ContactSelectionChanged> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnEventMainThread (e);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaldero.contactpicker.core']/class[@name='ContactPickerActivity']/method[@name='onEventMainThread' and count(parameter)=1 and parameter[1][@type='com.zaldero.contactpicker.contact.ContactSelectionChanged']]"
		[global::Android.Runtime.RegisterAttribute ("onEventMainThread", "(Lcom/zaldero/contactpicker/contact/ContactSelectionChanged;)V", "GetOnEventMainThread_Lcom_zaldero_contactpicker_contact_ContactSelectionChanged_Handler")]
		public virtual unsafe void OnEventMainThread (global::ContactPicker.Xamarin.Contacts.ContactSelectionChanged e)
		{
			const string __id = "onEventMainThread.(Lcom/zaldero/contactpicker/contact/ContactSelectionChanged;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null event reaches Java as a null argument.
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Same build-once caching, for onLoadFinished.
		/// </summary>
		private static Delegate GetOnLoadFinished_Landroid_support_v4_content_Loader_Landroid_database_Cursor_Handler ()
		{
			if (cb_onLoadFinished_Landroid_support_v4_content_Loader_Landroid_database_Cursor_ == null)
				cb_onLoadFinished_Landroid_support_v4_content_Loader_Landroid_database_Cursor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnLoadFinished_Landroid_support_v4_content_Loader_Landroid_database_Cursor_);
			return cb_onLoadFinished_Landroid_support_v4_content_Loader_Landroid_database_Cursor_;
		}

		/// <summary>
		/// The cursor is wrapped as ICursor, so the call below resolves to the ICursor overload and
		/// not to the Java.Lang.Object one.
		/// </summary>
		static void n_OnLoadFinished_Landroid_support_v4_content_Loader_Landroid_database_Cursor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loader, IntPtr native_cursor)
		{
			global::ContactPicker.Xamarin.Core.ContactPickerActivity __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Core.ContactPickerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V4.Content.Loader loader = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Content.Loader> (native_loader, JniHandleOwnership.DoNotTransfer);
			global::Android.Database.ICursor cursor = global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (native_cursor, JniHandleOwnership.DoNotTransfer);
			__this.OnLoadFinished (loader, cursor);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaldero.contactpicker.core']/class[@name='ContactPickerActivity']/method[@name='onLoadFinished' and count(parameter)=2 and parameter[1][@type='android.support.v4.content.Loader'] and parameter[2][@type='android.database.Cursor']]"
		[global::Android.Runtime.RegisterAttribute ("onLoadFinished", "(Landroid/support/v4/content/Loader;Landroid/database/Cursor;)V", "GetOnLoadFinished_Landroid_support_v4_content_Loader_Landroid_database_Cursor_Handler")]
		public virtual unsafe void OnLoadFinished (global::Android.Support.V4.Content.Loader loader, global::Android.Database.ICursor cursor)
		{
			const string __id = "onLoadFinished.(Landroid/support/v4/content/Loader;Landroid/database/Cursor;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((loader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loader).Handle);
				// The cursor must be a Java.Lang.Object-based implementation, because the cast
				// used to read its handle throws InvalidCastException for any other ICursor.
				__args [1] = new JniArgumentValue ((cursor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cursor).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Same build-once caching, for onLoaderReset.
		/// </summary>
		private static Delegate GetOnLoaderReset_Landroid_support_v4_content_Loader_Handler ()
		{
			if (cb_onLoaderReset_Landroid_support_v4_content_Loader_ == null)
				cb_onLoaderReset_Landroid_support_v4_content_Loader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoaderReset_Landroid_support_v4_content_Loader_);
			return cb_onLoaderReset_Landroid_support_v4_content_Loader_;
		}

		/// <summary>
		/// Java's onLoaderReset lands here; the loader is wrapped without taking ownership and
		/// forwarded to the virtual method.
		/// </summary>
		static void n_OnLoaderReset_Landroid_support_v4_content_Loader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loader)
		{
			global::ContactPicker.Xamarin.Core.ContactPickerActivity __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Core.ContactPickerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V4.Content.Loader loader = global::Java.Lang.Object.GetObject<global::Android.Support.V4.Content.Loader> (native_loader, JniHandleOwnership.DoNotTransfer);
			__this.OnLoaderReset (loader);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaldero.contactpicker.core']/class[@name='ContactPickerActivity']/method[@name='onLoaderReset' and count(parameter)=1 and parameter[1][@type='android.support.v4.content.Loader']]"
		[global::Android.Runtime.RegisterAttribute ("onLoaderReset", "(Landroid/support/v4/content/Loader;)V", "GetOnLoaderReset_Landroid_support_v4_content_Loader_Handler")]
		public virtual unsafe void OnLoaderReset (global::Android.Support.V4.Content.Loader loader)
		{
			const string __id = "onLoaderReset.(Landroid/support/v4/content/Loader;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null loader is sent to Java as a zero handle.
				__args [0] = new JniArgumentValue ((loader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loader).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Static member table that every method above shares; it resolves Java members on the
		/// named class by name and signature and records this managed type as the peer type.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =
			new XAPeerMembers ("com/zaldero/contactpicker/core/ContactPickerActivity", typeof (ContactPickerActivity));
	}
}
