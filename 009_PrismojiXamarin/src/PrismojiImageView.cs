/*
 * Wraps a Java image view class so managed code can create it and call two of its methods through
 * JNI. Every call goes through the shared _members cache, which finds each Java method by a string
 * pairing its name with its JNI signature. Creation happens in two steps: StartCreateInstance
 * allocates the Java object, SetHandle binds it to this managed instance, and FinishCreateInstance
 * runs the Java constructor.
 */
using System;
using Android.Runtime;
using Android.Util;
using Java.Interop;
namespace Prismoji.Xamarin
{
	[global::Android.Runtime.Register ("com/lanvavia/prismoji/PrismojiImageView", DoNotGenerateAcw=true)]
	public sealed class PrismojiImageView : global::Android.Support.V7.Widget.AppCompatImageView {
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/lanvavia/prismoji/PrismojiImageView", typeof (PrismojiImageView));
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
		/// Wraps an existing Java instance instead of creating a new one.
		/// </summary>
		internal PrismojiImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe PrismojiImageView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this instance, so a second
			// one is not created.
			if (Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
			// This object takes ownership of the new local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
		}
		[global::Android.Runtime.Register ("onMeasure", "(II)V", "")]
		public unsafe void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			const string __id = "onMeasure.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (widthMeasureSpec);
			__args [1] = new JniArgumentValue (heightMeasureSpec);
			// The two ints go to Java as the width and height measure specs, unchanged.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
		[global::Android.Runtime.Register ("setHasVariants", "(Z)V", "")]
		public unsafe void SetHasVariants (bool hasVariants)
		{
			const string __id = "setHasVariants.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The managed bool is passed as a JNI boolean, the Z in the signature.
			__args [0] = new JniArgumentValue (hasVariants);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
	}
}
