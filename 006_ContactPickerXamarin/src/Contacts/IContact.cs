/*
 * Declares the C# side of a Java contact object as a set of read-only properties and lookup
 * methods. Each getter and method carries three things: the Java method name, its JNI type
 * signature, and a connector string naming a handler method on IContactInvoker in the
 * ContactPicker assembly. The interface holds no state of its own and needs no call order.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace ContactPicker.Xamarin.Contacts {
	/// <summary>
	/// Binds the Java interface com/zaldero/contactpicker/contact/Contact; calls from Java are
	/// dispatched through IContactInvoker, so renaming that type breaks the binding.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/zaldero/contactpicker/contact/Contact", "", "ContactPicker.Xamarin.Contacts.IContactInvoker")]
	public interface IContact : IContactElement, global::Java.IO.ISerializable {

		/// <summary>
		/// The signature "()I" means a no-argument Java method returning int. The method name,
		/// signature and connector must match the Java type exactly, or the binding cannot resolve
		/// the method.
		/// </summary>
		int ContactColor {
			[global::Android.Runtime.RegisterAttribute ("getContactColor", "()I", "GetGetContactColorHandler:ContactPicker.Xamarin.Contacts.IContactInvoker, ContactPicker")] get;
		}

		/// <summary>
		/// getContactLetter is registered twice: here as "()C", and on GetContactLetter with a
		/// ContactSortOrder argument. The JNI signature is what tells the two overloads apart, so
		/// each one names its own handler.
		/// </summary>
		char ContactLetter {
			[global::Android.Runtime.RegisterAttribute ("getContactLetter", "()C", "GetGetContactLetterHandler:ContactPicker.Xamarin.Contacts.IContactInvoker, ContactPicker")] get;
		}

		string FirstName {
			[global::Android.Runtime.RegisterAttribute ("getFirstName", "()Ljava/lang/String;", "GetGetFirstNameHandler:ContactPicker.Xamarin.Contacts.IContactInvoker, ContactPicker")] get;
		}

		/// <summary>
		/// Java returns a java.util.Set here, which is exposed as an ICollection of boxed
		/// Java.Lang.Long objects rather than C# long values.
		/// </summary>
		global::System.Collections.Generic.ICollection<global::Java.Lang.Long> GroupIds {
			[global::Android.Runtime.RegisterAttribute ("getGroupIds", "()Ljava/util/Set;", "GetGetGroupIdsHandler:ContactPicker.Xamarin.Contacts.IContactInvoker, ContactPicker")] get;
		}

		string LastName {
			[global::Android.Runtime.RegisterAttribute ("getLastName", "()Ljava/lang/String;", "GetGetLastNameHandler:ContactPicker.Xamarin.Contacts.IContactInvoker, ContactPicker")] get;
		}

		string LookupKey {
			[global::Android.Runtime.RegisterAttribute ("getLookupKey", "()Ljava/lang/String;", "GetGetLookupKeyHandler:ContactPicker.Xamarin.Contacts.IContactInvoker, ContactPicker")] get;
		}

		/// <summary>
		/// The java.util.Map keys are exposed as boxed Java.Lang.Integer objects, not C# int, so a
		/// dictionary lookup needs an Integer key.
		/// </summary>
		global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> MapAddress {
			[global::Android.Runtime.RegisterAttribute ("getMapAddress", "()Ljava/util/Map;", "GetGetMapAddressHandler:ContactPicker.Xamarin.Contacts.IContactInvoker, ContactPicker")] get;
		}

		global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> MapEmail {
			[global::Android.Runtime.RegisterAttribute ("getMapEmail", "()Ljava/util/Map;", "GetGetMapEmailHandler:ContactPicker.Xamarin.Contacts.IContactInvoker, ContactPicker")] get;
		}

		global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> MapPhone {
			[global::Android.Runtime.RegisterAttribute ("getMapPhone", "()Ljava/util/Map;", "GetGetMapPhoneHandler:ContactPicker.Xamarin.Contacts.IContactInvoker, ContactPicker")] get;
		}

		global::Android.Net.Uri PhotoUri {
			[global::Android.Runtime.RegisterAttribute ("getPhotoUri", "()Landroid/net/Uri;", "GetGetPhotoUriHandler:ContactPicker.Xamarin.Contacts.IContactInvoker, ContactPicker")] get;
		}

		/// <summary>
		/// The signature "(I)Ljava/lang/String;" maps the single C# int parameter to a Java int and
		/// the Java String result to a C# string.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getAddress", "(I)Ljava/lang/String;", "GetGetAddress_IHandler:ContactPicker.Xamarin.Contacts.IContactInvoker, ContactPicker")]
		string GetAddress (int p0);

		[global::Android.Runtime.RegisterAttribute ("getContactLetter", "(Lcom/zaldero/contactpicker/contact/ContactSortOrder;)C", "GetGetContactLetter_Lcom_zaldero_contactpicker_contact_ContactSortOrder_Handler:ContactPicker.Xamarin.Contacts.IContactInvoker, ContactPicker")]
		char GetContactLetter (global::ContactPicker.Xamarin.Contacts.ContactSortOrder p0);

		[global::Android.Runtime.RegisterAttribute ("getEmail", "(I)Ljava/lang/String;", "GetGetEmail_IHandler:ContactPicker.Xamarin.Contacts.IContactInvoker, ContactPicker")]
		string GetEmail (int p0);

		[global::Android.Runtime.RegisterAttribute ("getPhone", "(I)Ljava/lang/String;", "GetGetPhone_IHandler:ContactPicker.Xamarin.Contacts.IContactInvoker, ContactPicker")]
		string GetPhone (int p0);

	}
}
