/*
 * Lets managed code create and drive a Java ViewAnimator subclass over JNI. The public constructor
 * asks the Java runtime to build the peer object and attaches its handle to this wrapper. Managed
 * calls to SetDateMillis go out to Java as a virtual call. Calls arriving from Java come back
 * through a cached delegate, which finds the managed wrapper and calls SetDateMillis on it. Every
 * lookup goes through the one static _members table, which is keyed by the Java class name.
 */
using System;
using Android.Runtime;

using Android.Animation;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Java.Lang;
using Math = System.Math;
using Object = Java.Lang.Object;
using String = System.String;

namespace BottomSheetPickers.Xamarin.Date
{
	[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/date/AccessibleDateAnimator", DoNotGenerateAcw=true)]
	public class AccessibleDateAnimator : global::Android.Widget.ViewAnimator {
		/// <summary>
		/// Holds the JNI class reference and the method IDs for this Java class. The class name
		/// string must match the Java class exactly, or no member below resolves.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/ixlevik/bottomsheetpickers/date/AccessibleDateAnimator", typeof (AccessibleDateAnimator));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the JNI reference it is given.
		/// </summary>
		protected AccessibleDateAnimator (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe AccessibleDateAnimator (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object exists for this wrapper, so a
			// second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// A null context or attrs is sent as a null JNI reference, IntPtr.Zero, instead of
			// being dereferenced.
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// The constructor signature string picks the Java constructor. TransferLocalRef hands
			// the new local reference to this wrapper, and FinishCreateInstance must run only
			// after SetHandle.
			SetHandle (
					_members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args).Handle,
					JniHandleOwnership.TransferLocalRef);

			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
		}

		static Delegate cb_setDateMillis_J;
#pragma warning disable 0169
		static Delegate GetSetDateMillis_JHandler ()
		{
			// The delegate is built on first use and cached in the static field, so later lookups
			// reuse the same instance.
			if (cb_setDateMillis_J == null)
				cb_setDateMillis_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetDateMillis_J);
			return cb_setDateMillis_J;
		}

		static void n_SetDateMillis_J (IntPtr jnienv, IntPtr native__this, long dateMillis)
		{
			// Looks up the wrapper for the Java this-reference without taking ownership, then
			// dispatches through the virtual method so managed overrides run.
			global::BottomSheetPickers.Xamarin.Date.AccessibleDateAnimator __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.AccessibleDateAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDateMillis (dateMillis);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setDateMillis", "(J)V", "GetSetDateMillis_JHandler")]
		public virtual unsafe void SetDateMillis (long dateMillis)
		{
			// The id joins the Java name and the JNI signature: (J)V means one long argument and a
			// void return.
			const string __id = "setDateMillis.(J)V";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (dateMillis);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
