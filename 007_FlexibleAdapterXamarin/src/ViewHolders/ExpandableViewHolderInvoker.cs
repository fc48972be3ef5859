/*
 * Gives the abstract ExpandableViewHolder a concrete subclass that can wrap an existing Java
 * object handle, so such an object can have a managed instance.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;



namespace FlexibleAdapter.Xamarin.ViewHolders {
	// Metadata.xml XPath class reference: path="/api/package[@name='eu.davidea.viewholders']/class[@name='ExpandableViewHolder']"
	[Register ("eu/davidea/viewholders/ExpandableViewHolder", DoNotGenerateAcw=true)]
	internal class ExpandableViewHolderInvoker : ExpandableViewHolder {

		public ExpandableViewHolderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A separate peer table, keyed to the same Java class but to the invoker's managed type,
		/// which ThresholdType reports.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("eu/davidea/viewholders/ExpandableViewHolder", typeof (ExpandableViewHolderInvoker));
	}
}
