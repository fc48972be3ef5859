/*
 * Exposes a Java view class to managed code through JNI; the class is a ViewAnimator that also
 * acts as a NumbersGrid number-selected listener. Each managed member forwards its call to the
 * Java method named in its Register attribute, through the shared _members table. Each static n_
 * method and its handler getter let Java calls reach managed code, so an override in a managed
 * subclass runs. The ValueSelected event wraps the Java listener interface: adding a handler
 * creates or reuses an implementor object that Java can call, and that object raises the event. A
 * nested invoker wraps Java objects that implement the listener so managed code can call them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BottomSheetPickers.Xamarin.Time.Grids
{
	/// <summary>
	/// DoNotGenerateAcw=true maps this type onto the existing Java class named here, so no extra
	/// Java wrapper class is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/time/grid/GridPickerLayout", DoNotGenerateAcw=true)]
	public class GridPickerLayout : global::Android.Widget.ViewAnimator, global::BottomSheetPickers.Xamarin.Time.Grids.NumbersGrid.IOnNumberSelectedListener
	{
		/// <summary>
		/// The JNI class handle of the bound Java class, read from the shared _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which class this binding
		/// stands for, so calls made on a managed subclass can be told apart from calls on this
		/// bound type itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists; transfer states whether
		/// this wrapper takes ownership of the reference.
		/// </summary>
		protected GridPickerLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe GridPickerLayout (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

			// A nonzero Handle means a Java peer is already attached, for example when Java
			// created the object first, so creating a second Java instance is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context or attrs is passed to Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// Passing the runtime type of this lets a managed subclass get its own Java peer
				// class. The handle is set before FinishCreateInstance runs the Java constructor,
				// so callbacks made during construction can find this managed object.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate, created lazily on the first request and reused after that.
		/// </summary>
		static Delegate cb_getCurrentItemShowing;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of CurrentItemShowing; the runtime asks for it when it
		/// binds a managed override to the Java getter.
		/// </summary>
		static Delegate GetGetCurrentItemShowingHandler ()
		{
			if (cb_getCurrentItemShowing == null)
				cb_getCurrentItemShowing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentItemShowing);
			return cb_getCurrentItemShowing;
		}

		/// <summary>
		/// Java-to-managed entry point. It finds the managed peer for native__this without taking
		/// ownership of the reference, then reads the virtual property so that any managed override
		/// runs.
		/// </summary>
		static int n_GetCurrentItemShowing (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.Grids.GridPickerLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentItemShowing;
		}
#pragma warning restore 0169

		public virtual unsafe int CurrentItemShowing {
			[Register ("getCurrentItemShowing", "()I", "GetGetCurrentItemShowingHandler")]
			get {
			// No arguments are needed, so null is passed; the int result of the Java getter is
			// returned unchanged.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getCurrentItemShowing.()I", this, null);
			}
		}

		static Delegate cb_getHours;
#pragma warning disable 0169
		static Delegate GetGetHoursHandler ()
		{
			if (cb_getHours == null)
				cb_getHours = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHours);
			return cb_getHours;
		}

		static int n_GetHours (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.Grids.GridPickerLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Hours;
		}
#pragma warning restore 0169

		public virtual unsafe int Hours {
			[Register ("getHours", "()I", "GetGetHoursHandler")]
			get {
			// Returns whatever int the Java getHours method returns; no range is enforced on the
			// managed side.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getHours.()I", this, null);
			}
		}

		static Delegate cb_getIsCurrentlyAmOrPm;
#pragma warning disable 0169
		static Delegate GetGetIsCurrentlyAmOrPmHandler ()
		{
			if (cb_getIsCurrentlyAmOrPm == null)
				cb_getIsCurrentlyAmOrPm = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIsCurrentlyAmOrPm);
			return cb_getIsCurrentlyAmOrPm;
		}

		static int n_GetIsCurrentlyAmOrPm (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.Grids.GridPickerLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCurrentlyAmOrPm;
		}
#pragma warning restore 0169

		public virtual unsafe int IsCurrentlyAmOrPm {
			[Register ("getIsCurrentlyAmOrPm", "()I", "GetGetIsCurrentlyAmOrPmHandler")]
			get {
			// Returns the Java int unchanged, not a bool, even though the name reads like a yes/no
			// question.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getIsCurrentlyAmOrPm.()I", this, null);
			}
		}

		static Delegate cb_getMinutes;
#pragma warning disable 0169
		static Delegate GetGetMinutesHandler ()
		{
			if (cb_getMinutes == null)
				cb_getMinutes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinutes);
			return cb_getMinutes;
		}

		static int n_GetMinutes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.Grids.GridPickerLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Minutes;
		}
#pragma warning restore 0169

		public virtual unsafe int Minutes {
			[Register ("getMinutes", "()I", "GetGetMinutesHandler")]
			get {
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getMinutes.()I", this, null);
			}
		}

		static Delegate cb_initialize_Landroid_content_Context_IIZ;
#pragma warning disable 0169
		static Delegate GetInitialize_Landroid_content_Context_IIZHandler ()
		{
			if (cb_initialize_Landroid_content_Context_IIZ == null)
				cb_initialize_Landroid_content_Context_IIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, bool>) n_Initialize_Landroid_content_Context_IIZ);
			return cb_initialize_Landroid_content_Context_IIZ;
		}

		/// <summary>
		/// Unwraps the context handle to its managed object before calling the virtual Initialize,
		/// so a managed override receives managed types.
		/// </summary>
		static void n_Initialize_Landroid_content_Context_IIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int initialHoursOfDay, int initialMinutes, bool is24HourMode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.Grids.GridPickerLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.Initialize (context, initialHoursOfDay, initialMinutes, is24HourMode);
		}
#pragma warning restore 0169

		[Register ("initialize", "(Landroid/content/Context;IIZ)V", "GetInitialize_Landroid_content_Context_IIZHandler")]
		public virtual unsafe void Initialize (global::Android.Content.Context context, int initialHoursOfDay, int initialMinutes, bool is24HourMode)
		{
			const string __id = "initialize.(Landroid/content/Context;IIZ)V";
			try {
				// The four arguments must stay in the order of the JNI signature (Context, int,
				// int, boolean), or Java reads the wrong values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (initialHoursOfDay);
				__args [2] = new JniArgumentValue (initialMinutes);
				__args [3] = new JniArgumentValue (is24HourMode);
				// Dispatches through _members, so Java's initialize runs for this bound type and
				// managed overrides are still reached from Java through the n_ callback.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_onNumberSelected_I;
#pragma warning disable 0169
		static Delegate GetOnNumberSelected_IHandler ()
		{
			if (cb_onNumberSelected_I == null)
				cb_onNumberSelected_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnNumberSelected_I);
			return cb_onNumberSelected_I;
		}

		/// <summary>
		/// Reached when Java calls onNumberSelected, which this class receives as a NumbersGrid
		/// number-selected listener; it forwards the number to the virtual managed method.
		/// </summary>
		static void n_OnNumberSelected_I (IntPtr jnienv, IntPtr native__this, int number)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.Grids.GridPickerLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnNumberSelected (number);
		}
#pragma warning restore 0169

		[Register ("onNumberSelected", "(I)V", "GetOnNumberSelected_IHandler")]
		public virtual unsafe void OnNumberSelected (int number)
		{
			const string __id = "onNumberSelected.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The number is passed to Java as-is; the managed side does no range check.
				__args [0] = new JniArgumentValue (number);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setCurrentItemShowing_IZ;
#pragma warning disable 0169
		static Delegate GetSetCurrentItemShowing_IZHandler ()
		{
			if (cb_setCurrentItemShowing_IZ == null)
				cb_setCurrentItemShowing_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool>) n_SetCurrentItemShowing_IZ);
			return cb_setCurrentItemShowing_IZ;
		}

		/// <summary>
		/// Forwards both the index and the animate flag to the virtual managed method, so an
		/// override can change how switching between children is handled.
		/// </summary>
		static void n_SetCurrentItemShowing_IZ (IntPtr jnienv, IntPtr native__this, int index, bool animate)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.Grids.GridPickerLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCurrentItemShowing (index, animate);
		}
#pragma warning restore 0169

		[Register ("setCurrentItemShowing", "(IZ)V", "GetSetCurrentItemShowing_IZHandler")]
		public virtual unsafe void SetCurrentItemShowing (int index, bool animate)
		{
			const string __id = "setCurrentItemShowing.(IZ)V";
			try {
				// The argument order index then animate matches the (IZ) signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue (animate);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setHalfDay_I;
#pragma warning disable 0169
		static Delegate GetSetHalfDay_IHandler ()
		{
			if (cb_setHalfDay_I == null)
				cb_setHalfDay_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetHalfDay_I);
			return cb_setHalfDay_I;
		}

		static void n_SetHalfDay_I (IntPtr jnienv, IntPtr native__this, int halfDay)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.Grids.GridPickerLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetHalfDay (halfDay);
		}
#pragma warning restore 0169

		[Register ("setHalfDay", "(I)V", "GetSetHalfDay_IHandler")]
		public virtual unsafe void SetHalfDay (int halfDay)
		{
			const string __id = "setHalfDay.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// halfDay is passed through unchecked; the accepted values are decided on the Java
				// side.
				__args [0] = new JniArgumentValue (halfDay);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setOnValueSelectedListener_Lcom_ixlevik_bottomsheetpickers_time_grid_GridPickerLayout_OnValueSelectedListener_;
#pragma warning disable 0169
		static Delegate GetSetOnValueSelectedListener_Lcom_ixlevik_bottomsheetpickers_time_grid_GridPickerLayout_OnValueSelectedListener_Handler ()
		{
			if (cb_setOnValueSelectedListener_Lcom_ixlevik_bottomsheetpickers_time_grid_GridPickerLayout_OnValueSelectedListener_ == null)
				cb_setOnValueSelectedListener_Lcom_ixlevik_bottomsheetpickers_time_grid_GridPickerLayout_OnValueSelectedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnValueSelectedListener_Lcom_ixlevik_bottomsheetpickers_time_grid_GridPickerLayout_OnValueSelectedListener_);
			return cb_setOnValueSelectedListener_Lcom_ixlevik_bottomsheetpickers_time_grid_GridPickerLayout_OnValueSelectedListener_;
		}

		static void n_SetOnValueSelectedListener_Lcom_ixlevik_bottomsheetpickers_time_grid_GridPickerLayout_OnValueSelectedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.Grids.GridPickerLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java listener handle as the managed interface; an unmapped Java object is
			// wrapped through IOnValueSelectedListenerInvoker.
			var listener = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.Grids.GridPickerLayout.IOnValueSelectedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnValueSelectedListener (listener);
		}
#pragma warning restore 0169

		[Register ("setOnValueSelectedListener", "(Lcom/ixlevik/bottomsheetpickers/time/grid/GridPickerLayout$OnValueSelectedListener;)V", "GetSetOnValueSelectedListener_Lcom_ixlevik_bottomsheetpickers_time_grid_GridPickerLayout_OnValueSelectedListener_Handler")]
		public virtual unsafe void SetOnValueSelectedListener (global::BottomSheetPickers.Xamarin.Time.Grids.GridPickerLayout.IOnValueSelectedListener listener)
		{
			const string __id = "setOnValueSelectedListener.(Lcom/ixlevik/bottomsheetpickers/time/grid/GridPickerLayout$OnValueSelectedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener reaches Java as a null reference. This is how the event's remove
				// accessor clears the listener.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setTime_II;
#pragma warning disable 0169
		static Delegate GetSetTime_IIHandler ()
		{
			if (cb_setTime_II == null)
				cb_setTime_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetTime_II);
			return cb_setTime_II;
		}

		static void n_SetTime_II (IntPtr jnienv, IntPtr native__this, int hours, int minutes)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.Grids.GridPickerLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTime (hours, minutes);
		}
#pragma warning restore 0169

		[Register ("setTime", "(II)V", "GetSetTime_IIHandler")]
		public virtual unsafe void SetTime (int hours, int minutes)
		{
			const string __id = "setTime.(II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (hours);
				__args [1] = new JniArgumentValue (minutes);
				// The hours and minutes values go to Java in this order and with no managed-side
				// validation.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the current implementor weakly, so this field alone does not keep it alive. Add
		/// and remove reuse that implementor while it is still alive.
		/// </summary>
		WeakReference weak_implementor_SetOnValueSelectedListener;
		public event global::System.EventHandler<ValueSelectedEventArgs> ValueSelected {
			add {
				// When no live implementor is held, a new one is created through the factory below
				// and registered with SetOnValueSelectedListener, which takes the view's single
				// listener slot. In either case the new handler is then combined into that
				// implementor's Handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::BottomSheetPickers.Xamarin.Time.Grids.GridPickerLayout.IOnValueSelectedListener, global::BottomSheetPickers.Xamarin.Time.Grids.GridPickerLayout.IOnValueSelectedListenerImplementor>(
						ref weak_implementor_SetOnValueSelectedListener,
						__CreateIOnValueSelectedListenerImplementor,
						SetOnValueSelectedListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removes the handler from the implementor. Once __IsEmpty reports that no
				// handlers are left, it calls SetOnValueSelectedListener(null) so Java stops
				// calling the implementor.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::BottomSheetPickers.Xamarin.Time.Grids.GridPickerLayout.IOnValueSelectedListener, global::BottomSheetPickers.Xamarin.Time.Grids.GridPickerLayout.IOnValueSelectedListenerImplementor>(
						ref weak_implementor_SetOnValueSelectedListener,
						global::BottomSheetPickers.Xamarin.Time.Grids.GridPickerLayout.IOnValueSelectedListenerImplementor.__IsEmpty,
						__v => SetOnValueSelectedListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// The implementor gets this view as its sender, so event handlers receive the view as the
		/// sender argument.
		/// </summary>
		global::BottomSheetPickers.Xamarin.Time.Grids.GridPickerLayout.IOnValueSelectedListenerImplementor __CreateIOnValueSelectedListenerImplementor ()
		{
			return new global::BottomSheetPickers.Xamarin.Time.Grids.GridPickerLayout.IOnValueSelectedListenerImplementor (this);
		}
		/// <summary>
		/// The peer-member table that every JNI call above goes through; it pairs the Java class
		/// name with this managed type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/ixlevik/bottomsheetpickers/time/grid/GridPickerLayout", typeof (GridPickerLayout));

		/// <summary>
		/// Wraps a Java object that implements the listener but has no managed peer, so managed
		/// code can call OnValueSelected on it.
		/// </summary>
		[Register ("com/ixlevik/bottomsheetpickers/time/grid/GridPickerLayout$OnValueSelectedListener", DoNotGenerateAcw=true)]
		internal class IOnValueSelectedListenerInvoker : global::Java.Lang.Object, IOnValueSelectedListener {
			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object, not the
			/// interface; method IDs are looked up on it.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// Returns the concrete class of the wrapped object rather than the interface class
			/// held in _members.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get {
					return class_ref;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			public static IOnValueSelectedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnValueSelectedListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle of the wrong Java type throws
			/// InvalidCastException before any wrapping happens.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.ixlevik.bottomsheetpickers.time.grid.GridPickerLayout.OnValueSelectedListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference at most once. Zeroing it means a repeated
			/// Dispose skips the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnValueSelectedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The class is fetched as a local reference and promoted to a global one so it
				// outlives the current JNI call. The local reference is then deleted so it does
				// not remain in the local reference table.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onValueSelected_IIZ;
#pragma warning disable 0169
			static Delegate GetOnValueSelected_IIZHandler ()
			{
				if (cb_onValueSelected_IIZ == null)
					cb_onValueSelected_IIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, bool>) n_OnValueSelected_IIZ);
				return cb_onValueSelected_IIZ;
			}

			/// <summary>
			/// Lets Java reach a managed implementation of the listener; the three values are
			/// forwarded unchanged.
			/// </summary>
			static void n_OnValueSelected_IIZ (IntPtr jnienv, IntPtr native__this, int p0, int p1, bool p2)
			{
				var __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.Grids.GridPickerLayout.IOnValueSelectedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnValueSelected (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onValueSelected, resolved against class_ref on the first call and
			/// cached for this instance.
			/// </summary>
			IntPtr id_onValueSelected_IIZ;
			public unsafe void OnValueSelected (int p0, int p1, bool p2)
			{
				if (id_onValueSelected_IIZ == IntPtr.Zero)
					id_onValueSelected_IIZ = JNIEnv.GetMethodID (class_ref, "onValueSelected", "(IIZ)V");
				// The three values must follow the (IIZ) signature order: int, int, then boolean.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onValueSelected_IIZ, __args);
			}

			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/ixlevik/bottomsheetpickers/time/grid/GridPickerLayout$OnValueSelectedListener", typeof (IOnValueSelectedListenerInvoker));
		}
		/// <summary>
		/// Carries the three listener values to event handlers unchanged, under the same names P0,
		/// P1 and P2.
		/// </summary>
		public class ValueSelectedEventArgs : global::System.EventArgs {

			public ValueSelectedEventArgs (int p0, int p1, bool p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}

			int p0;
			public int P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}

			bool p2;
			public bool P2 {
				get { return p2; }
			}
		}

		/// <summary>
		/// The Java class name registered here is the object handed to the view as its listener
		/// when ValueSelected gets its first handler.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/ixlevik/bottomsheetpickers/time/grid/GridPickerLayout_OnValueSelectedListenerImplementor")]
		internal sealed class IOnValueSelectedListenerImplementor : global::Java.Lang.Object, IOnValueSelectedListener {
			object sender;

			/// <summary>
			/// The base constructor creates the Java instance through its no-argument constructor
			/// and takes over the returned local reference. FinishCreateInstance then runs that
			/// constructor once the handle is in place.
			/// </summary>
			public IOnValueSelectedListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/ixlevik/bottomsheetpickers/time/grid/GridPickerLayout_OnValueSelectedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Multicast delegate that the event accessors combine into and remove from; null means
			/// no handlers remain.
			/// </summary>
			public EventHandler<ValueSelectedEventArgs> Handler;

			public void OnValueSelected (int p0, int p1, bool p2)
			{
				// Copying Handler to a local first means a removal between the null check and the
				// call cannot cause a null invocation.
				var __h = Handler;
				if (__h != null)
					__h (sender, new ValueSelectedEventArgs (p0, p1, p2));
			}
			/// <summary>
			/// True once the last handler is removed; RemoveEventHandler uses this to decide when
			/// to clear the Java listener.
			/// </summary>
			internal static bool __IsEmpty (IOnValueSelectedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// The third Register argument names IOnValueSelectedListenerInvoker, the type used to wrap
		/// Java implementations of this interface.
		/// </summary>
		[Register ("com/ixlevik/bottomsheetpickers/time/grid/GridPickerLayout$OnValueSelectedListener", "", "BottomSheetPickers.Xamarin.Time.Grids.GridPickerLayout/IOnValueSelectedListenerInvoker")]
		public interface IOnValueSelectedListener : IJavaObject, IDisposable {

			/// <summary>
			/// The handler string points at the invoker's callback getter, so managed classes
			/// implementing this interface can receive onValueSelected from Java.
			/// </summary>
			[Register ("onValueSelected", "(IIZ)V", "GetOnValueSelected_IIZHandler:BottomSheetPickers.Xamarin.Time.Grids.GridPickerLayout/IOnValueSelectedListenerInvoker, BottomSheetPickers")]
			void OnValueSelected (int p0, int p1, bool p2);
		}
	}
}
