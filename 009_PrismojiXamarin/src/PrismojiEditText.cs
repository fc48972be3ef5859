/*
 * Lets managed code create the Java emoji edit text. The public constructors build the Java widget
 * from a context, optionally with layout attributes. The protected constructor wraps a widget that
 * already exists in Java. The class reference, threshold properties and constructor calls all come
 * from the single static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Prismoji.Xamarin
{
	/// <summary>
	/// The text field that PrismojiPopup.Builder.Into types emojis into; like PrismojiTextView it is
	/// not sealed, so layouts may use managed subclasses.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanvavia/prismoji/PrismojiEditText", DoNotGenerateAcw=true)]
	public unsafe class PrismojiEditText : global::Android.Support.V7.Widget.AppCompatEditText {
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/lanvavia/prismoji/PrismojiEditText", typeof (PrismojiEditText));
		/// <summary>
		/// Declared with new so that it hides the base edit text's class reference with this
		/// class's own.
		/// </summary>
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
		protected PrismojiEditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public PrismojiEditText (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer that already holds a Java instance returns here, which avoids a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is sent as a zero handle, which means null on the Java side.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// GetType() lets managed subclasses map to their own Java type. SetHandle runs before
			// FinishCreateInstance, so the peer is attached before the Java constructor body runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public PrismojiEditText (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// attrs follows the same rule as context: null becomes a zero handle. The creation
			// order matches the one-argument constructor.
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
		}
	}
}
