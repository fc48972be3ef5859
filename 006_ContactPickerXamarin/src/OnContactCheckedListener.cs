/*
 * Turns the Java onContactChecked callback into a .NET event. The implementor is a Java-visible
 * object; each call it receives is forwarded to the Handler delegate, together with the sender
 * stored at construction and the three callback values packed into ContactCheckedEventArgs.
 */
using System;
using Android.Runtime;

namespace ContactPicker.Xamarin {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.onegravity.contactpicker']/interface[@name='OnContactCheckedListener']"
	[global::Android.Runtime.RegisterAttribute ("com/onegravity/contactpicker/OnContactCheckedListener", "", "ContactPicker.Xamarin.IOnContactCheckedListenerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"E extends com.onegravity.contactpicker.ContactElement"})]
	public interface IOnContactCheckedListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onegravity.contactpicker']/interface[@name='OnContactCheckedListener']/method[@name='onContactChecked' and count(parameter)=3 and parameter[1][@type='E'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[Register ("onContactChecked", "(Lcom/onegravity/contactpicker/ContactElement;ZZ)V", "GetOnContactChecked_Lcom_onegravity_contactpicker_ContactElement_ZZHandler:ContactPicker.Xamarin.IOnContactCheckedListenerInvoker, ContactPicker")]
		void OnContactChecked (global::Java.Lang.Object p0, bool p1, bool p2);
	} // interface IOnContactCheckedListener
	} // namespace ContactPicker.Xamarin

namespace ContactPicker.Xamarin {

	/// <summary>
	/// Carries the three onContactChecked values to event subscribers unchanged: the element as a
	/// Java object, followed by the two booleans in their original order.
	/// </summary>
	public class ContactCheckedEventArgs : global::System.EventArgs {

		public ContactCheckedEventArgs (global::Java.Lang.Object p0, bool p1, bool p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		global::Java.Lang.Object p0;
		public global::Java.Lang.Object P0 {
			get { return p0; }
		}

		bool p1;
		public bool P1 {
			get { return p1; }
		}

		bool p2;
		public bool P2 {
			get { return p2; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/onegravity/contactpicker/OnContactCheckedListenerImplementor")]
	internal sealed class IOnContactCheckedListenerImplementor : global::Java.Lang.Object, IOnContactCheckedListener {

		/// <summary>
		/// True when no delegate is attached, so a caller can tell that the implementor has no
		/// subscribers.
		/// </summary>
		internal static bool __IsEmpty (IOnContactCheckedListenerImplementor value)
		{
			return value.Handler == null;
		}

		/// <summary>
		/// Object reported as the event sender; it is fixed when the implementor is created.
		/// </summary>
		object sender;
		public EventHandler<ContactCheckedEventArgs> Handler;

		/// <summary>
		/// Creation happens in two steps: StartCreateInstance produces the Java instance through
		/// its no-argument constructor before the base constructor runs, and FinishCreateInstance
		/// completes it once this managed peer holds the handle.
		/// </summary>
		public IOnContactCheckedListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/onegravity/contactpicker/OnContactCheckedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnContactChecked (global::Java.Lang.Object p0, bool p1, bool p2)
		{
			// Handler is copied into a local first, so a subscriber removed between the null check
			// and the invocation cannot cause a call through a null delegate.
			var __h = Handler;
			if (__h != null)
				__h (sender, new ContactCheckedEventArgs (p0, p1, p2));
		}
	}
}
