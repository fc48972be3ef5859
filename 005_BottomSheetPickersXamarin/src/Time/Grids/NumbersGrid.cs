/*
 * Lets managed code use the Java NumbersGrid class through JNI, looking up its members by the Java
 * class path. One static peer-members object backs the class handle, the JniPeerMembers override,
 * and the threshold class and type, so every lookup goes through the same Java class. The nested
 * interface maps the Java listener's onNumberSelected(int) callback onto a managed method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BottomSheetPickers.Xamarin.Time.Grids {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time.grid']/class[@name='NumbersGrid']"
	[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/time/grid/NumbersGrid", DoNotGenerateAcw=true)]
	public abstract class NumbersGrid : global::BottomSheetPickers.Xamarin.Time.TimePickerPadLayout {
		/// <summary>
		/// Base of the hour and minute grids; its subclasses hide these members with their own.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/ixlevik/bottomsheetpickers/time/grid/NumbersGrid", typeof (NumbersGrid));

		/// <summary>
		/// Uses new to hide the base class's class_ref, so code in this type gets this Java class's
		/// handle rather than the parent's.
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The class is abstract and has no public constructor, so instances are only made by
		/// wrapping an existing Java reference, with transfer stating who owns it.
		/// </summary>
		protected NumbersGrid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time.grid']/interface[@name='NumbersGrid.OnNumberSelectedListener']"
		[Register ("com/ixlevik/bottomsheetpickers/time/grid/NumbersGrid$OnNumberSelectedListener", "", "BottomSheetPickers.Xamarin.Time.Grids.NumbersGrid/IOnNumberSelectedListenerInvoker")]
		public interface IOnNumberSelectedListener : IJavaObject, IDisposable {

			/// <summary>
			/// The signature "(I)V" means one int argument and a void return. Java calls are routed
			/// through the handler named here on the invoker type.
			/// </summary>
			[Register ("onNumberSelected", "(I)V", "GetOnNumberSelected_IHandler:BottomSheetPickers.Xamarin.Time.Grids.NumbersGrid/IOnNumberSelectedListenerInvoker, BottomSheetPickers")]
			void OnNumberSelected (int number);
		}
	}
}
