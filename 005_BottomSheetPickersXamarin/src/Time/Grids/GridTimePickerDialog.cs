/*
 * Wraps a Java time-picker dialog class and its nested builder so that managed code can create and
 * configure them over JNI and receive their callbacks. Every managed call packs its arguments into
 * a stack-allocated JniArgumentValue array and forwards them by name and JNI signature through the
 * shared static _members table. Results that come back as local references are turned into managed
 * peers. Calls from Java into overridable methods go the other way: a cached delegate reaches a
 * static n_ method, which finds the managed peer and calls the virtual method, so a managed
 * override runs. The builder's setters return a builder for chaining, and Build returns the
 * finished dialog.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BottomSheetPickers.Xamarin.Time.Grids {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time.grid']/class[@name='GridTimePickerDialog']"
	[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/time/grid/GridTimePickerDialog", DoNotGenerateAcw=true)]
	public class GridTimePickerDialog : global::BottomSheetPickers.Xamarin.Time.BottomSheetTimePickerDialog, global::BottomSheetPickers.Xamarin.Time.Grids.GridPickerLayout.IOnValueSelectedListener {
		/// <summary>
		/// Binds this managed type to the Java class named in the string, and every member lookup
		/// below goes through it. The new modifier hides the base dialog's table, so lookups
		/// resolve against this class's own Java methods rather than the parent's.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/ixlevik/bottomsheetpickers/time/grid/GridTimePickerDialog", typeof (GridTimePickerDialog));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same peer table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's table makes the shared Java.Lang.Object machinery resolve members
		/// on this Java class instead of on the base dialog's class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell Java.Interop where this binding sits in the
		/// hierarchy. It compares them with an instance's runtime type to choose between virtual
		/// and non-virtual JNI calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type the peer table was created for. An instance whose GetType() differs from it
		/// is a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes over the JNI reference it is given.
		/// </summary>
		protected GridTimePickerDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time.grid']/class[@name='GridTimePickerDialog']/constructor[@name='GridTimePickerDialog' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public GridTimePickerDialog () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, for example when Java
			// created the object first and is activating this managed peer, so no second Java
			// instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object for GetType(), so a managed subclass gets its own Java
				// counterpart. Depending on whether that is this exact type or a subclass, the
				// Java constructor runs here or in FinishCreateInstance. In the subclass case
				// SetHandle has already linked this peer, so callbacks made from the Java
				// constructor can reach it.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef makes this wrapper take ownership of the local reference
				// returned by StartCreateInstance.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {}
		}

		/// <summary>
		/// These constants copy static int fields of the Java class, named in each Register
		/// attribute. Because they are C# const values, they are compiled into callers, so a change
		/// on the Java side needs dependent code rebuilt. HourIndex, MinuteIndex, HalfDayIndex and
		/// EnablePickerIndex take 0 to 3; HalfDay1 and HalfDay2 are a separate 0/1 pair and reuse
		/// the same numbers.
		/// </summary>
		[Register ("ENABLE_PICKER_INDEX")]
		public const int EnablePickerIndex = (int) 3;
		[Register ("HALF_DAY_1")]
		public const int HalfDay1 = (int) 0;
		[Register ("HALF_DAY_2")]
		public const int HalfDay2 = (int) 1;
		[Register ("HALF_DAY_INDEX")]
		public const int HalfDayIndex = (int) 2;
		[Register ("HOUR_INDEX")]
		public const int HourIndex = (int) 0;
		[Register ("MINUTE_INDEX")]
		public const int MinuteIndex = (int) 1;
		/// <summary>
		/// Cached delegate for Java calls to contentLayout; it stays null until
		/// GetContentLayoutHandler first runs.
		/// </summary>
		static Delegate cb_contentLayout;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the third argument of ContentLayout's Register attribute. The runtime
		/// asks for it when a managed type overrides the method and needs a native entry point.
		/// </summary>
		static Delegate GetContentLayoutHandler ()
		{
			// The null check builds the JNINativeWrapper delegate once and reuses it on every
			// later request.
			if (cb_contentLayout == null)
				cb_contentLayout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ContentLayout);
			return cb_contentLayout;
		}

		/// <summary>
		/// Entry point from Java: looks up the managed peer without taking over the caller's JNI
		/// reference (DoNotTransfer), then makes a virtual call, so the int handed back to Java
		/// comes from any managed override of ContentLayout.
		/// </summary>
		static int n_ContentLayout (IntPtr jnienv, IntPtr native__this)
		{
			global::BottomSheetPickers.Xamarin.Time.Grids.GridTimePickerDialog __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.Grids.GridTimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContentLayout ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time.grid']/class[@name='GridTimePickerDialog']/method[@name='contentLayout' and count(parameter)=0]"
		[Register ("contentLayout", "()I", "GetContentLayoutHandler")]
		protected override int ContentLayout ()
		{
			// Key made of the Java name plus its JNI signature (no arguments, int result). It must
			// match the Java method exactly, or the method lookup fails.
			const string __id = "contentLayout.()I";
			try {
				// InvokeVirtualInt32Method calls virtually when this instance is exactly this
				// binding type and non-virtually into the Java implementation otherwise. A managed
				// subclass that calls base.ContentLayout() therefore gets the Java result instead
				// of re-entering its own override.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to initialize(listener, int, int, boolean).
		/// </summary>
		static Delegate cb_initialize_Lcom_ixlevik_bottomsheetpickers_time_BottomSheetTimePickerDialog_OnTimeSetListener_IIZ;
#pragma warning disable 0169
		/// <summary>
		/// Built on the first request and reused afterwards, like the other connectors.
		/// </summary>
		static Delegate GetInitialize_Lcom_ixlevik_bottomsheetpickers_time_BottomSheetTimePickerDialog_OnTimeSetListener_IIZHandler ()
		{
			if (cb_initialize_Lcom_ixlevik_bottomsheetpickers_time_BottomSheetTimePickerDialog_OnTimeSetListener_IIZ == null)
				cb_initialize_Lcom_ixlevik_bottomsheetpickers_time_BottomSheetTimePickerDialog_OnTimeSetListener_IIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, bool>) n_Initialize_Lcom_ixlevik_bottomsheetpickers_time_BottomSheetTimePickerDialog_OnTimeSetListener_IIZ);
			return cb_initialize_Lcom_ixlevik_bottomsheetpickers_time_BottomSheetTimePickerDialog_OnTimeSetListener_IIZ;
		}

		/// <summary>
		/// Java-side calls to initialize arrive here, so a managed override of Initialize sees the
		/// same four values.
		/// </summary>
		static void n_Initialize_Lcom_ixlevik_bottomsheetpickers_time_BottomSheetTimePickerDialog_OnTimeSetListener_IIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback, int hourOfDay, int minute, bool is24HourMode)
		{
			// Both the dialog handle and the listener handle are resolved with DoNotTransfer, so
			// the references stay owned by the Java caller.
			global::BottomSheetPickers.Xamarin.Time.Grids.GridTimePickerDialog __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.Grids.GridTimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener arrives as a raw handle and is wrapped as the managed listener
			// interface before it is passed on.
			global::BottomSheetPickers.Xamarin.Time.BottomSheetTimePickerDialog.IOnTimeSetListener callback = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.BottomSheetTimePickerDialog.IOnTimeSetListener> (native_callback, JniHandleOwnership.DoNotTransfer);
			// Hour, minute and the 24-hour flag are passed on unchanged; nothing here checks their
			// ranges.
			__this.Initialize (callback, hourOfDay, minute, is24HourMode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time.grid']/class[@name='GridTimePickerDialog']/method[@name='initialize' and count(parameter)=4 and parameter[1][@type='com.ixlevik.bottomsheetpickers.time.BottomSheetTimePickerDialog.OnTimeSetListener'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		[Register ("initialize", "(Lcom/ixlevik/bottomsheetpickers/time/BottomSheetTimePickerDialog$OnTimeSetListener;IIZ)V", "GetInitialize_Lcom_ixlevik_bottomsheetpickers_time_BottomSheetTimePickerDialog_OnTimeSetListener_IIZHandler")]
		public virtual unsafe void Initialize (global::BottomSheetPickers.Xamarin.Time.BottomSheetTimePickerDialog.IOnTimeSetListener callback, int hourOfDay, int minute, bool is24HourMode)
		{
			const string __id = "initialize.(Lcom/ixlevik/bottomsheetpickers/time/BottomSheetTimePickerDialog$OnTimeSetListener;IIZ)V";
			try {
				// The four slots follow the JNI signature: listener reference, two ints, then the
				// boolean. Reordering them would hand Java mismatched values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null callback reaches Java as a null reference. Any other callback is cast to
				// Java.Lang.Object for its handle, so the cast fails on an object that does not
				// derive from it.
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				__args [1] = new JniArgumentValue (hourOfDay);
				__args [2] = new JniArgumentValue (minute);
				__args [3] = new JniArgumentValue (is24HourMode);
				// Chooses between virtual and non-virtual dispatch the same way as ContentLayout,
				// so a managed override that calls base does not loop back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time.grid']/class[@name='GridTimePickerDialog']/method[@name='newInstance' and count(parameter)=4 and parameter[1][@type='com.ixlevik.bottomsheetpickers.time.BottomSheetTimePickerDialog.OnTimeSetListener'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		[Register ("newInstance", "(Lcom/ixlevik/bottomsheetpickers/time/BottomSheetTimePickerDialog$OnTimeSetListener;IIZ)Lcom/ixlevik/bottomsheetpickers/time/grid/GridTimePickerDialog;", "")]
		public static unsafe global::BottomSheetPickers.Xamarin.Time.Grids.GridTimePickerDialog NewInstance (global::BottomSheetPickers.Xamarin.Time.BottomSheetTimePickerDialog.IOnTimeSetListener callback, int hourOfDay, int minute, bool is24HourMode)
		{
			// Static factory that takes the same four arguments as Initialize and returns the new
			// Java dialog wrapped as a managed peer.
			const string __id = "newInstance.(Lcom/ixlevik/bottomsheetpickers/time/BottomSheetTimePickerDialog$OnTimeSetListener;IIZ)Lcom/ixlevik/bottomsheetpickers/time/grid/GridTimePickerDialog;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// As in Initialize, a null callback becomes a Java null and the other three values
				// go through as primitives.
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				__args [1] = new JniArgumentValue (hourOfDay);
				__args [2] = new JniArgumentValue (minute);
				__args [3] = new JniArgumentValue (is24HourMode);
				// A static call on the Java class, so there is no instance and no choice between
				// virtual and non-virtual dispatch.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject takes ownership of the returned local reference (TransferLocalRef) and
				// yields the managed peer for the Java dialog.
				return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.Grids.GridTimePickerDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to onValueSelected, which this class receives as a
		/// GridPickerLayout.IOnValueSelectedListener.
		/// </summary>
		static Delegate cb_onValueSelected_IIZ;
#pragma warning disable 0169
		static Delegate GetOnValueSelected_IIZHandler ()
		{
			if (cb_onValueSelected_IIZ == null)
				cb_onValueSelected_IIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, bool>) n_OnValueSelected_IIZ);
			return cb_onValueSelected_IIZ;
		}

		/// <summary>
		/// Selection events raised on the Java side come through here to the virtual
		/// OnValueSelected, so a managed subclass can intercept pickerIndex, newValue and
		/// autoAdvance.
		/// </summary>
		static void n_OnValueSelected_IIZ (IntPtr jnienv, IntPtr native__this, int pickerIndex, int newValue, bool autoAdvance)
		{
			// Resolves the dialog peer without taking ownership of the caller's reference.
			global::BottomSheetPickers.Xamarin.Time.Grids.GridTimePickerDialog __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.Grids.GridTimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnValueSelected (pickerIndex, newValue, autoAdvance);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time.grid']/class[@name='GridTimePickerDialog']/method[@name='onValueSelected' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register ("onValueSelected", "(IIZ)V", "GetOnValueSelected_IIZHandler")]
		public virtual unsafe void OnValueSelected (int pickerIndex, int newValue, bool autoAdvance)
		{
			// Three arguments, (IIZ): picker index, new value and the auto-advance flag, in that
			// order.
			const string __id = "onValueSelected.(IIZ)V";
			try {
				// The three slots must follow the JNI signature, so swapping pickerIndex and
				// newValue would still compile but pass the wrong values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (pickerIndex);
				__args [1] = new JniArgumentValue (newValue);
				__args [2] = new JniArgumentValue (autoAdvance);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time.grid']/class[@name='GridTimePickerDialog']/method[@name='setAmPmTextColorSelected' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setAmPmTextColorSelected", "(I)V", "")]
		public unsafe void SetAmPmTextColorSelected (int color)
		{
			// Non-virtual call with no connector: the Java method always runs for this instance,
			// and Java callers never reach managed code through it. The color int is passed to
			// Java unchanged.
			const string __id = "setAmPmTextColorSelected.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				// InvokeNonvirtualVoidMethod targets this class's Java method directly, whatever
				// the runtime type of the instance is.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time.grid']/class[@name='GridTimePickerDialog']/method[@name='setAmPmTextColorUnselected' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setAmPmTextColorUnselected", "(I)V", "")]
		public unsafe void SetAmPmTextColorUnselected (int color)
		{
			// Same single-int, non-virtual forwarding as SetAmPmTextColorSelected, using its own
			// signature key.
			const string __id = "setAmPmTextColorUnselected.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time.grid']/class[@name='GridTimePickerDialog']/method[@name='setHalfDayButtonColorSelected' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setHalfDayButtonColorSelected", "(I)V", "")]
		public unsafe void SetHalfDayButtonColorSelected (int color)
		{
			// Like the other color setters, this forwards one int non-virtually; only the Java
			// method name differs.
			const string __id = "setHalfDayButtonColorSelected.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time.grid']/class[@name='GridTimePickerDialog']/method[@name='setHalfDayButtonColorUnselected' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setHalfDayButtonColorUnselected", "(I)V", "")]
		public unsafe void SetHalfDayButtonColorUnselected (int color)
		{
			// Single color int forwarded non-virtually to the matching Java setter.
			const string __id = "setHalfDayButtonColorUnselected.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time.grid']/class[@name='GridTimePickerDialog']/method[@name='setHeaderTextColorSelected' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setHeaderTextColorSelected", "(I)V", "")]
		public unsafe void SetHeaderTextColorSelected (int color)
		{
			// Forwards the color to the Java method named in the key, with no managed override
			// possible.
			const string __id = "setHeaderTextColorSelected.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time.grid']/class[@name='GridTimePickerDialog']/method[@name='setHeaderTextColorUnselected' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setHeaderTextColorUnselected", "(I)V", "")]
		public unsafe void SetHeaderTextColorUnselected (int color)
		{
			// Same pattern as SetHeaderTextColorSelected, but for the unselected state.
			const string __id = "setHeaderTextColorUnselected.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to setStartTime, so a managed override also sees start
		/// times set from Java code.
		/// </summary>
		static Delegate cb_setStartTime_II;
#pragma warning disable 0169
		static Delegate GetSetStartTime_IIHandler ()
		{
			if (cb_setStartTime_II == null)
				cb_setStartTime_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetStartTime_II);
			return cb_setStartTime_II;
		}

		/// <summary>
		/// Passes hour and minute from Java straight to the virtual SetStartTime after resolving
		/// the peer.
		/// </summary>
		static void n_SetStartTime_II (IntPtr jnienv, IntPtr native__this, int hourOfDay, int minute)
		{
			global::BottomSheetPickers.Xamarin.Time.Grids.GridTimePickerDialog __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.Grids.GridTimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetStartTime (hourOfDay, minute);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time.grid']/class[@name='GridTimePickerDialog']/method[@name='setStartTime' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setStartTime", "(II)V", "GetSetStartTime_IIHandler")]
		public virtual unsafe void SetStartTime (int hourOfDay, int minute)
		{
			// Hour and minute go to Java as plain ints; no range check happens here, so any limits
			// are left to the Java method.
			const string __id = "setStartTime.(II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (hourOfDay);
				__args [1] = new JniArgumentValue (minute);
				// Virtual-or-non-virtual dispatch as in ContentLayout, which keeps base calls from
				// a managed override out of a loop.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time.grid']/class[@name='GridTimePickerDialog']/method[@name='setTimeSeparatorColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTimeSeparatorColor", "(I)V", "")]
		public unsafe void SetTimeSeparatorColor (int color)
		{
			// Single color int forwarded non-virtually, like the other color setters.
			const string __id = "setTimeSeparatorColor.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to tryVibrate.
		/// </summary>
		static Delegate cb_tryVibrate;
#pragma warning disable 0169
		static Delegate GetTryVibrateHandler ()
		{
			if (cb_tryVibrate == null)
				cb_tryVibrate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TryVibrate);
			return cb_tryVibrate;
		}

		/// <summary>
		/// Java's tryVibrate calls reach the managed virtual TryVibrate, so a subclass can replace
		/// that behaviour by overriding and not calling base.
		/// </summary>
		static void n_TryVibrate (IntPtr jnienv, IntPtr native__this)
		{
			global::BottomSheetPickers.Xamarin.Time.Grids.GridTimePickerDialog __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.Grids.GridTimePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TryVibrate ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time.grid']/class[@name='GridTimePickerDialog']/method[@name='tryVibrate' and count(parameter)=0]"
		[Register ("tryVibrate", "()V", "GetTryVibrateHandler")]
		public virtual unsafe void TryVibrate ()
		{
			const string __id = "tryVibrate.()V";
			try {
				// No arguments, so null is passed instead of an argument array.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time.grid']/class[@name='GridTimePickerDialog.Builder']"
		[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/time/grid/GridTimePickerDialog$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog.Builder {
			/// <summary>
			/// Peer table for the nested Java builder class. It hides the table of
			/// BottomSheetPickerDialog.Builder, so the builder's members resolve on this nested
			/// class.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/ixlevik/bottomsheetpickers/time/grid/GridTimePickerDialog$Builder", typeof (GridTimePickerDialog.Builder));

			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the shared peer machinery at the nested builder's table instead of the base
			/// builder's.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Together with ThresholdType, used by Java.Interop when deciding how to dispatch
			/// inherited calls.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java builder. Because this constructor is internal and Builder is
			/// sealed, outside code gets builders only through the public constructor or from the
			/// values the setters return.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time.grid']/class[@name='GridTimePickerDialog.Builder']/constructor[@name='GridTimePickerDialog.Builder' and count(parameter)=4 and parameter[1][@type='com.ixlevik.bottomsheetpickers.time.BottomSheetTimePickerDialog.OnTimeSetListener'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
			[Register (".ctor", "(Lcom/ixlevik/bottomsheetpickers/time/BottomSheetTimePickerDialog$OnTimeSetListener;IIZ)V", "")]
			public unsafe Builder (global::BottomSheetPickers.Xamarin.Time.BottomSheetTimePickerDialog.IOnTimeSetListener listener, int hourOfDay, int minute, bool is24HourMode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// When a Java object is already attached, no second Java builder is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Arguments follow the Java constructor's order: listener, hour, minute,
					// 24-hour flag. A null listener is sent as Java null.
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
					__args [1] = new JniArgumentValue (hourOfDay);
					__args [2] = new JniArgumentValue (minute);
					__args [3] = new JniArgumentValue (is24HourMode);
					// Builder is sealed, so GetType() is always Builder and the Java object
					// created is always the nested builder class itself.
					var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/ixlevik/bottomsheetpickers/time/BottomSheetTimePickerDialog$OnTimeSetListener;IIZ)V", GetType (), __args);
					// The wrapper takes ownership of the new object's local reference before
					// FinishCreateInstance completes construction.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/ixlevik/bottomsheetpickers/time/BottomSheetTimePickerDialog$OnTimeSetListener;IIZ)V", this, __args);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time.grid']/class[@name='GridTimePickerDialog.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/ixlevik/bottomsheetpickers/time/grid/GridTimePickerDialog;", "")]
			public override unsafe global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog Build ()
			{
				try {
					// InvokeAbstractObjectMethod always dispatches virtually, so the Java object's
					// own build runs.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("build.()Lcom/ixlevik/bottomsheetpickers/time/grid/GridTimePickerDialog;", this, null);
					// The declared return type is the base dialog type, so callers must cast the
					// result to reach grid-specific members such as the color setters.
					return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time.grid']/class[@name='GridTimePickerDialog.Builder']/method[@name='setAmPmTextColorSelected' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setAmPmTextColorSelected", "(I)Lcom/ixlevik/bottomsheetpickers/time/grid/GridTimePickerDialog$Builder;", "")]
			public unsafe global::BottomSheetPickers.Xamarin.Time.Grids.GridTimePickerDialog.Builder SetAmPmTextColorSelected (int color)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (color);
					// Each builder setter forwards the color, then wraps the builder reference
					// that Java returns, so calls can be chained on the returned wrapper.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setAmPmTextColorSelected.(I)Lcom/ixlevik/bottomsheetpickers/time/grid/GridTimePickerDialog$Builder;", this, __args);
					// TransferLocalRef lets GetObject take ownership of the returned local
					// reference.
					return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.Grids.GridTimePickerDialog.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time.grid']/class[@name='GridTimePickerDialog.Builder']/method[@name='setAmPmTextColorUnselected' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setAmPmTextColorUnselected", "(I)Lcom/ixlevik/bottomsheetpickers/time/grid/GridTimePickerDialog$Builder;", "")]
			public unsafe global::BottomSheetPickers.Xamarin.Time.Grids.GridTimePickerDialog.Builder SetAmPmTextColorUnselected (int color)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (color);
					// Same pattern as SetAmPmTextColorSelected: forward one int, then wrap the
					// returned builder.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setAmPmTextColorUnselected.(I)Lcom/ixlevik/bottomsheetpickers/time/grid/GridTimePickerDialog$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.Grids.GridTimePickerDialog.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time.grid']/class[@name='GridTimePickerDialog.Builder']/method[@name='setHalfDayButtonColorSelected' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setHalfDayButtonColorSelected", "(I)Lcom/ixlevik/bottomsheetpickers/time/grid/GridTimePickerDialog$Builder;", "")]
			public unsafe global::BottomSheetPickers.Xamarin.Time.Grids.GridTimePickerDialog.Builder SetHalfDayButtonColorSelected (int color)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (color);
					// Forwards the color and wraps the builder that Java hands back.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setHalfDayButtonColorSelected.(I)Lcom/ixlevik/bottomsheetpickers/time/grid/GridTimePickerDialog$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.Grids.GridTimePickerDialog.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time.grid']/class[@name='GridTimePickerDialog.Builder']/method[@name='setHalfDayButtonColorUnselected' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setHalfDayButtonColorUnselected", "(I)Lcom/ixlevik/bottomsheetpickers/time/grid/GridTimePickerDialog$Builder;", "")]
			public unsafe global::BottomSheetPickers.Xamarin.Time.Grids.GridTimePickerDialog.Builder SetHalfDayButtonColorUnselected (int color)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (color);
					// The result is the builder returned by the Java setter, wrapped for chaining.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setHalfDayButtonColorUnselected.(I)Lcom/ixlevik/bottomsheetpickers/time/grid/GridTimePickerDialog$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.Grids.GridTimePickerDialog.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time.grid']/class[@name='GridTimePickerDialog.Builder']/method[@name='setHeaderTextColorSelected' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setHeaderTextColorSelected", "(I)Lcom/ixlevik/bottomsheetpickers/time/grid/GridTimePickerDialog$Builder;", "")]
			public unsafe global::BottomSheetPickers.Xamarin.Time.Grids.GridTimePickerDialog.Builder SetHeaderTextColorSelected (int color)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (color);
					// Forwards the header color and returns the wrapped builder for the next call.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setHeaderTextColorSelected.(I)Lcom/ixlevik/bottomsheetpickers/time/grid/GridTimePickerDialog$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.Grids.GridTimePickerDialog.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time.grid']/class[@name='GridTimePickerDialog.Builder']/method[@name='setHeaderTextColorUnselected' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setHeaderTextColorUnselected", "(I)Lcom/ixlevik/bottomsheetpickers/time/grid/GridTimePickerDialog$Builder;", "")]
			public unsafe global::BottomSheetPickers.Xamarin.Time.Grids.GridTimePickerDialog.Builder SetHeaderTextColorUnselected (int color)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (color);
					// Same forward-and-wrap pattern as the other builder setters.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setHeaderTextColorUnselected.(I)Lcom/ixlevik/bottomsheetpickers/time/grid/GridTimePickerDialog$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.Grids.GridTimePickerDialog.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time.grid']/class[@name='GridTimePickerDialog.Builder']/method[@name='setTimeSeparatorColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTimeSeparatorColor", "(I)Lcom/ixlevik/bottomsheetpickers/time/grid/GridTimePickerDialog$Builder;", "")]
			public unsafe global::BottomSheetPickers.Xamarin.Time.Grids.GridTimePickerDialog.Builder SetTimeSeparatorColor (int color)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (color);
					// Returns the builder from Java, wrapped, so the separator color can be
					// chained with other settings.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setTimeSeparatorColor.(I)Lcom/ixlevik/bottomsheetpickers/time/grid/GridTimePickerDialog$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Time.Grids.GridTimePickerDialog.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.time.grid']/class[@name='GridTimePickerDialog.Builder']/method[@name='super_build' and count(parameter)=1 and parameter[1][@type='com.ixlevik.bottomsheetpickers.BottomSheetPickerDialog']]"
			[Register ("super_build", "(Lcom/ixlevik/bottomsheetpickers/BottomSheetPickerDialog;)V", "")]
			protected sealed override unsafe void Super_build (global::BottomSheetPickers.Xamarin.BottomSheetPickerDialog dialog)
			{
				// Forwards the dialog to the Java super_build non-virtually, so exactly the nested
				// builder's implementation runs. A null dialog reaches Java as null, and sealed
				// override stops further overriding.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((dialog == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dialog).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("super_build.(Lcom/ixlevik/bottomsheetpickers/BottomSheetPickerDialog;)V", this, __args);
				} finally {
				}
			}
		}
	}
}
