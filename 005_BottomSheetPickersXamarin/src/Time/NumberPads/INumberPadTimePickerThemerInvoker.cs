/*
 * Wraps a Java object that implements the number-pad themer interface, so managed code can call
 * its eight setters through JNI, and lets Java call managed implementations of the same setters.
 * Managed calls go through the public Set methods: each resolves a Java method ID once against the
 * instance's runtime class, packs one argument, invokes the Java method and wraps the returned
 * themer. Calls from Java arrive at the static n_ callbacks, which the Get...Handler methods
 * expose as cached delegates. The constructor creates the class_ref global reference, every
 * method-ID lookup uses it, and Dispose releases it, so the setters depend on the instance not yet
 * being disposed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BottomSheetPickers.Xamarin.Time.NumberPads
{
	/// <summary>
	/// The Register attribute ties this type to the Java interface path it names. DoNotGenerateAcw
	/// set to true means no Java callable wrapper is produced for this type, so it only wraps
	/// objects that already exist in Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer", DoNotGenerateAcw=true)]
	internal class INumberPadTimePickerThemerInvoker : global::Java.Lang.Object, global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer {
		/// <summary>
		/// Class reference of the Java interface itself, taken from the static _members table.
		/// Validate tests against it; class_ref, by contrast, is the concrete class of one wrapped
		/// instance.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the static member table that every instance of this invoker shares.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the per-instance runtime class, class_ref, to the base class rather than the
		/// interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed peer type recorded in _members, which is this invoker type as passed
		/// to its constructor at the end of the class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object. The constructor sets
		/// it once and Dispose zeroes it. Every GetMethodID call looks up against it, so method IDs
		/// resolve on the implementation class.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Returns the managed wrapper for an existing Java handle. The transfer argument says
		/// whether the wrapper takes over the reference; for example, TransferLocalRef makes it
		/// responsible for that local reference.
		/// </summary>
		public static global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer> (handle, transfer);
		}

		/// <summary>
		/// Runs from the constructor's base call, before the base class takes the handle. If the
		/// object does not implement the interface, it throws InvalidCastException naming the
		/// object's actual Java class, so no wrapper is ever built around such a handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.ixlevik.bottomsheetpickers.time.numberpad.NumberPadTimePickerThemer"));
			// Returned unchanged so it can pass straight on to the base constructor.
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before the base class disposes the handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroed so that a second Dispose call skips the DeleteGlobalRef above instead of
			// deleting the same reference twice.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Steps run in this order: Validate checks the handle, the base constructor takes it
		/// according to transfer, and then the body pins the runtime class.
		/// </summary>
		public INumberPadTimePickerThemerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame. It is promoted to a global reference so the field stays usable on later
			// calls. The local reference is then freed at once so it does not count against the
			// frame's local reference limit.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed entry point of setAltKeysTextColor. It is
		/// static, so all instances share one delegate, created on first request.
		/// </summary>
		static Delegate cb_setAltKeysTextColor_Landroid_content_res_ColorStateList_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate lazily through JNINativeWrapper.CreateDelegate, which wraps the
		/// callback for calls arriving from Java, and returns that same instance on every later
		/// call. The Func type matches the JNI call shape: environment pointer, this handle,
		/// argument handle and a returned handle.
		/// </summary>
		static Delegate GetSetAltKeysTextColor_Landroid_content_res_ColorStateList_Handler ()
		{
			if (cb_setAltKeysTextColor_Landroid_content_res_ColorStateList_ == null)
				cb_setAltKeysTextColor_Landroid_content_res_ColorStateList_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAltKeysTextColor_Landroid_content_res_ColorStateList_);
			return cb_setAltKeysTextColor_Landroid_content_res_ColorStateList_;
		}

		/// <summary>
		/// Entry point for Java calls to setAltKeysTextColor on an object whose implementation is
		/// managed. Both incoming handles are wrapped with DoNotTransfer because they belong to the
		/// calling Java frame.
		/// </summary>
		static IntPtr n_SetAltKeysTextColor_Landroid_content_res_ColorStateList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Res.ColorStateList p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The themer returned by the managed setter is converted to a JNI local reference, the
			// form in which a native method hands an object back to Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetAltKeysTextColor (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID; zero means it has not been looked up yet.
		/// Because the ID is resolved against class_ref, each instance performs the lookup once, on
		/// its first call.
		/// </summary>
		IntPtr id_setAltKeysTextColor_Landroid_content_res_ColorStateList_;
		/// <summary>
		/// Calls the Java setter on the wrapped object and returns the themer it yields. The JNI
		/// signature declares the themer type as the return type, so calls can be chained, as in
		/// SetAltKeysTextColor(a).SetBackspaceTint(b).
		/// </summary>
		public unsafe global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer SetAltKeysTextColor (global::Android.Content.Res.ColorStateList p0)
		{
			if (id_setAltKeysTextColor_Landroid_content_res_ColorStateList_ == IntPtr.Zero)
				id_setAltKeysTextColor_Landroid_content_res_ColorStateList_ = JNIEnv.GetMethodID (class_ref, "setAltKeysTextColor", "(Landroid/content/res/ColorStateList;)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;");
			// One JValue slot on the stack holds the single argument. Stack-allocated memory needs
			// no freeing and ends with this call; stackalloc into a pointer is why the method is
			// unsafe.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallObjectMethod returns a new local reference. TransferLocalRef makes the resulting
			// wrapper take ownership of it, so it is not freed here.
			var __rm = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setAltKeysTextColor_Landroid_content_res_ColorStateList_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Caches the delegate for setBackspaceTint in the same way as for setAltKeysTextColor.
		/// </summary>
		static Delegate cb_setBackspaceTint_Landroid_content_res_ColorStateList_;
#pragma warning disable 0169
		static Delegate GetSetBackspaceTint_Landroid_content_res_ColorStateList_Handler ()
		{
			if (cb_setBackspaceTint_Landroid_content_res_ColorStateList_ == null)
				cb_setBackspaceTint_Landroid_content_res_ColorStateList_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBackspaceTint_Landroid_content_res_ColorStateList_);
			return cb_setBackspaceTint_Landroid_content_res_ColorStateList_;
		}

		/// <summary>
		/// Java-to-managed entry for setBackspaceTint. It wraps the ColorStateList argument without
		/// taking ownership of the caller's reference.
		/// </summary>
		static IntPtr n_SetBackspaceTint_Landroid_content_res_ColorStateList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Res.ColorStateList p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetBackspaceTint (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_setBackspaceTint_Landroid_content_res_ColorStateList_;
		/// <summary>
		/// Follows the same flow as SetAltKeysTextColor: cached method ID, one ColorStateList
		/// argument, and an owned local result wrapped as a themer.
		/// </summary>
		public unsafe global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer SetBackspaceTint (global::Android.Content.Res.ColorStateList p0)
		{
			if (id_setBackspaceTint_Landroid_content_res_ColorStateList_ == IntPtr.Zero)
				id_setBackspaceTint_Landroid_content_res_ColorStateList_ = JNIEnv.GetMethodID (class_ref, "setBackspaceTint", "(Landroid/content/res/ColorStateList;)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setBackspaceTint_Landroid_content_res_ColorStateList_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for setDivider. Its argument is a Drawable rather than a ColorStateList,
		/// but the delegate shape is unchanged because both arguments travel as handles.
		/// </summary>
		static Delegate cb_setDivider_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		static Delegate GetSetDivider_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_setDivider_Landroid_graphics_drawable_Drawable_ == null)
				cb_setDivider_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDivider_Landroid_graphics_drawable_Drawable_);
			return cb_setDivider_Landroid_graphics_drawable_Drawable_;
		}

		/// <summary>
		/// Java-to-managed entry for setDivider. It wraps the caller's Drawable handle without
		/// taking ownership and returns the managed setter's result as a local reference.
		/// </summary>
		static IntPtr n_SetDivider_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Drawables.Drawable p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetDivider (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_setDivider_Landroid_graphics_drawable_Drawable_;
		/// <summary>
		/// The JNI descriptor must match the Java method exactly, here one Drawable parameter and a
		/// themer return; a mismatch makes GetMethodID fail on the first call.
		/// </summary>
		public unsafe global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer SetDivider (global::Android.Graphics.Drawables.Drawable p0)
		{
			if (id_setDivider_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_setDivider_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "setDivider", "(Landroid/graphics/drawable/Drawable;)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setDivider_Landroid_graphics_drawable_Drawable_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for setHeaderBackground, another setter that takes a Drawable.
		/// </summary>
		static Delegate cb_setHeaderBackground_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		static Delegate GetSetHeaderBackground_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_setHeaderBackground_Landroid_graphics_drawable_Drawable_ == null)
				cb_setHeaderBackground_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetHeaderBackground_Landroid_graphics_drawable_Drawable_);
			return cb_setHeaderBackground_Landroid_graphics_drawable_Drawable_;
		}

		/// <summary>
		/// Uses the same wrapping steps as the setDivider entry point, passing the Drawable on to
		/// the managed SetHeaderBackground.
		/// </summary>
		static IntPtr n_SetHeaderBackground_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Drawables.Drawable p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetHeaderBackground (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_setHeaderBackground_Landroid_graphics_drawable_Drawable_;
		/// <summary>
		/// Invokes setHeaderBackground with one Drawable; only the method name in the descriptor
		/// differs from SetDivider.
		/// </summary>
		public unsafe global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer SetHeaderBackground (global::Android.Graphics.Drawables.Drawable p0)
		{
			if (id_setHeaderBackground_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_setHeaderBackground_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "setHeaderBackground", "(Landroid/graphics/drawable/Drawable;)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setHeaderBackground_Landroid_graphics_drawable_Drawable_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// The int setters use a Func whose third parameter is int instead of IntPtr, because a
		/// Java int crosses JNI by value with no reference to wrap.
		/// </summary>
		static Delegate cb_setInputAmPmTextColor_I;
#pragma warning disable 0169
		static Delegate GetSetInputAmPmTextColor_IHandler ()
		{
			if (cb_setInputAmPmTextColor_I == null)
				cb_setInputAmPmTextColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetInputAmPmTextColor_I);
			return cb_setInputAmPmTextColor_I;
		}

		/// <summary>
		/// Uses the int argument directly; only the this handle needs wrapping.
		/// </summary>
		static IntPtr n_SetInputAmPmTextColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetInputAmPmTextColor (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_setInputAmPmTextColor_I;
		public unsafe global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer SetInputAmPmTextColor (int p0)
		{
			// The (I) in the descriptor declares one Java int parameter, which new JValue(p0)
			// below stores as an int slot.
			if (id_setInputAmPmTextColor_I == IntPtr.Zero)
				id_setInputAmPmTextColor_I = JNIEnv.GetMethodID (class_ref, "setInputAmPmTextColor", "(I)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setInputAmPmTextColor_I, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for setInputTimeTextColor, with the same int-taking shape as
		/// setInputAmPmTextColor.
		/// </summary>
		static Delegate cb_setInputTimeTextColor_I;
#pragma warning disable 0169
		static Delegate GetSetInputTimeTextColor_IHandler ()
		{
			if (cb_setInputTimeTextColor_I == null)
				cb_setInputTimeTextColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetInputTimeTextColor_I);
			return cb_setInputTimeTextColor_I;
		}

		/// <summary>
		/// Java-to-managed entry for setInputTimeTextColor. Only the this handle is wrapped; the
		/// int is passed through to the managed setter as it arrives.
		/// </summary>
		static IntPtr n_SetInputTimeTextColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetInputTimeTextColor (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_setInputTimeTextColor_I;
		/// <summary>
		/// Follows the same call pattern as SetInputAmPmTextColor, with a different Java method
		/// name in the lookup.
		/// </summary>
		public unsafe global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer SetInputTimeTextColor (int p0)
		{
			if (id_setInputTimeTextColor_I == IntPtr.Zero)
				id_setInputTimeTextColor_I = JNIEnv.GetMethodID (class_ref, "setInputTimeTextColor", "(I)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setInputTimeTextColor_I, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for setNumberKeysTextColor, another setter that takes a ColorStateList.
		/// </summary>
		static Delegate cb_setNumberKeysTextColor_Landroid_content_res_ColorStateList_;
#pragma warning disable 0169
		static Delegate GetSetNumberKeysTextColor_Landroid_content_res_ColorStateList_Handler ()
		{
			if (cb_setNumberKeysTextColor_Landroid_content_res_ColorStateList_ == null)
				cb_setNumberKeysTextColor_Landroid_content_res_ColorStateList_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetNumberKeysTextColor_Landroid_content_res_ColorStateList_);
			return cb_setNumberKeysTextColor_Landroid_content_res_ColorStateList_;
		}

		/// <summary>
		/// Wraps the caller's ColorStateList with DoNotTransfer and returns the managed result as a
		/// local reference.
		/// </summary>
		static IntPtr n_SetNumberKeysTextColor_Landroid_content_res_ColorStateList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Res.ColorStateList p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetNumberKeysTextColor (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_setNumberKeysTextColor_Landroid_content_res_ColorStateList_;
		/// <summary>
		/// Follows the same ColorStateList call flow as SetAltKeysTextColor, resolving
		/// setNumberKeysTextColor on the first call.
		/// </summary>
		public unsafe global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer SetNumberKeysTextColor (global::Android.Content.Res.ColorStateList p0)
		{
			if (id_setNumberKeysTextColor_Landroid_content_res_ColorStateList_ == IntPtr.Zero)
				id_setNumberKeysTextColor_Landroid_content_res_ColorStateList_ = JNIEnv.GetMethodID (class_ref, "setNumberKeysTextColor", "(Landroid/content/res/ColorStateList;)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setNumberKeysTextColor_Landroid_content_res_ColorStateList_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for setNumberPadBackground, the last of the Drawable setters.
		/// </summary>
		static Delegate cb_setNumberPadBackground_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		static Delegate GetSetNumberPadBackground_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_setNumberPadBackground_Landroid_graphics_drawable_Drawable_ == null)
				cb_setNumberPadBackground_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetNumberPadBackground_Landroid_graphics_drawable_Drawable_);
			return cb_setNumberPadBackground_Landroid_graphics_drawable_Drawable_;
		}

		/// <summary>
		/// Java-to-managed entry for setNumberPadBackground. It wraps both incoming handles without
		/// taking ownership.
		/// </summary>
		static IntPtr n_SetNumberPadBackground_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Drawables.Drawable p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetNumberPadBackground (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_setNumberPadBackground_Landroid_graphics_drawable_Drawable_;
		/// <summary>
		/// Follows the same Drawable call flow as SetDivider; the returned local reference becomes
		/// owned by the new wrapper.
		/// </summary>
		public unsafe global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer SetNumberPadBackground (global::Android.Graphics.Drawables.Drawable p0)
		{
			if (id_setNumberPadBackground_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_setNumberPadBackground_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "setNumberPadBackground", "(Landroid/graphics/drawable/Drawable;)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setNumberPadBackground_Landroid_graphics_drawable_Drawable_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Static table naming the Java interface and this invoker type, read by java_class_ref,
		/// JniPeerMembers and ThresholdType. Those members read it only through property getters,
		/// so its position at the end of the class does not affect initialization order.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer", typeof (INumberPadTimePickerThemerInvoker));
	}
}
