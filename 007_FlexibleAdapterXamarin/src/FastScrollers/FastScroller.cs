/*
 * Binds a Java scroll bar view that derives from FrameLayout. The two public constructors create
 * the matching Java object through JNI: one passes only a Context, the other a Context with layout
 * attributes. The protected constructor instead wraps a Java object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FlexibleAdapter.Xamarin.FastScrollers {
	/// <summary>
	/// The fast scroller bar (with its bubble) that a layout places beside a RecyclerView.
	/// </summary>
	[global::Android.Runtime.Register ("eu/davidea/fastscroller/FastScroller", DoNotGenerateAcw=true)]
	public class FastScroller : global::Android.Widget.FrameLayout {
		/// <summary>
		/// "new" hides the FrameLayout table, so lookups resolve against the FastScroller Java
		/// class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("eu/davidea/fastscroller/FastScroller", typeof (FastScroller));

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

		protected FastScroller (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe FastScroller (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime builds this object for a Java object that
			// exists already; returning then avoids creating a second Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is passed on as a zero handle rather than rejected here.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// The Java object is allocated first; SetHandle links it to this object before
			// FinishCreateInstance runs the Java constructor, so calls made during construction
			// find this object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe FastScroller (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Must match a Java constructor taking a Context and an AttributeSet, in that order,
			// or creation fails when this runs.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

	}
}
