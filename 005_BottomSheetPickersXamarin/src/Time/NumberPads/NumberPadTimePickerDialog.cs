/*
 * Wraps the Java NumberPadTimePickerDialog so managed code can create it, read its content layout
 * and set its hint. Instances come from the parameterless constructor or from the static
 * NewInstance factory, which passes the listener handle and the 24-hour flag to Java's
 * newInstance. ContentLayout works in both directions: managed calls go to Java's contentLayout,
 * and Java calls into a managed subclass come back through the delegate cached by
 * GetContentLayoutHandler and n_ContentLayout.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BottomSheetPickers.Xamarin.Time.NumberPads {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time.numberpad']/class[@name='NumberPadTimePickerDialog']"
	[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerDialog", DoNotGenerateAcw=true)]
	public class NumberPadTimePickerDialog : global::BottomSheetPickers.Xamarin.Time.BottomSheetTimePickerDialog {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerDialog", typeof (NumberPadTimePickerDialog));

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

		protected NumberPadTimePickerDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time.numberpad']/class[@name='NumberPadTimePickerDialog']/constructor[@name='NumberPadTimePickerDialog' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NumberPadTimePickerDialog () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set by the base constructor means a Java object is already attached, so
			// returning here keeps a second one from being created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass be created under its own Java type. The
			// handle is attached before FinishCreateInstance runs the Java constructor, so the
			// wrapper is already bound during that constructor.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The delegate is built lazily on the first request and reused after that.
		/// </summary>
		static Delegate cb_contentLayout;
#pragma warning disable 0169
		static Delegate GetContentLayoutHandler ()
		{
			if (cb_contentLayout == null)
				cb_contentLayout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ContentLayout);
			return cb_contentLayout;
		}

		/// <summary>
		/// The Java this reference belongs to the current JNI call, so DoNotTransfer wraps it
		/// without taking ownership before ContentLayout is dispatched on the managed object.
		/// </summary>
		static int n_ContentLayout (IntPtr jnienv, IntPtr native__this)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.NumberPadTimePickerDialog __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.NumberPadTimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContentLayout ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time.numberpad']/class[@name='NumberPadTimePickerDialog']/method[@name='contentLayout' and count(parameter)=0]"
		[Register ("contentLayout", "()I", "GetContentLayoutHandler")]
		protected override int ContentLayout ()
		{
			// The call is virtual, so a Java-side override of contentLayout decides the returned
			// layout id.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("contentLayout.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time.numberpad']/class[@name='NumberPadTimePickerDialog']/method[@name='newInstance' and count(parameter)=2 and parameter[1][@type='com.ixlevik.bottomsheetpickers.time.BottomSheetTimePickerDialog.OnTimeSetListener'] and parameter[2][@type='boolean']]"
		[Register ("newInstance", "(Lcom/ixlevik/bottomsheetpickers/time/BottomSheetTimePickerDialog$OnTimeSetListener;Z)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerDialog;", "")]
		public static unsafe global::BottomSheetPickers.Xamarin.Time.NumberPads.NumberPadTimePickerDialog NewInstance (global::BottomSheetPickers.Xamarin.Time.BottomSheetTimePickerDialog.IOnTimeSetListener listener, bool is24HourMode)
		{
			const string __id = "newInstance.(Lcom/ixlevik/bottomsheetpickers/time/BottomSheetTimePickerDialog$OnTimeSetListener;Z)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerDialog;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null listener becomes IntPtr.Zero and reaches Java as null. Any other listener is
			// passed by its Java handle.
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			__args [1] = new JniArgumentValue (is24HourMode);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// TransferLocalRef hands the returned local reference to the wrapper, so it is not
			// leaked.
			return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.NumberPadTimePickerDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time.numberpad']/class[@name='NumberPadTimePickerDialog']/method[@name='setHint' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setHint", "(I)V", "")]
		public unsafe void SetHint (int resid)
		{
			const string __id = "setHint.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (resid);
			// The call is non-virtual, so this class's Java setHint runs even when a subclass
			// overrides it. resid is forwarded unchanged.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}
}
