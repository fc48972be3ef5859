/*
 * Lets managed code read a Java State object, namely its AmPmState and Count values and its digit
 * array, and lets Java read a managed implementation of the same interface. Managed reads look up
 * the Java getter's method ID once per instance against class_ref, the object's runtime class, and
 * call it on Handle. Java reads arrive at the static n_ methods through delegates that are cached
 * once in the static cb_ fields. Each n_ method finds the managed peer and converts the result to
 * JNI form. The class reference is taken in the constructor and released in Dispose.
 */
using Android.Runtime;
using System;
using System.Linq.Expressions;
using Java.Interop;
using Java.Lang;

namespace BottomSheetPickers.Xamarin.Time.NumberPads {
	[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/time/numberpad/INumberPadTimePicker$State", DoNotGenerateAcw=true)]
	internal class INumberPadTimePickerStateInvoker : global::Java.Lang.Object, global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerState {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, used for every method ID lookup.
		/// It is created in the constructor and zeroed in Dispose.
		/// </summary>
		private IntPtr class_ref;

		static global::System.Delegate cb_getAmPmState;
		IntPtr id_getAmPmState;
		static global::System.Delegate cb_getCount;
		IntPtr id_getCount;
		static global::System.Delegate cb_getDigits;
		IntPtr id_getDigits;

		static IntPtr java_class_ref {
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

		public static new global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerState GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerState> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.ixlevik.bottomsheetpickers.time.numberpad.INumberPadTimePicker.State"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it stops a repeated Dispose from freeing the same
		/// global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor takes the handle. The local class reference is
		/// promoted to a global one and the local reference is freed immediately.
		/// </summary>
		public INumberPadTimePickerStateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetGetAmPmStateHandler ()
		{
			if (cb_getAmPmState == null)
				cb_getAmPmState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAmPmState);
			return cb_getAmPmState;
		}

		/// <summary>
		/// An int crosses JNI as a plain value, so no reference handling is needed here. The same
		/// is true of n_GetCount.
		/// </summary>
		static int n_GetAmPmState (IntPtr jnienv, IntPtr native__this)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerState __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AmPmState;
		}

		/// <summary>
		/// "()I" is a Java int return, read with CallIntMethod. Count below works the same way.
		/// </summary>
		public unsafe int AmPmState {
			get {
				if (id_getAmPmState == IntPtr.Zero)
					id_getAmPmState = JNIEnv.GetMethodID (class_ref, "getAmPmState", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getAmPmState);
			}
		}

		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCount);
			return cb_getCount;
		}

		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerState __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Count;
		}

		public unsafe int Count {
			get {
				if (id_getCount == IntPtr.Zero)
					id_getCount = JNIEnv.GetMethodID (class_ref, "getCount", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getCount);
			}
		}

		static Delegate GetGetDigitsHandler ()
		{
			if (cb_getDigits == null)
				cb_getDigits = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDigits);
			return cb_getDigits;
		}

		/// <summary>
		/// NewArray builds a Java int array from the managed result and returns its handle to Java
		/// as the method's return value.
		/// </summary>
		static IntPtr n_GetDigits (IntPtr jnienv, IntPtr native__this)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerState __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetDigits ());
		}

		/// <summary>
		/// "()[I" returns a Java int array. GetArray converts it into a managed int[], and
		/// TransferLocalRef lets GetArray release the local reference the call returned.
		/// </summary>
		public unsafe int[] GetDigits ()
		{
			if (id_getDigits == IntPtr.Zero)
				id_getDigits = JNIEnv.GetMethodID (class_ref, "getDigits", "()[I");
			return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getDigits), JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		/// <summary>
		/// Links the State interface name to this type. Both java_class_ref and ThresholdType read
		/// from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/ixlevik/bottomsheetpickers/time/numberpad/INumberPadTimePicker$State", typeof (INumberPadTimePickerStateInvoker));
	}
}
