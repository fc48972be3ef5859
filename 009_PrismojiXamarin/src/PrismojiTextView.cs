/*
 * Wraps a Java text view that managed code can both create and subclass. Two constructors create
 * the Java object, one from a context alone and one from a context with attributes. SetEmojiSize
 * is virtual: calls from managed code go out through InvokeVirtualVoidMethod, and the static
 * handler lets a Java call reach an override in a managed subclass. The handle constructor is
 * protected and the class is not sealed, so subclasses can wrap existing handles.
 */
using System;
using Android.Runtime;
using Android.Util;
using Java.Interop;
namespace Prismoji.Xamarin
{
	[global::Android.Runtime.Register ("com/lanvavia/prismoji/PrismojiTextView", DoNotGenerateAcw=true)]
	public unsafe class PrismojiTextView : global::Android.Support.V7.Widget.AppCompatTextView {
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/lanvavia/prismoji/PrismojiTextView", typeof (PrismojiTextView));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Subclasses and the runtime use this to wrap a Java object that already exists, without
		/// creating a new one.
		/// </summary>
		protected PrismojiTextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public PrismojiTextView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The object may already be bound to a Java handle before this body runs. If so, no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Passing GetType() means a managed subclass gets its own Java class created, not this
			// base class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public PrismojiTextView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
		}
		static Delegate cb_setEmojiSize_I;
#pragma warning disable 0169
		/// <summary>
		/// Java reaches this handler through the connector name in SetEmojiSize's Register
		/// attribute. The delegate is built once and cached in the static field.
		/// </summary>
		static Delegate GetSetEmojiSize_IHandler ()
		{
			if (cb_setEmojiSize_I == null)
				cb_setEmojiSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetEmojiSize_I);
			return cb_setEmojiSize_I;
		}
		static void n_SetEmojiSize_I (IntPtr jnienv, IntPtr native__this, int pixels)
		{
			// The call goes through the managed peer's virtual method, so an override in a managed
			// subclass runs when Java calls setEmojiSize.
			global::Prismoji.Xamarin.PrismojiTextView __this = global::Java.Lang.Object.GetObject<global::Prismoji.Xamarin.PrismojiTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetEmojiSize (pixels);
		}
#pragma warning restore 0169
		[global::Android.Runtime.Register ("setEmojiSize", "(I)V", "GetSetEmojiSize_IHandler")]
		public virtual void SetEmojiSize (int pixels)
		{
			const string __id = "setEmojiSize.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The size in pixels is passed to Java unchanged; this method does no range check.
			__args [0] = new JniArgumentValue (pixels);
			// For a managed subclass, this calls the Java implementation nonvirtually, so a base
			// call made from an override does not loop back into that override.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}
}
