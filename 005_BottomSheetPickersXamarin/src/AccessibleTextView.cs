/*
 * Lets C# code create and hold a Java TextView subclass as a managed peer. One static member
 * table, keyed by the Java class name, backs the class handle and peer type reported by the
 * overrides. It also drives the public constructor, which builds the Java object and attaches its
 * handle here.
 */
using System;
using Android.Runtime;

namespace BottomSheetPickers.Xamarin
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers']/class[@name='AccessibleTextView']"
	[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/AccessibleTextView", DoNotGenerateAcw=true)]
	public class AccessibleTextView : global::Android.Widget.TextView {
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
		/// Used when a Java object already exists; the ownership flag tells whether its reference
		/// becomes this peer's.
		/// </summary>
		protected AccessibleTextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers']/class[@name='AccessibleTextView']/constructor[@name='AccessibleTextView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe AccessibleTextView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

			// Creation is skipped when a handle is already attached, so only one Java object backs
			// this peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// The runtime type of this, which may be a managed subclass, goes along with the
			// constructor signature and both arguments; a null argument is sent as a zero handle.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Every handle and type above comes from this table, and its Java name is the same one
		/// given in the Register attribute on the class.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixlevik/bottomsheetpickers/AccessibleTextView", typeof (AccessibleTextView));
	}
}
