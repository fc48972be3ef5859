/*
 * Lets managed code call a Java object that implements the date picker controller interface
 * through JNI, and gives Java entry points into managed implementations of that interface. For
 * each outgoing call, the wrapper looks up a JNI method ID against the object's runtime class the
 * first time, caches it, packs any arguments into a stack-allocated JValue array, and calls into
 * Java. For each incoming call, a static Get...Handler method builds and caches a delegate around
 * an n_ method, which finds the managed peer for the Java `this` and forwards to the interface
 * member. The constructor checks the handle and holds a global reference to the object's class.
 * Dispose releases that reference, and every method ID lookup depends on it.
 */
using System;
using Android.Runtime;

namespace BottomSheetPickers.Xamarin.Date {
	/// <summary>
	/// Maps this managed type to the Java interface name. DoNotGenerateAcw=true tells the
	/// Xamarin.Android build not to generate a Java callable wrapper class for it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/philliphsu/bottomsheetpickers/date/DatePickerController", DoNotGenerateAcw=true)]
	internal class IDatePickerControllerInvoker : global::Java.Lang.Object, IDatePickerController {
		/// <summary>
		/// Shared by every instance. It resolves the Java interface type once and backs
		/// java_class_ref, JniPeerMembers and ThresholdType.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/philliphsu/bottomsheetpickers/date/DatePickerController", typeof (IDatePickerControllerInvoker));
		/// <summary>
		/// Handle of the interface class itself, not the concrete class. Validate uses it for the
		/// instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped Java object. Each id_
		/// field is looked up against it, so method IDs are per instance. This instance owns the
		/// reference until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The Java.Lang.Object base uses this class as the threshold for its own JNI dispatch, so
		/// it points at the concrete runtime class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer already registered for the handle, or a new wrapper. The
		/// transfer value says whether the caller's reference is handed over or left with the
		/// caller.
		/// </summary>
		public static IDatePickerController GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDatePickerController> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base-call argument, before the base constructor takes the
		/// handle. A Java object that does not implement the interface therefore throws
		/// InvalidCastException before any wrapper exists, and the message names the object's
		/// actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format (
						"Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
						"com.philliphsu.bottomsheetpickers.date.DatePickerController"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference only when it is set and then zeroes it. A second
		/// Dispose therefore does not delete the same reference twice. The base class then releases
		/// the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDatePickerControllerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame. It is promoted to a global reference so later calls on other frames can use
			// it. The local reference is then deleted so it does not take up a slot in the local
			// reference table.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Each member follows the same pattern. A static cb_ delegate is shared by all instances
		/// for Java-to-managed calls. A per-instance id_ method ID is used for managed-to-Java
		/// calls, because each instance may wrap a different concrete class.
		/// </summary>
		static Delegate cb_getFirstDayOfWeek;
		IntPtr id_getFirstDayOfWeek;
		/// <summary>
		/// Creates the delegate on first request and returns the cached one afterward.
		/// JNINativeWrapper.CreateDelegate wraps n_GetFirstDayOfWeek so that managed exceptions are
		/// handled at the JNI boundary.
		/// </summary>
		static Delegate GetGetFirstDayOfWeekHandler ()
		{
			if (cb_getFirstDayOfWeek == null)
				cb_getFirstDayOfWeek = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFirstDayOfWeek);
			return cb_getFirstDayOfWeek;
		}

		/// <summary>
		/// Java calls this with its JNIEnv pointer and its own `this`. DoNotTransfer leaves that
		/// reference with the Java caller, and the int result is returned directly.
		/// </summary>
		static int n_GetFirstDayOfWeek (IntPtr jnienv, IntPtr native__this)
		{
			global::BottomSheetPickers.Xamarin.Date.IDatePickerController __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.IDatePickerController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.FirstDayOfWeek;
		}

		public int FirstDayOfWeek {
			get {
				// An ID of zero means it has not been looked up yet. "()I" is the JNI signature
				// for no parameters and an int return.
				if (id_getFirstDayOfWeek == IntPtr.Zero)
					id_getFirstDayOfWeek = JNIEnv.GetMethodID (class_ref, "getFirstDayOfWeek", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getFirstDayOfWeek);
			}
		}

		static Delegate cb_getMaxDate;
		IntPtr id_getMaxDate;
		static Delegate GetGetMaxDateHandler ()
		{
			if (cb_getMaxDate == null)
				cb_getMaxDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMaxDate);
			return cb_getMaxDate;
		}

		/// <summary>
		/// Returns a new local JNI reference for the managed Calendar, so the object can be handed
		/// back to Java as the return value.
		/// </summary>
		static IntPtr n_GetMaxDate (IntPtr jnienv, IntPtr native__this)
		{
			global::BottomSheetPickers.Xamarin.Date.IDatePickerController __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.IDatePickerController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MaxDate);
		}

		public global::Java.Util.Calendar MaxDate {
			get {
				// Looked up once per instance. The signature "()Ljava/util/Calendar;" must match
				// the Java method exactly, or the lookup fails.
				if (id_getMaxDate == IntPtr.Zero)
					id_getMaxDate = JNIEnv.GetMethodID (class_ref, "getMaxDate", "()Ljava/util/Calendar;");
				// TransferLocalRef hands the local reference returned by CallObjectMethod to the
				// resulting wrapper. The wrapper then owns it instead of leaving it in the local
				// reference table.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMaxDate), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMaxYear;
		IntPtr id_getMaxYear;
		static Delegate GetGetMaxYearHandler ()
		{
			if (cb_getMaxYear == null)
				cb_getMaxYear = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxYear);
			return cb_getMaxYear;
		}

		/// <summary>
		/// Same forwarding as n_GetFirstDayOfWeek, for the maximum year.
		/// </summary>
		static int n_GetMaxYear (IntPtr jnienv, IntPtr native__this)
		{
			global::BottomSheetPickers.Xamarin.Date.IDatePickerController __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.IDatePickerController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.MaxYear;
		}

		public int MaxYear {
			get {
				// Same lazy lookup as FirstDayOfWeek, for getMaxYear with signature "()I".
				if (id_getMaxYear == IntPtr.Zero)
					id_getMaxYear = JNIEnv.GetMethodID (class_ref, "getMaxYear", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getMaxYear);
			}
		}

		static Delegate cb_getMinDate;
		IntPtr id_getMinDate;
		static Delegate GetGetMinDateHandler ()
		{
			if (cb_getMinDate == null)
				cb_getMinDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMinDate);
			return cb_getMinDate;
		}

		/// <summary>
		/// Mirrors n_GetMaxDate for the minimum date and returns a fresh local reference to Java.
		/// </summary>
		static IntPtr n_GetMinDate (IntPtr jnienv, IntPtr native__this)
		{
			global::BottomSheetPickers.Xamarin.Date.IDatePickerController __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.IDatePickerController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MinDate);
		}

		public global::Java.Util.Calendar MinDate {
			get {
				// Same caching as MaxDate. The ID is kept separate because each Java method has
				// its own ID.
				if (id_getMinDate == IntPtr.Zero)
					id_getMinDate = JNIEnv.GetMethodID (class_ref, "getMinDate", "()Ljava/util/Calendar;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMinDate), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMinYear;
		IntPtr id_getMinYear;
		static Delegate GetGetMinYearHandler ()
		{
			if (cb_getMinYear == null)
				cb_getMinYear = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinYear);
			return cb_getMinYear;
		}

		/// <summary>
		/// Forwards the minimum-year query from Java to the managed implementation.
		/// </summary>
		static int n_GetMinYear (IntPtr jnienv, IntPtr native__this)
		{
			global::BottomSheetPickers.Xamarin.Date.IDatePickerController __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.IDatePickerController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.MinYear;
		}

		public int MinYear {
			get {
				// Looks up getMinYear once per instance and then calls it as an int-returning
				// method.
				if (id_getMinYear == IntPtr.Zero)
					id_getMinYear = JNIEnv.GetMethodID (class_ref, "getMinYear", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getMinYear);
			}
		}

		static Delegate cb_getSelectedDay;
		IntPtr id_getSelectedDay;
		static Delegate GetGetSelectedDayHandler ()
		{
			if (cb_getSelectedDay == null)
				cb_getSelectedDay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectedDay);
			return cb_getSelectedDay;
		}

		/// <summary>
		/// The managed CalendarDay is converted to a local JNI reference so Java receives an object
		/// handle.
		/// </summary>
		static IntPtr n_GetSelectedDay (IntPtr jnienv, IntPtr native__this)
		{
			global::BottomSheetPickers.Xamarin.Date.IDatePickerController __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.IDatePickerController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SelectedDay);
		}

		public global::BottomSheetPickers.Xamarin.Date.CalendarDay SelectedDay {
			get {
				if (id_getSelectedDay == IntPtr.Zero)
					id_getSelectedDay = JNIEnv.GetMethodID (class_ref, "getSelectedDay", "()Lcom/philliphsu/bottomsheetpickers/date/CalendarDay;");
				// Wraps the returned reference as CalendarDay and takes ownership of the local
				// reference, as MaxDate does.
				return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.CalendarDay> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSelectedDay), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_onDayOfMonthSelected_III;
		IntPtr id_onDayOfMonthSelected_III;
		static Delegate GetOnDayOfMonthSelected_IIIHandler ()
		{
			if (cb_onDayOfMonthSelected_III == null)
				cb_onDayOfMonthSelected_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_OnDayOfMonthSelected_III);
			return cb_onDayOfMonthSelected_III;
		}

		/// <summary>
		/// The three ints arrive from Java in declaration order and are forwarded unchanged as p0,
		/// p1 and p2.
		/// </summary>
		static void n_OnDayOfMonthSelected_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::BottomSheetPickers.Xamarin.Date.IDatePickerController __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.IDatePickerController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnDayOfMonthSelected (p0, p1, p2);
		}

		public unsafe void OnDayOfMonthSelected (int p0, int p1, int p2)
		{
			if (id_onDayOfMonthSelected_III == IntPtr.Zero)
				id_onDayOfMonthSelected_III = JNIEnv.GetMethodID (class_ref, "onDayOfMonthSelected", "(III)V");
			// The array lives on the stack only for this call, so no heap allocation is made. Its
			// length and order must match the signature: p0 goes in slot 0 and p2 in slot 2.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDayOfMonthSelected_III, __args);
		}

		static Delegate cb_onMonthYearSelected_II;
		IntPtr id_onMonthYearSelected_II;
		static Delegate GetOnMonthYearSelected_IIHandler ()
		{
			if (cb_onMonthYearSelected_II == null)
				cb_onMonthYearSelected_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnMonthYearSelected_II);
			return cb_onMonthYearSelected_II;
		}

		/// <summary>
		/// Forwards the two ints from Java in order to the managed OnMonthYearSelected.
		/// </summary>
		static void n_OnMonthYearSelected_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::BottomSheetPickers.Xamarin.Date.IDatePickerController __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.IDatePickerController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnMonthYearSelected (p0, p1);
		}

		public unsafe void OnMonthYearSelected (int p0, int p1)
		{
			if (id_onMonthYearSelected_II == IntPtr.Zero)
				id_onMonthYearSelected_II = JNIEnv.GetMethodID (class_ref, "onMonthYearSelected", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMonthYearSelected_II, __args);
		}

		static Delegate cb_onYearSelected_I;
		IntPtr id_onYearSelected_I;
		static Delegate GetOnYearSelected_IHandler ()
		{
			if (cb_onYearSelected_I == null)
				cb_onYearSelected_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnYearSelected_I);
			return cb_onYearSelected_I;
		}

		/// <summary>
		/// Forwards the single int from Java to the managed OnYearSelected.
		/// </summary>
		static void n_OnYearSelected_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::BottomSheetPickers.Xamarin.Date.IDatePickerController __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.IDatePickerController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnYearSelected (p0);
		}

		public unsafe void OnYearSelected (int p0)
		{
			if (id_onYearSelected_I == IntPtr.Zero)
				id_onYearSelected_I = JNIEnv.GetMethodID (class_ref, "onYearSelected", "(I)V");
			// One slot holds the single int argument for the "(I)V" signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onYearSelected_I, __args);
		}

		static Delegate cb_registerOnDateChangedListener_Lcom_philliphsu_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_;
		IntPtr id_registerOnDateChangedListener_Lcom_philliphsu_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_;
		static Delegate GetRegisterOnDateChangedListener_Lcom_philliphsu_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_Handler ()
		{
			if (cb_registerOnDateChangedListener_Lcom_philliphsu_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_ == null)
				cb_registerOnDateChangedListener_Lcom_philliphsu_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterOnDateChangedListener_Lcom_philliphsu_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_);
			return cb_registerOnDateChangedListener_Lcom_philliphsu_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_;
		}

		/// <summary>
		/// The listener argument is a second Java reference, separate from `this`, and each is
		/// resolved to its managed peer on its own.
		/// </summary>
		static void n_RegisterOnDateChangedListener_Lcom_philliphsu_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BottomSheetPickers.Xamarin.Date.IDatePickerController __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.IDatePickerController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the listener reference owned by the Java caller. The managed
			// peer found or created here does not free it.
			global::BottomSheetPickers.Xamarin.Date.DatePickerDialog.IOnDateChangedListener p0 = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.DatePickerDialog.IOnDateChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterOnDateChangedListener (p0);
		}

		public unsafe void RegisterOnDateChangedListener (global::BottomSheetPickers.Xamarin.Date.DatePickerDialog.IOnDateChangedListener p0)
		{
			if (id_registerOnDateChangedListener_Lcom_philliphsu_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_ == IntPtr.Zero)
				id_registerOnDateChangedListener_Lcom_philliphsu_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_ = JNIEnv.GetMethodID (class_ref, "registerOnDateChangedListener", "(Lcom/philliphsu/bottomsheetpickers/date/DatePickerDialog$OnDateChangedListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener is sent as a zero handle, so Java receives null. Otherwise the
			// listener's existing Java handle is passed without creating a new reference.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_registerOnDateChangedListener_Lcom_philliphsu_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_, __args);
		}

		static Delegate cb_tryVibrate;
		IntPtr id_tryVibrate;
		static Delegate GetTryVibrateHandler ()
		{
			if (cb_tryVibrate == null)
				cb_tryVibrate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TryVibrate);
			return cb_tryVibrate;
		}

		/// <summary>
		/// Has no parameters or return value, so it only resolves `this` and forwards the call.
		/// </summary>
		static void n_TryVibrate (IntPtr jnienv, IntPtr native__this)
		{
			global::BottomSheetPickers.Xamarin.Date.IDatePickerController __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.IDatePickerController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.TryVibrate ();
		}

		/// <summary>
		/// Takes no arguments, so no JValue array is built and the method needs no unsafe context.
		/// </summary>
		public void TryVibrate ()
		{
			if (id_tryVibrate == IntPtr.Zero)
				id_tryVibrate = JNIEnv.GetMethodID (class_ref, "tryVibrate", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_tryVibrate);
		}

		static Delegate cb_unregisterOnDateChangedListener_Lcom_philliphsu_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_;
		IntPtr id_unregisterOnDateChangedListener_Lcom_philliphsu_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_;
		static Delegate GetUnregisterOnDateChangedListener_Lcom_philliphsu_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_Handler ()
		{
			if (cb_unregisterOnDateChangedListener_Lcom_philliphsu_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_ == null)
				cb_unregisterOnDateChangedListener_Lcom_philliphsu_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterOnDateChangedListener_Lcom_philliphsu_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_);
			return cb_unregisterOnDateChangedListener_Lcom_philliphsu_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_;
		}

		/// <summary>
		/// Resolves both references in the same way as the register callback, then forwards to the
		/// managed unregister method.
		/// </summary>
		static void n_UnregisterOnDateChangedListener_Lcom_philliphsu_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BottomSheetPickers.Xamarin.Date.IDatePickerController __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.IDatePickerController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::BottomSheetPickers.Xamarin.Date.DatePickerDialog.IOnDateChangedListener p0 = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.DatePickerDialog.IOnDateChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterOnDateChangedListener (p0);
		}

		public unsafe void UnregisterOnDateChangedListener (global::BottomSheetPickers.Xamarin.Date.DatePickerDialog.IOnDateChangedListener p0)
		{
			if (id_unregisterOnDateChangedListener_Lcom_philliphsu_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_ == IntPtr.Zero)
				id_unregisterOnDateChangedListener_Lcom_philliphsu_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_ = JNIEnv.GetMethodID (class_ref, "unregisterOnDateChangedListener", "(Lcom/philliphsu/bottomsheetpickers/date/DatePickerDialog$OnDateChangedListener;)V");
			JValue* __args = stackalloc JValue [1];
			// Converts null the same way as RegisterOnDateChangedListener, so Java receives null
			// rather than a managed exception being thrown here.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_unregisterOnDateChangedListener_Lcom_philliphsu_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_, __args);
		}

	}

}
