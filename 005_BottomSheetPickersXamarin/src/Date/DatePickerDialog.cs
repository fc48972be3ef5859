/*
 * Exposes a Java bottom-sheet date picker dialog, its Builder and its two listener interfaces to
 * C# by forwarding each member across JNI. Calls from C# pack their arguments into JNI argument
 * arrays. They then invoke the Java method that the shared _members cache looks up by a
 * "name.signature" key. Calls from Java enter through static n_ methods, which find the managed
 * peer and call the virtual C# member so subclass overrides run. Java objects travel as handles:
 * results come back as local references that GetObject takes over, and null maps to IntPtr.Zero in
 * both directions. The DateSet event wraps the Java OnDateSetListener in a managed implementor
 * that turns each onDateSet call into an EventHandler call, while the Invoker classes let C# call
 * listeners written in Java.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Java.Util;
using Android.Views;
using Android.Widget;
namespace BottomSheetPickers.Xamarin.Date {
	/// <summary>
	/// Binds this managed type to the named Java class. DoNotGenerateAcw marks that the Java class
	/// already exists, so the build emits no extra Java wrapper for this type itself. Managed
	/// subclasses still get their own wrapper, and that wrapper lets the Register handlers below
	/// route Java calls into C# overrides.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/date/DatePickerDialog", DoNotGenerateAcw=true)]
	public class DatePickerDialog : BottomSheetPickerDialog, global::Android.Views.View.IOnClickListener, global::Android.Views.View.IOnTouchListener, global::Android.Widget.AbsListView.IOnScrollListener, IDatePickerController {

		/// <summary>
		/// Per-class cache of the JNI class reference and of method IDs, keyed by strings such as
		/// "getMaxDate.()Ljava/util/Calendar;". Every instance member below goes through it, so
		/// each key must match the Java method's name and JNI signature exactly, or the lookup
		/// fails when the call is made.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/ixlevik/bottomsheetpickers/date/DatePickerDialog", typeof (DatePickerDialog));

		/// <summary>
		/// JNI handle of the Java class, read from the cache. The new modifier hides the base class
		/// member of the same name, so each binding level reports its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's cache rather than the base class's, so invocations
		/// resolve their methods on this Java class.
		/// </summary>
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime checks an instance against the threshold values to choose between plain
		/// virtual dispatch and a non-virtual call into this Java class's implementation. That
		/// choice keeps a managed override that calls its base member from looping back into
		/// itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass: this is the type the runtime treats as the binding itself
		/// rather than as a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DatePickerDialog); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer argument
		/// says whether the wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected DatePickerDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java dialog and ties it to this managed object. The three steps must stay
		/// in this order: the handle is recorded before the Java constructor runs, so any Java
		/// callback made during construction can already find this peer.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe DatePickerDialog () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle is already set when the runtime builds this object as the peer of a
			// Java-created instance. Creating a second Java object at that point would leave the
			// first one without its peer, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Passes the runtime type rather than typeof(DatePickerDialog), so a managed subclass
			// allocates its own Java wrapper class, whose native methods call back into the
			// subclass.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef lets the peer take over the local reference from the allocation and
			// keep its own long-lived reference in its place.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated two steps earlier.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		
		/// <summary>
		/// Caches the delegate that Java uses to call getFirstDayOfWeek on a managed subclass. It
		/// is built once and shared by every instance.
		/// </summary>
		static Delegate cb_getFirstDayOfWeek;
#pragma warning disable 0169
		static Delegate GetGetFirstDayOfWeekHandler ()
		{
			// Lazy creation. The first call wraps n_GetFirstDayOfWeek so that an exception thrown
			// in managed code becomes a Java exception instead of crossing JNI unhandled.
			if (cb_getFirstDayOfWeek == null)
				cb_getFirstDayOfWeek = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFirstDayOfWeek);
			return cb_getFirstDayOfWeek;
		}

		/// <summary>
		/// Entry point from Java. jnienv and native__this arrive as raw pointers, and the int
		/// result goes straight back to the Java caller.
		/// </summary>
		static int n_GetFirstDayOfWeek (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because Java still owns native__this. GetObject maps the
			// handle to the existing managed peer, so the call reaches the subclass override.
			DatePickerDialog __this = global::Java.Lang.Object.GetObject<DatePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FirstDayOfWeek;
		}
#pragma warning restore 0169

		static Delegate cb_setFirstDayOfWeek_I;
#pragma warning disable 0169
		static Delegate GetSetFirstDayOfWeek_IHandler ()
		{
			if (cb_setFirstDayOfWeek_I == null)
				cb_setFirstDayOfWeek_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFirstDayOfWeek_I);
			return cb_setFirstDayOfWeek_I;
		}

		/// <summary>
		/// Java passes the new value as a plain int. It is handed to the managed setter unchanged,
		/// so an overriding setter sees it first.
		/// </summary>
		static void n_SetFirstDayOfWeek_I (IntPtr jnienv, IntPtr native__this, int startOfWeek)
		{
			DatePickerDialog __this = global::Java.Lang.Object.GetObject<DatePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FirstDayOfWeek = startOfWeek;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both accessors forward to Java getFirstDayOfWeek and setFirstDayOfWeek. The value lives
		/// on the Java dialog, and this property keeps no managed copy.
		/// </summary>
		public virtual unsafe int FirstDayOfWeek {
			[Register ("getFirstDayOfWeek", "()I", "GetGetFirstDayOfWeekHandler")] get {
				const string __id = "getFirstDayOfWeek.()I";
				try {
					// Virtual invocation through the cache, so a Java subclass of the dialog
					// answers with its own override.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setFirstDayOfWeek", "(I)V", "GetSetFirstDayOfWeek_IHandler")] set {
				const string __id = "setFirstDayOfWeek.(I)V";
				try {
					// The one-slot argument array lives on the stack for the duration of the call.
					// For a value of 2, slot 0 holds the int 2 and Java receives
					// setFirstDayOfWeek(2).
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazy delegate cache as for FirstDayOfWeek, here for Java calls to getMaxDate on a
		/// managed subclass.
		/// </summary>
		static Delegate cb_getMaxDate;
#pragma warning disable 0169
		static Delegate GetGetMaxDateHandler ()
		{
			if (cb_getMaxDate == null)
				cb_getMaxDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMaxDate);
			return cb_getMaxDate;
		}

		/// <summary>
		/// Returns a Calendar to Java, so the managed result has to be turned back into a JNI
		/// handle.
		/// </summary>
		static IntPtr n_GetMaxDate (IntPtr jnienv, IntPtr native__this)
		{
			DatePickerDialog __this = global::Java.Lang.Object.GetObject<DatePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the Calendar. A null MaxDate
			// becomes IntPtr.Zero, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.MaxDate);
		}
#pragma warning restore 0169

		static Delegate cb_setMaxDate_Ljava_util_Calendar_;
#pragma warning disable 0169
		static Delegate GetSetMaxDate_Ljava_util_Calendar_Handler ()
		{
			if (cb_setMaxDate_Ljava_util_Calendar_ == null)
				cb_setMaxDate_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMaxDate_Ljava_util_Calendar_);
			return cb_setMaxDate_Ljava_util_Calendar_;
		}

		/// <summary>
		/// Java passes the Calendar as a handle, and it is wrapped before the managed setter runs.
		/// </summary>
		static void n_SetMaxDate_Ljava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_calendar)
		{
			DatePickerDialog __this = global::Java.Lang.Object.GetObject<DatePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// With DoNotTransfer, the Java caller keeps its own reference and the wrapper does not
			// take it over.
			global::Java.Util.Calendar p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (native_calendar, JniHandleOwnership.DoNotTransfer);
			__this.MaxDate = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the latest selectable date on the Java dialog. Each get wraps whatever
		/// Calendar the Java getter returns at that moment.
		/// </summary>
		public virtual unsafe global::Java.Util.Calendar MaxDate {
			[Register ("getMaxDate", "()Ljava/util/Calendar;", "GetGetMaxDateHandler")] get {
				const string __id = "getMaxDate.()Ljava/util/Calendar;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The Java result is a local reference. TransferLocalRef hands it to
					// GetObject, which keeps what it needs and releases the local reference. A
					// null Java result yields null here.
					return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setMaxDate", "(Ljava/util/Calendar;)V", "GetSetMaxDate_Ljava_util_Calendar_Handler")] set {
				const string __id = "setMaxDate.(Ljava/util/Calendar;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Calendar is sent as IntPtr.Zero, so the Java setter receives null
					// rather than a dangling handle.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getMaxYear;
#pragma warning disable 0169
		static Delegate GetGetMaxYearHandler ()
		{
			if (cb_getMaxYear == null)
				cb_getMaxYear = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxYear);
			return cb_getMaxYear;
		}

		static int n_GetMaxYear (IntPtr jnienv, IntPtr native__this)
		{
			DatePickerDialog __this = global::Java.Lang.Object.GetObject<DatePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxYear;
		}
#pragma warning restore 0169

		/// <summary>
		/// Only a getter is bound here, so the value cannot be assigned from C#. It is fetched from
		/// Java on every read.
		/// </summary>
		public virtual unsafe int MaxYear {
			[Register ("getMaxYear", "()I", "GetGetMaxYearHandler")] get {
				const string __id = "getMaxYear.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazy delegate cache for Java calls to getMinDate on a managed subclass.
		/// </summary>
		static Delegate cb_getMinDate;
#pragma warning disable 0169
		static Delegate GetGetMinDateHandler ()
		{
			if (cb_getMinDate == null)
				cb_getMinDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMinDate);
			return cb_getMinDate;
		}

		static IntPtr n_GetMinDate (IntPtr jnienv, IntPtr native__this)
		{
			DatePickerDialog __this = global::Java.Lang.Object.GetObject<DatePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed Calendar into a fresh local reference for Java. A null value
			// becomes IntPtr.Zero.
			return JNIEnv.ToLocalJniHandle (__this.MinDate);
		}
#pragma warning restore 0169

		static Delegate cb_setMinDate_Ljava_util_Calendar_;
#pragma warning disable 0169
		static Delegate GetSetMinDate_Ljava_util_Calendar_Handler ()
		{
			if (cb_setMinDate_Ljava_util_Calendar_ == null)
				cb_setMinDate_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMinDate_Ljava_util_Calendar_);
			return cb_setMinDate_Ljava_util_Calendar_;
		}

		static void n_SetMinDate_Ljava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_calendar)
		{
			DatePickerDialog __this = global::Java.Lang.Object.GetObject<DatePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Calendar p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (native_calendar, JniHandleOwnership.DoNotTransfer);
			__this.MinDate = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Earliest selectable date, with the same handle rules as MaxDate: a null value is sent in
		/// as IntPtr.Zero, and a Java null comes back out as null.
		/// </summary>
		public virtual unsafe global::Java.Util.Calendar MinDate {
			[Register ("getMinDate", "()Ljava/util/Calendar;", "GetGetMinDateHandler")] get {
				const string __id = "getMinDate.()Ljava/util/Calendar;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setMinDate", "(Ljava/util/Calendar;)V", "GetSetMinDate_Ljava_util_Calendar_Handler")] set {
				const string __id = "setMinDate.(Ljava/util/Calendar;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getMinYear;
#pragma warning disable 0169
		static Delegate GetGetMinYearHandler ()
		{
			if (cb_getMinYear == null)
				cb_getMinYear = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinYear);
			return cb_getMinYear;
		}

		static int n_GetMinYear (IntPtr jnienv, IntPtr native__this)
		{
			DatePickerDialog __this = global::Java.Lang.Object.GetObject<DatePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinYear;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only counterpart of MaxYear, fetched from Java on each access.
		/// </summary>
		public virtual unsafe int MinYear {
			[Register ("getMinYear", "()I", "GetGetMinYearHandler")] get {
				const string __id = "getMinYear.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getSelectedDay;
#pragma warning disable 0169
		static Delegate GetGetSelectedDayHandler ()
		{
			if (cb_getSelectedDay == null)
				cb_getSelectedDay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectedDay);
			return cb_getSelectedDay;
		}

		static IntPtr n_GetSelectedDay (IntPtr jnienv, IntPtr native__this)
		{
			DatePickerDialog __this = global::Java.Lang.Object.GetObject<DatePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SelectedDay);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java CalendarDay for the current selection, either wrapped afresh or mapped
		/// to its existing peer. Nothing is cached on the managed side, so two reads can return
		/// different selections.
		/// </summary>
		public virtual unsafe CalendarDay SelectedDay {
			[Register ("getSelectedDay", "()Lcom/ixlevik/bottomsheetpickers/date/CalendarDay;", "GetGetSelectedDayHandler")] get {
				const string __id = "getSelectedDay.()Lcom/ixlevik/bottomsheetpickers/date/CalendarDay;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<CalendarDay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazy delegate cache, so a managed subclass's ContentLayout override can answer the Java
		/// contentLayout call.
		/// </summary>
		static Delegate cb_contentLayout;
#pragma warning disable 0169
		static Delegate GetContentLayoutHandler ()
		{
			if (cb_contentLayout == null)
				cb_contentLayout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ContentLayout);
			return cb_contentLayout;
		}

		static int n_ContentLayout (IntPtr jnienv, IntPtr native__this)
		{
			DatePickerDialog __this = global::Java.Lang.Object.GetObject<DatePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContentLayout ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base dialog's member by forwarding to Java contentLayout and returning its
		/// int result unchanged. The meaning of that number is decided on the Java side.
		/// </summary>
		[Register ("contentLayout", "()I", "GetContentLayoutHandler")]
		protected override unsafe int ContentLayout ()
		{
			const string __id = "contentLayout.()I";

			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Static factory. It calls Java newInstance with the listener and the three ints in
		/// declaration order, then wraps the dialog that Java returns. A null callBack is passed to
		/// Java as null.
		/// </summary>
		[Register ("newInstance", "(Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog$OnDateSetListener;III)Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog;", "")]
		public static unsafe DatePickerDialog NewInstance (DatePickerDialog.IOnDateSetListener callBack, int year, int monthOfYear, int dayOfMonth)
		{
			const string __id = "newInstance.(Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog$OnDateSetListener;III)Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// The listener is cast to Java.Lang.Object to reach its handle. A C# listener must
				// therefore derive from Java.Lang.Object, or this cast throws
				// InvalidCastException.
				__args [0] = new JniArgumentValue (callBack == null ? IntPtr.Zero : ((global::Java.Lang.Object) callBack).Handle);
				__args [1] = new JniArgumentValue (year);
				__args [2] = new JniArgumentValue (monthOfYear);
				__args [3] = new JniArgumentValue (dayOfMonth);
				// A static call made through the class, with no instance involved. The local
				// reference it returns is taken over on the next line.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<DatePickerDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java onClick on a managed subclass, so a C# override of OnClick
		/// receives click events.
		/// </summary>
		static Delegate cb_onClick_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetOnClick_Landroid_view_View_Handler ()
		{
			if (cb_onClick_Landroid_view_View_ == null)
				cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClick_Landroid_view_View_);
			return cb_onClick_Landroid_view_View_;
		}

		/// <summary>
		/// Wraps the clicked view without taking ownership, then dispatches to the virtual OnClick.
		/// </summary>
		static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
		{
			DatePickerDialog __this = global::Java.Lang.Object.GetObject<DatePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View v = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.OnClick (v);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java onClick, the method this dialog implements as a View.IOnClickListener.
		/// A null view is sent as Java null.
		/// </summary>
		[Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
		public virtual unsafe void OnClick (global::Android.Views.View v)
		{
			const string __id = "onClick.(Landroid/view/View;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (v == null ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_onDayOfMonthSelected_III;
#pragma warning disable 0169
		static Delegate GetOnDayOfMonthSelected_IIIHandler ()
		{
			if (cb_onDayOfMonthSelected_III == null)
				cb_onDayOfMonthSelected_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_OnDayOfMonthSelected_III);
			return cb_onDayOfMonthSelected_III;
		}

		/// <summary>
		/// Java reports a chosen day as three ints in year, month, day order, and they are passed
		/// on in that same order.
		/// </summary>
		static void n_OnDayOfMonthSelected_III (IntPtr jnienv, IntPtr native__this, int year, int month, int day)
		{
			DatePickerDialog __this = global::Java.Lang.Object.GetObject<DatePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDayOfMonthSelected (year, month, day);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends year, month and day to Java in slots 0, 1 and 2. Swapping two slots would change
		/// the selected date without raising any error.
		/// </summary>
		[Register ("onDayOfMonthSelected", "(III)V", "GetOnDayOfMonthSelected_IIIHandler")]
		public virtual unsafe void OnDayOfMonthSelected (int year, int month, int day)
		{
			const string __id = "onDayOfMonthSelected.(III)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (year);
				__args [1] = new JniArgumentValue (month);
				__args [2] = new JniArgumentValue (day);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_onMonthYearSelected_II;
#pragma warning disable 0169
		static Delegate GetOnMonthYearSelected_IIHandler ()
		{
			if (cb_onMonthYearSelected_II == null)
				cb_onMonthYearSelected_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnMonthYearSelected_II);
			return cb_onMonthYearSelected_II;
		}

		/// <summary>
		/// This callback takes month before year, the reverse of OnDayOfMonthSelected. The slot
		/// order in OnMonthYearSelected matches it.
		/// </summary>
		static void n_OnMonthYearSelected_II (IntPtr jnienv, IntPtr native__this, int month, int year)
		{
			DatePickerDialog __this = global::Java.Lang.Object.GetObject<DatePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMonthYearSelected (month, year);
		}
#pragma warning restore 0169

		/// <summary>
		/// Slot 0 carries month and slot 1 carries year, matching the (II)V signature by position
		/// only. Reordering the C# parameters alone would silently swap the two values in Java.
		/// </summary>
		[Register ("onMonthYearSelected", "(II)V", "GetOnMonthYearSelected_IIHandler")]
		public virtual unsafe void OnMonthYearSelected (int month, int year)
		{
			const string __id = "onMonthYearSelected.(II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (month);
				__args [1] = new JniArgumentValue (year);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_onScroll_Landroid_widget_AbsListView_III;
#pragma warning disable 0169
		static Delegate GetOnScroll_Landroid_widget_AbsListView_IIIHandler ()
		{
			if (cb_onScroll_Landroid_widget_AbsListView_III == null)
				cb_onScroll_Landroid_widget_AbsListView_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int>) n_OnScroll_Landroid_widget_AbsListView_III);
			return cb_onScroll_Landroid_widget_AbsListView_III;
		}

		/// <summary>
		/// Unpacks the four onScroll arguments: the list view is wrapped without taking ownership,
		/// and the three counts pass through as ints.
		/// </summary>
		static void n_OnScroll_Landroid_widget_AbsListView_III (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
		{
			DatePickerDialog __this = global::Java.Lang.Object.GetObject<DatePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.AbsListView view = global::Java.Lang.Object.GetObject<global::Android.Widget.AbsListView> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.OnScroll (view, firstVisibleItem, visibleItemCount, totalItemCount);
		}
#pragma warning restore 0169

		static Delegate cb_onScrollStateChanged_Landroid_widget_AbsListView_I;
#pragma warning disable 0169
		static Delegate GetOnScrollStateChanged_Landroid_widget_AbsListView_IHandler ()
		{
			if (cb_onScrollStateChanged_Landroid_widget_AbsListView_I == null)
				cb_onScrollStateChanged_Landroid_widget_AbsListView_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnScrollStateChanged_Landroid_widget_AbsListView_I);
			return cb_onScrollStateChanged_Landroid_widget_AbsListView_I;
		}

		/// <summary>
		/// The scroll state crosses JNI as a plain int and is converted to the ScrollState enum
		/// before the managed override sees it.
		/// </summary>
		static void n_OnScrollStateChanged_Landroid_widget_AbsListView_I (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int native_scrollState)
		{
			DatePickerDialog __this = global::Java.Lang.Object.GetObject<DatePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.AbsListView view = global::Java.Lang.Object.GetObject<global::Android.Widget.AbsListView> (native_view, JniHandleOwnership.DoNotTransfer);
			// The cast keeps the numeric value, so 1 becomes ScrollState.TouchScroll. An int with
			// no matching member still arrives, just without a name.
			global::Android.Widget.ScrollState scrollState = (global::Android.Widget.ScrollState) native_scrollState;
			__this.OnScrollStateChanged (view, scrollState);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards list scroll callbacks to Java: the view goes in slot 0, then firstVisibleItem,
		/// visibleItemCount and totalItemCount in slots 1 to 3.
		/// </summary>
		[Register ("onScroll", "(Landroid/widget/AbsListView;III)V", "GetOnScroll_Landroid_widget_AbsListView_IIIHandler")]
		public virtual unsafe void OnScroll (global::Android.Widget.AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
		{
			const string __id = "onScroll.(Landroid/widget/AbsListView;III)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (firstVisibleItem);
				__args [2] = new JniArgumentValue (visibleItemCount);
				__args [3] = new JniArgumentValue (totalItemCount);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		[Register ("onScrollStateChanged", "(Landroid/widget/AbsListView;I)V", "GetOnScrollStateChanged_Landroid_widget_AbsListView_IHandler")]
		public virtual unsafe void OnScrollStateChanged (global::Android.Widget.AbsListView view, [global::Android.Runtime.GeneratedEnum] global::Android.Widget.ScrollState scrollState)
		{
			const string __id = "onScrollStateChanged.(Landroid/widget/AbsListView;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// Converts the enum back to its int for Java, the inverse of the cast in
				// n_OnScrollStateChanged.
				__args [1] = new JniArgumentValue ((int) scrollState);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetOnTouch_Landroid_view_View_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ == null)
				cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnTouch_Landroid_view_View_Landroid_view_MotionEvent_);
			return cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Touch callback from Java. Both the view and the event are wrapped without taking
		/// ownership, and the managed boolean is returned to Java.
		/// </summary>
		static bool n_OnTouch_Landroid_view_View_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v, IntPtr native_e)
		{
			DatePickerDialog __this = global::Java.Lang.Object.GetObject<DatePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View v = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_v, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnTouch (v, e);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java onTouch. Under the View.IOnTouchListener contract, the boolean result
		/// tells whether the touch was consumed.
		/// </summary>
		[Register ("onTouch", "(Landroid/view/View;Landroid/view/MotionEvent;)Z", "GetOnTouch_Landroid_view_View_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool OnTouch (global::Android.Views.View v, global::Android.Views.MotionEvent e)
		{
			const string __id = "onTouch.(Landroid/view/View;Landroid/view/MotionEvent;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (v == null ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
				__args [1] = new JniArgumentValue (e == null ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_onYearSelected_I;
#pragma warning disable 0169
		static Delegate GetOnYearSelected_IHandler ()
		{
			if (cb_onYearSelected_I == null)
				cb_onYearSelected_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnYearSelected_I);
			return cb_onYearSelected_I;
		}

		/// <summary>
		/// Java passes the chosen year as an int, and it reaches the virtual OnYearSelected
		/// unchanged.
		/// </summary>
		static void n_OnYearSelected_I (IntPtr jnienv, IntPtr native__this, int year)
		{
			DatePickerDialog __this = global::Java.Lang.Object.GetObject<DatePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnYearSelected (year);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards the single year to Java onYearSelected in slot 0.
		/// </summary>
		[Register ("onYearSelected", "(I)V", "GetOnYearSelected_IHandler")]
		public virtual unsafe void OnYearSelected (int year)
		{
			const string __id = "onYearSelected.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (year);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java registerOnDateChangedListener, so a managed subclass can
		/// intercept listener registration.
		/// </summary>
		static Delegate cb_registerOnDateChangedListener_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_;
#pragma warning disable 0169
		static Delegate GetRegisterOnDateChangedListener_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_Handler ()
		{
			if (cb_registerOnDateChangedListener_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_ == null)
				cb_registerOnDateChangedListener_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterOnDateChangedListener_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_);
			return cb_registerOnDateChangedListener_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_;
		}

		/// <summary>
		/// Wraps the listener handle. A Java listener with no managed peer comes back as an
		/// IOnDateChangedListenerInvoker, the wrapper named in the interface's Register attribute.
		/// </summary>
		static void n_RegisterOnDateChangedListener_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			DatePickerDialog __this = global::Java.Lang.Object.GetObject<DatePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			DatePickerDialog.IOnDateChangedListener listener = global::Java.Lang.Object.GetObject<DatePickerDialog.IOnDateChangedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RegisterOnDateChangedListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Hands the listener to Java by handle. A listener implemented in C# must derive from
		/// Java.Lang.Object, or the cast that reads its handle throws.
		/// </summary>
		[Register ("registerOnDateChangedListener", "(Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog$OnDateChangedListener;)V", "GetRegisterOnDateChangedListener_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_Handler")]
		public virtual unsafe void RegisterOnDateChangedListener (DatePickerDialog.IOnDateChangedListener listener)
		{
			const string __id = "registerOnDateChangedListener.(Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog$OnDateChangedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Not virtual and registered with no handler, so a Java call to
		/// setDayOfWeekHeaderTextColorSelected never reaches C# code. The color int is passed to
		/// Java unchanged.
		/// </summary>
		[Register ("setDayOfWeekHeaderTextColorSelected", "(I)V", "")]
		public unsafe void SetDayOfWeekHeaderTextColorSelected (int color)
		{
			const string __id = "setDayOfWeekHeaderTextColorSelected.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				// InvokeNonvirtualVoidMethod runs this Java class's own implementation, even when
				// the object is an instance of a Java subclass.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Non-virtual setter for the unselected day-of-week header color. It mirrors
		/// SetDayOfWeekHeaderTextColorSelected and passes the int to Java unchanged.
		/// </summary>
		[Register ("setDayOfWeekHeaderTextColorUnselected", "(I)V", "")]
		public unsafe void SetDayOfWeekHeaderTextColorUnselected (int color)
		{
			const string __id = "setDayOfWeekHeaderTextColorUnselected.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Non-virtual setter for the selected header text color, passed to Java as an int. C#
		/// subclasses cannot override it.
		/// </summary>
		[Register ("setHeaderTextColorSelected", "(I)V", "")]
		public unsafe void SetHeaderTextColorSelected (int color)
		{
			const string __id = "setHeaderTextColorSelected.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Non-virtual setter for the unselected header text color. It follows the same
		/// single-slot, non-virtual call as its three siblings.
		/// </summary>
		[Register ("setHeaderTextColorUnselected", "(I)V", "")]
		public unsafe void SetHeaderTextColorUnselected (int color)
		{
			const string __id = "setHeaderTextColorUnselected.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Weakly tracks the implementor behind DateSet, so this dialog does not keep that
		/// implementor alive from the managed side.
		/// </summary>
		WeakReference weak_implementor_SetOnDateSetListener;
		/// <summary>
		/// A C# event over the single Java OnDateSetListener slot. All handlers share one
		/// implementor, which is installed as the Java listener when the first handler is added.
		/// </summary>
		public event System.EventHandler<DateSetEventArgs> DateSet {
			add {
				// If no live implementor exists, one is created through
				// __CreateIOnDateSetListenerImplementor and passed to SetOnDateSetListener. The
				// new handler is then combined into its Handler delegate.
				global::Java.Interop.EventHelper.AddEventHandler<DatePickerDialog.IOnDateSetListener, DatePickerDialog.IOnDateSetListenerImplementor>(
						ref weak_implementor_SetOnDateSetListener,
						__CreateIOnDateSetListenerImplementor,
						SetOnDateSetListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removes the handler. When __IsEmpty reports that no handlers remain,
				// SetOnDateSetListener(null) clears the Java listener, so an empty implementor
				// does not stay attached.
				global::Java.Interop.EventHelper.RemoveEventHandler<DatePickerDialog.IOnDateSetListener, DatePickerDialog.IOnDateSetListenerImplementor>(
						ref weak_implementor_SetOnDateSetListener,
						DatePickerDialog.IOnDateSetListenerImplementor.__IsEmpty,
						__v => SetOnDateSetListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Builds the implementor with this dialog as sender, so DateSet handlers receive the
		/// dialog as their sender argument.
		/// </summary>
		IOnDateSetListenerImplementor __CreateIOnDateSetListenerImplementor ()
		{
			return new IOnDateSetListenerImplementor (this);
		}
		static Delegate cb_setOnDateSetListener_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_OnDateSetListener_;
#pragma warning disable 0169
		static Delegate GetSetOnDateSetListener_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_OnDateSetListener_Handler ()
		{
			if (cb_setOnDateSetListener_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_OnDateSetListener_ == null)
				cb_setOnDateSetListener_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_OnDateSetListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnDateSetListener_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_OnDateSetListener_);
			return cb_setOnDateSetListener_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_OnDateSetListener_;
		}

		/// <summary>
		/// Wraps the listener handle without taking ownership, then lets the virtual
		/// SetOnDateSetListener see it.
		/// </summary>
		static void n_SetOnDateSetListener_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_OnDateSetListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			DatePickerDialog __this = global::Java.Lang.Object.GetObject<DatePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			DatePickerDialog.IOnDateSetListener listener = global::Java.Lang.Object.GetObject<DatePickerDialog.IOnDateSetListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnDateSetListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Replaces the Java dialog's date-set listener. Passing null sends Java null, which is how
		/// the DateSet remove accessor detaches the implementor.
		/// </summary>
		[Register ("setOnDateSetListener", "(Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog$OnDateSetListener;)V", "GetSetOnDateSetListener_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_OnDateSetListener_Handler")]
		public virtual unsafe void SetOnDateSetListener (DatePickerDialog.IOnDateSetListener listener)
		{
			const string __id = "setOnDateSetListener.(Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog$OnDateSetListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java setYearRange on a managed subclass.
		/// </summary>
		static Delegate cb_setYearRange_II;
#pragma warning disable 0169
		static Delegate GetSetYearRange_IIHandler ()
		{
			if (cb_setYearRange_II == null)
				cb_setYearRange_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetYearRange_II);
			return cb_setYearRange_II;
		}

		/// <summary>
		/// Java passes both years as ints, and they reach the managed method in the same start, end
		/// order.
		/// </summary>
		static void n_SetYearRange_II (IntPtr jnienv, IntPtr native__this, int startYear, int endYear)
		{
			DatePickerDialog __this = global::Java.Lang.Object.GetObject<DatePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetYearRange (startYear, endYear);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends startYear in slot 0 and endYear in slot 1, so the arguments (1990, 2030) reach
		/// Java as setYearRange(1990, 2030). No check on the two values is made here, so any
		/// ordering rule is left to Java.
		/// </summary>
		[Register ("setYearRange", "(II)V", "GetSetYearRange_IIHandler")]
		public virtual unsafe void SetYearRange (int startYear, int endYear)
		{
			const string __id = "setYearRange.(II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (startYear);
				__args [1] = new JniArgumentValue (endYear);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java tryVibrate, so a managed subclass can override it.
		/// </summary>
		static Delegate cb_tryVibrate;
#pragma warning disable 0169
		static Delegate GetTryVibrateHandler ()
		{
			if (cb_tryVibrate == null)
				cb_tryVibrate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TryVibrate);
			return cb_tryVibrate;
		}

		static void n_TryVibrate (IntPtr jnienv, IntPtr native__this)
		{
			DatePickerDialog __this = global::Java.Lang.Object.GetObject<DatePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TryVibrate ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes no arguments, so null is passed in place of an argument array.
		/// </summary>
		[Register ("tryVibrate", "()V", "GetTryVibrateHandler")]
		public virtual unsafe void TryVibrate ()
		{
			const string __id = "tryVibrate.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java unregisterOnDateChangedListener, the counterpart of the register
		/// handler.
		/// </summary>
		static Delegate cb_unregisterOnDateChangedListener_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_;
#pragma warning disable 0169
		static Delegate GetUnregisterOnDateChangedListener_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_Handler ()
		{
			if (cb_unregisterOnDateChangedListener_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_ == null)
				cb_unregisterOnDateChangedListener_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterOnDateChangedListener_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_);
			return cb_unregisterOnDateChangedListener_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_;
		}

		/// <summary>
		/// Wraps the listener handle the same way as the register path, so the managed method
		/// receives the same peer object for the same Java listener.
		/// </summary>
		static void n_UnregisterOnDateChangedListener_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			DatePickerDialog __this = global::Java.Lang.Object.GetObject<DatePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			DatePickerDialog.IOnDateChangedListener listener = global::Java.Lang.Object.GetObject<DatePickerDialog.IOnDateChangedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterOnDateChangedListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the listener handle to Java for removal. A null listener is sent as Java null,
		/// and a C# listener must derive from Java.Lang.Object for the cast to succeed.
		/// </summary>
		[Register ("unregisterOnDateChangedListener", "(Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog$OnDateChangedListener;)V", "GetUnregisterOnDateChangedListener_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_OnDateChangedListener_Handler")]
		public virtual unsafe void UnregisterOnDateChangedListener (DatePickerDialog.IOnDateChangedListener listener)
		{
			const string __id = "unregisterOnDateChangedListener.(Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog$OnDateChangedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Binding for the Java Builder nested in the dialog class. Each setter calls Java, which
		/// returns a Builder, and the wrapper for that result is what the C# method returns, so
		/// calls can be chained before Build.
		/// </summary>
		[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/date/DatePickerDialog$Builder", DoNotGenerateAcw=true)]
		public class Builder : BottomSheetPickerDialog.Builder {

			/// <summary>
			/// The Builder's own cache, keyed by the nested Java class name with its $ separator.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/ixlevik/bottomsheetpickers/date/DatePickerDialog$Builder", typeof (Builder));

			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike the dialog, both threshold members read straight from the cache. The results
			/// are the same class handle and managed type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Builder for the runtime, with ownership of the reference
			/// decided by transfer.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Creates the Java Builder with the listener and three ints in that order, passing a
			/// null listener as Java null. It follows the same allocate, record handle, construct
			/// sequence as the dialog's constructor.
			/// </summary>
			[Register (".ctor", "(Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog$OnDateSetListener;III)V", "")]
			public unsafe Builder (DatePickerDialog.IOnDateSetListener listener, int year, int monthOfYear, int dayOfMonth) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog$OnDateSetListener;III)V";

				// Same early exit as the dialog: an already-set handle means the runtime is
				// activating this peer for an existing Java object.
				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				__args [1] = new JniArgumentValue (year);
				__args [2] = new JniArgumentValue (monthOfYear);
				__args [3] = new JniArgumentValue (dayOfMonth);
				// The same argument array goes to both StartCreateInstance and
				// FinishCreateInstance. The constructor is resolved from the signature at the
				// start and receives the values when it runs at the finish.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			}
			
			/// <summary>
			/// Delegate cache, so a Java build() call on a managed Builder subclass reaches its
			/// Build override.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Converts the managed dialog result back into a local JNI handle for Java. A null
			/// result becomes Java null.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				DatePickerDialog.Builder __this = global::Java.Lang.Object.GetObject<DatePickerDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Overrides the base Builder's Build by calling Java build. The JNI signature names
			/// DatePickerDialog as the return type, while the C# return type stays
			/// BottomSheetPickerDialog to match the base member.
			/// </summary>
			[Register ("build", "()Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog;", "GetBuildHandler")]
			public override unsafe BottomSheetPickerDialog Build ()
			{
				const string __id = "build.()Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes over the local reference to the dialog that Java built.
					return global::Java.Lang.Object.GetObject<BottomSheetPickerDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for a fluent setter. Its delegate returns an IntPtr because the Java
			/// method returns the Builder.
			/// </summary>
			static Delegate cb_setDayOfWeekHeaderTextColorSelected_I;
#pragma warning disable 0169
			static Delegate GetSetDayOfWeekHeaderTextColorSelected_IHandler ()
			{
				if (cb_setDayOfWeekHeaderTextColorSelected_I == null)
					cb_setDayOfWeekHeaderTextColorSelected_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetDayOfWeekHeaderTextColorSelected_I);
				return cb_setDayOfWeekHeaderTextColorSelected_I;
			}

			static IntPtr n_SetDayOfWeekHeaderTextColorSelected_I (IntPtr jnienv, IntPtr native__this, int color)
			{
				DatePickerDialog.Builder __this = global::Java.Lang.Object.GetObject<DatePickerDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetDayOfWeekHeaderTextColorSelected (color));
			}
#pragma warning restore 0169

			/// <summary>
			/// Fluent setter: sends the color to Java and wraps the Builder that Java returns. When
			/// Java returns this same Builder, GetObject maps the handle back to this managed
			/// object.
			/// </summary>
			[Register ("setDayOfWeekHeaderTextColorSelected", "(I)Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog$Builder;", "GetSetDayOfWeekHeaderTextColorSelected_IHandler")]
			public virtual unsafe DatePickerDialog.Builder SetDayOfWeekHeaderTextColorSelected (int color)
			{
				const string __id = "setDayOfWeekHeaderTextColorSelected.(I)Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (color);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// TransferLocalRef consumes the returned local reference, so nothing is left
					// for the empty finally block to release.
					return global::Java.Lang.Object.GetObject<DatePickerDialog.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_setDayOfWeekHeaderTextColorUnselected_I;
#pragma warning disable 0169
			static Delegate GetSetDayOfWeekHeaderTextColorUnselected_IHandler ()
			{
				if (cb_setDayOfWeekHeaderTextColorUnselected_I == null)
					cb_setDayOfWeekHeaderTextColorUnselected_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetDayOfWeekHeaderTextColorUnselected_I);
				return cb_setDayOfWeekHeaderTextColorUnselected_I;
			}

			static IntPtr n_SetDayOfWeekHeaderTextColorUnselected_I (IntPtr jnienv, IntPtr native__this, int color)
			{
				DatePickerDialog.Builder __this = global::Java.Lang.Object.GetObject<DatePickerDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetDayOfWeekHeaderTextColorUnselected (color));
			}
#pragma warning restore 0169

			/// <summary>
			/// Fluent setter for the unselected day-of-week header color. It has the same shape as
			/// its selected counterpart and returns the Builder that Java hands back.
			/// </summary>
			[Register ("setDayOfWeekHeaderTextColorUnselected", "(I)Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog$Builder;", "GetSetDayOfWeekHeaderTextColorUnselected_IHandler")]
			public virtual unsafe DatePickerDialog.Builder SetDayOfWeekHeaderTextColorUnselected (int color)
			{
				const string __id = "setDayOfWeekHeaderTextColorUnselected.(I)Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (color);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<DatePickerDialog.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_setFirstDayOfWeek_I;
#pragma warning disable 0169
			static Delegate GetSetFirstDayOfWeek_IHandler ()
			{
				if (cb_setFirstDayOfWeek_I == null)
					cb_setFirstDayOfWeek_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetFirstDayOfWeek_I);
				return cb_setFirstDayOfWeek_I;
			}

			static IntPtr n_SetFirstDayOfWeek_I (IntPtr jnienv, IntPtr native__this, int startOfWeek)
			{
				DatePickerDialog.Builder __this = global::Java.Lang.Object.GetObject<DatePickerDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetFirstDayOfWeek (startOfWeek));
			}
#pragma warning restore 0169

			/// <summary>
			/// Fluent setter for the first day of the week. The int passes through unchanged, and
			/// its meaning and valid range are decided by Java.
			/// </summary>
			[Register ("setFirstDayOfWeek", "(I)Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog$Builder;", "GetSetFirstDayOfWeek_IHandler")]
			public virtual unsafe DatePickerDialog.Builder SetFirstDayOfWeek (int startOfWeek)
			{
				const string __id = "setFirstDayOfWeek.(I)Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (startOfWeek);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<DatePickerDialog.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_setHeaderTextColorSelected_I;
#pragma warning disable 0169
			static Delegate GetSetHeaderTextColorSelected_IHandler ()
			{
				if (cb_setHeaderTextColorSelected_I == null)
					cb_setHeaderTextColorSelected_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetHeaderTextColorSelected_I);
				return cb_setHeaderTextColorSelected_I;
			}

			static IntPtr n_SetHeaderTextColorSelected_I (IntPtr jnienv, IntPtr native__this, int color)
			{
				DatePickerDialog.Builder __this = global::Java.Lang.Object.GetObject<DatePickerDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetHeaderTextColorSelected (color));
			}
#pragma warning restore 0169

			/// <summary>
			/// Fluent setter for the selected header text color, sending one int and returning the
			/// Builder that Java hands back.
			/// </summary>
			[Register ("setHeaderTextColorSelected", "(I)Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog$Builder;", "GetSetHeaderTextColorSelected_IHandler")]
			public virtual unsafe DatePickerDialog.Builder SetHeaderTextColorSelected (int color)
			{
				const string __id = "setHeaderTextColorSelected.(I)Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (color);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<DatePickerDialog.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_setHeaderTextColorUnselected_I;
#pragma warning disable 0169
			static Delegate GetSetHeaderTextColorUnselected_IHandler ()
			{
				if (cb_setHeaderTextColorUnselected_I == null)
					cb_setHeaderTextColorUnselected_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetHeaderTextColorUnselected_I);
				return cb_setHeaderTextColorUnselected_I;
			}

			static IntPtr n_SetHeaderTextColorUnselected_I (IntPtr jnienv, IntPtr native__this, int color)
			{
				DatePickerDialog.Builder __this = global::Java.Lang.Object.GetObject<DatePickerDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetHeaderTextColorUnselected (color));
			}
#pragma warning restore 0169

			/// <summary>
			/// Fluent setter for the unselected header text color. Unlike the dialog's non-virtual
			/// method of the same name, this one is virtual and registered, so a subclass override
			/// is reachable from Java.
			/// </summary>
			[Register ("setHeaderTextColorUnselected", "(I)Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog$Builder;", "GetSetHeaderTextColorUnselected_IHandler")]
			public virtual unsafe DatePickerDialog.Builder SetHeaderTextColorUnselected (int color)
			{
				const string __id = "setHeaderTextColorUnselected.(I)Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (color);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<DatePickerDialog.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_setMaxDate_Ljava_util_Calendar_;
#pragma warning disable 0169
			static Delegate GetSetMaxDate_Ljava_util_Calendar_Handler ()
			{
				if (cb_setMaxDate_Ljava_util_Calendar_ == null)
					cb_setMaxDate_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMaxDate_Ljava_util_Calendar_);
				return cb_setMaxDate_Ljava_util_Calendar_;
			}

			static IntPtr n_SetMaxDate_Ljava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_calendar)
			{
				DatePickerDialog.Builder __this = global::Java.Lang.Object.GetObject<DatePickerDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Util.Calendar calendar = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (native_calendar, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetMaxDate (calendar));
			}
#pragma warning restore 0169

			/// <summary>
			/// Fluent setter for the latest selectable date. The Calendar goes to Java by handle,
			/// and the returned Builder is wrapped.
			/// </summary>
			[Register ("setMaxDate", "(Ljava/util/Calendar;)Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog$Builder;", "GetSetMaxDate_Ljava_util_Calendar_Handler")]
			public virtual unsafe DatePickerDialog.Builder SetMaxDate (global::Java.Util.Calendar calendar)
			{
				const string __id = "setMaxDate.(Ljava/util/Calendar;)Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null calendar becomes IntPtr.Zero, so Java receives null rather than an
					// invalid handle.
					__args [0] = new JniArgumentValue (calendar == null ? IntPtr.Zero : ((global::Java.Lang.Object) calendar).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<DatePickerDialog.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_setMinDate_Ljava_util_Calendar_;
#pragma warning disable 0169
			static Delegate GetSetMinDate_Ljava_util_Calendar_Handler ()
			{
				if (cb_setMinDate_Ljava_util_Calendar_ == null)
					cb_setMinDate_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMinDate_Ljava_util_Calendar_);
				return cb_setMinDate_Ljava_util_Calendar_;
			}

			static IntPtr n_SetMinDate_Ljava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_calendar)
			{
				DatePickerDialog.Builder __this = global::Java.Lang.Object.GetObject<DatePickerDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Util.Calendar calendar = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (native_calendar, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetMinDate (calendar));
			}
#pragma warning restore 0169

			/// <summary>
			/// Fluent setter for the earliest selectable date, with the same null-to-IntPtr.Zero
			/// mapping as SetMaxDate.
			/// </summary>
			[Register ("setMinDate", "(Ljava/util/Calendar;)Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog$Builder;", "GetSetMinDate_Ljava_util_Calendar_Handler")]
			public virtual unsafe DatePickerDialog.Builder SetMinDate (global::Java.Util.Calendar calendar)
			{
				const string __id = "setMinDate.(Ljava/util/Calendar;)Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (calendar == null ? IntPtr.Zero : ((global::Java.Lang.Object) calendar).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<DatePickerDialog.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_setYearRange_II;
#pragma warning disable 0169
			static Delegate GetSetYearRange_IIHandler ()
			{
				if (cb_setYearRange_II == null)
					cb_setYearRange_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_SetYearRange_II);
				return cb_setYearRange_II;
			}

			static IntPtr n_SetYearRange_II (IntPtr jnienv, IntPtr native__this, int startYear, int endYear)
			{
				DatePickerDialog.Builder __this = global::Java.Lang.Object.GetObject<DatePickerDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetYearRange (startYear, endYear));
			}
#pragma warning restore 0169

			/// <summary>
			/// Fluent year range: startYear goes in slot 0 and endYear in slot 1, the same order as
			/// the dialog's own SetYearRange.
			/// </summary>
			[Register ("setYearRange", "(II)Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog$Builder;", "GetSetYearRange_IIHandler")]
			public virtual unsafe DatePickerDialog.Builder SetYearRange (int startYear, int endYear)
			{
				const string __id = "setYearRange.(II)Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (startYear);
					__args [1] = new JniArgumentValue (endYear);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<DatePickerDialog.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Sealed, so subclasses cannot replace it. It calls Java super_build with the dialog
			/// being built, or with Java null when dialog is null.
			/// </summary>
			[Register ("super_build", "(Lcom/ixlevik/bottomsheetpickers/BottomSheetPickerDialog;)V", "")]
			protected sealed override unsafe void Super_build (BottomSheetPickerDialog dialog)
			{
				const string __id = "super_build.(Lcom/ixlevik/bottomsheetpickers/BottomSheetPickerDialog;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (dialog == null ? IntPtr.Zero : ((global::Java.Lang.Object) dialog).Handle);
					// Non-virtual, so the super_build defined for this Java class runs even when
					// the object is an instance of a Java subclass.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Event data for DateSet. It holds the dialog and the three ints from onDateSet exactly as
		/// Java sent them, exposed read-only as P0 to P3.
		/// </summary>
		public class DateSetEventArgs : global::System.EventArgs
		{
			/// <summary>
			/// The values are stored once and never changed afterwards. P0 is null if Java passed
			/// null for the dialog.
			/// </summary>
			public DateSetEventArgs (DatePickerDialog p0, int p1, int p2, int p3)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
				this.p3 = p3;
			}

			DatePickerDialog p0;
			public DatePickerDialog P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}

			int p2;
			public int P2 {
				get { return p2; }
			}

			int p3;
			public int P3 {
				get { return p3; }
			}
		}

		/// <summary>
		/// Managed view of the Java OnDateChangedListener. The Register attribute names
		/// IOnDateChangedListenerInvoker as the wrapper used when Java hands over an implementation
		/// that has no managed peer.
		/// </summary>
		[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/date/DatePickerDialog$OnDateChangedListener", "", "BottomSheetPickers.Xamarin.Date.DatePickerDialog/IOnDateChangedListenerInvoker")]
		public interface IOnDateChangedListener : IJavaObject, IDisposable {
			
			/// <summary>
			/// The method takes no arguments and returns nothing, matching the ()V signature. The
			/// registered handler points at the invoker, which routes Java calls to a managed
			/// implementation.
			/// </summary>
			[Register ("onDateChanged", "()V", "GetOnDateChangedHandler:BottomSheetPickers.Xamarin.Date.DatePickerDialog/IOnDateChangedListenerInvoker, BottomSheetPickers")]
			void OnDateChanged ();
		}

		/// <summary>
		/// Lets C# call a Java object that implements OnDateChangedListener. Construction validates
		/// the object's type, and each call resolves the method on the object's actual class.
		/// </summary>
		[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/date/DatePickerDialog$OnDateChangedListener", DoNotGenerateAcw=true)]
		internal class IOnDateChangedListenerInvoker : global::Java.Lang.Object, IOnDateChangedListener {

			/// <summary>
			/// Global reference to the wrapped object's runtime class, used both as ThresholdClass
			/// and for method lookup. Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Class handle of the interface itself, which Validate uses for the instance check. It
			/// is static and shared, unlike the per-instance class_ref.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// Returns the object's actual class rather than the interface, since an interface has
			/// no implementation to call non-virtually.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Static helper that returns the listener for a handle through the runtime lookup,
			/// reusing an existing peer when there is one.
			/// </summary>
			public static IOnDateChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnDateChangedListener> (handle, transfer);
			}
			
			/// <summary>
			/// Runs inside the base constructor call. If the Java object does not implement the
			/// interface, it throws InvalidCastException naming the object's Java class, and no
			/// invoker is created.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.ixlevik.bottomsheetpickers.date.DatePickerDialog.OnDateChangedListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class's global reference once and zeroes the field, so a second Dispose
			/// skips it. The base then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate checks the handle before the base constructor takes ownership of it
			/// according to transfer.
			/// </summary>
			public IOnDateChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global one so it
				// stays valid beyond the current JNI frame, and the local one is deleted at once
				// to free its slot.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Per-instance cache of the method ID, resolved on first use against this object's
			/// class. Zero means it has not been resolved yet.
			/// </summary>
			IntPtr id_onDateChanged;
			/// <summary>
			/// Static delegate cache shared by all invokers. Through the Register attribute on the
			/// interface method, it serves Java calls into managed implementations.
			/// </summary>
			static Delegate cb_onDateChanged;
#pragma warning disable 0169
			static Delegate GetOnDateChangedHandler ()
			{
				if (cb_onDateChanged == null)
					cb_onDateChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDateChanged);
				return cb_onDateChanged;
			}

			/// <summary>
			/// Java-to-C# path for a managed implementation: finds the peer for native__this and
			/// calls its OnDateChanged.
			/// </summary>
			static void n_OnDateChanged (IntPtr jnienv, IntPtr native__this)
			{
				DatePickerDialog.IOnDateChangedListener __this = global::Java.Lang.Object.GetObject<DatePickerDialog.IOnDateChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnDateChanged ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls onDateChanged on the Java object. CallVoidMethod dispatches virtually, so the
			/// Java object's own implementation runs.
			/// </summary>
			public unsafe void OnDateChanged ()
			{
				// The lookup by name and the ()V signature happens once per invoker, and later
				// calls reuse the ID.
				if (id_onDateChanged == IntPtr.Zero)
					id_onDateChanged = JNIEnv.GetMethodID (class_ref, "onDateChanged", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onDateChanged);
			}

			/// <summary>
			/// Declared last but initialized when the type is first used, so java_class_ref and
			/// JniPeerMembers can rely on it. It is a plain JniPeerMembers rather than
			/// XAPeerMembers.
			/// </summary>
			static readonly JniPeerMembers _members = new JniPeerMembers ("com/ixlevik/bottomsheetpickers/date/DatePickerDialog$OnDateChangedListener", typeof (IOnDateChangedListenerInvoker));
		}

		/// <summary>
		/// Managed implementation of OnDateChangedListener, backed by a Java class under the mono/
		/// prefix. Each Java onDateChanged call raises Handler with the stored sender and an empty
		/// EventArgs.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/ixlevik/bottomsheetpickers/date/DatePickerDialog_OnDateChangedListenerImplementor")]
		internal sealed class IOnDateChangedListenerImplementor : global::Java.Lang.Object, IOnDateChangedListener {

			/// <summary>
			/// The object passed as sender to Handler, set once in the constructor.
			/// </summary>
			object sender;

			/// <summary>
			/// Public multicast delegate. Subscribers are combined into it, and null means there
			/// are none.
			/// </summary>
			public System.EventHandler Handler;

			/// <summary>
			/// Creates the Java side through its no-argument constructor. StartCreateInstance
			/// allocates the object, and the base takes over the local reference before
			/// construction completes.
			/// </summary>
			public IOnDateChangedListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/ixlevik/bottomsheetpickers/date/DatePickerDialog_OnDateChangedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java constructor on the object allocated in the base call, and only
				// then stores sender.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Invoked from Java, and creates a new EventArgs for each call.
			/// </summary>
			public void OnDateChanged ()
			{
				// Copies Handler to a local first, so a concurrent removal that sets the field to
				// null between the check and the call cannot cause a NullReferenceException.
				System.EventHandler h = Handler;
				if (h != null)
					h (sender, new System.EventArgs ());
			}
			/// <summary>
			/// Tells an event helper when to detach: it is true as soon as the last handler has
			/// been removed.
			/// </summary>
			internal static bool __IsEmpty (IOnDateChangedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
		
		/// <summary>
		/// Managed view of the Java OnDateSetListener. onDateSet carries the dialog and three ints,
		/// and Java implementations without a managed peer are wrapped by
		/// IOnDateSetListenerInvoker.
		/// </summary>
		[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/date/DatePickerDialog$OnDateSetListener", "", "BottomSheetPickers.Xamarin.Date.DatePickerDialog/IOnDateSetListenerInvoker")]
		public interface IOnDateSetListener : IJavaObject, IDisposable {
			
			[Register ("onDateSet", "(Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog;III)V", "GetOnDateSet_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_IIIHandler:BottomSheetPickers.Xamarin.Date.DatePickerDialog/IOnDateSetListenerInvoker, BottomSheetPickers")]
			void OnDateSet (DatePickerDialog p0, int p1, int p2, int p3);
		}

		/// <summary>
		/// Invoker for Java OnDateSetListener objects. It uses the same validate, class global
		/// reference and lazy method ID steps as the OnDateChangedListener invoker, with four
		/// arguments instead of none.
		/// </summary>
		[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/date/DatePickerDialog$OnDateSetListener", DoNotGenerateAcw=true)]
		internal class IOnDateSetListenerInvoker : global::Java.Lang.Object, IOnDateSetListener {

			/// <summary>
			/// Global reference to the wrapped listener's own class, created in the constructor and
			/// deleted in Dispose.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static IOnDateSetListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnDateSetListener> (handle, transfer);
			}
			
			/// <summary>
			/// Rejects a handle whose Java object is not an OnDateSetListener, throwing before the
			/// base constructor takes the handle.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.ixlevik.bottomsheetpickers.date.DatePickerDialog.OnDateSetListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class's global reference before the base disposal, and zeroes the field
			/// so a repeated Dispose does not delete it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the object's class to a global reference and frees the temporary local one
			/// straight away.
			/// </summary>
			public IOnDateSetListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Method ID for onDateSet, looked up on first call. It stays zero until then.
			/// </summary>
			IntPtr id_onDateSet_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_III;
			static Delegate cb_onDateSet_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_III;
#pragma warning disable 0169
			static Delegate GetOnDateSet_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_IIIHandler ()
			{
				if (cb_onDateSet_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_III == null)
					cb_onDateSet_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int>) n_OnDateSet_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_III);
				return cb_onDateSet_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_III;
			}

			/// <summary>
			/// Java-to-C# path: wraps the dialog handle without taking ownership, then calls the
			/// managed OnDateSet with the three ints unchanged.
			/// </summary>
			static void n_OnDateSet_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
			{
				DatePickerDialog.IOnDateSetListener __this = global::Java.Lang.Object.GetObject<DatePickerDialog.IOnDateSetListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				DatePickerDialog p0 = global::Java.Lang.Object.GetObject<DatePickerDialog> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnDateSet (p0, p1, p2, p3);
			}
#pragma warning restore 0169

			/// <summary>
			/// Builds the JNI argument array and calls onDateSet on the Java object with the dialog
			/// and three ints in their declared order.
			/// </summary>
			public unsafe void OnDateSet (DatePickerDialog p0, int p1, int p2, int p3)
			{
				if (id_onDateSet_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_III == IntPtr.Zero)
					id_onDateSet_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_III = JNIEnv.GetMethodID (class_ref, "onDateSet", "(Lcom/ixlevik/bottomsheetpickers/date/DatePickerDialog;III)V");
				// Uses the JValue array with JNIEnv.CallVoidMethod, matching the JNIEnv-based
				// method ID lookup above. Slot 0 holds the dialog handle, or zero for null.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				JNIEnv.CallVoidMethod  (Handle, id_onDateSet_Lcom_ixlevik_bottomsheetpickers_date_DatePickerDialog_III, __args);
			}

			/// <summary>
			/// Initialized when the type is first used, before java_class_ref reads it.
			/// </summary>
			static readonly JniPeerMembers _members = new JniPeerMembers ("com/ixlevik/bottomsheetpickers/date/DatePickerDialog$OnDateSetListener", typeof (IOnDateSetListenerInvoker));
		}

		/// <summary>
		/// Backs the DateSet event: each Java onDateSet call becomes a Handler call with a
		/// DateSetEventArgs built from the four arguments.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/ixlevik/bottomsheetpickers/date/DatePickerDialog_OnDateSetListenerImplementor")]
		internal sealed class IOnDateSetListenerImplementor : global::Java.Lang.Object, IOnDateSetListener {

			object sender;

			/// <summary>
			/// Combined delegate of all DateSet subscribers. The event accessors add to and remove
			/// from it, and null means none remain.
			/// </summary>
			public EventHandler<DateSetEventArgs> Handler;

			/// <summary>
			/// Same construction sequence as the OnDateChangedListener implementor. sender is the
			/// dialog passed in by __CreateIOnDateSetListenerImplementor.
			/// </summary>
			public IOnDateSetListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/ixlevik/bottomsheetpickers/date/DatePickerDialog_OnDateSetListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Packs the arguments unchanged: a call with ints a, b and c produces event args whose
			/// P1, P2 and P3 are a, b and c, with P0 as the dialog.
			/// </summary>
			public void OnDateSet (DatePickerDialog p0, int p1, int p2, int p3)
			{
				// The local copy guards against a handler being removed on another thread between
				// the null check and the call.
				EventHandler<DateSetEventArgs> handler = Handler;
				if (handler != null)
					handler (sender, new DateSetEventArgs (p0, p1, p2, p3));
			}
			/// <summary>
			/// Used by the DateSet remove accessor: true once the last handler is gone, which
			/// triggers SetOnDateSetListener(null).
			/// </summary>
			internal static bool __IsEmpty (IOnDateSetListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
