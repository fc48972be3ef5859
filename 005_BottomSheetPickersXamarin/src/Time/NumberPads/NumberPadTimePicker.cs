/*
 * Wraps a Java number-pad time picker view so that managed code can create it and call its display
 * and key setters through JNI. Java code can also call back into managed overrides. Each
 * constructor builds the Java object through the shared `_members` peer table, unless a handle is
 * already attached. Each setter packs its arguments into a stack-allocated `JniArgumentValue`
 * array and invokes the Java method by its name-and-signature id. For Java-side calls, a lazily
 * created static delegate per method routes the call to an `n_` method, which finds the managed
 * peer and calls the matching virtual C# method. The nested abstract component exposes chained
 * themer setters, and an internal concrete subclass of it can wrap an existing handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BottomSheetPickers.Xamarin.Time.NumberPads {

	/// <summary>
	/// Binds this managed type to the named Java class. `DoNotGenerateAcw=true` means no Android
	/// callable wrapper is emitted for it, because the Java class already exists in the bound
	/// library.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePicker", DoNotGenerateAcw=true)]
	public class NumberPadTimePicker : global::Android.Widget.LinearLayout, global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerView {

		/// <summary>
		/// Returns the JNI class handle held by `_members`. `new` hides the `LinearLayout` member
		/// of the same name, so lookups through this type resolve to the picker's Java class, not
		/// the base view's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base `Java.Lang.Object` machinery at this class's own member table, so method
		/// ids resolve against the picker class rather than `LinearLayout`.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this wrapper binds. The runtime compares it with the actual
		/// object's class when it chooses how to dispatch a call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type tied to `_members`. A managed subclass has a different
		/// `GetType()` from this value, and the runtime uses that difference to decide dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. `transfer` says whether the wrapper takes over the given
		/// reference or only borrows it.
		/// </summary>
		protected NumberPadTimePicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java picker from a context alone. The `Register` entry records the Java
		/// constructor signature this call matches.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe NumberPadTimePicker (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, for example when the
			// object was made on the Java side and this managed peer is being activated for it.
			// Creating a second Java instance here would leave two objects for one wrapper, so the
			// constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			// The array is on the stack and lives only for this constructor call, which is all the
			// JNI invocation needs.
			var __args = stackalloc JniArgumentValue [1];
			// A null context is passed as `IntPtr.Zero`, which Java receives as null. Otherwise
			// the raw handle of the wrapped Java object is passed.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// `GetType()` is passed rather than a fixed type, so a managed subclass is allocated
			// as its own registered Java class. The signature string must match the argument count
			// and order in `__args`.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			// `TransferLocalRef` makes the wrapper take over the returned local reference and turn
			// it into its own. The caller must not delete it afterward.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Allocation and the Java constructor are split so that the handle is attached before
			// the constructor runs. Any virtual calls the Java constructor makes during
			// construction then already reach this managed peer.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}

		/// <summary>
		/// Same creation path as the context-only constructor, with an attribute set added. This is
		/// the overload used when the view is inflated from layout XML.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe NumberPadTimePicker (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, for the same reason as in the
			// single-argument constructor.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// A null attribute set is sent as a Java null, which the Java constructor receives as
			// "no XML attributes".
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// The signature names both reference types, in the order the arguments were stored.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
		}

		/// <summary>
		/// Adds a default style attribute, passed through to Java as a plain int.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe NumberPadTimePicker (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle already exists, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// `defStyleAttr` is an int and needs no handle conversion. It goes into the third slot
			// to match the `I` in the signature.
			__args [2] = new JniArgumentValue (defStyleAttr);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
		}

		/// <summary>
		/// The four-argument form adds a default style resource after the style attribute. Both are
		/// ints and are sent unchanged.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
		public unsafe NumberPadTimePicker (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the other constructors when the Java peer already exists.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			__args [2] = new JniArgumentValue (defStyleAttr);
			// The fourth slot matches the second `I` in the signature `(…II)V`. Swapping slots 2
			// and 3 would silently swap the two style ids.
			__args [3] = new JniArgumentValue (defStyleRes);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate that Java uses to reach the managed override of
		/// `setAmPmDisplayIndex`. It stays null until the handler method is first asked for it.
		/// </summary>
		static Delegate cb_setAmPmDisplayIndex_I;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// This method is named in the `Register` attribute on `SetAmPmDisplayIndex`. The runtime
		/// calls it when it registers native methods for a Java class whose managed subclass
		/// overrides that setter.
		/// </summary>
		static Delegate GetSetAmPmDisplayIndex_IHandler ()
		{
			// The delegate is built on first request only, then reused for every later
			// registration.
			if (cb_setAmPmDisplayIndex_I == null)
				cb_setAmPmDisplayIndex_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAmPmDisplayIndex_I);
			return cb_setAmPmDisplayIndex_I;
		}

		/// <summary>
		/// Entry point from Java. `native__this` is resolved to its existing managed peer with
		/// `DoNotTransfer`, because the reference belongs to the JNI caller and must not be
		/// released here.
		/// </summary>
		static void n_SetAmPmDisplayIndex_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.NumberPadTimePicker __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.NumberPadTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual C# method, so a managed override runs when Java invokes the
			// setter.
			__this.SetAmPmDisplayIndex (index);
		}
#pragma warning restore 0169

		/// <summary>
		/// Ties this method to Java `setAmPmDisplayIndex(int)` and names the handler above for
		/// callbacks from Java.
		/// </summary>
		[global::Android.Runtime.Register ("setAmPmDisplayIndex", "(I)V", "GetSetAmPmDisplayIndex_IHandler")]
		public virtual unsafe void SetAmPmDisplayIndex (int index)
		{
			// The id has the form "name.signature". The member table uses it to look up, and
			// reuse, the Java method id.
			const string __id = "setAmPmDisplayIndex.(I)V";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			// Invokes the Java method virtually, so a Java subclass override of
			// `setAmPmDisplayIndex` is the one that runs.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate for `setAmPmDisplayVisible`, built lazily by the handler method
		/// below.
		/// </summary>
		static Delegate cb_setAmPmDisplayVisible_Z;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Returns the shared delegate for Java-to-managed calls of `setAmPmDisplayVisible`,
		/// creating it the first time.
		/// </summary>
		static Delegate GetSetAmPmDisplayVisible_ZHandler ()
		{
			if (cb_setAmPmDisplayVisible_Z == null)
				cb_setAmPmDisplayVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAmPmDisplayVisible_Z);
			return cb_setAmPmDisplayVisible_Z;
		}

		/// <summary>
		/// Resolves the Java object to its managed peer without taking the reference, then forwards
		/// the flag.
		/// </summary>
		static void n_SetAmPmDisplayVisible_Z (IntPtr jnienv, IntPtr native__this, bool visible)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.NumberPadTimePicker __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.NumberPadTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAmPmDisplayVisible (visible);
		}
#pragma warning restore 0169

		/// <summary>
		/// Ties this method to Java `setAmPmDisplayVisible(boolean)`.
		/// </summary>
		[global::Android.Runtime.Register ("setAmPmDisplayVisible", "(Z)V", "GetSetAmPmDisplayVisible_ZHandler")]
		public virtual unsafe void SetAmPmDisplayVisible (bool visible)
		{
			const string __id = "setAmPmDisplayVisible.(Z)V";

			var __args = stackalloc JniArgumentValue [1];
			// The bool is carried as a JNI boolean argument, matching `Z` in the signature.
			__args [0] = new JniArgumentValue (visible);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate for `setBackspaceEnabled`. It is null until first requested.
		/// </summary>
		static Delegate cb_setBackspaceEnabled_Z;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate used when Java calls an overriding `setBackspaceEnabled`.
		/// </summary>
		static Delegate GetSetBackspaceEnabled_ZHandler ()
		{
			if (cb_setBackspaceEnabled_Z == null)
				cb_setBackspaceEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetBackspaceEnabled_Z);
			return cb_setBackspaceEnabled_Z;
		}

		/// <summary>
		/// Java-side entry point. It borrows the object reference and calls the managed virtual
		/// method.
		/// </summary>
		static void n_SetBackspaceEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.NumberPadTimePicker __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.NumberPadTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBackspaceEnabled (enabled);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java `setBackspaceEnabled(boolean)`.
		/// </summary>
		[global::Android.Runtime.Register ("setBackspaceEnabled", "(Z)V", "GetSetBackspaceEnabled_ZHandler")]
		public virtual unsafe void SetBackspaceEnabled (bool enabled)
		{
			const string __id = "setBackspaceEnabled.(Z)V";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			// Virtual dispatch, so the Java implementation or its subclass override decides what
			// enabling the key does.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate for `setLeftAltKeyEnabled`.
		/// </summary>
		static Delegate cb_setLeftAltKeyEnabled_Z;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first use and returns the same instance afterward.
		/// </summary>
		static Delegate GetSetLeftAltKeyEnabled_ZHandler ()
		{
			if (cb_setLeftAltKeyEnabled_Z == null)
				cb_setLeftAltKeyEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLeftAltKeyEnabled_Z);
			return cb_setLeftAltKeyEnabled_Z;
		}

		/// <summary>
		/// Java entry point that forwards the flag to the managed `SetLeftAltKeyEnabled`.
		/// </summary>
		static void n_SetLeftAltKeyEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.NumberPadTimePicker __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.NumberPadTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLeftAltKeyEnabled (enabled);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java `setLeftAltKeyEnabled(boolean)`.
		/// </summary>
		[global::Android.Runtime.Register ("setLeftAltKeyEnabled", "(Z)V", "GetSetLeftAltKeyEnabled_ZHandler")]
		public virtual unsafe void SetLeftAltKeyEnabled (bool enabled)
		{
			const string __id = "setLeftAltKeyEnabled.(Z)V";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate for the `CharSequence` form of `setLeftAltKeyText`.
		/// </summary>
		static Delegate cb_setLeftAltKeyText_Ljava_lang_CharSequence_;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that routes Java calls of `setLeftAltKeyText` to managed code.
		/// </summary>
		static Delegate GetSetLeftAltKeyText_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_setLeftAltKeyText_Ljava_lang_CharSequence_ == null)
				cb_setLeftAltKeyText_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLeftAltKeyText_Ljava_lang_CharSequence_);
			return cb_setLeftAltKeyText_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Receives the text as a raw JNI reference, alongside the object reference.
		/// </summary>
		static void n_SetLeftAltKeyText_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.NumberPadTimePicker __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.NumberPadTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming text without taking ownership, since the reference belongs to the
			// Java caller. A zero reference gives a null `text`.
			global::Java.Lang.ICharSequence text = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_text, JniHandleOwnership.DoNotTransfer);
			__this.SetLeftAltKeyText (text);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java `setLeftAltKeyText(CharSequence)`.
		/// </summary>
		[global::Android.Runtime.Register ("setLeftAltKeyText", "(Ljava/lang/CharSequence;)V", "GetSetLeftAltKeyText_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe void SetLeftAltKeyText (global::Java.Lang.ICharSequence text)
		{
			const string __id = "setLeftAltKeyText.(Ljava/lang/CharSequence;)V";

			// Converts the managed char sequence into a fresh local JNI reference, which this
			// method now owns.
			IntPtr native_text = CharSequence.ToLocalJniHandle (text);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The `finally` deletes the local reference even if the Java call throws. Repeated
				// calls therefore do not pile up entries in the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// Overloaded in C# to account for nulls.
		/// </summary>
		public void SetLeftAltKeyText(string text)
		{
			// A null string stays null. Any other string becomes a temporary Java string, which
			// the `ICharSequence` overload turns into its own local reference.
			var jlsText = text == null ? null : new global::Java.Lang.String (text);
			SetLeftAltKeyText (jlsText);
			// Releases the temporary Java string's handle once the call has returned. The null
			// check skips this when no string was created.
			jlsText?.Dispose ();
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate for `setNumberKeysEnabled`.
		/// </summary>
		static Delegate cb_setNumberKeysEnabled_II;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Supplies the two-int callback delegate, building it on first request.
		/// </summary>
		static Delegate GetSetNumberKeysEnabled_IIHandler ()
		{
			if (cb_setNumberKeysEnabled_II == null)
				cb_setNumberKeysEnabled_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetNumberKeysEnabled_II);
			return cb_setNumberKeysEnabled_II;
		}

		/// <summary>
		/// Java entry point. It forwards both ints unchanged and in order.
		/// </summary>
		static void n_SetNumberKeysEnabled_II (IntPtr jnienv, IntPtr native__this, int start, int end)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.NumberPadTimePicker __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.NumberPadTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetNumberKeysEnabled (start, end);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java `setNumberKeysEnabled(int, int)`.
		/// </summary>
		[global::Android.Runtime.Register ("setNumberKeysEnabled", "(II)V", "GetSetNumberKeysEnabled_IIHandler")]
		public virtual unsafe void SetNumberKeysEnabled (int start, int end)
		{
			const string __id = "setNumberKeysEnabled.(II)V";

			var __args = stackalloc JniArgumentValue [2];
			// `start` goes in the first slot and `end` in the second. No range check is made here,
			// so any pair of ints reaches the Java side.
			__args [0] = new JniArgumentValue (start);
			__args [1] = new JniArgumentValue (end);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate for `setRightAltKeyEnabled`.
		/// </summary>
		static Delegate cb_setRightAltKeyEnabled_Z;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for Java-to-managed calls of `setRightAltKeyEnabled`, creating it
		/// once.
		/// </summary>
		static Delegate GetSetRightAltKeyEnabled_ZHandler ()
		{
			if (cb_setRightAltKeyEnabled_Z == null)
				cb_setRightAltKeyEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRightAltKeyEnabled_Z);
			return cb_setRightAltKeyEnabled_Z;
		}

		/// <summary>
		/// Borrows the Java object reference to find the managed peer, then forwards the flag.
		/// </summary>
		static void n_SetRightAltKeyEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.NumberPadTimePicker __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.NumberPadTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRightAltKeyEnabled (enabled);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java `setRightAltKeyEnabled(boolean)`.
		/// </summary>
		[global::Android.Runtime.Register ("setRightAltKeyEnabled", "(Z)V", "GetSetRightAltKeyEnabled_ZHandler")]
		public virtual unsafe void SetRightAltKeyEnabled (bool enabled)
		{
			const string __id = "setRightAltKeyEnabled.(Z)V";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate for the `CharSequence` form of `setRightAltKeyText`.
		/// </summary>
		static Delegate cb_setRightAltKeyText_Ljava_lang_CharSequence_;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate lazily and reuses it on later requests.
		/// </summary>
		static Delegate GetSetRightAltKeyText_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_setRightAltKeyText_Ljava_lang_CharSequence_ == null)
				cb_setRightAltKeyText_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRightAltKeyText_Ljava_lang_CharSequence_);
			return cb_setRightAltKeyText_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Java entry point. Both the object and the text are borrowed references.
		/// </summary>
		static void n_SetRightAltKeyText_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.NumberPadTimePicker __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.NumberPadTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The text is wrapped without taking ownership. A zero reference gives null.
			global::Java.Lang.ICharSequence text = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_text, JniHandleOwnership.DoNotTransfer);
			__this.SetRightAltKeyText (text);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java `setRightAltKeyText(CharSequence)`.
		/// </summary>
		[global::Android.Runtime.Register ("setRightAltKeyText", "(Ljava/lang/CharSequence;)V", "GetSetRightAltKeyText_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe void SetRightAltKeyText (global::Java.Lang.ICharSequence text)
		{
			const string __id = "setRightAltKeyText.(Ljava/lang/CharSequence;)V";

			// Creates a local reference owned by this method, or zero for null text.
			IntPtr native_text = CharSequence.ToLocalJniHandle (text);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleted in `finally`, so the reference is freed whether or not the Java call
				// succeeds.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// Overloaded in C# to account for nulls.
		/// </summary>
		public void SetRightAltKeyText(string text)
		{
			// Null passes through as null. Otherwise a temporary Java string is made and handed to
			// the `ICharSequence` overload.
			var jlsText = text == null ? null : new global::Java.Lang.String (text);
			SetRightAltKeyText (jlsText);
			// Frees the temporary string's handle after use. It is skipped when the input was
			// null.
			jlsText?.Dispose ();
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate for `updateAmPmDisplay`.
		/// </summary>
		static Delegate cb_updateAmPmDisplay_Ljava_lang_CharSequence_;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that routes Java calls of `updateAmPmDisplay` into managed code.
		/// </summary>
		static Delegate GetUpdateAmPmDisplay_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_updateAmPmDisplay_Ljava_lang_CharSequence_ == null)
				cb_updateAmPmDisplay_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateAmPmDisplay_Ljava_lang_CharSequence_);
			return cb_updateAmPmDisplay_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Receives the AM/PM text as a raw reference from Java.
		/// </summary>
		static void n_UpdateAmPmDisplay_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ampm)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.NumberPadTimePicker __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.NumberPadTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the text as `ICharSequence` without taking the Java caller's reference.
			global::Java.Lang.ICharSequence ampm = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_ampm, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAmPmDisplay (ampm);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java `updateAmPmDisplay(CharSequence)`.
		/// </summary>
		[global::Android.Runtime.Register ("updateAmPmDisplay", "(Ljava/lang/CharSequence;)V", "GetUpdateAmPmDisplay_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe void UpdateAmPmDisplay (global::Java.Lang.ICharSequence ampm)
		{
			const string __id = "updateAmPmDisplay.(Ljava/lang/CharSequence;)V";

			// Converts the text to a local reference owned here, or zero for null.
			IntPtr native_ampm = CharSequence.ToLocalJniHandle (ampm);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_ampm);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleted in `finally`, so the local reference does not outlive the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ampm);
			}
		}

		/// <summary>
		/// Overloaded in C# to account for nulls.
		/// </summary>
		public void UpdateAmPmDisplay(string ampm)
		{
			// Converts a managed string to a temporary Java string. A null string stays null.
			var jlsAmpm = ampm == null ? null : new global::Java.Lang.String (ampm);
			UpdateAmPmDisplay (jlsAmpm);
			// Disposes the temporary Java string once the Java call has returned.
			jlsAmpm?.Dispose ();
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate for `updateTimeDisplay`.
		/// </summary>
		static Delegate cb_updateTimeDisplay_Ljava_lang_CharSequence_;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Builds and returns the callback delegate for `updateTimeDisplay`, once per type.
		/// </summary>
		static Delegate GetUpdateTimeDisplay_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_updateTimeDisplay_Ljava_lang_CharSequence_ == null)
				cb_updateTimeDisplay_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateTimeDisplay_Ljava_lang_CharSequence_);
			return cb_updateTimeDisplay_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Java entry point that resolves the peer and the time text, then calls the managed
		/// method.
		/// </summary>
		static void n_UpdateTimeDisplay_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_time)
		{
			global::BottomSheetPickers.Xamarin.Time.NumberPads.NumberPadTimePicker __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.NumberPadTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The time text is borrowed from the caller, so `DoNotTransfer` is used here too.
			global::Java.Lang.ICharSequence time = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_time, JniHandleOwnership.DoNotTransfer);
			__this.UpdateTimeDisplay (time);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java `updateTimeDisplay(CharSequence)`.
		/// </summary>
		[global::Android.Runtime.Register ("updateTimeDisplay", "(Ljava/lang/CharSequence;)V", "GetUpdateTimeDisplay_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe void UpdateTimeDisplay (global::Java.Lang.ICharSequence time)
		{
			const string __id = "updateTimeDisplay.(Ljava/lang/CharSequence;)V";

			// Creates a local reference for the time text, owned by this method.
			IntPtr native_time = CharSequence.ToLocalJniHandle (time);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_time);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Always deleted after the call, including when the call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_time);
			}
		}

		/// <summary>
		/// Overloaded in C# to account for nulls.
		/// </summary>
		public void UpdateTimeDisplay(string time)
		{
			// Null stays null. Other strings are wrapped in a temporary Java string for the call.
			var jlsTime = time == null ? null : new global::Java.Lang.String (time);
			UpdateTimeDisplay (jlsTime);
			// Releases the temporary handle after the call.
			jlsTime?.Dispose ();
		}

		/// <summary>
		/// Single per-type table keyed by the Java class name. Every constructor, setter invocation
		/// and threshold property above resolves through it, and `static readonly` creates it once.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePicker", typeof (NumberPadTimePicker));

		/// <summary>
		/// Ties this nested abstract class to the Java class named in the attribute.
		/// </summary>
		[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePicker$NumberPadTimePickerComponent", DoNotGenerateAcw=true)]
		public abstract class NumberPadTimePickerComponent : global::Java.Lang.Object, global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer {

			/// <summary>
			/// Returns this nested class's own JNI class handle, hiding the inherited member of the
			/// same name.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Makes the base object machinery use the component's member table instead of the
			/// `Java.Lang.Object` one.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the component's Java class, for the runtime's dispatch decisions.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Reports the component's managed type, for comparison with the runtime type of an
			/// instance.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java component. The class is abstract, so only subclasses can call
			/// this.
			/// </summary>
			protected NumberPadTimePickerComponent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Sets the colour list for the alternate keys. It returns the themer so that setter
			/// calls can be chained.
			/// </summary>
			[global::Android.Runtime.Register ("setAltKeysTextColor", "(Landroid/content/res/ColorStateList;)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;", "")]
			public unsafe global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer SetAltKeysTextColor (global::Android.Content.Res.ColorStateList colors)
			{
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((colors == null) ? IntPtr.Zero : ((global::Java.Lang.Object) colors).Handle);
				// Calls the Java method non-virtually, so this class's own Java implementation
				// runs. The returned local reference is adopted by the new wrapper through
				// `TransferLocalRef`.
				return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("setAltKeysTextColor.(Landroid/content/res/ColorStateList;)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Sets the backspace tint from a colour list. A null list is sent as a Java null.
			/// </summary>
			[global::Android.Runtime.Register ("setBackspaceTint", "(Landroid/content/res/ColorStateList;)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;", "")]
			public unsafe global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer SetBackspaceTint (global::Android.Content.Res.ColorStateList colors)
			{
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((colors == null) ? IntPtr.Zero : ((global::Java.Lang.Object) colors).Handle);
				// Same non-virtual call and return pattern: the themer comes back wrapped and
				// ready for the next chained setter.
				return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("setBackspaceTint.(Landroid/content/res/ColorStateList;)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Sets the divider drawable. A null drawable is passed as a Java null.
			/// </summary>
			[global::Android.Runtime.Register ("setDivider", "(Landroid/graphics/drawable/Drawable;)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;", "")]
			public unsafe global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer SetDivider (global::Android.Graphics.Drawables.Drawable divider)
			{
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((divider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) divider).Handle);
				return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("setDivider.(Landroid/graphics/drawable/Drawable;)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Sets the header background drawable and returns the themer for chaining.
			/// </summary>
			[global::Android.Runtime.Register ("setHeaderBackground", "(Landroid/graphics/drawable/Drawable;)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;", "")]
			public unsafe global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer SetHeaderBackground (global::Android.Graphics.Drawables.Drawable background)
			{
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((background == null) ? IntPtr.Zero : ((global::Java.Lang.Object) background).Handle);
				return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("setHeaderBackground.(Landroid/graphics/drawable/Drawable;)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Takes a single colour as a plain int rather than a colour list. It is passed
			/// unchanged.
			/// </summary>
			[global::Android.Runtime.Register ("setInputAmPmTextColor", "(I)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;", "")]
			public unsafe global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer SetInputAmPmTextColor (int color)
			{
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("setInputAmPmTextColor.(I)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Sets the input time text colour, also as a single int.
			/// </summary>
			[global::Android.Runtime.Register ("setInputTimeTextColor", "(I)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;", "")]
			public unsafe global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer SetInputTimeTextColor (int color)
			{
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("setInputTimeTextColor.(I)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Sets the number keys' text colours from a colour list. Null becomes a Java null.
			/// </summary>
			[global::Android.Runtime.Register ("setNumberKeysTextColor", "(Landroid/content/res/ColorStateList;)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;", "")]
			public unsafe global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer SetNumberKeysTextColor (global::Android.Content.Res.ColorStateList colors)
			{
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((colors == null) ? IntPtr.Zero : ((global::Java.Lang.Object) colors).Handle);
				return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("setNumberKeysTextColor.(Landroid/content/res/ColorStateList;)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Sets the number pad background drawable and returns the themer.
			/// </summary>
			[global::Android.Runtime.Register ("setNumberPadBackground", "(Landroid/graphics/drawable/Drawable;)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;", "")]
			public unsafe global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer SetNumberPadBackground (global::Android.Graphics.Drawables.Drawable background)
			{
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((background == null) ? IntPtr.Zero : ((global::Java.Lang.Object) background).Handle);
				return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.NumberPads.INumberPadTimePickerThemer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("setNumberPadBackground.(Landroid/graphics/drawable/Drawable;)Lcom/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePickerThemer;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Member table for the component class, created once and used by every themer setter
			/// above.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePicker$NumberPadTimePickerComponent", typeof (NumberPadTimePicker.NumberPadTimePickerComponent));
		}

		/// <summary>
		/// Registered under the same Java class as the abstract component. A Java instance of that
		/// class can then be wrapped by this concrete type, since the abstract one cannot be
		/// instantiated.
		/// </summary>
		[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePicker$NumberPadTimePickerComponent", DoNotGenerateAcw=true)]
		internal class NumberPadTimePickerComponentInvoker : NumberPadTimePicker.NumberPadTimePickerComponent {

			/// <summary>
			/// Only forwards the handle and ownership mode to the abstract base constructor.
			/// </summary>
			public NumberPadTimePickerComponentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Uses the invoker's own member table, not the abstract component's.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the invoker type from its member table.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Built as a plain `JniPeerMembers` for the same Java class name, with the invoker as
			/// its managed type.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/ixlevik/bottomsheetpickers/time/numberpad/NumberPadTimePicker$NumberPadTimePickerComponent", typeof (NumberPadTimePicker.NumberPadTimePickerComponentInvoker));
		}
	}
}
