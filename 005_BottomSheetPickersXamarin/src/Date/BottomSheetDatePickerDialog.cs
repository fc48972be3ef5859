/*
 * Lets managed code create a Java date-picker dialog subclass and its nested Builder over JNI, and
 * get instances from a static factory. The dialog and the Builder each keep their own static
 * _members table, keyed by their Java class names. Their constructors ask Java to build the peer
 * and attach its handle. NewInstance instead calls a static Java method and wraps the object it
 * returns. A listener passed to Builder or NewInstance crosses as its Java handle, and null
 * crosses as a null reference.
 */
using System;
using Android.Annotation;
using Android.Runtime;
using Android.Support.V4.App;

using Java.Lang;

namespace BottomSheetPickers.Xamarin.Date
{
	[Obsolete("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/date/BottomSheetDatePickerDialog", DoNotGenerateAcw=true)]
	public class BottomSheetDatePickerDialog : global::BottomSheetPickers.Xamarin.Date.DatePickerDialog {
		/// <summary>
		/// A table separate from the base wrapper's, so lookups here resolve against this Java
		/// class and not against DatePickerDialog.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/ixlevik/bottomsheetpickers/date/BottomSheetDatePickerDialog", typeof (BottomSheetDatePickerDialog));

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

		protected BottomSheetDatePickerDialog (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The constructor takes no arguments, so "()V" is matched and null is passed as the
		/// argument pointer.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BottomSheetDatePickerDialog ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			SetHandle (
					_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle,
					JniHandleOwnership.TransferLocalRef);

			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The $Builder suffix names the nested Java class; this Builder extends the base dialog's
		/// Builder wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/date/BottomSheetDatePickerDialog$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::BottomSheetPickers.Xamarin.Date.DatePickerDialog.Builder {
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/ixlevik/bottomsheetpickers/date/BottomSheetDatePickerDialog$Builder", typeof (BottomSheetDatePickerDialog.Builder));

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
			/// Because this constructor is internal, only this assembly can wrap an existing Java
			/// Builder peer.
			/// </summary>
			internal Builder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.Register (".ctor", "(Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog$OnDateSetListener;III)V", "")]
			public unsafe Builder (global::BottomSheetPickers.Xamarin.Date.DatePickerDialog.IOnDateSetListener listener, int year, int monthOfYear, int dayOfMonth)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The four slots must stay in the order listener, year, month, day to match the
				// signature (L…;III)V. If the slots are reordered, the values reach the wrong
				// parameters.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// The date parts go to Java as raw ints with no range check here, so any checking
				// happens on the Java side.
				__args [1] = new global::Java.Interop.JniArgumentValue (year);
				__args [2] = new global::Java.Interop.JniArgumentValue (monthOfYear);
				__args [3] = new global::Java.Interop.JniArgumentValue (dayOfMonth);
				SetHandle (
						_members.InstanceMethods.StartCreateInstance ("(Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog$OnDateSetListener;III)V", GetType (), __args).Handle,
						JniHandleOwnership.TransferLocalRef);

				_members.InstanceMethods.FinishCreateInstance ("(Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog$OnDateSetListener;III)V", this, __args);
			}

		}

		/// <summary>
		/// The new modifier hides the base NewInstance, so callers holding this type get the
		/// subclass wrapper back.
		/// </summary>
		[global::Android.Runtime.Register ("newInstance", "(Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog$OnDateSetListener;III)Lcom/ixlevik/bottomsheetpickers/date/BottomSheetDatePickerDialog;", "")]
		public static unsafe new global::BottomSheetPickers.Xamarin.Date.BottomSheetDatePickerDialog NewInstance (global::BottomSheetPickers.Xamarin.Date.DatePickerDialog.IOnDateSetListener callBack, int year, int monthOfYear, int dayOfMonth)
		{
			const string __id = "newInstance.(Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog$OnDateSetListener;III)Lcom/ixlevik/bottomsheetpickers/date/BottomSheetDatePickerDialog;";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
			__args [0] = new global::Java.Interop.JniArgumentValue ((callBack == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callBack).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (year);
			__args [2] = new global::Java.Interop.JniArgumentValue (monthOfYear);
			__args [3] = new global::Java.Interop.JniArgumentValue (dayOfMonth);
			// This is a static call with no instance, and it returns a JNI local reference to the
			// created dialog.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// TransferLocalRef lets GetObject take over that local reference while it returns a
			// wrapper typed as this class.
			return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.BottomSheetDatePickerDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
