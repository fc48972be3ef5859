/*
 * Wraps a Java object that implements the number-pad time picker's dialog presenter interface so
 * managed code can call its methods through JNI, and lets Java call back into managed
 * implementations of the same interface. The constructor checks that the handle's object
 * implements the interface, then keeps a global reference to the object's runtime class. Each
 * outgoing call looks up its Java method ID on that class the first time, caches it in a
 * per-instance field, and invokes it on the object's handle. Each incoming callback enters a
 * static n_ method, reached through a lazily created and cached delegate, which finds the managed
 * peer for the Java receiver and forwards to the matching interface member. Dispose releases the
 * class reference before the base class releases the object handle.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace BottomSheetPickers.Xamarin.Time.NumberPads
{
	/// <summary>
	/// DoNotGenerateAcw stops a Java callable wrapper from being produced for this class, because
	/// it only wraps Java objects that already exist rather than being instantiated from Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/time/numberpad/INumberPadTimePicker$DialogPresenter", DoNotGenerateAcw=true)]
	internal class INumberPadTimePickerDialogPresenterInvoker : global::Java.Lang.Object, global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogPresenter {
		/// <summary>
		/// Binds the Java interface name to this managed type; java_class_ref below exposes the
		/// resulting class handle, which Validate uses for its instance check.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/ixlevik/bottomsheetpickers/time/numberpad/INumberPadTimePicker$DialogPresenter", typeof (INumberPadTimePickerDialogPresenterInvoker));
		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, not the interface.
		/// The constructor sets it, every GetMethodID call resolves against it, and Dispose frees
		/// it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Hands the runtime class to the base-class call machinery, so it resolves methods on the
		/// same class used for the cached method IDs.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for the handle; transfer tells the runtime whether it now owns
		/// the JNI reference passed in.
		/// </summary>
		public static global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogPresenter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogPresenter> (handle, transfer);
		}

		/// <summary>
		/// Validate runs inside the constructor initializer, before the base constructor. A handle
		/// whose object does not implement the interface throws InvalidCastException, naming the
		/// object's actual Java class, before anything is wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.ixlevik.bottomsheetpickers.time.numberpad.INumberPadTimePicker.DialogPresenter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The field is zeroed after deletion, so a second Dispose skips DeleteGlobalRef
			// instead of freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// After validation and base construction, the class reference is fetched here so the
		/// class_ref invariant holds before any interface method can run.
		/// </summary>
		public INumberPadTimePickerDialogPresenterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which stops being valid once the current
			// JNI frame ends. It is promoted to a global reference for the wrapper's lifetime, and
			// the local one is deleted so it does not take up a slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Kept in a static field so the delegate is created once and shared, and stays reachable
		/// for as long as native code may hold a pointer to it.
		/// </summary>
		static Delegate cb_onCancelClick;
		/// <summary>
		/// Zero means the method ID has not been looked up yet for this instance.
		/// </summary>
		IntPtr id_onCancelClick;
		static Delegate GetOnCancelClickHandler ()
		{
			if (cb_onCancelClick == null)
				cb_onCancelClick = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCancelClick);
			return cb_onCancelClick;
		}

		/// <summary>
		/// Entry point from Java into a managed implementation. DoNotTransfer is used because the
		/// receiver reference belongs to the JNI call frame, not to the managed peer.
		/// </summary>
		static void n_OnCancelClick (IntPtr jnienv, IntPtr native__this)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogPresenter __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCancelClick ();
		}

		public unsafe void OnCancelClick ()
		{
			// The "()V" signature matches a Java method with no parameters that returns void; the
			// lookup happens only on the first call.
			if (id_onCancelClick == IntPtr.Zero)
				id_onCancelClick = JNIEnv.GetMethodID (class_ref, "onCancelClick", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCancelClick);
		}

		static Delegate cb_onDialogShow;
		IntPtr id_onDialogShow;
		static Delegate GetOnDialogShowHandler ()
		{
			if (cb_onDialogShow == null)
				cb_onDialogShow = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDialogShow);
			return cb_onDialogShow;
		}

		static void n_OnDialogShow (IntPtr jnienv, IntPtr native__this)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogPresenter __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDialogShow ();
		}

		/// <summary>
		/// Same lookup-once-then-call pattern. Because the ID is cached per instance, the first
		/// call on each new wrapper repeats the GetMethodID lookup.
		/// </summary>
		public unsafe void OnDialogShow ()
		{
			if (id_onDialogShow == IntPtr.Zero)
				id_onDialogShow = JNIEnv.GetMethodID (class_ref, "onDialogShow", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDialogShow);
		}

		static Delegate cb_onOkButtonClick;
		IntPtr id_onOkButtonClick;
		static Delegate GetOnOkButtonClickHandler ()
		{
			if (cb_onOkButtonClick == null)
				cb_onOkButtonClick = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnOkButtonClick);
			return cb_onOkButtonClick;
		}

		static void n_OnOkButtonClick (IntPtr jnienv, IntPtr native__this)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogPresenter __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnOkButtonClick ();
		}

		public unsafe void OnOkButtonClick ()
		{
			if (id_onOkButtonClick == IntPtr.Zero)
				id_onOkButtonClick = JNIEnv.GetMethodID (class_ref, "onOkButtonClick", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onOkButtonClick);
		}

		static Delegate cb_getState;
		IntPtr id_getState;
		/// <summary>
		/// The signature declares a return of the Java State type. TransferLocalRef hands the local
		/// reference returned by CallObjectMethod to the resulting wrapper, so this getter does not
		/// delete it itself.
		/// </summary>
		public unsafe global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerState State {
			get {
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()Lcom/ixlevik/bottomsheetpickers/time/numberpad/INumberPadTimePicker$State;");
				return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerState> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getState), JniHandleOwnership.TransferLocalRef);
			}
		}

		#pragma warning disable 0169
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetState);
			return cb_getState;
		}

		/// <summary>
		/// The receiver is cast to INumberPadTimePickerPresenter to read State, so the implementing
		/// object must also be that type, or the cast throws. The result becomes a local JNI handle
		/// that Java receives as the return value.
		/// </summary>
		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogPresenter __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerPresenter)__this).State);
		}
		#pragma warning restore 0169

		static Delegate cb_onAltKeyClick_Ljava_lang_CharSequence_;
		IntPtr id_onAltKeyClick_Ljava_lang_CharSequence_;
		private static Delegate GetOnAltKeyClick_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_onAltKeyClick_Ljava_lang_CharSequence_ == null)
				cb_onAltKeyClick_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAltKeyClick_Ljava_lang_CharSequence_);
			return cb_onAltKeyClick_Ljava_lang_CharSequence_;
		}

		private static void n_OnAltKeyClick_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogPresenter __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The char sequence argument is wrapped without taking ownership, because Java owns
			// the reference for the duration of the call.
			global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAltKeyClick (p0);
		}

		/// <summary>
		/// The managed char sequence is turned into a local JNI reference and passed as the single
		/// element of a stack-allocated argument array. It is deleted right after the call, so
		/// repeated key clicks do not pile up local references.
		/// </summary>
		public unsafe void OnAltKeyClick (global::Java.Lang.ICharSequence p0)
		{
			if (id_onAltKeyClick_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_onAltKeyClick_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "onAltKeyClick", "(Ljava/lang/CharSequence;)V");
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAltKeyClick_Ljava_lang_CharSequence_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onBackspaceClick;
		IntPtr id_onBackspaceClick;
		private static Delegate GetOnBackspaceClickHandler ()
		{
			if (cb_onBackspaceClick == null)
				cb_onBackspaceClick = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBackspaceClick);
			return cb_onBackspaceClick;
		}

		private static void n_OnBackspaceClick (IntPtr jnienv, IntPtr native__this)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogPresenter __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBackspaceClick ();
		}

		public unsafe void OnBackspaceClick ()
		{
			if (id_onBackspaceClick == IntPtr.Zero)
				id_onBackspaceClick = JNIEnv.GetMethodID (class_ref, "onBackspaceClick", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onBackspaceClick);
		}

		static Delegate cb_onBackspaceLongClick;
		IntPtr id_onBackspaceLongClick;
		private static Delegate GetOnBackspaceLongClickHandler ()
		{
			// The delegate type returns bool because the Java method returns boolean. The native
			// callback signature has to match it exactly.
			if (cb_onBackspaceLongClick == null)
				cb_onBackspaceLongClick = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnBackspaceLongClick);
			return cb_onBackspaceLongClick;
		}

		private static bool n_OnBackspaceLongClick (IntPtr jnienv, IntPtr native__this)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogPresenter __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnBackspaceLongClick ();
		}

		/// <summary>
		/// "()Z" identifies a boolean-returning Java method, and its result is returned to the
		/// caller unchanged.
		/// </summary>
		public unsafe bool OnBackspaceLongClick ()
		{
			if (id_onBackspaceLongClick == IntPtr.Zero)
				id_onBackspaceLongClick = JNIEnv.GetMethodID (class_ref, "onBackspaceLongClick", "()Z");
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onBackspaceLongClick);
		}

		static Delegate cb_onCreate_Lcom_ixlevik_bottomsheetpickers_time_numberpad_INumberPadTimePicker_State_;
		IntPtr id_onCreate_Lcom_ixlevik_bottomsheetpickers_time_numberpad_INumberPadTimePicker_State_;
		private static Delegate GetOnCreate_Lcom_ixlevik_bottomsheetpickers_time_numberpad_INumberPadTimePicker_State_Handler ()
		{
			if (cb_onCreate_Lcom_ixlevik_bottomsheetpickers_time_numberpad_INumberPadTimePicker_State_ == null)
				cb_onCreate_Lcom_ixlevik_bottomsheetpickers_time_numberpad_INumberPadTimePicker_State_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCreate_Lcom_ixlevik_bottomsheetpickers_time_numberpad_INumberPadTimePicker_State_);
			return cb_onCreate_Lcom_ixlevik_bottomsheetpickers_time_numberpad_INumberPadTimePicker_State_;
		}

		private static void n_OnCreate_Lcom_ixlevik_bottomsheetpickers_time_numberpad_INumberPadTimePicker_State_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogPresenter __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming state reference is wrapped without ownership transfer, just like the
			// receiver.
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerState p0 = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCreate (p0);
		}

		/// <summary>
		/// The state's existing handle is passed directly, with IntPtr.Zero standing for a null
		/// argument. No new local reference is created, so unlike the char sequence methods there
		/// is nothing to delete after the call.
		/// </summary>
		public unsafe void OnCreate (global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerState p0)
		{
			if (id_onCreate_Lcom_ixlevik_bottomsheetpickers_time_numberpad_INumberPadTimePicker_State_ == IntPtr.Zero)
				id_onCreate_Lcom_ixlevik_bottomsheetpickers_time_numberpad_INumberPadTimePicker_State_ = JNIEnv.GetMethodID (class_ref, "onCreate", "(Lcom/ixlevik/bottomsheetpickers/time/numberpad/INumberPadTimePicker$State;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCreate_Lcom_ixlevik_bottomsheetpickers_time_numberpad_INumberPadTimePicker_State_, __args);
		}

		static Delegate cb_onNumberKeyClick_Ljava_lang_CharSequence_;
		IntPtr id_onNumberKeyClick_Ljava_lang_CharSequence_;
		private static Delegate GetOnNumberKeyClick_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_onNumberKeyClick_Ljava_lang_CharSequence_ == null)
				cb_onNumberKeyClick_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNumberKeyClick_Ljava_lang_CharSequence_);
			return cb_onNumberKeyClick_Ljava_lang_CharSequence_;
		}

		private static void n_OnNumberKeyClick_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogPresenter __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java char sequence argument without taking ownership before forwarding it
			// to the managed OnNumberKeyClick.
			global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnNumberKeyClick (p0);
		}

		/// <summary>
		/// Follows the same convert, call, delete sequence as OnAltKeyClick, with the digit's char
		/// sequence as the only argument.
		/// </summary>
		public unsafe void OnNumberKeyClick (global::Java.Lang.ICharSequence p0)
		{
			if (id_onNumberKeyClick_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_onNumberKeyClick_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "onNumberKeyClick", "(Ljava/lang/CharSequence;)V");
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onNumberKeyClick_Ljava_lang_CharSequence_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onStop;
		IntPtr id_onStop;
		private static Delegate GetOnStopHandler ()
		{
			if (cb_onStop == null)
				cb_onStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStop);
			return cb_onStop;
		}

		private static void n_OnStop (IntPtr jnienv, IntPtr native__this)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogPresenter __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards a Java onStop call to the managed implementation found for the receiver.
			__this.OnStop ();
		}

		public unsafe void OnStop ()
		{
			// The "onStop" ID is looked up lazily on class_ref, like every other outgoing call,
			// and reused on later calls on this wrapper.
			if (id_onStop == IntPtr.Zero)
				id_onStop = JNIEnv.GetMethodID (class_ref, "onStop", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onStop);
		}
	}
}
