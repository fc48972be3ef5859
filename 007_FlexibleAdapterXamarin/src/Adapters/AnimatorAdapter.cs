/*
 * Binds a Java adapter class that sits between the selectable adapter and the full flexible
 * adapter. Java calls to the abstract isScrollableHeaderOrFooter reach the managed override
 * through a native callback. setAnimationOnForwardScrolling runs the other way: managed code
 * invokes the Java method and wraps the adapter it returns. Each callback delegate is built on
 * first request and then kept in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FlexibleAdapter.Xamarin.Adapters {
	/// <summary>
	/// Adds the item animations of FlexibleAdapter on top of selection.
	/// </summary>
	[global::Android.Runtime.Register ("eu/davidea/flexibleadapter/AnimatorAdapter", DoNotGenerateAcw=true)]
	public abstract class AnimatorAdapter : global::FlexibleAdapter.Xamarin.Adapters.SelectableAdapter {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("eu/davidea/flexibleadapter/AnimatorAdapter", typeof (AnimatorAdapter));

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

		protected AnimatorAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Keeps the callback after its first creation, so the runtime gets the same delegate on
		/// every registration and the delegate stays reachable while Java may call it.
		/// </summary>
		static Delegate cb_isScrollableHeaderOrFooter_I;
#pragma warning disable 0169
		static Delegate GetIsScrollableHeaderOrFooter_IHandler ()
		{
			if (cb_isScrollableHeaderOrFooter_I == null)
				cb_isScrollableHeaderOrFooter_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsScrollableHeaderOrFooter_I);
			return cb_isScrollableHeaderOrFooter_I;
		}

		/// <summary>
		/// Java enters here for isScrollableHeaderOrFooter. It finds the managed peer of the Java
		/// receiver without taking ownership of the handle JNI passed in, and returns the
		/// override's answer unchanged.
		/// </summary>
		static bool n_IsScrollableHeaderOrFooter_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.AnimatorAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsScrollableHeaderOrFooter (position);
		}
#pragma warning restore 0169

		[Register ("isScrollableHeaderOrFooter", "(I)Z", "GetIsScrollableHeaderOrFooter_IHandler")]
		public abstract bool IsScrollableHeaderOrFooter (int position);

		static Delegate cb_setAnimationOnForwardScrolling_Z;
#pragma warning disable 0169
		static Delegate GetSetAnimationOnForwardScrolling_ZHandler ()
		{
			if (cb_setAnimationOnForwardScrolling_Z == null)
				cb_setAnimationOnForwardScrolling_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetAnimationOnForwardScrolling_Z);
			return cb_setAnimationOnForwardScrolling_Z;
		}

		static IntPtr n_SetAnimationOnForwardScrolling_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.AnimatorAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new local reference, which the JNI caller
			// then owns.
			return JNIEnv.ToLocalJniHandle (__this.SetAnimationOnForwardScrolling (enabled));
		}
#pragma warning restore 0169

		[Register ("setAnimationOnForwardScrolling", "(Z)Leu/davidea/flexibleadapter/AnimatorAdapter;", "GetSetAnimationOnForwardScrolling_ZHandler")]
		public virtual unsafe global::FlexibleAdapter.Xamarin.Adapters.AnimatorAdapter SetAnimationOnForwardScrolling (bool enabled)
		{
			const string __id = "setAnimationOnForwardScrolling.(Z)Leu/davidea/flexibleadapter/AnimatorAdapter;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			// Uses the virtual-call helper, so a managed subclass whose override calls base
			// reaches the Java implementation instead of looping back into itself.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Takes over the local reference Java returned; if that Java object already has a
			// managed peer, that peer is returned rather than a new wrapper.
			return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.AnimatorAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
