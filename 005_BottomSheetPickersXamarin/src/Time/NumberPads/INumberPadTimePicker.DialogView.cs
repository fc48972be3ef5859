/*
 * Lets managed code call a Java object that implements the number-pad time picker dialog view
 * interface through JNI, and lets calls from Java reach a managed implementation of that
 * interface. The constructor checks the handle's class and stores a global reference to the
 * object's runtime class in class_ref. Each outgoing method looks up its JNI method ID against
 * that class on first use and caches it per instance. It then packs its arguments into a stack
 * buffer and calls CallVoidMethod. Each incoming n_ callback finds the managed object behind the
 * Java handle and forwards to the interface method of the same name, and its Get…Handler caches
 * the wrapping delegate in a static field.
 */
using System;
using Android.Runtime;

namespace BottomSheetPickers.Xamarin.Time.NumberPads {

	/// <summary>
	/// Binds this type to the Java nested interface named in the string. DoNotGenerateAcw=true
	/// stops the build from generating a Java callable wrapper class for this type.
	/// </summary>
	[Register ("com/ixlevik/bottomsheetpickers/time/numberpad/INumberPadTimePicker$DialogView", DoNotGenerateAcw=true)]
	internal class INumberPadTimePickerDialogViewInvoker : Java.Lang.Object, INumberPadTimePickerDialogView {

		/// <summary>
		/// JNI class reference for the interface itself, read from _members. Validate tests handles
		/// against it. This differs from class_ref, which holds the concrete class of the wrapped
		/// instance.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class the base type uses for its JNI dispatch threshold. It is the per-instance runtime
		/// class captured in the constructor, not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a raw handle as the interface. transfer says whether the wrapper takes ownership
		/// of the given local or global reference or leaves it with the caller.
		/// </summary>
		public static INumberPadTimePickerDialogView GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject <BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogView> (handle, transfer);
		}

		/// <summary>
		/// Returns the handle unchanged when the Java object is an instance of the interface, and
		/// otherwise throws InvalidCastException naming the object's actual class. Because it runs
		/// as the base constructor argument, the check happens before the base type wraps the
		/// handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.ixlevik.bottomsheetpickers.time.numberpad.INumberPadTimePicker.DialogView"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes it, so a repeated Dispose skips the
		/// delete. The base then releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate is evaluated before the base constructor runs, so a handle of the wrong Java
		/// type throws before this wrapper holds any reference.
		/// </summary>
		public INumberPadTimePickerDialogViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference to the object's concrete class. It is
			// promoted to a global reference so it stays valid in later JNI calls outside this
			// frame, and the local copy is deleted at once to free its slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache for the delegate that wraps n_Cancel. Every cb_ field below follows the
		/// same pattern for its own callback.
		/// </summary>
		static Delegate cb_cancel;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first request and returns the cached one afterwards.
		/// JNINativeWrapper.CreateDelegate wraps n_Cancel so it can be handed to native code.
		/// </summary>
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
			return cb_cancel;
		}

		/// <summary>
		/// Has the shape of a JNI native method: jnienv is the JNI environment and native__this is
		/// the Java object. DoNotTransfer leaves that reference with the caller while the managed
		/// peer is looked up and its Cancel is called.
		/// </summary>
		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Cancel ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance, zero until the first call. Every id_ field below is
		/// filled the same way.
		/// </summary>
		IntPtr id_cancel;
		/// <summary>
		/// Looks up cancel with signature ()V, meaning no arguments and a void result, against the
		/// concrete class, then invokes it on the wrapped object.
		/// </summary>
		public void Cancel ()
		{
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_cancel);
		}

		static Delegate cb_setOkButtonEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetOkButtonEnabled_ZHandler ()
		{
			if (cb_setOkButtonEnabled_Z == null)
				cb_setOkButtonEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetOkButtonEnabled_Z);
			return cb_setOkButtonEnabled_Z;
		}

		/// <summary>
		/// Receives the Java boolean as a managed bool and forwards it unchanged to the managed
		/// SetOkButtonEnabled.
		/// </summary>
		static void n_SetOkButtonEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Java.Lang.Object.GetObject<BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetOkButtonEnabled (p0);
		}
#pragma warning restore 0169

		IntPtr id_setOkButtonEnabled_Z;
		/// <summary>
		/// (Z)V means one boolean argument. The single JValue is stack allocated and lives only for
		/// this call, which is enough because JNI reads it during CallVoidMethod.
		/// </summary>
		public unsafe void SetOkButtonEnabled (bool p0)
		{
			if (id_setOkButtonEnabled_Z == IntPtr.Zero)
				id_setOkButtonEnabled_Z = JNIEnv.GetMethodID (class_ref, "setOkButtonEnabled", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setOkButtonEnabled_Z, __args);
		}

		static Delegate cb_setResult_II;
#pragma warning disable 0169
		static Delegate GetSetResult_IIHandler ()
		{
			if (cb_setResult_II == null)
				cb_setResult_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetResult_II);
			return cb_setResult_II;
		}

		static void n_SetResult_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Java.Lang.Object.GetObject<BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetResult (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setResult_II;
		/// <summary>
		/// (II)V takes two ints. They go into the buffer in parameter order, p0 at index 0 and p1
		/// at index 1, and that order must match the Java method's parameters.
		/// </summary>
		public unsafe void SetResult (int p0, int p1)
		{
			if (id_setResult_II == IntPtr.Zero)
				id_setResult_II = JNIEnv.GetMethodID (class_ref, "setResult", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_setResult_II, __args);
		}

		static Delegate cb_showOkButton;
#pragma warning disable 0169
		static Delegate GetShowOkButtonHandler ()
		{
			if (cb_showOkButton == null)
				cb_showOkButton = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowOkButton);
			return cb_showOkButton;
		}

		/// <summary>
		/// Forwards a Java call of showOkButton to the managed ShowOkButton; there are no arguments
		/// to convert.
		/// </summary>
		static void n_ShowOkButton (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShowOkButton ();
		}
#pragma warning restore 0169

		IntPtr id_showOkButton;
		public void ShowOkButton ()
		{
			if (id_showOkButton == IntPtr.Zero)
				id_showOkButton = JNIEnv.GetMethodID (class_ref, "showOkButton", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_showOkButton);
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set in the constructor and
		/// released in Dispose, and every method ID lookup here goes through it.
		/// </summary>
		IntPtr class_ref;
		static Delegate cb_setAmPmDisplayIndex_I;
#pragma warning disable 0169
		static Delegate GetSetAmPmDisplayIndex_IHandler ()
		{
			if (cb_setAmPmDisplayIndex_I == null)
				cb_setAmPmDisplayIndex_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAmPmDisplayIndex_I);
			return cb_setAmPmDisplayIndex_I;
		}

		static void n_SetAmPmDisplayIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// The assignment to INumberPadTimePickerView compiles because the dialog view
			// interface extends it, so the shared view methods are forwarded through that base
			// interface.
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerView __this = global::Java.Lang.Object.GetObject<BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAmPmDisplayIndex (p0);
		}
#pragma warning restore 0169

		IntPtr id_setAmPmDisplayIndex_I;
		/// <summary>
		/// (I)V means one int argument, copied into a one-slot stack buffer.
		/// </summary>
		public unsafe void SetAmPmDisplayIndex (int p0)
		{
			if (id_setAmPmDisplayIndex_I == IntPtr.Zero)
				id_setAmPmDisplayIndex_I = JNIEnv.GetMethodID (class_ref, "setAmPmDisplayIndex", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setAmPmDisplayIndex_I, __args);
		}

		static Delegate cb_setAmPmDisplayVisible_Z;
#pragma warning disable 0169
		static Delegate GetSetAmPmDisplayVisible_ZHandler ()
		{
			if (cb_setAmPmDisplayVisible_Z == null)
				cb_setAmPmDisplayVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAmPmDisplayVisible_Z);
			return cb_setAmPmDisplayVisible_Z;
		}

		static void n_SetAmPmDisplayVisible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerView __this = global::Java.Lang.Object.GetObject<BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAmPmDisplayVisible (p0);
		}
#pragma warning restore 0169

		IntPtr id_setAmPmDisplayVisible_Z;
		/// <summary>
		/// Same shape as SetOkButtonEnabled: a (Z)V lookup cached on first use, then one boolean in
		/// a stack buffer.
		/// </summary>
		public unsafe void SetAmPmDisplayVisible (bool p0)
		{
			if (id_setAmPmDisplayVisible_Z == IntPtr.Zero)
				id_setAmPmDisplayVisible_Z = JNIEnv.GetMethodID (class_ref, "setAmPmDisplayVisible", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setAmPmDisplayVisible_Z, __args);
		}

		static Delegate cb_setBackspaceEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetBackspaceEnabled_ZHandler ()
		{
			if (cb_setBackspaceEnabled_Z == null)
				cb_setBackspaceEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetBackspaceEnabled_Z);
			return cb_setBackspaceEnabled_Z;
		}

		static void n_SetBackspaceEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerView __this = global::Java.Lang.Object.GetObject<BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBackspaceEnabled (p0);
		}
#pragma warning restore 0169

		IntPtr id_setBackspaceEnabled_Z;
		public unsafe void SetBackspaceEnabled (bool p0)
		{
			if (id_setBackspaceEnabled_Z == IntPtr.Zero)
				id_setBackspaceEnabled_Z = JNIEnv.GetMethodID (class_ref, "setBackspaceEnabled", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setBackspaceEnabled_Z, __args);
		}

		static Delegate cb_setLeftAltKeyEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetLeftAltKeyEnabled_ZHandler ()
		{
			if (cb_setLeftAltKeyEnabled_Z == null)
				cb_setLeftAltKeyEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLeftAltKeyEnabled_Z);
			return cb_setLeftAltKeyEnabled_Z;
		}

		static void n_SetLeftAltKeyEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerView __this = global::Java.Lang.Object.GetObject<BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLeftAltKeyEnabled (p0);
		}
#pragma warning restore 0169

		IntPtr id_setLeftAltKeyEnabled_Z;
		public unsafe void SetLeftAltKeyEnabled (bool p0)
		{
			if (id_setLeftAltKeyEnabled_Z == IntPtr.Zero)
				id_setLeftAltKeyEnabled_Z = JNIEnv.GetMethodID (class_ref, "setLeftAltKeyEnabled", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setLeftAltKeyEnabled_Z, __args);
		}

		static Delegate cb_setLeftAltKeyText_Ljava_lang_CharSequence_;
#pragma warning disable 0169
		static Delegate GetSetLeftAltKeyText_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_setLeftAltKeyText_Ljava_lang_CharSequence_ == null)
				cb_setLeftAltKeyText_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLeftAltKeyText_Ljava_lang_CharSequence_);
			return cb_setLeftAltKeyText_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Wraps native_p0 as a managed ICharSequence without taking over the caller's reference,
		/// then forwards it to the managed SetLeftAltKeyText.
		/// </summary>
		static void n_SetLeftAltKeyText_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerView __this = global::Java.Lang.Object.GetObject<BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLeftAltKeyText (p0);
		}
#pragma warning restore 0169

		IntPtr id_setLeftAltKeyText_Ljava_lang_CharSequence_;
		public unsafe void SetLeftAltKeyText (global::Java.Lang.ICharSequence p0)
		{
			if (id_setLeftAltKeyText_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_setLeftAltKeyText_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setLeftAltKeyText", "(Ljava/lang/CharSequence;)V");
			// ToLocalJniHandle creates a JNI local reference for the text. It is deleted after the
			// call so repeated calls do not pile up local references in the current JNI frame.
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setLeftAltKeyText_Ljava_lang_CharSequence_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_setNumberKeysEnabled_II;
#pragma warning disable 0169
		static Delegate GetSetNumberKeysEnabled_IIHandler ()
		{
			if (cb_setNumberKeysEnabled_II == null)
				cb_setNumberKeysEnabled_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetNumberKeysEnabled_II);
			return cb_setNumberKeysEnabled_II;
		}

		static void n_SetNumberKeysEnabled_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerView __this = global::Java.Lang.Object.GetObject<BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetNumberKeysEnabled (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setNumberKeysEnabled_II;
		/// <summary>
		/// (II)V: p0 and then p1 are passed as the two int arguments, in that order.
		/// </summary>
		public unsafe void SetNumberKeysEnabled (int p0, int p1)
		{
			if (id_setNumberKeysEnabled_II == IntPtr.Zero)
				id_setNumberKeysEnabled_II = JNIEnv.GetMethodID (class_ref, "setNumberKeysEnabled", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_setNumberKeysEnabled_II, __args);
		}

		static Delegate cb_setRightAltKeyEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetRightAltKeyEnabled_ZHandler ()
		{
			if (cb_setRightAltKeyEnabled_Z == null)
				cb_setRightAltKeyEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRightAltKeyEnabled_Z);
			return cb_setRightAltKeyEnabled_Z;
		}

		static void n_SetRightAltKeyEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerView __this = global::Java.Lang.Object.GetObject<BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRightAltKeyEnabled (p0);
		}
#pragma warning restore 0169

		IntPtr id_setRightAltKeyEnabled_Z;
		public unsafe void SetRightAltKeyEnabled (bool p0)
		{
			if (id_setRightAltKeyEnabled_Z == IntPtr.Zero)
				id_setRightAltKeyEnabled_Z = JNIEnv.GetMethodID (class_ref, "setRightAltKeyEnabled", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setRightAltKeyEnabled_Z, __args);
		}

		static Delegate cb_setRightAltKeyText_Ljava_lang_CharSequence_;
#pragma warning disable 0169
		static Delegate GetSetRightAltKeyText_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_setRightAltKeyText_Ljava_lang_CharSequence_ == null)
				cb_setRightAltKeyText_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRightAltKeyText_Ljava_lang_CharSequence_);
			return cb_setRightAltKeyText_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Converts the Java CharSequence handle to a managed wrapper without taking ownership,
		/// then calls SetRightAltKeyText on the peer.
		/// </summary>
		static void n_SetRightAltKeyText_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerView __this = global::Java.Lang.Object.GetObject<BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRightAltKeyText (p0);
		}
#pragma warning restore 0169

		IntPtr id_setRightAltKeyText_Ljava_lang_CharSequence_;
		public unsafe void SetRightAltKeyText (global::Java.Lang.ICharSequence p0)
		{
			if (id_setRightAltKeyText_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_setRightAltKeyText_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setRightAltKeyText", "(Ljava/lang/CharSequence;)V");
			// The local reference made for the text is released right after CallVoidMethod
			// returns, matching the other CharSequence methods.
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setRightAltKeyText_Ljava_lang_CharSequence_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_updateAmPmDisplay_Ljava_lang_CharSequence_;
#pragma warning disable 0169
		static Delegate GetUpdateAmPmDisplay_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_updateAmPmDisplay_Ljava_lang_CharSequence_ == null)
				cb_updateAmPmDisplay_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateAmPmDisplay_Ljava_lang_CharSequence_);
			return cb_updateAmPmDisplay_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Forwards the Java updateAmPmDisplay text to the managed peer, wrapping the argument with
		/// DoNotTransfer like the other CharSequence callbacks.
		/// </summary>
		static void n_UpdateAmPmDisplay_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerView __this = global::Java.Lang.Object.GetObject<BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAmPmDisplay (p0);
		}
#pragma warning restore 0169

		IntPtr id_updateAmPmDisplay_Ljava_lang_CharSequence_;
		public unsafe void UpdateAmPmDisplay (global::Java.Lang.ICharSequence p0)
		{
			if (id_updateAmPmDisplay_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_updateAmPmDisplay_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "updateAmPmDisplay", "(Ljava/lang/CharSequence;)V");
			// The signature (Ljava/lang/CharSequence;)V passes one object reference, so the text
			// must first become a JNI handle. That handle is freed after the call.
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_updateAmPmDisplay_Ljava_lang_CharSequence_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_updateTimeDisplay_Ljava_lang_CharSequence_;
#pragma warning disable 0169
		static Delegate GetUpdateTimeDisplay_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_updateTimeDisplay_Ljava_lang_CharSequence_ == null)
				cb_updateTimeDisplay_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateTimeDisplay_Ljava_lang_CharSequence_);
			return cb_updateTimeDisplay_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Resolves both the peer and the text argument without owning either reference, then calls
		/// UpdateTimeDisplay.
		/// </summary>
		static void n_UpdateTimeDisplay_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerView __this = global::Java.Lang.Object.GetObject<BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerDialogView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateTimeDisplay (p0);
		}
#pragma warning restore 0169

		IntPtr id_updateTimeDisplay_Ljava_lang_CharSequence_;
		public unsafe void UpdateTimeDisplay (global::Java.Lang.ICharSequence p0)
		{
			if (id_updateTimeDisplay_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_updateTimeDisplay_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "updateTimeDisplay", "(Ljava/lang/CharSequence;)V");
			// Same steps as UpdateAmPmDisplay: make a local reference, pass it in a one-slot
			// buffer, call the method, then delete the reference.
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_updateTimeDisplay_Ljava_lang_CharSequence_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Describes the Java interface by its JNI type name and ties it to this invoker type. As a
		/// static initializer it is ready before java_class_ref, JniPeerMembers or ThresholdType
		/// read it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/ixlevik/bottomsheetpickers/time/numberpad/INumberPadTimePicker$DialogView", typeof (INumberPadTimePickerDialogViewInvoker));
	}
}
