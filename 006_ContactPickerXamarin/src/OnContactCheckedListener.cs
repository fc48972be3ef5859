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
