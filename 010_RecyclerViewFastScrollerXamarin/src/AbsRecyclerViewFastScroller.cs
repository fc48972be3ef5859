/*
 * Exposes a Java fast-scroller view class to C# as an abstract FrameLayout subclass, so managed
 * code can call its methods and Java can call back into managed overrides. Calls from C# go
 * through the shared _members table, which finds each Java method or field by its name and JNI
 * signature and invokes it on the Java peer. Calls from Java arrive at the static n_* functions,
 * whose delegates the Get*Handler methods named in each Register attribute build lazily. The
 * protected M* properties read and write Java instance fields directly.
 * AbsRecyclerViewFastScrollerInvoker gives a concrete type that can wrap a Java instance and
 * forwards the abstract members to Java.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace RecyclerViewFastScroller.Xamarin
{
	// Metadata.xml XPath class reference: path="/api/package[@name='xyz.danoz.recyclerviewfastscroller']/class[@name='AbsRecyclerViewFastScroller']"
	[global::Android.Runtime.Register ("xyz/danoz/recyclerviewfastscroller/AbsRecyclerViewFastScroller", DoNotGenerateAcw=true)]
	public abstract class AbsRecyclerViewFastScroller : global::Android.Widget.FrameLayout, IRecyclerViewScroller {

		/// <summary>
		/// Member table tied to the Java class by its JNI name. Every field access, method call and
		/// constructor in this class resolves through it, using the "name.signature" strings that
		/// appear below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("xyz/danoz/recyclerviewfastscroller/AbsRecyclerViewFastScroller", typeof (AbsRecyclerViewFastScroller));

		/// <summary>
		/// Raw JNI handle of the Java class. `new` hides the FrameLayout member of the same name,
		/// so code in this type gets this class's handle rather than the base's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's table lets the shared Java.Lang.Object machinery dispatch through
		/// it instead of through FrameLayout's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// The runtime compares the threshold class and type with the instance's actual type to
		/// decide whether a call can go straight to this Java implementation or must be dispatched
		/// so that a managed subclass override is reached.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, and no Java constructor runs. The transfer
		/// value says whether this wrapper takes over the passed reference or only borrows it.
		/// </summary>
		protected AbsRecyclerViewFastScroller (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached callback delegate. It stays null until Java first asks for the handler, and the
		/// same pattern repeats for every cb_* field below.
		/// </summary>
		static Delegate cb_getLayoutResourceId;
		#pragma warning disable 0169
		/// <summary>
		/// Java-side registration asks for this handler by name, as given in the Register attribute
		/// on LayoutResourceId. The cast fixes the native shape (env, this) -&gt; int, and the
		/// wrapped delegate is built once and then reused.
		/// </summary>
		static Delegate GetGetLayoutResourceIdHandler ()
		{
			if (cb_getLayoutResourceId == null)
				cb_getLayoutResourceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLayoutResourceId);
			return cb_getLayoutResourceId;
		}

		/// <summary>
		/// Entry point when Java calls getLayoutResourceId. It finds the managed peer for
		/// native__this with DoNotTransfer, because Java still owns that reference, and then reads
		/// the subclass's LayoutResourceId.
		/// </summary>
		static int n_GetLayoutResourceId (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<AbsRecyclerViewFastScroller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LayoutResourceId;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Subclasses must supply the layout resource id. Java reaches this getter through
		/// GetGetLayoutResourceIdHandler.
		/// </summary>
		protected abstract int LayoutResourceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='xyz.danoz.recyclerviewfastscroller']/class[@name='AbsRecyclerViewFastScroller']/method[@name='getLayoutResourceId' and count(parameter)=0]"
			[Register ("getLayoutResourceId", "()I", "GetGetLayoutResourceIdHandler")]
			get;
		}

		static Delegate cb_getOnScrollListener;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for getOnScrollListener once, shaped (env, this) -&gt; object
		/// handle.
		/// </summary>
		static Delegate GetGetOnScrollListenerHandler ()
		{
			if (cb_getOnScrollListener == null)
				cb_getOnScrollListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOnScrollListener);
			return cb_getOnScrollListener;
		}

		/// <summary>
		/// Java expects a reference it can still use after this call returns, so the listener is
		/// handed back as a new local JNI handle.
		/// </summary>
		static IntPtr n_GetOnScrollListener (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<AbsRecyclerViewFastScroller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnScrollListener);
		}
		#pragma warning restore 0169

		public virtual unsafe global::Android.Support.V7.Widget.RecyclerView.OnScrollListener OnScrollListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='xyz.danoz.recyclerviewfastscroller']/class[@name='AbsRecyclerViewFastScroller']/method[@name='getOnScrollListener' and count(parameter)=0]"
			[Register ("getOnScrollListener", "()Landroid/support/v7/widget/RecyclerView$OnScrollListener;", "GetGetOnScrollListenerHandler")]
			get {
				// Calls Java's getOnScrollListener on this object. TransferLocalRef lets the
				// returned wrapper take over the local reference, so that reference is not left
				// dangling.
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.OnScrollListener> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getOnScrollListener.()Landroid/support/v7/widget/RecyclerView$OnScrollListener;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getScrollProgressCalculator;
		#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the callback that lets Java read ScrollProgressCalculator from a managed
		/// subclass.
		/// </summary>
		static Delegate GetGetScrollProgressCalculatorHandler ()
		{
			if (cb_getScrollProgressCalculator == null)
				cb_getScrollProgressCalculator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScrollProgressCalculator);
			return cb_getScrollProgressCalculator;
		}

		/// <summary>
		/// Converts the subclass's calculator to a local JNI handle for Java, in the same way as
		/// n_GetOnScrollListener.
		/// </summary>
		static IntPtr n_GetScrollProgressCalculator (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<AbsRecyclerViewFastScroller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ScrollProgressCalculator);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Subclasses supply the calculator object. It is typed as the interface, so any managed or
		/// Java implementation of ITouchableScrollProgressCalculator fits.
		/// </summary>
		protected abstract global::RecyclerViewFastScroller.Xamarin.Calculations.Progresses.ITouchableScrollProgressCalculator ScrollProgressCalculator {
			// Metadata.xml XPath method reference: path="/api/package[@name='xyz.danoz.recyclerviewfastscroller']/class[@name='AbsRecyclerViewFastScroller']/method[@name='getScrollProgressCalculator' and count(parameter)=0]"
			[Register ("getScrollProgressCalculator", "()Lxyz/danoz/recyclerviewfastscroller/calculation/progress/TouchableScrollProgressCalculator;", "GetGetScrollProgressCalculatorHandler")]
			get;
		}

		static Delegate cb_getSectionIndicator;
		#pragma warning disable 0169
		/// <summary>
		/// Callback for Java calls to getSectionIndicator. It is used when a managed subclass
		/// overrides the SectionIndicator getter.
		/// </summary>
		static Delegate GetGetSectionIndicatorHandler ()
		{
			if (cb_getSectionIndicator == null)
				cb_getSectionIndicator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSectionIndicator);
			return cb_getSectionIndicator;
		}

		/// <summary>
		/// Reads the managed SectionIndicator property, which may be a C# override, and returns it
		/// to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_GetSectionIndicator (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<AbsRecyclerViewFastScroller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SectionIndicator);
		}
		#pragma warning restore 0169

		static Delegate cb_setSectionIndicator_Lxyz_danoz_recyclerviewfastscroller_sectionindicator_SectionIndicator_;
		#pragma warning disable 0169
		/// <summary>
		/// Callback for setSectionIndicator, shaped (env, this, argument) with no return value.
		/// </summary>
		static Delegate GetSetSectionIndicator_Lxyz_danoz_recyclerviewfastscroller_sectionindicator_SectionIndicator_Handler ()
		{
			if (cb_setSectionIndicator_Lxyz_danoz_recyclerviewfastscroller_sectionindicator_SectionIndicator_ == null)
				cb_setSectionIndicator_Lxyz_danoz_recyclerviewfastscroller_sectionindicator_SectionIndicator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSectionIndicator_Lxyz_danoz_recyclerviewfastscroller_sectionindicator_SectionIndicator_);
			return cb_setSectionIndicator_Lxyz_danoz_recyclerviewfastscroller_sectionindicator_SectionIndicator_;
		}

		/// <summary>
		/// Both native__this and the argument are borrowed from Java, hence DoNotTransfer on each.
		/// The argument is wrapped as the interface and assigned through the managed setter, so a
		/// C# override of the setter also sees assignments made from Java.
		/// </summary>
		static void n_SetSectionIndicator_Lxyz_danoz_recyclerviewfastscroller_sectionindicator_SectionIndicator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sectionIndicator)
		{
			AbsRecyclerViewFastScroller __this = global::Java.Lang.Object.GetObject<AbsRecyclerViewFastScroller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::RecyclerViewFastScroller.Xamarin.Indicators.ISectionIndicator sectionIndicator = global::Java.Lang.Object.GetObject<global::RecyclerViewFastScroller.Xamarin.Indicators.ISectionIndicator> (native_sectionIndicator, JniHandleOwnership.DoNotTransfer);
			__this.SectionIndicator = sectionIndicator;
		}
		#pragma warning restore 0169

		public virtual unsafe global::RecyclerViewFastScroller.Xamarin.Indicators.ISectionIndicator SectionIndicator {
			// Metadata.xml XPath method reference: path="/api/package[@name='xyz.danoz.recyclerviewfastscroller']/class[@name='AbsRecyclerViewFastScroller']/method[@name='getSectionIndicator' and count(parameter)=0]"
			[Register ("getSectionIndicator", "()Lxyz/danoz/recyclerviewfastscroller/sectionindicator/SectionIndicator;", "GetGetSectionIndicatorHandler")]
			get {
				// Invokes Java's getSectionIndicator and wraps the result as the interface, taking
				// ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::RecyclerViewFastScroller.Xamarin.Indicators.ISectionIndicator> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSectionIndicator.()Lxyz/danoz/recyclerviewfastscroller/sectionindicator/SectionIndicator;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='xyz.danoz.recyclerviewfastscroller']/class[@name='AbsRecyclerViewFastScroller']/method[@name='setSectionIndicator' and count(parameter)=1 and parameter[1][@type='xyz.danoz.recyclerviewfastscroller.sectionindicator.SectionIndicator']]"
			[Register ("setSectionIndicator", "(Lxyz/danoz/recyclerviewfastscroller/sectionindicator/SectionIndicator;)V", "GetSetSectionIndicator_Lxyz_danoz_recyclerviewfastscroller_sectionindicator_SectionIndicator_Handler")]
			set {
				// The id string pairs the Java method name with its JNI signature. _members uses
				// the pair to look up and cache the method.
				const string __id = "setSectionIndicator.(Lxyz/danoz/recyclerviewfastscroller/sectionindicator/SectionIndicator;)V";
				// The argument block lives on the stack only for the duration of the call, which
				// is why the accessor is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a zero handle, which Java sees as null. A non-null value must
				// derive from Java.Lang.Object, or the cast throws InvalidCastException.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Virtual invocation, so a Java subclass override of setSectionIndicator runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getScrollProgress_Landroid_view_MotionEvent_;
		#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the callback for getScrollProgress, shaped (env, this, MotionEvent handle)
		/// -&gt; float.
		/// </summary>
		static Delegate GetGetScrollProgress_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_getScrollProgress_Landroid_view_MotionEvent_ == null)
				cb_getScrollProgress_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float>) n_GetScrollProgress_Landroid_view_MotionEvent_);
			return cb_getScrollProgress_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Wraps the borrowed MotionEvent reference and calls the managed GetScrollProgress, so a
		/// C# override answers Java callers.
		/// </summary>
		static float n_GetScrollProgress_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			AbsRecyclerViewFastScroller __this = global::Java.Lang.Object.GetObject<AbsRecyclerViewFastScroller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			float __ret = __this.GetScrollProgress (e);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='xyz.danoz.recyclerviewfastscroller']/class[@name='AbsRecyclerViewFastScroller']/method[@name='getScrollProgress' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("getScrollProgress", "(Landroid/view/MotionEvent;)F", "GetGetScrollProgress_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe float GetScrollProgress (global::Android.Views.MotionEvent e)
		{
			// GetScrollProgress returns whatever Java's getScrollProgress computes for the event.
			// The managed side adds no scaling or clamping.
			const string __id = "getScrollProgress.(Landroid/view/MotionEvent;)F";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null event is passed through as a zero handle, and how it is handled is left to
			// the Java method.
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			// InvokeVirtualSingleMethod reads the float result directly from JNI, so no boxing or
			// wrapper is involved.
			return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
		}

		static Delegate cb_moveHandleToPosition_F;
		#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the callback for moveHandleToPosition, shaped (env, this, float).
		/// </summary>
		static Delegate GetMoveHandleToPosition_FHandler ()
		{
			if (cb_moveHandleToPosition_F == null)
				cb_moveHandleToPosition_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_MoveHandleToPosition_F);
			return cb_moveHandleToPosition_F;
		}

		/// <summary>
		/// Forwards the float from Java unchanged to the managed MoveHandleToPosition override.
		/// </summary>
		static void n_MoveHandleToPosition_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Java.Lang.Object.GetObject<AbsRecyclerViewFastScroller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MoveHandleToPosition (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Abstract on both sides. A concrete subclass must implement it, and Java reaches that
		/// implementation through GetMoveHandleToPosition_FHandler.
		/// </summary>
		[Register ("moveHandleToPosition", "(F)V", "GetMoveHandleToPosition_FHandler")]
		public abstract void MoveHandleToPosition (float p0);

		static Delegate cb_onCreateScrollProgressCalculator;
		#pragma warning disable 0169
		/// <summary>
		/// Callback for onCreateScrollProgressCalculator, which takes no arguments and returns
		/// nothing.
		/// </summary>
		static Delegate GetOnCreateScrollProgressCalculatorHandler ()
		{
			if (cb_onCreateScrollProgressCalculator == null)
				cb_onCreateScrollProgressCalculator = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCreateScrollProgressCalculator);
			return cb_onCreateScrollProgressCalculator;
		}

		/// <summary>
		/// Runs the subclass's OnCreateScrollProgressCalculator when Java calls the hook.
		/// </summary>
		static void n_OnCreateScrollProgressCalculator (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<AbsRecyclerViewFastScroller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnCreateScrollProgressCalculator ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Subclasses implement this hook. The shown code only wires it for Java to call and never
		/// invokes it from C#.
		/// </summary>
		[Register ("onCreateScrollProgressCalculator", "()V", "GetOnCreateScrollProgressCalculatorHandler")]
		protected abstract void OnCreateScrollProgressCalculator ();

		// Metadata.xml XPath field reference: path="/api/package[@name='xyz.danoz.recyclerviewfastscroller']/class[@name='AbsRecyclerViewFastScroller']/field[@name='mBar']"
		[Register ("mBar")]
		protected global::Android.Views.View MBar {
			// Reads the Java field mBar directly, with no getter method, and wraps the local
			// reference it returns.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("mBar.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter builds a local reference for the value so JNI can store it. A null
				// value stores a zero handle, which clears the field.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mBar.Landroid/view/View;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='xyz.danoz.recyclerviewfastscroller']/class[@name='AbsRecyclerViewFastScroller']/field[@name='mHandle']"
		[Register ("mHandle")]
		protected global::Android.Views.View MHandle {
			// Direct read of the Java field mHandle, following the same reference handling as
			// MBar.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("mHandle.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Stores a temporary local reference into mHandle and then frees that temporary,
				// as the MBar setter does.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mHandle.Landroid/view/View;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='xyz.danoz.recyclerviewfastscroller']/class[@name='AbsRecyclerViewFastScroller']/field[@name='mOnScrollListener']"
		[Register ("mOnScrollListener")]
		protected global::Android.Support.V7.Widget.RecyclerView.OnScrollListener MOnScrollListener {
			// Direct read of the Java field mOnScrollListener. This bypasses getOnScrollListener
			// and any override of it.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.OnScrollListener> (_members.InstanceFields.GetObjectValue ("mOnScrollListener.Landroid/support/v7/widget/RecyclerView$OnScrollListener;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Writes mOnScrollListener through a short-lived local reference, which the
				// finally block always frees.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mOnScrollListener.Landroid/support/v7/widget/RecyclerView$OnScrollListener;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='xyz.danoz.recyclerviewfastscroller']/class[@name='AbsRecyclerViewFastScroller']/constructor[@name='AbsRecyclerViewFastScroller' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AbsRecyclerViewFastScroller (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists, as when Java itself
			// constructed it and is now creating this managed peer. Making a second Java object
			// would split the pair, so the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Passes this object's runtime type, so a managed subclass gets a Java instance of its
			// own registered class rather than of this base class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The handle is bound before FinishCreateInstance, so any callbacks the Java
			// constructor makes into managed overrides find this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same signature and arguments used in
			// StartCreateInstance.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='xyz.danoz.recyclerviewfastscroller']/class[@name='AbsRecyclerViewFastScroller']/constructor[@name='AbsRecyclerViewFastScroller' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe AbsRecyclerViewFastScroller (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return for a Java-activated peer as in the one-argument constructor.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// A null AttributeSet is passed to Java as null.
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// Same Start, SetHandle, Finish order as the one-argument constructor, here with the
			// two-argument Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='xyz.danoz.recyclerviewfastscroller']/class[@name='AbsRecyclerViewFastScroller']/constructor[@name='AbsRecyclerViewFastScroller' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe AbsRecyclerViewFastScroller (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer already exists.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// defStyleAttr is passed as a plain int and is not converted in any way.
			__args [2] = new JniArgumentValue (defStyleAttr);
			// Creates the Java side through the three-argument constructor, keeping the same
			// handle-binding order.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		static Delegate cb_scrollTo_FZ;
		#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the callback for scrollTo, shaped (env, this, float, boolean).
		/// </summary>
		static Delegate GetScrollTo_FZHandler ()
		{
			if (cb_scrollTo_FZ == null)
				cb_scrollTo_FZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, bool>) n_ScrollTo_FZ);
			return cb_scrollTo_FZ;
		}

		/// <summary>
		/// Forwards both values from Java to the managed ScrollTo, so a C# override is called for
		/// Java-initiated scrolls.
		/// </summary>
		static void n_ScrollTo_FZ (IntPtr jnienv, IntPtr native__this, float scrollProgress, bool fromTouch)
		{
			global::Java.Lang.Object.GetObject<AbsRecyclerViewFastScroller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ScrollTo (scrollProgress, fromTouch);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='xyz.danoz.recyclerviewfastscroller']/class[@name='AbsRecyclerViewFastScroller']/method[@name='scrollTo' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='boolean']]"
		[Register ("scrollTo", "(FZ)V", "GetScrollTo_FZHandler")]
		public virtual unsafe void ScrollTo (float scrollProgress, bool fromTouch)
		{
			// The signature (FZ)V means one float, one boolean and a void return, and the argument
			// block below follows that order.
			const string __id = "scrollTo.(FZ)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (scrollProgress);
			__args [1] = new JniArgumentValue (fromTouch);
			// Virtual dispatch, so a Java subclass's scrollTo also runs when it is called from C#.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setBarBackground_Landroid_graphics_drawable_Drawable_;
		#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the callback for setBarBackground, which takes a Drawable handle.
		/// </summary>
		static Delegate GetSetBarBackground_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_setBarBackground_Landroid_graphics_drawable_Drawable_ == null)
				cb_setBarBackground_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBarBackground_Landroid_graphics_drawable_Drawable_);
			return cb_setBarBackground_Landroid_graphics_drawable_Drawable_;
		}

		/// <summary>
		/// Wraps the borrowed Drawable and passes it to the managed SetBarBackground.
		/// </summary>
		static void n_SetBarBackground_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawable)
		{
			AbsRecyclerViewFastScroller __this = global::Java.Lang.Object.GetObject<AbsRecyclerViewFastScroller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Drawables.Drawable drawable = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_drawable, JniHandleOwnership.DoNotTransfer);
			__this.SetBarBackground (drawable);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='xyz.danoz.recyclerviewfastscroller']/class[@name='AbsRecyclerViewFastScroller']/method[@name='setBarBackground' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
		[Register ("setBarBackground", "(Landroid/graphics/drawable/Drawable;)V", "GetSetBarBackground_Landroid_graphics_drawable_Drawable_Handler")]
		public virtual unsafe void SetBarBackground (global::Android.Graphics.Drawables.Drawable drawable)
		{
			// Sends the drawable to Java's setBarBackground, with null passed as a zero handle.
			const string __id = "setBarBackground.(Landroid/graphics/drawable/Drawable;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((drawable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setBarColor_I;
		#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the callback for setBarColor, which takes an int.
		/// </summary>
		static Delegate GetSetBarColor_IHandler ()
		{
			if (cb_setBarColor_I == null)
				cb_setBarColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBarColor_I);
			return cb_setBarColor_I;
		}

		/// <summary>
		/// Relays the int colour from Java to the managed SetBarColor.
		/// </summary>
		static void n_SetBarColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::Java.Lang.Object.GetObject<AbsRecyclerViewFastScroller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetBarColor (color);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='xyz.danoz.recyclerviewfastscroller']/class[@name='AbsRecyclerViewFastScroller']/method[@name='setBarColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setBarColor", "(I)V", "GetSetBarColor_IHandler")]
		public virtual unsafe void SetBarColor (int color)
		{
			// The colour is passed through unchanged as the int that Java's setBarColor(I) takes.
			const string __id = "setBarColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (color);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setHandleBackground_Landroid_graphics_drawable_Drawable_;
		#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the callback for setHandleBackground.
		/// </summary>
		static Delegate GetSetHandleBackground_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_setHandleBackground_Landroid_graphics_drawable_Drawable_ == null)
				cb_setHandleBackground_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHandleBackground_Landroid_graphics_drawable_Drawable_);
			return cb_setHandleBackground_Landroid_graphics_drawable_Drawable_;
		}

		/// <summary>
		/// Wraps the borrowed Drawable and forwards it to the managed SetHandleBackground.
		/// </summary>
		static void n_SetHandleBackground_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawable)
		{
			AbsRecyclerViewFastScroller __this = global::Java.Lang.Object.GetObject<AbsRecyclerViewFastScroller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Drawables.Drawable drawable = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_drawable, JniHandleOwnership.DoNotTransfer);
			__this.SetHandleBackground (drawable);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='xyz.danoz.recyclerviewfastscroller']/class[@name='AbsRecyclerViewFastScroller']/method[@name='setHandleBackground' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
		[Register ("setHandleBackground", "(Landroid/graphics/drawable/Drawable;)V", "GetSetHandleBackground_Landroid_graphics_drawable_Drawable_Handler")]
		public virtual unsafe void SetHandleBackground (global::Android.Graphics.Drawables.Drawable drawable)
		{
			// Calls Java's setHandleBackground, with null passed as a zero handle as in
			// SetBarBackground.
			const string __id = "setHandleBackground.(Landroid/graphics/drawable/Drawable;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((drawable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setHandleColor_I;
		#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the callback for setHandleColor.
		/// </summary>
		static Delegate GetSetHandleColor_IHandler ()
		{
			if (cb_setHandleColor_I == null)
				cb_setHandleColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetHandleColor_I);
			return cb_setHandleColor_I;
		}

		/// <summary>
		/// Relays the int colour from Java to the managed SetHandleColor.
		/// </summary>
		static void n_SetHandleColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::Java.Lang.Object.GetObject<AbsRecyclerViewFastScroller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetHandleColor (color);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='xyz.danoz.recyclerviewfastscroller']/class[@name='AbsRecyclerViewFastScroller']/method[@name='setHandleColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setHandleColor", "(I)V", "GetSetHandleColor_IHandler")]
		public virtual unsafe void SetHandleColor (int color)
		{
			// Passes the int colour unchanged to Java's setHandleColor.
			const string __id = "setHandleColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (color);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setRecyclerView_Landroid_support_v7_widget_RecyclerView_;
		#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the callback for setRecyclerView, which takes a RecyclerView handle.
		/// </summary>
		static Delegate GetSetRecyclerView_Landroid_support_v7_widget_RecyclerView_Handler ()
		{
			if (cb_setRecyclerView_Landroid_support_v7_widget_RecyclerView_ == null)
				cb_setRecyclerView_Landroid_support_v7_widget_RecyclerView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRecyclerView_Landroid_support_v7_widget_RecyclerView_);
			return cb_setRecyclerView_Landroid_support_v7_widget_RecyclerView_;
		}

		/// <summary>
		/// Wraps the borrowed RecyclerView and passes it to the managed SetRecyclerView, so a C#
		/// override sees Java calls.
		/// </summary>
		static void n_SetRecyclerView_Landroid_support_v7_widget_RecyclerView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recyclerView)
		{
			AbsRecyclerViewFastScroller __this = global::Java.Lang.Object.GetObject<AbsRecyclerViewFastScroller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V7.Widget.RecyclerView recyclerView = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView> (native_recyclerView, JniHandleOwnership.DoNotTransfer);
			__this.SetRecyclerView (recyclerView);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='xyz.danoz.recyclerviewfastscroller']/class[@name='AbsRecyclerViewFastScroller']/method[@name='setRecyclerView' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView']]"
		[Register ("setRecyclerView", "(Landroid/support/v7/widget/RecyclerView;)V", "GetSetRecyclerView_Landroid_support_v7_widget_RecyclerView_Handler")]
		public virtual unsafe void SetRecyclerView (global::Android.Support.V7.Widget.RecyclerView recyclerView)
		{
			// Hands the RecyclerView to Java's setRecyclerView. A null argument reaches Java as
			// null.
			const string __id = "setRecyclerView.(Landroid/support/v7/widget/RecyclerView;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((recyclerView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recyclerView).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Concrete wrapper registered under the same Java class name. DoNotGenerateAcw means no Java
	/// class is produced for it, and its overrides send each abstract member to whatever Java class
	/// the object really is.
	/// </summary>
	[global::Android.Runtime.Register ("xyz/danoz/recyclerviewfastscroller/AbsRecyclerViewFastScroller", DoNotGenerateAcw=true)]
	internal class AbsRecyclerViewFastScrollerInvoker : AbsRecyclerViewFastScroller {

		/// <summary>
		/// Only wraps an existing handle. This type has no constructor that creates a Java object.
		/// </summary>
		public AbsRecyclerViewFastScrollerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate table whose managed type is the invoker. The `new` keyword hides the base
		/// table, so the threshold checks below compare against this type.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("xyz/danoz/recyclerviewfastscroller/AbsRecyclerViewFastScroller", typeof (AbsRecyclerViewFastScrollerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the runtime the invoker's own member table.
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			// Reports the invoker as the managed peer type used in the threshold checks.
			get { return _members.ManagedPeerType; }
		}

		protected unsafe override int LayoutResourceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='xyz.danoz.recyclerviewfastscroller']/class[@name='AbsRecyclerViewFastScroller']/method[@name='getLayoutResourceId' and count(parameter)=0]"
			[Register ("getLayoutResourceId", "()I", "GetGetLayoutResourceIdHandler")]
			get {
				// Java's getLayoutResourceId, called by name and JNI signature.
				const string __id = "getLayoutResourceId.()I";

				// InvokeAbstractInt32Method always dispatches virtually, which is required because
				// the Java method has no body in this class.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		protected unsafe override global::RecyclerViewFastScroller.Xamarin.Calculations.Progresses.ITouchableScrollProgressCalculator ScrollProgressCalculator {
			// Metadata.xml XPath method reference: path="/api/package[@name='xyz.danoz.recyclerviewfastscroller']/class[@name='AbsRecyclerViewFastScroller']/method[@name='getScrollProgressCalculator' and count(parameter)=0]"
			[Register ("getScrollProgressCalculator", "()Lxyz/danoz/recyclerviewfastscroller/calculation/progress/TouchableScrollProgressCalculator;", "GetGetScrollProgressCalculatorHandler")]
			get {
				// The signature's return type is the Java calculator class, which is wrapped as
				// the managed interface below.
				const string __id = "getScrollProgressCalculator.()Lxyz/danoz/recyclerviewfastscroller/calculation/progress/TouchableScrollProgressCalculator;";

				// Virtual dispatch to the concrete Java object's getScrollProgressCalculator.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Takes over the returned local reference while wrapping it, so no explicit delete
				// is needed.
				return global::Java.Lang.Object.GetObject<global::RecyclerViewFastScroller.Xamarin.Calculations.Progresses.ITouchableScrollProgressCalculator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='xyz.danoz.recyclerviewfastscroller']/class[@name='AbsRecyclerViewFastScroller']/method[@name='moveHandleToPosition' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("moveHandleToPosition", "(F)V", "GetMoveHandleToPosition_FHandler")]
		public unsafe override void MoveHandleToPosition (float p0)
		{
			// Java signature (F)V, meaning one float and a void return.
			const string __id = "moveHandleToPosition.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The float is passed unchanged, and its meaning is defined by the Java
			// implementation.
			__args [0] = new JniArgumentValue (p0);
			// Abstract invocation reaches the concrete Java subclass's moveHandleToPosition.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='xyz.danoz.recyclerviewfastscroller']/class[@name='AbsRecyclerViewFastScroller']/method[@name='onCreateScrollProgressCalculator' and count(parameter)=0]"
		[Register ("onCreateScrollProgressCalculator", "()V", "GetOnCreateScrollProgressCalculatorHandler")]
		protected unsafe override void OnCreateScrollProgressCalculator ()
		{
			// A no-argument call, so null is passed in place of an argument block.
			const string __id = "onCreateScrollProgressCalculator.()V";
			// Runs the Java object's own onCreateScrollProgressCalculator through virtual
			// dispatch.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

	}
}
