using System;
using Android.Runtime;

namespace ContactPicker.Xamarin {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.onegravity.contactpicker']/interface[@name='ContactElement']"
	[Register ("com/onegravity/contactpicker/ContactElement", "", "ContactPicker.Xamarin.IContactElementInvoker")]
	public interface IContactElement : global::Java.IO.ISerializable {

		/// <summary>
		/// Checked state of the element as reported by the Java side.
		/// </summary>
		bool IsChecked {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.onegravity.contactpicker']/interface[@name='ContactElement']/method[@name='isChecked' and count(parameter)=0]"
			[Register ("isChecked", "()Z", "GetIsCheckedHandler:ContactPicker.Xamarin.IContactElementInvoker, ContactPicker")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onegravity.contactpicker']/interface[@name='ContactElement']/method[@name='setChecked' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register ("setChecked", "(ZZ)V", "GetSetChecked_ZZHandler:ContactPicker.Xamarin.IContactElementInvoker, ContactPicker")]
		void SetChecked (bool p0, bool p1);

		string DisplayName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.onegravity.contactpicker']/interface[@name='ContactElement']/method[@name='getDisplayName' and count(parameter)=0]"
			[Register ("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler:ContactPicker.Xamarin.IContactElementInvoker, ContactPicker")]
			get;
		}

		long Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.onegravity.contactpicker']/interface[@name='ContactElement']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()J", "GetGetIdHandler:ContactPicker.Xamarin.IContactElementInvoker, ContactPicker")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onegravity.contactpicker']/interface[@name='ContactElement']/method[@name='addOnContactCheckedListener' and count(parameter)=1 and parameter[1][@type='com.onegravity.contactpicker.OnContactCheckedListener<com.onegravity.contactpicker.ContactElement>']]"
		[Register ("addOnContactCheckedListener", "(Lcom/onegravity/contactpicker/OnContactCheckedListener;)V", "GetAddOnContactCheckedListener_Lcom_onegravity_contactpicker_OnContactCheckedListener_Handler:ContactPicker.Xamarin.IContactElementInvoker, ContactPicker")]
		void AddOnContactCheckedListener (global::ContactPicker.Xamarin.IOnContactCheckedListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onegravity.contactpicker']/interface[@name='ContactElement']/method[@name='matchesQuery' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("matchesQuery", "([Ljava/lang/String;)Z", "GetMatchesQuery_arrayLjava_lang_String_Handler:ContactPicker.Xamarin.IContactElementInvoker, ContactPicker")]
		bool MatchesQuery (string[] p0);
	}
} // namespace ContactPicker.Xamarin
