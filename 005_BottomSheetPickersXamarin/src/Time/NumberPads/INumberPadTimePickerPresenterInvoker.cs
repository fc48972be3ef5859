/*
 * Lets managed code call a Java object that implements the Presenter interface this type is
 * registered against, and lets Java call a managed implementation of that interface. Calls from
 * managed code go through the public members. Each one looks up its JNI method ID against
 * class_ref on first use, converts its arguments to JNI values and invokes the method on Handle.
 * Calls from Java come in through the static n_ methods. Each one is wrapped in a delegate that a
 * Get...Handler method creates once and caches in a static cb_ field. The n_ method finds the
 * managed peer for the native this pointer and forwards the call to the matching interface member.
 */
using Android.Runtime;
using System;
using System.Linq.Expressions;
using Java.Interop;
using Java.Lang;

namespace BottomSheetPickers.Xamarin.Time.NumberPads {
	/// <summary>
	/// Register binds this type to the Java interface name, and DoNotGenerateAcw stops a Java
	/// callable wrapper from being made for it, because Java code never creates this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/time/numberpad/INumberPadTimePicker$Presenter", DoNotGenerateAcw=true)]
	internal class INumberPadTimePickerPresenterInvoker : global::Java.Lang.Object, global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerPresenter {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which may be a concrete
		/// class rather than the interface. Every id_ lookup resolves against it, and holding it
		/// keeps that class loaded while the cached IDs are in use. It is zero after Dispose.
		/// </summary>
		private IntPtr class_ref;

		/// <summary>
		/// The cb_ delegates are static, so all instances share them, and each is built the first
		/// time its handler is requested. The id_ fields are per instance and stay IntPtr.Zero
		/// until the matching member is first called.
		/// </summary>
		static global::System.Delegate cb_getState;
		IntPtr id_getState;
		static global::System.Delegate cb_onAltKeyClick_Ljava_lang_CharSequence_;
		IntPtr id_onAltKeyClick_Ljava_lang_CharSequence_;
		static global::System.Delegate cb_onBackspaceClick;
		IntPtr id_onBackspaceClick;
		static global::System.Delegate cb_onBackspaceLongClick;
		IntPtr id_onBackspaceLongClick;
		static global::System.Delegate cb_onCreate_Lcom_ixlevik_bottomsheetpickers_time_numberpad_INumberPadTimePicker_State_;
		IntPtr id_onCreate_Lcom_ixlevik_bottomsheetpickers_time_numberpad_INumberPadTimePicker_State_;
		static global::System.Delegate cb_onNumberKeyClick_Ljava_lang_CharSequence_;
		IntPtr id_onNumberKeyClick_Ljava_lang_CharSequence_;
		static global::System.Delegate cb_onStop;
		IntPtr id_onStop;

		/// <summary>
		/// The interface class itself, taken from _members, which Validate uses for its type check.
		/// This differs from class_ref, which is the concrete class of one instance.
		/// </summary>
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

		/// <summary>
		/// Returns the managed peer already registered for handle, or a new wrapper for it.
		/// transfer says whether the caller's reference now belongs to the returned object.
		/// </summary>
		public static new global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerPresenter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerPresenter> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle of the wrong type is rejected before
		/// any wrapper takes ownership of it. The InvalidCastException names both the actual Java
		/// class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.ixlevik.bottomsheetpickers.time.numberpad.INumberPadTimePicker.Presenter"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference before base disposal releases the object handle. Setting the
		/// field to zero means a second Dispose skips the delete instead of freeing the same global
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which is only valid in the current JNI frame,
		/// so it is promoted to a global reference for the object's lifetime. The local reference
		/// is then deleted straight away so it does not use up a slot in the local reference table.
		/// </summary>
		public INumberPadTimePickerPresenterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetState);
			return cb_getState;
		}

		/// <summary>
		/// The native this pointer is only borrowed for the duration of the call, hence
		/// DoNotTransfer. The managed State is turned into a new local reference that Java receives
		/// as the return value.
		/// </summary>
		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerPresenter __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.State);
		}

		/// <summary>
		/// TransferLocalRef gives the returned wrapper ownership of the local reference that
		/// CallObjectMethod produced, so that reference is released with the wrapper and not
		/// leaked.
		/// </summary>
		public unsafe global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerState State {
			get {
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()Lcom/ixlevik/bottomsheetpickers/time/numberpad/INumberPadTimePicker$State;");
				return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerState> (JNIEnv.CallObjectMethod (Handle, id_getState), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetOnAltKeyClick_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_onAltKeyClick_Ljava_lang_CharSequence_ == null)
				cb_onAltKeyClick_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAltKeyClick_Ljava_lang_CharSequence_);
			return cb_onAltKeyClick_Ljava_lang_CharSequence_;
		}

		static void n_OnAltKeyClick_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerPresenter __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAltKeyClick (p0);
		}

		/// <summary>
		/// The CharSequence becomes a new local reference and is passed in a one-slot JValue array
		/// on the stack. The local reference is deleted only after CallVoidMethod returns, because
		/// the Java method needs it to stay valid during the call.
		/// </summary>
		public unsafe void OnAltKeyClick (global::Java.Lang.ICharSequence p0)
		{
			if (id_onAltKeyClick_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_onAltKeyClick_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "onAltKeyClick", "(Ljava/lang/CharSequence;)V");
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onAltKeyClick_Ljava_lang_CharSequence_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate GetOnBackspaceClickHandler ()
		{
			if (cb_onBackspaceClick == null)
				cb_onBackspaceClick = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBackspaceClick);
			return cb_onBackspaceClick;
		}

		static void n_OnBackspaceClick (IntPtr jnienv, IntPtr native__this)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerPresenter __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBackspaceClick ();
		}

		public unsafe void OnBackspaceClick ()
		{
			if (id_onBackspaceClick == IntPtr.Zero)
				id_onBackspaceClick = JNIEnv.GetMethodID (class_ref, "onBackspaceClick", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onBackspaceClick);
		}

		static Delegate GetOnBackspaceLongClickHandler ()
		{
			if (cb_onBackspaceLongClick == null)
				cb_onBackspaceLongClick = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnBackspaceLongClick);
			return cb_onBackspaceLongClick;
		}

		/// <summary>
		/// The managed bool is handed back to Java as the result of the Java boolean method.
		/// </summary>
		static bool n_OnBackspaceLongClick (IntPtr jnienv, IntPtr native__this)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerPresenter __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnBackspaceLongClick ();
		}

		/// <summary>
		/// The signature "()Z" declares a Java boolean return, which is why CallBooleanMethod is
		/// used rather than CallVoidMethod.
		/// </summary>
		public unsafe bool OnBackspaceLongClick ()
		{
			if (id_onBackspaceLongClick == IntPtr.Zero)
				id_onBackspaceLongClick = JNIEnv.GetMethodID (class_ref, "onBackspaceLongClick", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_onBackspaceLongClick);
		}

		static Delegate GetOnCreate_Lcom_ixlevik_bottomsheetpickers_time_numberpad_INumberPadTimePicker_State_Handler ()
		{
			if (cb_onCreate_Lcom_ixlevik_bottomsheetpickers_time_numberpad_INumberPadTimePicker_State_ == null)
				cb_onCreate_Lcom_ixlevik_bottomsheetpickers_time_numberpad_INumberPadTimePicker_State_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCreate_Lcom_ixlevik_bottomsheetpickers_time_numberpad_INumberPadTimePicker_State_);
			return cb_onCreate_Lcom_ixlevik_bottomsheetpickers_time_numberpad_INumberPadTimePicker_State_;
		}

		static void n_OnCreate_Lcom_ixlevik_bottomsheetpickers_time_numberpad_INumberPadTimePicker_State_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerPresenter __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerState p0 = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCreate (p0);
		}

		/// <summary>
		/// Unlike the CharSequence members, this passes the existing Handle of p0 directly, so no
		/// local reference is created and none needs deleting. A null p0 is sent as IntPtr.Zero,
		/// which Java receives as null.
		/// </summary>
		public unsafe void OnCreate (global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerState p0)
		{
			if (id_onCreate_Lcom_ixlevik_bottomsheetpickers_time_numberpad_INumberPadTimePicker_State_ == IntPtr.Zero)
				id_onCreate_Lcom_ixlevik_bottomsheetpickers_time_numberpad_INumberPadTimePicker_State_ = JNIEnv.GetMethodID (class_ref, "onCreate", "(Lcom/ixlevik/bottomsheetpickers/time/numberpad/INumberPadTimePicker$State;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onCreate_Lcom_ixlevik_bottomsheetpickers_time_numberpad_INumberPadTimePicker_State_, __args);
		}

		static Delegate GetOnNumberKeyClick_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_onNumberKeyClick_Ljava_lang_CharSequence_ == null)
				cb_onNumberKeyClick_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNumberKeyClick_Ljava_lang_CharSequence_);
			return cb_onNumberKeyClick_Ljava_lang_CharSequence_;
		}

		static void n_OnNumberKeyClick_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerPresenter __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnNumberKeyClick (p0);
		}

		/// <summary>
		/// Follows the same order as OnAltKeyClick: create the local reference, call the method,
		/// then delete the reference.
		/// </summary>
		public unsafe void OnNumberKeyClick (global::Java.Lang.ICharSequence p0)
		{
			if (id_onNumberKeyClick_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_onNumberKeyClick_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "onNumberKeyClick", "(Ljava/lang/CharSequence;)V");
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onNumberKeyClick_Ljava_lang_CharSequence_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate GetOnStopHandler ()
		{
			if (cb_onStop == null)
				cb_onStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStop);
			return cb_onStop;
		}

		static void n_OnStop (IntPtr jnienv, IntPtr native__this)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerPresenter __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStop ();
		}

		/// <summary>
		/// Takes no arguments and returns nothing, so the call needs only the cached method ID and
		/// Handle.
		/// </summary>
		public unsafe void OnStop ()
		{
			if (id_onStop == IntPtr.Zero)
				id_onStop = JNIEnv.GetMethodID (class_ref, "onStop", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onStop);
		}

		/// <summary>
		/// Pairs the Java interface name with this type. java_class_ref, JniPeerMembers and
		/// ThresholdType all read from this one static instance.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/ixlevik/bottomsheetpickers/time/numberpad/INumberPadTimePicker$Presenter", typeof (INumberPadTimePickerPresenterInvoker));
	}
}
