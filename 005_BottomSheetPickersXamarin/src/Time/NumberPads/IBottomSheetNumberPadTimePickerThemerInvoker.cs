/*
 * Lets managed code drive a Java number-pad time-picker themer object through JNI, and lets Java
 * call into a managed implementation of the same interface. The constructor checks that the handle
 * is an instance of the Java interface and keeps a global reference to the object's actual class.
 * Each outgoing setter resolves its method ID against that class on first use, passes its one
 * argument in a stack-allocated JValue, calls the Java method and wraps the returned reference as
 * a themer. The reverse direction goes through static callbacks, each built once by a
 * Get...Handler method, which find the managed peer, call the matching setter and hand back a
 * local JNI handle. The cached class reference is released in Dispose, after which no setter
 * should be called.
 */
using System;
using Android.Runtime;
using Android.Graphics.Drawables;
using Android.Content.Res;

namespace BottomSheetPickers.Xamarin.Time.NumberPads
{
	/// <summary>
	/// From BottomSheetNumberPadTimePickerThemer.java.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/time/numberpad/BottomSheetNumberPadTimePickerThemer", DoNotGenerateAcw=true)]
	internal class IBottomSheetNumberPadTimePickerThemerInvoker : global::Java.Lang.Object, IBottomSheetNumberPadTimePickerThemer {

		/// <summary>
		/// Peer member table bound to the Java interface name and to this invoker type.
		/// JniPeerMembers, ThresholdType and java_class_ref all read from this one static instance,
		/// so every invoker object shares it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/ixlevik/bottomsheetpickers/time/numberpad/BottomSheetNumberPadTimePickerThemer", typeof (IBottomSheetNumberPadTimePickerThemerInvoker));

		/// <summary>
		/// Handle of the Java interface type itself, not of any implementing class. Only Validate
		/// uses it, for the instance check; method lookups use the per-object class_ref instead.
		/// </summary>
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		/// <summary>
		/// Returns the concrete class captured in the constructor rather than the interface type,
		/// so it becomes IntPtr.Zero once Dispose has run.
		/// </summary>
		protected override IntPtr ThresholdClass => class_ref;

		/// <summary>
		/// Managed type recorded in _members, which is this invoker type.
		/// </summary>
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, owned by this
		/// instance: it is created in the constructor, then deleted and zeroed in Dispose. Every
		/// GetMethodID call below resolves against it, so methods are found on the class that
		/// actually implements the interface.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolves a handle to a managed IBottomSheetNumberPadTimePickerThemer through the
		/// runtime's peer lookup. The transfer argument decides whether the caller's reference is
		/// adopted or left with the caller. The new modifier hides the inherited GetObject member.
		/// </summary>
		public static new IBottomSheetNumberPadTimePickerThemer GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBottomSheetNumberPadTimePickerThemer> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle whose Java object does not
		/// implement the interface throws InvalidCastException before any peer state exists. The
		/// message names the object's real Java class and the expected interface. On success the
		/// handle is returned unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.ixlevik.bottomsheetpickers.time.numberpad.BottomSheetNumberPadTimePickerThemer"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference only when one is held, then zeroes it so a repeated Dispose
		/// cannot delete the same global reference twice. The cached method IDs are left as they
		/// are; they are not object references and need no release.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference that is valid only within the current native
		/// frame. It is promoted to a global reference that can live as long as this object, and
		/// the local one is deleted right away to free its slot. Handle is already set here because
		/// the base constructor has run with the validated handle.
		/// </summary>
		public IBottomSheetNumberPadTimePickerThemerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (IBottomSheetNumberPadTimePickerThemerInvoker.Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

        #region INumberPadTimePickerThemer implementations

		/// <summary>
		/// Cached callback for Java-to-managed calls of setAnimateFabBackgroundColor. The static
		/// field keeps the single delegate reachable and lets every request reuse it.
		/// </summary>
		static Delegate cb_setAnimateFabBackgroundColor_Z;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and returns the same one afterwards. Its Func
		/// shape matches the native entry point: the JNIEnv pointer, the Java this reference, the
		/// boolean argument, and an IntPtr for the returned object.
		/// </summary>
		static Delegate GetSetAnimateFabBackgroundColor_ZHandler ()
		{
			if (cb_setAnimateFabBackgroundColor_Z == null)
				cb_setAnimateFabBackgroundColor_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetAnimateFabBackgroundColor_Z);
			return cb_setAnimateFabBackgroundColor_Z;
		}

		/// <summary>
		/// Entry point for calls coming from Java. The this reference belongs to the calling frame,
		/// so the peer is looked up with DoNotTransfer and not adopted. The setter's result is
		/// turned into a fresh local JNI handle, which Java receives as the return value.
		/// </summary>
		static IntPtr n_SetAnimateFabBackgroundColor_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			IBottomSheetNumberPadTimePickerThemer __this = global::Java.Lang.Object.GetObject<IBottomSheetNumberPadTimePickerThemer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle( __this.SetAnimateFabBackgroundColor (p0));
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for this instance; IntPtr.Zero means it has not been looked up yet. It
		/// is resolved once against class_ref and reused on later calls.
		/// </summary>
		IntPtr id_setAnimateFabBackgroundColor_Z;
		/// <summary>
		/// Calls the Java setter on the wrapped object. For p0 = true, the ID is resolved with the
		/// (Z) descriptor and one JValue holding true is written to the stack. CallObjectMethod
		/// then returns a local reference to the themer that Java hands back, and GetObject wraps
		/// it.
		/// </summary>
		public unsafe IBottomSheetNumberPadTimePickerThemer SetAnimateFabBackgroundColor (bool p0)
		{
			if (id_setAnimateFabBackgroundColor_Z == IntPtr.Zero)
				id_setAnimateFabBackgroundColor_Z = JNIEnv.GetMethodID (class_ref, "setAnimateFabBackgroundColor", "(Z)Lcom/ixlevik/bottomsheetpickers/time/numberpad/BottomSheetNumberPadTimePickerThemer;");
			// One slot because the (Z) descriptor declares exactly one parameter. The array lives
			// on the stack and vanishes when the method returns, so nothing needs freeing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef gives the returned local reference to the wrapper, so this method
			// does not delete it and must not.
			var __rm = global::Java.Lang.Object.GetObject<IBottomSheetNumberPadTimePickerThemer> (JNIEnv.CallObjectMethod (Handle, id_setAnimateFabBackgroundColor_Z, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		
		/// <summary>
		/// Callback cache for setAnimateFabIn, filled lazily by the handler below and then reused.
		/// </summary>
		static Delegate cb_setAnimateFabIn_Z;
		#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the other handlers: one delegate with a bool parameter, created on
		/// first use.
		/// </summary>
		static Delegate GetSetAnimateFabIn_ZHandler ()
		{
			if (cb_setAnimateFabIn_Z == null)
				cb_setAnimateFabIn_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetAnimateFabIn_Z);
			return cb_setAnimateFabIn_Z;
		}

		/// <summary>
		/// Looks up the managed implementation behind the Java this reference without taking
		/// ownership of it, runs its SetAnimateFabIn and returns the result as a new local handle.
		/// </summary>
		static IntPtr n_SetAnimateFabIn_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			IBottomSheetNumberPadTimePickerThemer __this = global::Java.Lang.Object.GetObject<IBottomSheetNumberPadTimePickerThemer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle( __this.SetAnimateFabIn (p0));
		}
		#pragma warning restore 0169

		IntPtr id_setAnimateFabIn_Z;
		/// <summary>
		/// The descriptor string must match the Java declaration exactly, parameter and return type
		/// alike. Otherwise the method lookup fails at the first call rather than at construction,
		/// because the lookup is lazy.
		/// </summary>
		public unsafe IBottomSheetNumberPadTimePickerThemer SetAnimateFabIn (bool p0)
		{
			if (id_setAnimateFabIn_Z == IntPtr.Zero)
				id_setAnimateFabIn_Z = JNIEnv.GetMethodID (class_ref, "setAnimateFabIn", "(Z)Lcom/ixlevik/bottomsheetpickers/time/numberpad/BottomSheetNumberPadTimePickerThemer;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<IBottomSheetNumberPadTimePickerThemer> (JNIEnv.CallObjectMethod (Handle, id_setAnimateFabIn_Z, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		
		/// <summary>
		/// Callback cache for setBackspaceLocation, whose Java parameter is an int.
		/// </summary>
		static Delegate cb_setBackspaceLocation_I;
		#pragma warning disable 0169
		static Delegate GetSetBackspaceLocation_IHandler ()
		{
			if (cb_setBackspaceLocation_I == null)
				cb_setBackspaceLocation_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetBackspaceLocation_I);
			return cb_setBackspaceLocation_I;
		}

		/// <summary>
		/// The int arrives from Java unchanged and is passed straight to the managed
		/// SetBackspaceLocation; no range check happens here.
		/// </summary>
		static IntPtr n_SetBackspaceLocation_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IBottomSheetNumberPadTimePickerThemer __this = global::Java.Lang.Object.GetObject<IBottomSheetNumberPadTimePickerThemer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle( __this.SetBackspaceLocation (p0));
		}
		#pragma warning restore 0169

		IntPtr id_setBackspaceLocation_I;
		/// <summary>
		/// Passes p0 to Java as a plain int with the (I) descriptor. Any checking of allowed values
		/// is left to the Java side.
		/// </summary>
		public unsafe IBottomSheetNumberPadTimePickerThemer SetBackspaceLocation ([global::Android.Runtime.IntDefAttribute (Type = "", Fields = new string [] { "", "" })] int p0)
		{
			if (id_setBackspaceLocation_I == IntPtr.Zero)
				id_setBackspaceLocation_I = JNIEnv.GetMethodID (class_ref, "setBackspaceLocation", "(I)Lcom/ixlevik/bottomsheetpickers/time/numberpad/BottomSheetNumberPadTimePickerThemer;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<IBottomSheetNumberPadTimePickerThemer> (JNIEnv.CallObjectMethod (Handle, id_setBackspaceLocation_I, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		
		/// <summary>
		/// Callback cache for setFabBackgroundColor. Its argument is an object reference, so the
		/// delegate takes an IntPtr in place of a value type.
		/// </summary>
		static Delegate cb_setFabBackgroundColor_Landroid_content_res_ColorStateList_;
		#pragma warning disable 0169
		static Delegate GetSetFabBackgroundColor_Landroid_content_res_ColorStateList_Handler ()
		{
			if (cb_setFabBackgroundColor_Landroid_content_res_ColorStateList_ == null)
				cb_setFabBackgroundColor_Landroid_content_res_ColorStateList_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetFabBackgroundColor_Landroid_content_res_ColorStateList_);
			return cb_setFabBackgroundColor_Landroid_content_res_ColorStateList_;
		}

		/// <summary>
		/// Both references, the this object and the ColorStateList, belong to the Java caller, so
		/// each is wrapped with DoNotTransfer. A zero native_p0 gives a null p0.
		/// </summary>
		static IntPtr n_SetFabBackgroundColor_Landroid_content_res_ColorStateList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IBottomSheetNumberPadTimePickerThemer __this = global::Java.Lang.Object.GetObject<IBottomSheetNumberPadTimePickerThemer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Res.ColorStateList p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle( __this.SetFabBackgroundColor (p0));
		}
		#pragma warning restore 0169

		IntPtr id_setFabBackgroundColor_Landroid_content_res_ColorStateList_;
		/// <summary>
		/// Forwards a ColorStateList to Java. The argument slot holds the object's existing handle,
		/// not a new reference, so nothing is released after the call.
		/// </summary>
		public unsafe IBottomSheetNumberPadTimePickerThemer SetFabBackgroundColor (global::Android.Content.Res.ColorStateList p0)
		{
			if (id_setFabBackgroundColor_Landroid_content_res_ColorStateList_ == IntPtr.Zero)
				id_setFabBackgroundColor_Landroid_content_res_ColorStateList_ = JNIEnv.GetMethodID (class_ref, "setFabBackgroundColor", "(Landroid/content/res/ColorStateList;)Lcom/ixlevik/bottomsheetpickers/time/numberpad/BottomSheetNumberPadTimePickerThemer;");
			JValue* __args = stackalloc JValue [1];
			// A null p0 becomes IntPtr.Zero, which Java sees as null. Otherwise the cast to
			// Java.Lang.Object exposes the handle of the wrapped Java ColorStateList.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = global::Java.Lang.Object.GetObject<IBottomSheetNumberPadTimePickerThemer> (JNIEnv.CallObjectMethod (Handle, id_setFabBackgroundColor_Landroid_content_res_ColorStateList_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		
		/// <summary>
		/// Callback cache for setFabIconTint, with the same IntPtr-argument shape as
		/// setFabBackgroundColor.
		/// </summary>
		static Delegate cb_setFabIconTint_Landroid_content_res_ColorStateList_;
		#pragma warning disable 0169
		static Delegate GetSetFabIconTint_Landroid_content_res_ColorStateList_Handler ()
		{
			if (cb_setFabIconTint_Landroid_content_res_ColorStateList_ == null)
				cb_setFabIconTint_Landroid_content_res_ColorStateList_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetFabIconTint_Landroid_content_res_ColorStateList_);
			return cb_setFabIconTint_Landroid_content_res_ColorStateList_;
		}

		/// <summary>
		/// Mirrors the background-color callback: it wraps the caller's this and ColorStateList
		/// references without owning them, calls SetFabIconTint and returns a new local handle for
		/// the result.
		/// </summary>
		static IntPtr n_SetFabIconTint_Landroid_content_res_ColorStateList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IBottomSheetNumberPadTimePickerThemer __this = global::Java.Lang.Object.GetObject<IBottomSheetNumberPadTimePickerThemer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Res.ColorStateList p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle( __this.SetFabIconTint (p0));
		}
		#pragma warning restore 0169

		IntPtr id_setFabIconTint_Landroid_content_res_ColorStateList_;
		/// <summary>
		/// Same call sequence as SetFabBackgroundColor, differing only in the Java method name and
		/// the cached ID field.
		/// </summary>
		public unsafe IBottomSheetNumberPadTimePickerThemer SetFabIconTint (global::Android.Content.Res.ColorStateList p0)
		{
			if (id_setFabIconTint_Landroid_content_res_ColorStateList_ == IntPtr.Zero)
				id_setFabIconTint_Landroid_content_res_ColorStateList_ = JNIEnv.GetMethodID (class_ref, "setFabIconTint", "(Landroid/content/res/ColorStateList;)Lcom/ixlevik/bottomsheetpickers/time/numberpad/BottomSheetNumberPadTimePickerThemer;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = global::Java.Lang.Object.GetObject<IBottomSheetNumberPadTimePickerThemer> (JNIEnv.CallObjectMethod (Handle, id_setFabIconTint_Landroid_content_res_ColorStateList_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		
		/// <summary>
		/// Callback cache for setFabRippleColor, which takes a Java int.
		/// </summary>
		static Delegate cb_setFabRippleColor_I;
		#pragma warning disable 0169
		static Delegate GetSetFabRippleColor_IHandler ()
		{
			if (cb_setFabRippleColor_I == null)
				cb_setFabRippleColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetFabRippleColor_I);
			return cb_setFabRippleColor_I;
		}

		/// <summary>
		/// The int is forwarded as is, and the result is handed back to Java as a new local handle.
		/// </summary>
		static IntPtr n_SetFabRippleColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IBottomSheetNumberPadTimePickerThemer __this = global::Java.Lang.Object.GetObject<IBottomSheetNumberPadTimePickerThemer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle( __this.SetFabRippleColor (p0));
		}
		#pragma warning restore 0169

		IntPtr id_setFabRippleColor_I;
		/// <summary>
		/// Sends p0 as a raw int through one stack JValue; no conversion or validation happens on
		/// the managed side.
		/// </summary>
		public unsafe IBottomSheetNumberPadTimePickerThemer SetFabRippleColor (int p0)
		{
			if (id_setFabRippleColor_I == IntPtr.Zero)
				id_setFabRippleColor_I = JNIEnv.GetMethodID (class_ref, "setFabRippleColor", "(I)Lcom/ixlevik/bottomsheetpickers/time/numberpad/BottomSheetNumberPadTimePickerThemer;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<IBottomSheetNumberPadTimePickerThemer> (JNIEnv.CallObjectMethod (Handle, id_setFabRippleColor_I, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		
		/// <summary>
		/// Callback cache for setShowFabPolicy, an int-argument setter.
		/// </summary>
		static Delegate cb_setShowFabPolicy_I;
		#pragma warning disable 0169
		static Delegate GetSetShowFabPolicy_IHandler ()
		{
			if (cb_setShowFabPolicy_I == null)
				cb_setShowFabPolicy_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetShowFabPolicy_I);
			return cb_setShowFabPolicy_I;
		}

		/// <summary>
		/// Java-to-managed path for SetShowFabPolicy; the this reference stays owned by the Java
		/// frame.
		/// </summary>
		static IntPtr n_SetShowFabPolicy_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IBottomSheetNumberPadTimePickerThemer __this = global::Java.Lang.Object.GetObject<IBottomSheetNumberPadTimePickerThemer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle( __this.SetShowFabPolicy (p0));
		}
		#pragma warning restore 0169

		IntPtr id_setShowFabPolicy_I;
		/// <summary>
		/// Same int-argument call pattern as SetBackspaceLocation. Which values p0 may take is
		/// decided by the Java implementation.
		/// </summary>
		public unsafe IBottomSheetNumberPadTimePickerThemer SetShowFabPolicy ([global::Android.Runtime.IntDefAttribute (Type = "", Fields = new string [] { "", "" })] int p0)
		{
			if (id_setShowFabPolicy_I == IntPtr.Zero)
				id_setShowFabPolicy_I = JNIEnv.GetMethodID (class_ref, "setShowFabPolicy", "(I)Lcom/ixlevik/bottomsheetpickers/time/numberpad/BottomSheetNumberPadTimePickerThemer;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<IBottomSheetNumberPadTimePickerThemer> (JNIEnv.CallObjectMethod (Handle, id_setShowFabPolicy_I, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		
		/// <summary>
		/// Callback cache for setAltKeysTextColor. From here on, the setters are declared on
		/// INumberPadTimePickerThemer and return that type rather than the bottom-sheet interface.
		/// </summary>
		static Delegate cb_setAltKeysTextColor_Landroid_content_res_ColorStateList_;
		#pragma warning disable 0169
		static Delegate GetSetAltKeysTextColor_Landroid_content_res_ColorStateList_Handler ()
		{
			if (cb_setAltKeysTextColor_Landroid_content_res_ColorStateList_ == null)
				cb_setAltKeysTextColor_Landroid_content_res_ColorStateList_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAltKeysTextColor_Landroid_content_res_ColorStateList_);
			return cb_setAltKeysTextColor_Landroid_content_res_ColorStateList_;
		}

		static IntPtr n_SetAltKeysTextColor_Landroid_content_res_ColorStateList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IBottomSheetNumberPadTimePickerThemer __this = global::Java.Lang.Object.GetObject<IBottomSheetNumberPadTimePickerThemer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Res.ColorStateList p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The cast selects the SetAltKeysTextColor member of INumberPadTimePickerThemer, where
			// this setter is declared, since the peer was looked up as
			// IBottomSheetNumberPadTimePickerThemer.
			return JNIEnv.ToLocalJniHandle(( (INumberPadTimePickerThemer)__this).SetAltKeysTextColor (p0));
		}
		#pragma warning restore 0169

		IntPtr id_setAltKeysTextColor_Landroid_content_res_ColorStateList_;
		/// <summary>
		/// The Java descriptor's return type is the NumberPadTimePickerThemer interface, and the
		/// result is wrapped as INumberPadTimePickerThemer. A caller that wants the bottom-sheet
		/// setters on the returned object has to convert it.
		/// </summary>
		public unsafe INumberPadTimePickerThemer SetAltKeysTextColor (global::Android.Content.Res.ColorStateList p0)
		{
			if (id_setAltKeysTextColor_Landroid_content_res_ColorStateList_ == IntPtr.Zero)
				id_setAltKeysTextColor_Landroid_content_res_ColorStateList_ = JNIEnv.GetMethodID (class_ref, "setAltKeysTextColor", "(Landroid/content/res/ColorStateList;)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = global::Java.Lang.Object.GetObject<INumberPadTimePickerThemer> (JNIEnv.CallObjectMethod (Handle, id_setAltKeysTextColor_Landroid_content_res_ColorStateList_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		
		/// <summary>
		/// Callback cache for setBackspaceTint, which takes a ColorStateList.
		/// </summary>
		static Delegate cb_setBackspaceTint_Landroid_content_res_ColorStateList_;
		#pragma warning disable 0169
		static Delegate GetSetBackspaceTint_Landroid_content_res_ColorStateList_Handler ()
		{
			if (cb_setBackspaceTint_Landroid_content_res_ColorStateList_ == null)
				cb_setBackspaceTint_Landroid_content_res_ColorStateList_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBackspaceTint_Landroid_content_res_ColorStateList_);
			return cb_setBackspaceTint_Landroid_content_res_ColorStateList_;
		}

		static IntPtr n_SetBackspaceTint_Landroid_content_res_ColorStateList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IBottomSheetNumberPadTimePickerThemer __this = global::Java.Lang.Object.GetObject<IBottomSheetNumberPadTimePickerThemer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Res.ColorStateList p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Casts the peer to INumberPadTimePickerThemer to reach SetBackspaceTint, then returns
			// its result as a new local handle.
			return JNIEnv.ToLocalJniHandle(( (INumberPadTimePickerThemer)__this).SetBackspaceTint (p0));
		}
		#pragma warning restore 0169

		IntPtr id_setBackspaceTint_Landroid_content_res_ColorStateList_;
		public unsafe INumberPadTimePickerThemer SetBackspaceTint (global::Android.Content.Res.ColorStateList p0)
		{
			if (id_setBackspaceTint_Landroid_content_res_ColorStateList_ == IntPtr.Zero)
				id_setBackspaceTint_Landroid_content_res_ColorStateList_ = JNIEnv.GetMethodID (class_ref, "setBackspaceTint", "(Landroid/content/res/ColorStateList;)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;");
			JValue* __args = stackalloc JValue [1];
			// A null tint is sent as a Java null, as in the other ColorStateList setters.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = global::Java.Lang.Object.GetObject<INumberPadTimePickerThemer> (JNIEnv.CallObjectMethod (Handle, id_setBackspaceTint_Landroid_content_res_ColorStateList_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		
		/// <summary>
		/// Callback cache for setDivider, the first setter here that takes a Drawable.
		/// </summary>
		static Delegate cb_setDivider_Landroid_graphics_drawable_Drawable_;
		#pragma warning disable 0169
		static Delegate GetSetDivider_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_setDivider_Landroid_graphics_drawable_Drawable_ == null)
				cb_setDivider_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDivider_Landroid_graphics_drawable_Drawable_);
			return cb_setDivider_Landroid_graphics_drawable_Drawable_;
		}

		static IntPtr n_SetDivider_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IBottomSheetNumberPadTimePickerThemer __this = global::Java.Lang.Object.GetObject<IBottomSheetNumberPadTimePickerThemer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Drawable argument is wrapped without ownership, like the ColorStateList ones, so
			// the reference stays with the Java caller.
			global::Android.Graphics.Drawables.Drawable p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(( (INumberPadTimePickerThemer)__this).SetDivider (p0));
		}
		#pragma warning restore 0169

		IntPtr id_setDivider_Landroid_graphics_drawable_Drawable_;
		/// <summary>
		/// Sends a Drawable to Java using the Drawable descriptor. The stack slot carries the
		/// drawable's handle, or IntPtr.Zero for null.
		/// </summary>
		public unsafe INumberPadTimePickerThemer SetDivider (global::Android.Graphics.Drawables.Drawable p0)
		{
			if (id_setDivider_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_setDivider_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "setDivider", "(Landroid/graphics/drawable/Drawable;)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = global::Java.Lang.Object.GetObject<INumberPadTimePickerThemer> (JNIEnv.CallObjectMethod (Handle, id_setDivider_Landroid_graphics_drawable_Drawable_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		
		/// <summary>
		/// Callback cache for setHeaderBackground, another Drawable setter.
		/// </summary>
		static Delegate cb_setHeaderBackground_Landroid_graphics_drawable_Drawable_;
		#pragma warning disable 0169
		static Delegate GetSetHeaderBackground_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_setHeaderBackground_Landroid_graphics_drawable_Drawable_ == null)
				cb_setHeaderBackground_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetHeaderBackground_Landroid_graphics_drawable_Drawable_);
			return cb_setHeaderBackground_Landroid_graphics_drawable_Drawable_;
		}

		static IntPtr n_SetHeaderBackground_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IBottomSheetNumberPadTimePickerThemer __this = global::Java.Lang.Object.GetObject<IBottomSheetNumberPadTimePickerThemer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps this and the Drawable the same way as the SetDivider callback, with the call
			// going to SetHeaderBackground.
			global::Android.Graphics.Drawables.Drawable p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(( (INumberPadTimePickerThemer)__this).SetHeaderBackground (p0));
		}
		#pragma warning restore 0169

		IntPtr id_setHeaderBackground_Landroid_graphics_drawable_Drawable_;
		/// <summary>
		/// Same sequence as SetDivider, differing only in the Java method name and the ID field it
		/// caches.
		/// </summary>
		public unsafe INumberPadTimePickerThemer SetHeaderBackground (global::Android.Graphics.Drawables.Drawable p0)
		{
			if (id_setHeaderBackground_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_setHeaderBackground_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "setHeaderBackground", "(Landroid/graphics/drawable/Drawable;)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = global::Java.Lang.Object.GetObject<INumberPadTimePickerThemer> (JNIEnv.CallObjectMethod (Handle, id_setHeaderBackground_Landroid_graphics_drawable_Drawable_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		
		/// <summary>
		/// Callback cache for setInputAmPmTextColor, an int-argument setter declared on
		/// INumberPadTimePickerThemer.
		/// </summary>
		static Delegate cb_setInputAmPmTextColor_I;
		#pragma warning disable 0169
		static Delegate GetSetInputAmPmTextColor_IHandler ()
		{
			if (cb_setInputAmPmTextColor_I == null)
				cb_setInputAmPmTextColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetInputAmPmTextColor_I);
			return cb_setInputAmPmTextColor_I;
		}

		static IntPtr n_SetInputAmPmTextColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IBottomSheetNumberPadTimePickerThemer __this = global::Java.Lang.Object.GetObject<IBottomSheetNumberPadTimePickerThemer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the int unchanged to the managed implementation's SetInputAmPmTextColor.
			return JNIEnv.ToLocalJniHandle(( (INumberPadTimePickerThemer)__this).SetInputAmPmTextColor (p0));
		}
		#pragma warning restore 0169

		IntPtr id_setInputAmPmTextColor_I;
		/// <summary>
		/// Passes p0 as a raw int with no conversion. The returned reference is adopted with
		/// TransferLocalRef, as in every setter here.
		/// </summary>
		public unsafe INumberPadTimePickerThemer SetInputAmPmTextColor (int p0)
		{
			if (id_setInputAmPmTextColor_I == IntPtr.Zero)
				id_setInputAmPmTextColor_I = JNIEnv.GetMethodID (class_ref, "setInputAmPmTextColor", "(I)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<INumberPadTimePickerThemer> (JNIEnv.CallObjectMethod (Handle, id_setInputAmPmTextColor_I, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		
		/// <summary>
		/// Callback cache for setInputTimeTextColor.
		/// </summary>
		static Delegate cb_setInputTimeTextColor_I;
		#pragma warning disable 0169
		static Delegate GetSetInputTimeTextColor_IHandler ()
		{
			if (cb_setInputTimeTextColor_I == null)
				cb_setInputTimeTextColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetInputTimeTextColor_I);
			return cb_setInputTimeTextColor_I;
		}

		static IntPtr n_SetInputTimeTextColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IBottomSheetNumberPadTimePickerThemer __this = global::Java.Lang.Object.GetObject<IBottomSheetNumberPadTimePickerThemer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Int-argument callback like the AM/PM one, calling SetInputTimeTextColor through the
			// INumberPadTimePickerThemer cast.
			return JNIEnv.ToLocalJniHandle(( (INumberPadTimePickerThemer)__this).SetInputTimeTextColor (p0));
		}
		#pragma warning restore 0169

		IntPtr id_setInputTimeTextColor_I;
		public unsafe INumberPadTimePickerThemer SetInputTimeTextColor (int p0)
		{
			// The ID stays cached in this instance after the first call, so later calls skip the
			// lookup.
			if (id_setInputTimeTextColor_I == IntPtr.Zero)
				id_setInputTimeTextColor_I = JNIEnv.GetMethodID (class_ref, "setInputTimeTextColor", "(I)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<INumberPadTimePickerThemer> (JNIEnv.CallObjectMethod (Handle, id_setInputTimeTextColor_I, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		
		/// <summary>
		/// Callback cache for setNumberKeysTextColor, a ColorStateList setter.
		/// </summary>
		static Delegate cb_setNumberKeysTextColor_Landroid_content_res_ColorStateList_;
		#pragma warning disable 0169
		static Delegate GetSetNumberKeysTextColor_Landroid_content_res_ColorStateList_Handler ()
		{
			if (cb_setNumberKeysTextColor_Landroid_content_res_ColorStateList_ == null)
				cb_setNumberKeysTextColor_Landroid_content_res_ColorStateList_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetNumberKeysTextColor_Landroid_content_res_ColorStateList_);
			return cb_setNumberKeysTextColor_Landroid_content_res_ColorStateList_;
		}

		static IntPtr n_SetNumberKeysTextColor_Landroid_content_res_ColorStateList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IBottomSheetNumberPadTimePickerThemer __this = global::Java.Lang.Object.GetObject<IBottomSheetNumberPadTimePickerThemer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Res.ColorStateList p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Same pattern as the SetAltKeysTextColor callback, calling SetNumberKeysTextColor.
			return JNIEnv.ToLocalJniHandle(( (INumberPadTimePickerThemer)__this).SetNumberKeysTextColor (p0));
		}
		#pragma warning restore 0169

		IntPtr id_setNumberKeysTextColor_Landroid_content_res_ColorStateList_;
		/// <summary>
		/// Same call sequence as SetAltKeysTextColor; the result comes back typed as
		/// INumberPadTimePickerThemer.
		/// </summary>
		public unsafe INumberPadTimePickerThemer SetNumberKeysTextColor (global::Android.Content.Res.ColorStateList p0)
		{
			if (id_setNumberKeysTextColor_Landroid_content_res_ColorStateList_ == IntPtr.Zero)
				id_setNumberKeysTextColor_Landroid_content_res_ColorStateList_ = JNIEnv.GetMethodID (class_ref, "setNumberKeysTextColor", "(Landroid/content/res/ColorStateList;)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = global::Java.Lang.Object.GetObject<INumberPadTimePickerThemer> (JNIEnv.CallObjectMethod (Handle, id_setNumberKeysTextColor_Landroid_content_res_ColorStateList_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		
		/// <summary>
		/// Callback cache for setNumberPadBackground, the last Drawable setter.
		/// </summary>
		static Delegate cb_setNumberPadBackground_Landroid_graphics_drawable_Drawable_;
		#pragma warning disable 0169
		static Delegate GetSetNumberPadBackground_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_setNumberPadBackground_Landroid_graphics_drawable_Drawable_ == null)
				cb_setNumberPadBackground_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetNumberPadBackground_Landroid_graphics_drawable_Drawable_);
			return cb_setNumberPadBackground_Landroid_graphics_drawable_Drawable_;
		}

		static IntPtr n_SetNumberPadBackground_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Wraps the caller's references without taking them over, then calls
			// SetNumberPadBackground.
			IBottomSheetNumberPadTimePickerThemer __this = global::Java.Lang.Object.GetObject<IBottomSheetNumberPadTimePickerThemer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Drawables.Drawable p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(( (INumberPadTimePickerThemer)__this).SetNumberPadBackground (p0));
		}
		#pragma warning restore 0169

		IntPtr id_setNumberPadBackground_Landroid_graphics_drawable_Drawable_;
		/// <summary>
		/// Same Drawable call sequence as SetDivider and SetHeaderBackground, differing only in the
		/// Java method name and the cached ID.
		/// </summary>
		public unsafe INumberPadTimePickerThemer SetNumberPadBackground (global::Android.Graphics.Drawables.Drawable p0)
		{
			if (id_setNumberPadBackground_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_setNumberPadBackground_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "setNumberPadBackground", "(Landroid/graphics/drawable/Drawable;)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The returned local reference is adopted by the wrapper, as with every other setter,
			// so this method releases nothing itself.
			var __rm = global::Java.Lang.Object.GetObject<INumberPadTimePickerThemer> (JNIEnv.CallObjectMethod (Handle, id_setNumberPadBackground_Landroid_graphics_drawable_Drawable_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

        #endregion
    }
}
