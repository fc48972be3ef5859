/*
 * Exposes a Java support-library Fragment subclass to managed code as an abstract type, whose two
 * abstract Java methods, checkAll and performFiltering, a managed subclass must implement. The
 * shared peer-member table supplies the class handle and the threshold overrides. Each Register
 * attribute names the JNI signature and the connector the runtime uses to route a Java call of
 * that method to the managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ContactPicker.Xamarin.Contacts {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.onegravity.contactpicker.contact']/class[@name='BaseFragment']"
	[global::Android.Runtime.Register ("com/onegravity/contactpicker/contact/BaseFragment", DoNotGenerateAcw=true)]
	public abstract class BaseFragment : global::Android.Support.V4.App.Fragment
	{
		/// <summary>
		/// Keyed to this Java class, so the class handle and method IDs are resolved against it
		/// rather than against Fragment.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/onegravity/contactpicker/contact/BaseFragment", typeof (BaseFragment));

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
		/// Wraps a Java instance that already exists; transfer says whether the handle is taken
		/// over or left with the caller.
		/// </summary>
		protected BaseFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onegravity.contactpicker.contact']/class[@name='BaseFragment']/method[@name='checkAll' and count(parameter)=0]"
		[global::Android.Runtime.Register ("checkAll", "()V", "GetCheckAllHandler")]
		protected abstract void CheckAll ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onegravity.contactpicker.contact']/class[@name='BaseFragment']/method[@name='performFiltering' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[global::Android.Runtime.Register ("performFiltering", "([Ljava/lang/String;)V", "GetPerformFiltering_arrayLjava_lang_String_Handler")]
		protected abstract void PerformFiltering (string[] queryStrings);
	}
}
