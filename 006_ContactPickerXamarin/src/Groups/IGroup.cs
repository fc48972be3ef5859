using System.Collections.Generic;
using Android.Runtime;

namespace ContactPicker.Xamarin.Groups {
	/// <summary>
	/// Binds com/zaldero/contactpicker/group/Group, sharing the IContactElement base with IContact
	/// so both can appear side by side as picker elements.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/zaldero/contactpicker/group/Group", "", "ContactPicker.Xamarin.Groups.IGroupInvoker")]
	public interface IGroup : IContactElement, global::Java.IO.ISerializable {

		/// <summary>
		/// Exposed as a java.util.Collection, so neither order nor uniqueness of the contacts is
		/// promised by this signature.
		/// </summary>
		global::System.Collections.Generic.ICollection<global::ContactPicker.Xamarin.Contacts.IContact> Contacts {
			[global::Android.Runtime.RegisterAttribute ("getContacts", "()Ljava/util/Collection;", "GetGetContactsHandler:ContactPicker.Xamarin.Groups.IGroupInvoker, ContactPicker")] get;
		}

	}
}
