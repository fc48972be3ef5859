/*
 * Wraps a Java scroll listener that keeps a sticky header for an adapter. It is built from the
 * adapter, a header-change listener and the layout that holds the header, and it exposes the
 * current sticky position and operations to attach, detach, clear with animation, ensure the
 * header's parent, and update or clear the header. Each member calls its Java method through
 * _members by a "name.signature" id on this object's handle. The class is sealed and its members
 * are not virtual, so no managed subclass can override the Java methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FlexibleAdapter.Xamarin.Adapters.Helpers {
	[global::Android.Runtime.Register ("eu/renvolia/flexibleadapter/helpers/StickyHeaderHelper", DoNotGenerateAcw=true)]
	public sealed class StickyHeaderHelper : global::Android.Support.V7.Widget.RecyclerView.OnScrollListener {

		/// <summary>
		/// Per-type JNI class and member-id cache keyed by the Java class path; every call below
		/// resolves through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("eu/renvolia/flexibleadapter/helpers/StickyHeaderHelper", typeof (StickyHeaderHelper));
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
		/// Used by the runtime to wrap an existing Java instance; internal, so other assemblies
		/// must use the public constructor.
		/// </summary>
		internal StickyHeaderHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Each of the three arguments becomes a JNI reference in slot order, with null passed as a
		/// null reference; creation follows the usual start, SetHandle, finish order.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Leu/renvolia/flexibleadapter/FlexibleAdapter;Leu/renvolia/flexibleadapter/FlexibleAdapter$OnStickyHeaderChangeListener;Landroid/view/ViewGroup;)V", "")]
		public unsafe StickyHeaderHelper (global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter, global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter.IOnStickyHeaderChangeListener stickyHeaderChangeListener, global::Android.Views.ViewGroup stickyHolderLayout) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((adapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adapter).Handle);
			__args [1] = new JniArgumentValue ((stickyHeaderChangeListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stickyHeaderChangeListener).Handle);
			__args [2] = new JniArgumentValue ((stickyHolderLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stickyHolderLayout).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Leu/renvolia/flexibleadapter/FlexibleAdapter;Leu/renvolia/flexibleadapter/FlexibleAdapter$OnStickyHeaderChangeListener;Landroid/view/ViewGroup;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Leu/renvolia/flexibleadapter/FlexibleAdapter;Leu/renvolia/flexibleadapter/FlexibleAdapter$OnStickyHeaderChangeListener;Landroid/view/ViewGroup;)V", this, __args);
		}

		public unsafe int StickyPosition {
			[global::Android.Runtime.Register ("getStickyPosition", "()I", "GetGetStickyPositionHandler")]
			get {
				const string __id = "getStickyPosition.()I";
				try {
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Passes the RecyclerView's handle to Java, or a null reference when parent is null.
		/// </summary>
		[global::Android.Runtime.Register ("attachToRecyclerView", "(Landroid/support/v7/widget/RecyclerView;)V", "")]
		public unsafe void AttachToRecyclerView (global::Android.Support.V7.Widget.RecyclerView parent)
		{
			const string __id = "attachToRecyclerView.(Landroid/support/v7/widget/RecyclerView;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Forwards a no-argument call to Java clearHeaderWithAnimation.
		/// </summary>
		[global::Android.Runtime.Register ("clearHeaderWithAnimation", "()V", "")]
		public unsafe void ClearHeaderWithAnimation ()
		{
			const string __id = "clearHeaderWithAnimation.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Forwards a no-argument call to Java detachFromRecyclerView.
		/// </summary>
		[global::Android.Runtime.Register ("detachFromRecyclerView", "()V", "")]
		public unsafe void DetachFromRecyclerView ()
		{
			const string __id = "detachFromRecyclerView.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Forwards a no-argument call to Java ensureHeaderParent.
		/// </summary>
		[global::Android.Runtime.Register ("ensureHeaderParent", "()V", "")]
		public unsafe void EnsureHeaderParent ()
		{
			const string __id = "ensureHeaderParent.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// The bool goes across as a JNI boolean, matching the Z in the signature.
		/// </summary>
		[global::Android.Runtime.Register ("updateOrClearHeader", "(Z)V", "")]
		public unsafe void UpdateOrClearHeader (bool updateHeaderContent)
		{
			const string __id = "updateOrClearHeader.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (updateHeaderContent);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
