/*
 * Wraps a Java grid view that extends NumbersGrid, so managed code can build one with any of the
 * three usual Android view constructor shapes. Each constructor first checks whether a Java object
 * is already attached, and otherwise creates one through the shared peer table. A null context or
 * attribute set is passed as a Java null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BottomSheetPickers.Xamarin.Time.Grids {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time.grid']/class[@name='HoursGrid']"
	[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/time/grid/HoursGrid", DoNotGenerateAcw=true)]
	public class HoursGrid : global::BottomSheetPickers.Xamarin.Time.Grids.NumbersGrid {
		/// <summary>
		/// Peer table for the Java HoursGrid class. It hides the NumbersGrid table, so lookups
		/// resolve against this class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/ixlevik/bottomsheetpickers/time/grid/HoursGrid", typeof (HoursGrid));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used with ThresholdType when Java.Interop chooses virtual or non-virtual dispatch for
		/// inherited calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java HoursGrid that already exists, for use when such an object crosses into
		/// managed code.
		/// </summary>
		protected HoursGrid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time.grid']/class[@name='HoursGrid']/constructor[@name='HoursGrid' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe HoursGrid (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, for example when Java created
			// the view first and is activating this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The single-Context Java constructor is chosen by the signature string. GetType()
				// lets a managed subclass get its own Java counterpart.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time.grid']/class[@name='HoursGrid']/constructor[@name='HoursGrid' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe HoursGrid (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The two-argument form sends the context and attribute set by handle, or as Java
				// null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time.grid']/class[@name='HoursGrid']/constructor[@name='HoursGrid' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe HoursGrid (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Adds defStyle as a plain int after the two references, to match the (Context,
				// AttributeSet, int) signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [2] = new JniArgumentValue (defStyle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
			}
		}

	}
}
