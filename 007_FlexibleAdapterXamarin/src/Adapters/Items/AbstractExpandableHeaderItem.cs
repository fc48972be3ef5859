/*
 * Binds a Java item type that is both expandable and a section header, by extending the expandable
 * item binding and implementing IHeader. It adds no methods of its own, only the JNI peer plumbing
 * tied to its own Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FlexibleAdapter.Xamarin.Adapters.Items {
	/// <summary>
	/// An expandable item that is also a section header.
	/// </summary>
	[global::Android.Runtime.Register ("eu/davidea/flexibleadapter/items/AbstractExpandableHeaderItem", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"VH extends eu.davidea.viewholders.ExpandableViewHolder", "S extends eu.davidea.flexibleadapter.items.IFlexible"})]
	public abstract class AbstractExpandableHeaderItem : global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractExpandableItem, global::FlexibleAdapter.Xamarin.Adapters.Items.IHeader {
		// Declared new so member lookups and the class handle come from this Java class, instead
		// of from the table this type would otherwise inherit from the expandable item.
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("eu/davidea/flexibleadapter/items/AbstractExpandableHeaderItem", typeof (AbstractExpandableHeaderItem));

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

		protected AbstractExpandableHeaderItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
