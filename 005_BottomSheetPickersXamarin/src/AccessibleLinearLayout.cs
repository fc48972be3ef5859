/*
 * Lets C# code create and hold a Java LinearLayout subclass as a managed peer. The static table
 * _members, built from the Java class name, supplies the class handle and managed type that the
 * overridden properties return. The public constructor uses the same table to create the Java
 * object and bind it to this instance.
 */
using System;
using Android.Runtime;

namespace BottomSheetPickers.Xamarin
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers']/class[@name='AccessibleLinearLayout']"
	[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/AccessibleLinearLayout", DoNotGenerateAcw=true)]
	public class AccessibleLinearLayout : global::Android.Widget.LinearLayout {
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
		/// Wraps a Java object that already exists; the transfer flag decides whether this peer
		/// takes over its reference.
		/// </summary>
		protected AccessibleLinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers']/class[@name='AccessibleLinearLayout']/constructor[@name='AccessibleLinearLayout' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe AccessibleLinearLayout (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

			// A handle that is already set means a Java object is bound, so no second one is
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// A null context or attribute set reaches Java as a zero handle.
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The handle is bound before FinishCreateInstance runs, so the Java object is already
			// tied to this peer when construction completes; this object takes over the local
			// reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixlevik/bottomsheetpickers/AccessibleLinearLayout", typeof (AccessibleLinearLayout));
	}
}
