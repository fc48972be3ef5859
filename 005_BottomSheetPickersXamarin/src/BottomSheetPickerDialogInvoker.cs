/*
 * Gives the abstract BottomSheetPickerDialog a concrete type for wrapping Java dialog objects that
 * have no managed subclass. It keeps its own peer table, so its ThresholdType names this invoker
 * and calls dispatch straight to Java.
 */
using System;
using Android.Runtime;
using Android.Support.Design.Widget;
using Java.Interop;

namespace BottomSheetPickers.Xamarin {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers']/class[@name='BottomSheetPickerDialog']"
	[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/BottomSheetPickerDialog", DoNotGenerateAcw=true)]
	internal class BottomSheetPickerDialogInvoker : global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog {

		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/ixlevik/bottomsheetpickers/BottomSheetPickerDialog", typeof (BottomSheetPickerDialogInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public BottomSheetPickerDialogInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::Android.Runtime.Register ("contentLayout", "()I", "GetContentLayoutHandler")]
		protected override unsafe int ContentLayout ()
		{
			const string __id = "contentLayout.()I";
			try {
				// The Java object's own contentLayout supplies the value, since there is no
				// managed override to call.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

	}
}
