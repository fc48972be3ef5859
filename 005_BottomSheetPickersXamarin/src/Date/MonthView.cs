/*
 * Exposes a Java calendar month view to C#: most members forward through JNI to the Java object,
 * either calling its methods by encoded name and signature or reading and writing its fields.
 * Calls go the other way through the static n_ callbacks, which Java reaches via the connector in
 * each Register attribute; they look up the managed peer and run its possibly overridden method.
 * Day clicks reach C# in one of two ways. One is an IOnDayClickListener given to
 * SetOnDayClickListener. The other is the DayClick event, which installs an implementor that
 * raises an EventHandler for each Java callback. A constructor must attach the Java handle before
 * any other member is used.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Util;
using Android.Views;

using Java.Interop;

namespace BottomSheetPickers.Xamarin.Date
{
    /// <summary>
    /// Ties this class to the Java class named in the attribute. DoNotGenerateAcw keeps the build
    /// from emitting a Java callable wrapper for it, so the existing Java class itself is the peer.
    /// The class is abstract, so any managed instance is a subclass that supplies DrawMonthDay.
    /// </summary>
    [Register("com/ixlevik/bottomsheetpickers/date/MonthView", DoNotGenerateAcw = true)]
    public abstract class MonthView : View
    {
        #region Constructors

        /// <summary>
        /// Called by the runtime when it wraps a Java object that already exists instead of
        /// creating one. transfer says whether this wrapper takes over javaReference or leaves its
        /// lifetime to the caller.
        /// </summary>
        protected MonthView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java MonthView through its (Context) constructor and binds it to this
        /// wrapper. The base call starts with a zero handle and DoNotTransfer, so no reference is
        /// owned until SetHandle below.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe MonthView(Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // JNI signature of the Java constructor: one android.content.Context argument and a
            // void return. The same string keys the constructor lookup cached in _members.
            const string __id = "(Landroid/content/Context;)V";
            // A handle is already present when Java created the object first and the runtime is
            // now activating its managed peer, for example during inflation of a subclass.
            // Returning here means no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // The argument block lives on the stack only for the duration of the JNI calls below.
            // A null context is sent as a null JNI reference rather than being dereferenced.
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
            // Passing the runtime type rather than typeof(MonthView) lets a managed subclass be
            // created as its own Java class. Java calls to overridden methods then come back to
            // that subclass.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
            // TransferLocalRef hands the returned local reference to the wrapper, which keeps its
            // own reference and releases the local one. This must run before FinishCreateInstance,
            // because that call works on Handle.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor with the same arguments on the object just allocated. The
            // field properties below read and write fields of this object, so they rely on this
            // step having completed.
            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
        }

        /// <summary>
        /// Same construction sequence as the (Context) constructor, with an AttributeSet passed to
        /// Java as the second constructor argument.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe MonthView(Context context, IAttributeSet attr) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The signature lists Context then AttributeSet with a void return. It must match a
            // Java constructor exactly, or the lookup fails when StartCreateInstance runs.
            const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
            if (Handle != IntPtr.Zero)
                return;

            // Two slots, filled in the order of the Java signature: the context first, the
            // attribute set second.
            var __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
            // attr may be null; it is then sent as a null reference, and the Java constructor
            // receives null.
            __args[1] = new JniArgumentValue((attr == null) ? IntPtr.Zero : ((global::Java.Lang.Object)attr).Handle);
            var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
        }

        #endregion

        #region Events

        /// <summary>
        /// Managed event over the Java setOnDayClickListener callback. Subscribing installs one
        /// shared IOnDayClickListenerImplementor on the Java view. Every handler added afterwards
        /// is chained onto that implementor instead of installing a new listener.
        /// </summary>
        public event EventHandler<DayClickEventArgs> DayClick
        {
            add
            {
                // On the first add, or after the weakly held implementor has been collected,
                // EventHelper builds one with __CreateIOnDayClickListenerImplementor. It stores
                // the new implementor in weak_implementor_SetOnDayClickListener and passes it to
                // SetOnDayClickListener. Every add then appends value to its Handler delegate, so
                // adding the same handler twice makes it run twice per click.
                EventHelper.AddEventHandler<IOnDayClickListener, IOnDayClickListenerImplementor>(
                    ref weak_implementor_SetOnDayClickListener,
                    __CreateIOnDayClickListenerImplementor,
                    SetOnDayClickListener,
                    __h => __h.Handler += value);
            }
            remove
            {
                // Removes value from the implementor's Handler. When __IsEmpty then reports that
                // no handlers are left, the Java listener is cleared by calling
                // SetOnDayClickListener(null). If a handler was added twice, one removal leaves
                // the other subscribed, and the listener stays installed.
                EventHelper.RemoveEventHandler<IOnDayClickListener, IOnDayClickListenerImplementor>(
                    ref weak_implementor_SetOnDayClickListener,
                    IOnDayClickListenerImplementor.__IsEmpty,
                    __v => SetOnDayClickListener(null),
                    __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Factory handed to EventHelper. Passing this makes the MonthView the sender of every
        /// DayClick raised through the implementor.
        /// </summary>
        IOnDayClickListenerImplementor __CreateIOnDayClickListenerImplementor()
        {
            return new IOnDayClickListenerImplementor(this);
        }

        #endregion

        /// <summary>
        /// Wrapper for the Java class MonthView$MonthViewTouchHelper, an ExploreByTouchHelper
        /// subclass. Its members forward to the Java implementations. The connectors named in the
        /// Register attributes let Java call managed overrides in subclasses.
        /// </summary>
        [Register("com/ixlevik/bottomsheetpickers/date/MonthView$MonthViewTouchHelper", DoNotGenerateAcw = true)]
        protected internal class MonthViewTouchHelper : ExploreByTouchHelper
        {
            #region Methods

            /// <summary>
            /// Passes a list of Integer ids to Java getVisibleVirtualViews, whose parameter type is
            /// java.util.List.
            /// </summary>
            [Register("getVisibleVirtualViews", "(Ljava/util/List;)V", "GetGetVisibleVirtualViews_Ljava_util_List_Handler")]
            protected override unsafe void GetVisibleVirtualViews(IList<global::Java.Lang.Integer> virtualViewIds)
            {
                // Converts the managed list into a Java list local reference so it can travel as a
                // JNI argument. That reference is owned here and must be released.
                var jnvirtualViewIds = JavaList<global::Java.Lang.Integer>.ToLocalJniHandle(virtualViewIds);
                const string __id = "getVisibleVirtualViews.(Ljava/util/List;)V";
                // try/finally frees the local reference even when the Java call throws. Local
                // references are a limited per-thread resource, so leaking them in a loop can
                // overflow the JNI local reference table.
                try
                {
                    var __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(jnvirtualViewIds);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(jnvirtualViewIds);
                }
            }

            #endregion

            #region Constructors

            /// <summary>
            /// Wraps an existing Java touch helper, for example when GetObject receives the handle
            /// returned by GetMonthViewTouchHelper.
            /// </summary>
            protected MonthViewTouchHelper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a Java touch helper. The Java constructor signature takes a MonthView
            /// followed by a View: __self supplies the first and host the second.
            /// </summary>
            [Register(".ctor", "(Lcom/ixlevik/bottomsheetpickers/date/MonthView;Landroid/view/View;)V", "")]
            public unsafe MonthViewTouchHelper(global::BottomSheetPickers.Xamarin.Date.MonthView __self, global::Android.Views.View host) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Built at run time rather than as a constant: the first parameter type is the JNI
                // name of the type that encloses the runtime type. For a plain
                // MonthViewTouchHelper that is MonthView, which gives the same signature as the
                // Register attribute above.
                string __id = "(L" + JNIEnv.GetJniName(((object)this).GetType().DeclaringType) + ";Landroid/view/View;)V";
                // Same early exit as the MonthView constructors: a handle set during Java-side
                // construction means the peer already exists.
                if (Handle != IntPtr.Zero)
                    return;

                var __args = stackalloc JniArgumentValue[2];
                // A null __self or host is sent as a null reference; the Java constructor decides
                // what that means.
                __args[0] = new JniArgumentValue((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object)__self).Handle);
                __args[1] = new JniArgumentValue((host == null) ? IntPtr.Zero : ((global::Java.Lang.Object)host).Handle);
                // As in the view constructors, the runtime type picks which Java class is
                // allocated. SetHandle then takes over the local reference, and
                // FinishCreateInstance runs the constructor.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }

            #endregion

            #region Fields

            /// <summary>
            /// Per-class cache of the Java class reference and of method IDs, keyed by the encoded
            /// "name.signature" strings used in this class. It is static, so one lookup serves all
            /// instances.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers("com/ixlevik/bottomsheetpickers/date/MonthView$MonthViewTouchHelper", typeof(MonthViewTouchHelper));

            #endregion

            #region Properties

            /// <summary>
            /// Raw JNI handle of the Java touch-helper class, taken from the cached peer type; it
            /// is the same for every instance.
            /// </summary>
            internal static IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Returning _members makes the Invoke calls in this class resolve their method IDs
            /// against the touch-helper class.
            /// </summary>
            public override JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            /// <summary>
            /// ThresholdClass and ThresholdType give the runtime the Java class and managed type at
            /// which this wrapper sits. The runtime compares them with an object's actual type when
            /// it chooses between virtual and non-virtual dispatch.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            #endregion

            #region Methods

            /// <summary>
            /// Public wrapper over Java clearFocusedVirtualView.
            /// </summary>
            [Register("clearFocusedVirtualView", "()V", "GetClearFocusedVirtualViewHandler")]
            public virtual void ClearFocusedVirtualView()
            {
                // The encoded member is "name.signature", where "()V" means no arguments and a
                // void return. InvokeVirtualVoidMethod calls the method virtually when this is
                // exactly the wrapped type. When this is a managed subclass, it calls the Java
                // class's version non-virtually, so an override that calls base does not loop back
                // into itself.
                const string __id = "clearFocusedVirtualView.()V";
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }

            /// <summary>
            /// Cached delegate for the connector below, created once on first request. Java reaches
            /// GetClearFocusedVirtualViewHandler by the name given in the Register attribute rather
            /// than through a C# call.
            /// </summary>
            static Delegate cb_clearFocusedVirtualView;
#pragma warning disable 0169

            /// <summary>
            /// JNINativeWrapper wraps n_ClearFocusedVirtualView in the runtime's exception handling
            /// for JNI callbacks before Java receives it.
            /// </summary>
            static Delegate GetClearFocusedVirtualViewHandler()
            {
                if (cb_clearFocusedVirtualView == null)
                    cb_clearFocusedVirtualView = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_ClearFocusedVirtualView);
                return cb_clearFocusedVirtualView;
            }

            /// <summary>
            /// Entry point for Java calls to clearFocusedVirtualView on a managed subclass. It
            /// finds the managed peer for native__this without taking ownership of that JNI-owned
            /// reference. It then dispatches virtually, so the override runs.
            /// </summary>
            static void n_ClearFocusedVirtualView(IntPtr jnienv, IntPtr native__this)
            {
                global::BottomSheetPickers.Xamarin.Date.MonthView.MonthViewTouchHelper __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.MonthView.MonthViewTouchHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.ClearFocusedVirtualView();
            }

#pragma warning restore 0169

            /// <summary>
            /// Forwards a day number and a Rect to Java getItemBounds.
            /// </summary>
            [Register("getItemBounds", "(ILandroid/graphics/Rect;)V", "GetGetItemBounds_ILandroid_graphics_Rect_Handler")]
            protected virtual unsafe void GetItemBounds(int day, Rect rect)
            {
                // The signature "(ILandroid/graphics/Rect;)V" is an int and a Rect with a void
                // return. The Rect's own handle is passed, not a copy of the object.
                const string __id = "getItemBounds.(ILandroid/graphics/Rect;)V";
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(day);
                __args[1] = new JniArgumentValue((rect == null) ? IntPtr.Zero : ((global::Java.Lang.Object)rect).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }

            static Delegate cb_getItemBounds_ILandroid_graphics_Rect_;
#pragma warning disable 0169

            static Delegate GetGetItemBounds_ILandroid_graphics_Rect_Handler()
            {
                if (cb_getItemBounds_ILandroid_graphics_Rect_ == null)
                    cb_getItemBounds_ILandroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>)n_GetItemBounds_ILandroid_graphics_Rect_);
                return cb_getItemBounds_ILandroid_graphics_Rect_;
            }

            /// <summary>
            /// Java-side entry for getItemBounds. Both the helper and the Rect are wrapped with
            /// DoNotTransfer, because JNI still owns the incoming references for the duration of
            /// the call.
            /// </summary>
            static void n_GetItemBounds_ILandroid_graphics_Rect_(IntPtr jnienv, IntPtr native__this, int day, IntPtr native_rect)
            {
                global::BottomSheetPickers.Xamarin.Date.MonthView.MonthViewTouchHelper __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.MonthView.MonthViewTouchHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Android.Graphics.Rect rect = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect>(native_rect, JniHandleOwnership.DoNotTransfer);
                __this.GetItemBounds(day, rect);
            }

#pragma warning restore 0169

            /// <summary>
            /// Wraps Java getItemDescription, which returns a CharSequence. GetItemDescription
            /// below gives the string form of the same result.
            /// </summary>
            [Register("getItemDescription", "(I)Ljava/lang/CharSequence;", "GetGetItemDescription_IHandler")]
            protected virtual unsafe global::Java.Lang.ICharSequence GetItemDescriptionFormatted(int day)
            {
                const string __id = "getItemDescription.(I)Ljava/lang/CharSequence;";
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(day);
                // The returned local reference goes to GetObject with TransferLocalRef, so the
                // wrapper takes it over and nothing here deletes it.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Convenience over GetItemDescriptionFormatted. The null-conditional yields null
            /// instead of throwing when there is no CharSequence; otherwise ToString converts it to
            /// a managed string.
            /// </summary>
            protected string GetItemDescription(int day)
            {
                return GetItemDescriptionFormatted(day)?.ToString();
            }

            static Delegate cb_getItemDescription_I;
#pragma warning disable 0169

            static Delegate GetGetItemDescription_IHandler()
            {
                if (cb_getItemDescription_I == null)
                    cb_getItemDescription_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_GetItemDescription_I);
                return cb_getItemDescription_I;
            }

            /// <summary>
            /// Java calls this when a managed subclass overrides getItemDescription. The managed
            /// CharSequence result is converted to a new local JNI reference, which Java receives
            /// as the return value.
            /// </summary>
            static IntPtr n_GetItemDescription_I(IntPtr jnienv, IntPtr native__this, int day)
            {
                global::BottomSheetPickers.Xamarin.Date.MonthView.MonthViewTouchHelper __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.MonthView.MonthViewTouchHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return CharSequence.ToLocalJniHandle(__this.GetItemDescriptionFormatted(day));
            }
#pragma warning restore 0169

            /// <summary>
            /// Hit test forwarded to Java getVirtualViewAt. "(FF)I" means two floats in, x then y,
            /// and an int out.
            /// </summary>
            [Register("getVirtualViewAt", "(FF)I", "GetGetVirtualViewAt_FFHandler")]
            protected override unsafe int GetVirtualViewAt(float x, float y)
            {
                const string __id = "getVirtualViewAt.(FF)I";
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(x);
                __args[1] = new JniArgumentValue(y);
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
            }

            static Delegate cb_getVirtualViewAt_FF;
#pragma warning disable 0169

            static Delegate GetGetVirtualViewAt_FFHandler()
            {
                if (cb_getVirtualViewAt_FF == null)
                    cb_getVirtualViewAt_FF = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float, float, int>)n_GetVirtualViewAt_FF);
                return cb_getVirtualViewAt_FF;
            }

            static int n_GetVirtualViewAt_FF(IntPtr jnienv, IntPtr native__this, float x, float y)
            {
                global::BottomSheetPickers.Xamarin.Date.MonthView.MonthViewTouchHelper __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.MonthView.MonthViewTouchHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.GetVirtualViewAt(x, y);
            }

#pragma warning restore 0169

            /// <summary>
            /// Forwards an action for one virtual view. The signature "(IILandroid/os/Bundle;)Z" is
            /// two ints and a Bundle, returning a boolean.
            /// </summary>
            [Register("onPerformActionForVirtualView", "(IILandroid/os/Bundle;)Z", "GetOnPerformActionForVirtualView_IILandroid_os_Bundle_Handler")]
            protected override unsafe bool OnPerformActionForVirtualView(int virtualViewId, int action, Bundle arguments)
            {
                const string __id = "onPerformActionForVirtualView.(IILandroid/os/Bundle;)Z";
                var __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(virtualViewId);
                __args[1] = new JniArgumentValue(action);
                // arguments may be null; it is then sent as a null reference.
                __args[2] = new JniArgumentValue((arguments == null) ? IntPtr.Zero : ((global::Java.Lang.Object)arguments).Handle);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
            }

            static Delegate cb_onPerformActionForVirtualView_IILandroid_os_Bundle_;
#pragma warning disable 0169

            static Delegate GetOnPerformActionForVirtualView_IILandroid_os_Bundle_Handler()
            {
                if (cb_onPerformActionForVirtualView_IILandroid_os_Bundle_ == null)
                    cb_onPerformActionForVirtualView_IILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, IntPtr, bool>)n_OnPerformActionForVirtualView_IILandroid_os_Bundle_);
                return cb_onPerformActionForVirtualView_IILandroid_os_Bundle_;
            }

            /// <summary>
            /// Java-side entry. The Bundle wrapper is created with DoNotTransfer, and the boolean
            /// from the managed method goes straight back to Java.
            /// </summary>
            static bool n_OnPerformActionForVirtualView_IILandroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, int virtualViewId, int action, IntPtr native_arguments)
            {
                global::BottomSheetPickers.Xamarin.Date.MonthView.MonthViewTouchHelper __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.MonthView.MonthViewTouchHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Android.OS.Bundle arguments = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(native_arguments, JniHandleOwnership.DoNotTransfer);
                return __this.OnPerformActionForVirtualView(virtualViewId, action, arguments);
            }

#pragma warning restore 0169

            /// <summary>
            /// Passes a virtual view id and an AccessibilityNodeInfoCompat to Java
            /// onPopulateNodeForVirtualView. The node's own handle is what Java receives.
            /// </summary>
            [Register("onPopulateNodeForVirtualView", "(ILandroid/support/v4/view/accessibility/AccessibilityNodeInfoCompat;)V", "GetOnPopulateNodeForVirtualView_ILandroid_support_v4_view_accessibility_AccessibilityNodeInfoCompat_Handler")]
            protected override unsafe void OnPopulateNodeForVirtualView(int virtualViewId, global::Android.Support.V4.View.Accessibility.AccessibilityNodeInfoCompat node)
            {
                const string __id = "onPopulateNodeForVirtualView.(ILandroid/support/v4/view/accessibility/AccessibilityNodeInfoCompat;)V";
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(virtualViewId);
                __args[1] = new JniArgumentValue((node == null) ? IntPtr.Zero : ((global::Java.Lang.Object)node).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }

            static Delegate cb_onPopulateNodeForVirtualView_ILandroid_support_v4_view_accessibility_AccessibilityNodeInfoCompat_;
#pragma warning disable 0169

            static Delegate GetOnPopulateNodeForVirtualView_ILandroid_support_v4_view_accessibility_AccessibilityNodeInfoCompat_Handler()
            {
                if (cb_onPopulateNodeForVirtualView_ILandroid_support_v4_view_accessibility_AccessibilityNodeInfoCompat_ == null)
                    cb_onPopulateNodeForVirtualView_ILandroid_support_v4_view_accessibility_AccessibilityNodeInfoCompat_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>)n_OnPopulateNodeForVirtualView_ILandroid_support_v4_view_accessibility_AccessibilityNodeInfoCompat_);
                return cb_onPopulateNodeForVirtualView_ILandroid_support_v4_view_accessibility_AccessibilityNodeInfoCompat_;
            }

            /// <summary>
            /// Java-side entry for onPopulateNodeForVirtualView. It wraps the node without
            /// ownership and calls the managed method, which may be a subclass override.
            /// </summary>
            static void n_OnPopulateNodeForVirtualView_ILandroid_support_v4_view_accessibility_AccessibilityNodeInfoCompat_(IntPtr jnienv, IntPtr native__this, int virtualViewId, IntPtr native_node)
            {
                global::BottomSheetPickers.Xamarin.Date.MonthView.MonthViewTouchHelper __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.MonthView.MonthViewTouchHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Android.Support.V4.View.Accessibility.AccessibilityNodeInfoCompat node = global::Java.Lang.Object.GetObject<global::Android.Support.V4.View.Accessibility.AccessibilityNodeInfoCompat>(native_node, JniHandleOwnership.DoNotTransfer);
                __this.OnPopulateNodeForVirtualView(virtualViewId, node);
            }

#pragma warning restore 0169

            /// <summary>
            /// Forwards a virtual view id to Java setFocusedVirtualView.
            /// </summary>
            [Register("setFocusedVirtualView", "(I)V", "GetSetFocusedVirtualView_IHandler")]
            public virtual unsafe void SetFocusedVirtualView(int virtualViewId)
            {
                const string __id = "setFocusedVirtualView.(I)V";
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(virtualViewId);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }

            static Delegate cb_setFocusedVirtualView_I;
#pragma warning disable 0169

            static Delegate GetSetFocusedVirtualView_IHandler()
            {
                if (cb_setFocusedVirtualView_I == null)
                    cb_setFocusedVirtualView_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetFocusedVirtualView_I);
                return cb_setFocusedVirtualView_I;
            }

            /// <summary>
            /// Java-side entry for setFocusedVirtualView; the int arrives as a plain value and is
            /// passed straight through.
            /// </summary>
            static void n_SetFocusedVirtualView_I(IntPtr jnienv, IntPtr native__this, int virtualViewId)
            {
                global::BottomSheetPickers.Xamarin.Date.MonthView.MonthViewTouchHelper __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.MonthView.MonthViewTouchHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.SetFocusedVirtualView(virtualViewId);
            }
#pragma warning restore 0169

            #endregion
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.date']/interface[@name='MonthView.OnDayClickListener']"
        [Register("com/ixlevik/bottomsheetpickers/date/MonthView$OnDayClickListener", "", "BottomSheetPickers.Xamarin.Date.MonthView/IOnDayClickListenerInvoker")]
        public interface IOnDayClickListener : IJavaObject, IDisposable
        {

            // Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.date']/interface[@name='MonthView.OnDayClickListener']/method[@name='onDayClick' and count(parameter)=2 and parameter[1][@type='com.ixlevik.bottomsheetpickers.date.MonthView'] and parameter[2][@type='com.ixlevik.bottomsheetpickers.date.CalendarDay']]"

            [Register("onDayClick", "(Lcom/ixlevik/bottomsheetpickers/date/MonthView;Lcom/ixlevik/bottomsheetpickers/date/CalendarDay;)V", "GetOnDayClick_Lcom_ixlevik_bottomsheetpickers_date_MonthView_Lcom_ixlevik_bottomsheetpickers_date_CalendarDay_Handler:BottomSheetPickers.Xamarin.Date.MonthView/IOnDayClickListenerInvoker, BottomSheetPickers")]
            void OnDayClick(MonthView p0, CalendarDay p1);
        }

        /// <summary>
        /// Wraps any Java object implementing OnDayClickListener, so managed code can call
        /// onDayClick on it. The interface's Register attribute names this invoker, so
        /// GetObject&lt;IOnDayClickListener&gt; builds one for a Java listener that has no managed
        /// peer.
        /// </summary>
        [Register("com/ixlevik/bottomsheetpickers/date/MonthView$OnDayClickListener", DoNotGenerateAcw = true)]
        internal class IOnDayClickListenerInvoker : Java.Lang.Object, IOnDayClickListener
        {
            #region Fields

            /// <summary>
            /// Java class of the listener interface, used by Validate's instance check. The
            /// per-object class_ref field below holds the object's concrete class instead.
            /// </summary>
            static IntPtr java_class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            #endregion

            #region Constructors

            /// <summary>
            /// Returns the managed view of a listener handle. transfer controls whether the
            /// returned wrapper owns handle.
            /// </summary>
            public static IOnDayClickListener GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IOnDayClickListener>(handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor takes the handle. A handle whose object is not an
            /// instance of the Java listener interface throws InvalidCastException, which names
            /// both types, so no wrapper is created around it.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance(handle), "com.ixlevik.bottomsheetpickers.date.MonthView.OnDayClickListener"));
                return handle;
            }

            /// <summary>
            /// Releases the global reference to the listener's concrete class first, then lets the
            /// base class release the object handle.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(this.class_ref);
                // Zeroing the field makes a repeated Dispose skip the delete, so the same global
                // reference is not freed twice.
                this.class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// Validate runs inside the base-constructor argument, so an incompatible handle fails
            /// before this wrapper owns anything.
            /// </summary>
            public IOnDayClickListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                // GetObjectClass gives the object's concrete class as a local reference, which is
                // valid only in the current JNI frame. NewGlobalRef keeps a reference that lasts
                // for the wrapper's lifetime, and the local one is deleted at once.
                IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
                this.class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

            #endregion

            #region Fields

            /// <summary>
            /// Global reference to the listener's concrete Java class. Method IDs are resolved
            /// against it, and Dispose releases it.
            /// </summary>
            IntPtr class_ref;
            /// <summary>
            /// Cached JNI method ID for onDayClick. IntPtr.Zero means it has not yet been looked up
            /// for this invoker.
            /// </summary>
            IntPtr id_onDayClick_Lcom_ixlevik_bottomsheetpickers_date_MonthView_Lcom_ixlevik_bottomsheetpickers_date_CalendarDay_;
            /// <summary>
            /// Member cache for the Java listener interface, shared by all invokers.
            /// </summary>
            internal static readonly JniPeerMembers _members = new JniPeerMembers("com/ixlevik/bottomsheetpickers/date/MonthView$OnDayClickListener", typeof(IOnDayClickListenerInvoker));

            #endregion

            #region Properties

            public override JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            /// <summary>
            /// Uses the concrete class of the wrapped object rather than the interface class, so
            /// the runtime's dispatch checks see the real listener type.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return class_ref;
                }
            }

            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            #endregion

            /// <summary>
            /// Calls onDayClick on the wrapped Java listener, passing the view and the day as plain
            /// JNI object arguments.
            /// </summary>
            public unsafe void OnDayClick(MonthView p0, CalendarDay p1)
            {
                // The method ID is looked up once per invoker, on the first call, and reused
                // afterwards. The lookup uses the full signature: a MonthView, then a CalendarDay,
                // with a void return.
                if (id_onDayClick_Lcom_ixlevik_bottomsheetpickers_date_MonthView_Lcom_ixlevik_bottomsheetpickers_date_CalendarDay_ == IntPtr.Zero)
                    id_onDayClick_Lcom_ixlevik_bottomsheetpickers_date_MonthView_Lcom_ixlevik_bottomsheetpickers_date_CalendarDay_ = JNIEnv.GetMethodID(class_ref, "onDayClick", "(Lcom/ixlevik/bottomsheetpickers/date/MonthView;Lcom/ixlevik/bottomsheetpickers/date/CalendarDay;)V");
                JValue* __args = stackalloc JValue[2];
                // A null view or day becomes a null reference, in the JValue form used by the
                // older JNIEnv call API.
                __args[0] = new JValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                // CallVoidMethod dispatches virtually on the Java object, so the listener's own
                // onDayClick runs.
                JNIEnv.CallVoidMethod(Handle, id_onDayClick_Lcom_ixlevik_bottomsheetpickers_date_MonthView_Lcom_ixlevik_bottomsheetpickers_date_CalendarDay_, __args);
            }
            static Delegate cb_onDayClick_Lcom_ixlevik_bottomsheetpickers_date_MonthView_Lcom_ixlevik_bottomsheetpickers_date_CalendarDay_;

            /// <summary>
            /// Connector named in the interface's Register attribute. It creates and caches the
            /// delegate Java uses to reach managed implementations of onDayClick.
            /// </summary>
            static Delegate GetOnDayClick_Lcom_ixlevik_bottomsheetpickers_date_MonthView_Lcom_ixlevik_bottomsheetpickers_date_CalendarDay_Handler()
            {
                if (cb_onDayClick_Lcom_ixlevik_bottomsheetpickers_date_MonthView_Lcom_ixlevik_bottomsheetpickers_date_CalendarDay_ == null)
                    cb_onDayClick_Lcom_ixlevik_bottomsheetpickers_date_MonthView_Lcom_ixlevik_bottomsheetpickers_date_CalendarDay_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_OnDayClick_Lcom_ixlevik_bottomsheetpickers_date_MonthView_Lcom_ixlevik_bottomsheetpickers_date_CalendarDay_);
                return cb_onDayClick_Lcom_ixlevik_bottomsheetpickers_date_MonthView_Lcom_ixlevik_bottomsheetpickers_date_CalendarDay_;
            }
            /// <summary>
            /// Java calls this with the listener, the view and the day. Each is wrapped without
            /// ownership, and the OnDayClick of whichever managed class implements the interface
            /// runs.
            /// </summary>
            static void n_OnDayClick_Lcom_ixlevik_bottomsheetpickers_date_MonthView_Lcom_ixlevik_bottomsheetpickers_date_CalendarDay_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                global::BottomSheetPickers.Xamarin.Date.MonthView.IOnDayClickListener __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.MonthView.IOnDayClickListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::BottomSheetPickers.Xamarin.Date.MonthView p0 = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.MonthView>(native_p0, JniHandleOwnership.DoNotTransfer);
                global::BottomSheetPickers.Xamarin.Date.CalendarDay p1 = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.CalendarDay>(native_p1, JniHandleOwnership.DoNotTransfer);
                __this.OnDayClick(p0, p1);
            }

        }

        /// <summary>
        /// Managed listener behind the DayClick event. The Register name gives it its own Java
        /// class, so Java sees an OnDayClickListener whose onDayClick calls back into OnDayClick
        /// below.
        /// </summary>
        [Register("mono/com/ixlevik/bottomsheetpickers/date/MonthView_OnDayClickListenerImplementor")]
        internal sealed class IOnDayClickListenerImplementor : Java.Lang.Object, IOnDayClickListener
        {
            #region Constructors

            /// <summary>
            /// sender is stored as given and reported unchanged as the sender of each DayClick. The
            /// factory in MonthView passes the view itself.
            /// </summary>
            public IOnDayClickListenerImplementor(object sender) :
                base(JNIEnv.StartCreateInstance("mono/com/ixlevik/bottomsheetpickers/date/MonthView_OnDayClickListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
            {
                // StartCreateInstance in the base call allocated the Java object for the
                // no-argument constructor. This call completes construction on that handle before
                // the object is handed to Java.
                JNIEnv.FinishCreateInstance(Handle, "()V");
                this.sender = sender;
            }

            #endregion

            #region Methods

            /// <summary>
            /// Turns one Java callback into an EventHandler call, with the view and day packed into
            /// DayClickEventArgs. When no handlers are attached, the click is dropped.
            /// </summary>
            public void OnDayClick(MonthView p0, CalendarDay p1)
            {
                // The delegate is read once into a local. A handler removed on another thread
                // between the null check and the call therefore cannot lead to invoking null.
                var __h = Handler;
                if (__h != null)
                    __h(sender, new DayClickEventArgs(p0, p1));
            }

            #endregion

            #region Fields

            /// <summary>
            /// Object reported as the event sender; it is set once, in the constructor.
            /// </summary>
            object sender;

            /// <summary>
            /// Multicast delegate that the DayClick event adds to and removes from. It is null once
            /// every handler has been removed.
            /// </summary>
            public EventHandler<DayClickEventArgs> Handler;

            #endregion

            /// <summary>
            /// Emptiness test used when a DayClick handler is removed: true means the Java listener
            /// can be cleared. It dereferences value, so it expects a live implementor.
            /// </summary>
            internal static bool __IsEmpty(IOnDayClickListenerImplementor value)
            {
                return value.Handler == null;
            }
        }

        /// <summary>
        /// Event data for DayClick, holding the two arguments Java passed to onDayClick.
        /// </summary>
        public class DayClickEventArgs : EventArgs
        {
            #region Constructors

            /// <summary>
            /// Stores both arguments as given, with no copying and no null checks.
            /// </summary>
            public DayClickEventArgs(MonthView p0, CalendarDay p1)
            {
                this.p0 = p0;
                this.p1 = p1;
            }

            #endregion

            #region Properties

            MonthView p0;

            /// <summary>
            /// The MonthView from the Java callback, taken from the call rather than from the event
            /// sender.
            /// </summary>
            public MonthView P0
            {
                get { return p0; }
            }

            CalendarDay p1;

            /// <summary>
            /// The CalendarDay from the Java callback.
            /// </summary>
            public CalendarDay P1
            {
                get { return p1; }
            }

            #endregion
        }

        /// <summary>
        /// Member cache for the Java MonthView class. It resolves method and field IDs by their
        /// encoded "name.signature" strings, remembers them, and is shared by every MonthView
        /// wrapper.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/ixlevik/bottomsheetpickers/date/MonthView", typeof(MonthView));

        #region Fields

        /// <summary>
        /// The constants below are compiled into any code that uses them. Their values are fixed
        /// here and are not read from the Java class at run time, unlike the static properties
        /// further down.
        /// </summary>
        [Register("DEFAULT_FOCUS_MONTH")]
        protected const int DefaultFocusMonth = -1;
        [Register("DEFAULT_NUM_DAYS")]
        protected const int DefaultNumDays = 7;
        [Register("DEFAULT_NUM_ROWS")]
        protected const int DefaultNumRows = 6;
        [Register("DEFAULT_SELECTED_DAY")]
        protected const int DefaultSelectedDay = -1;
        [Register("DEFAULT_SHOW_WK_NUM")]
        protected const int DefaultShowWkNum = 0;
        [Register("DEFAULT_WEEK_START")]
        protected const int DefaultWeekStart = 1;
        [Register("MAX_NUM_ROWS")]
        protected const int MaxNumRows = 6;

        /// <summary>
        /// String constants with the same Register treatment; being const, their text is copied
        /// into callers at compile time.
        /// </summary>
        [Register("VIEW_PARAMS_FOCUS_MONTH")]
        public const string ViewParamsFocusMonth = "focus_month";
        [Register("VIEW_PARAMS_HEIGHT")]
        public const string ViewParamsHeight = "height";
        [Register("VIEW_PARAMS_MONTH")]
        public const string ViewParamsMonth = "month";
        [Register("VIEW_PARAMS_NUM_DAYS")]
        public const string ViewParamsNumDays = "num_days";
        [Register("VIEW_PARAMS_SELECTED_DAY")]
        public const string ViewParamsSelectedDay = "selected_day";
        [Register("VIEW_PARAMS_SHOW_WK_NUM")]
        public const string ViewParamsShowWkNum = "show_wk_num";
        [Register("VIEW_PARAMS_WEEK_START")]
        public const string ViewParamsWeekStart = "week_start";
        [Register("VIEW_PARAMS_YEAR")]
        public const string ViewParamsYear = "year";

        [Register("DAY_SELECTED_CIRCLE_SIZE")]
        protected static int DaySelectedCircleSize
        {
            get
            {
                return _members.StaticFields.GetInt32Value("DAY_SELECTED_CIRCLE_SIZE.I");
            }
            set
            {
                _members.StaticFields.SetValue("DAY_SELECTED_CIRCLE_SIZE.I", value);
            }
        }

        /// <summary>
        /// Same static-field pattern as DaySelectedCircleSize. Each access is a JNI call, so
        /// reading it inside a drawing loop costs one call per read.
        /// </summary>
        [Register("DAY_SEPARATOR_WIDTH")]
        protected static int DaySeparatorWidth
        {
            get
            {
                return _members.StaticFields.GetInt32Value("DAY_SEPARATOR_WIDTH.I");
            }
            set
            {
                _members.StaticFields.SetValue("DAY_SEPARATOR_WIDTH.I", value);
            }
        }

        [Register("DEFAULT_HEIGHT")]
        protected static int DefaultHeight
        {
            get
            {
                return _members.StaticFields.GetInt32Value("DEFAULT_HEIGHT.I");
            }
            set
            {
                _members.StaticFields.SetValue("DEFAULT_HEIGHT.I", value);
            }
        }

        [Register("HEADER_SIZE")]
        protected static int HeaderSize
        {
            get
            {
                return _members.StaticFields.GetInt32Value("HEADER_SIZE.I");
            }
            set
            {
                _members.StaticFields.SetValue("HEADER_SIZE.I", value);
            }
        }

        [Register("MINI_DAY_NUMBER_TEXT_SIZE")]
        protected static int MiniDayNumberTextSize
        {
            get
            {
                return _members.StaticFields.GetInt32Value("MINI_DAY_NUMBER_TEXT_SIZE.I");
            }
            set
            {
                _members.StaticFields.SetValue("MINI_DAY_NUMBER_TEXT_SIZE.I", value);
            }
        }

        [Register("MIN_HEIGHT")]
        protected static int MinHeight
        {
            get
            {
                return _members.StaticFields.GetInt32Value("MIN_HEIGHT.I");
            }
            set
            {
                _members.StaticFields.SetValue("MIN_HEIGHT.I", value);
            }
        }

        [Register("MONTH_DAY_LABEL_TEXT_SIZE")]
        protected static int MonthDayLabelTextSize
        {
            get
            {
                return _members.StaticFields.GetInt32Value("MONTH_DAY_LABEL_TEXT_SIZE.I");
            }
            set
            {
                _members.StaticFields.SetValue("MONTH_DAY_LABEL_TEXT_SIZE.I", value);
            }
        }

        [Register("MONTH_LABEL_TEXT_SIZE")]
        protected static int MonthLabelTextSize
        {
            get
            {
                return _members.StaticFields.GetInt32Value("MONTH_LABEL_TEXT_SIZE.I");
            }
            set
            {
                _members.StaticFields.SetValue("MONTH_LABEL_TEXT_SIZE.I", value);
            }
        }

        /// <summary>
        /// Object-typed instance field of the Java view. Every get performs a JNI field read and
        /// wraps the result.
        /// </summary>
        [Register("mDayLabelCalendar")]
        protected global::Java.Util.Calendar MDayLabelCalendar
        {
            get
            {
                // The key ends in "Ljava/util/Calendar;", the JNI form of the field's type.
                // TransferLocalRef passes ownership of the local reference from the field read to
                // the wrapper.
                return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar>(_members.InstanceFields.GetObjectValue("mDayLabelCalendar.Ljava/util/Calendar;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The setter turns value into a local reference for the JNI field write and
                // deletes that reference in the finally block; the Java field keeps its own
                // reference to the object.
                IntPtr local_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mDayLabelCalendar.Ljava/util/Calendar;", this, new JniObjectReference(local_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(local_value);
                }
            }
        }

        /// <summary>
        /// Int instance field of this Java view, read and written through JNI on every access. The
        /// key "mDayTextColor.I" names the field and its int type.
        /// </summary>
        [Register("mDayTextColor")]
        protected int MDayTextColor
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("mDayTextColor.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("mDayTextColor.I", this, value);
            }
        }

        [Register("mDisabledDayTextColor")]
        protected int MDisabledDayTextColor
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("mDisabledDayTextColor.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("mDisabledDayTextColor.I", this, value);
            }
        }

        [Register("mEdgePadding")]
        protected int MEdgePadding
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("mEdgePadding.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("mEdgePadding.I", this, value);
            }
        }

        [Register("mFirstJulianDay")]
        protected int MFirstJulianDay
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("mFirstJulianDay.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("mFirstJulianDay.I", this, value);
            }
        }

        [Register("mFirstMonth")]
        protected int MFirstMonth
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("mFirstMonth.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("mFirstMonth.I", this, value);
            }
        }

        /// <summary>
        /// Boolean field: ".Z" is JNI's type code for boolean, so the Boolean accessors are used
        /// instead of the Int32 ones.
        /// </summary>
        [Register("mHasToday")]
        protected bool MHasToday
        {
            get
            {
                return _members.InstanceFields.GetBooleanValue("mHasToday.Z", this);
            }
            set
            {
                _members.InstanceFields.SetValue("mHasToday.Z", this, value);
            }
        }

        [Register("mLastMonth")]
        protected int MLastMonth
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("mLastMonth.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("mLastMonth.I", this, value);
            }
        }

        [Register("mMonth")]
        protected int MMonth
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("mMonth.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("mMonth.I", this, value);
            }
        }

        /// <summary>
        /// Paint fields use the same object-field pattern as MDayLabelCalendar, with
        /// "Landroid/graphics/Paint;" as the type code.
        /// </summary>
        [Register("mMonthDayLabelPaint")]
        protected global::Android.Graphics.Paint MMonthDayLabelPaint
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint>(_members.InstanceFields.GetObjectValue("mMonthDayLabelPaint.Landroid/graphics/Paint;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr local_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mMonthDayLabelPaint.Landroid/graphics/Paint;", this, new JniObjectReference(local_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(local_value);
                }
            }
        }

        [Register("mMonthDayLabelTextColor")]
        protected int MMonthDayLabelTextColor
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("mMonthDayLabelTextColor.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("mMonthDayLabelTextColor.I", this, value);
            }
        }

        [Register("mMonthNumPaint")]
        protected global::Android.Graphics.Paint MMonthNumPaint
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint>(_members.InstanceFields.GetObjectValue("mMonthNumPaint.Landroid/graphics/Paint;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr local_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mMonthNumPaint.Landroid/graphics/Paint;", this, new JniObjectReference(local_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(local_value);
                }
            }
        }

        [Register("mMonthTitleBGColor")]
        protected int MMonthTitleBGColor
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("mMonthTitleBGColor.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("mMonthTitleBGColor.I", this, value);
            }
        }

        [Register("mMonthTitleBGPaint")]
        protected global::Android.Graphics.Paint MMonthTitleBGPaint
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint>(_members.InstanceFields.GetObjectValue("mMonthTitleBGPaint.Landroid/graphics/Paint;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr local_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mMonthTitleBGPaint.Landroid/graphics/Paint;", this, new JniObjectReference(local_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(local_value);
                }
            }
        }

        [Register("mMonthTitleColor")]
        protected int MMonthTitleColor
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("mMonthTitleColor.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("mMonthTitleColor.I", this, value);
            }
        }

        [Register("mMonthTitlePaint")]
        protected global::Android.Graphics.Paint MMonthTitlePaint
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint>(_members.InstanceFields.GetObjectValue("mMonthTitlePaint.Landroid/graphics/Paint;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr local_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mMonthTitlePaint.Landroid/graphics/Paint;", this, new JniObjectReference(local_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(local_value);
                }
            }
        }

        [Register("mNumCells")]
        protected int MNumCells
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("mNumCells.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("mNumCells.I", this, value);
            }
        }

        [Register("mNumDays")]
        protected int MNumDays
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("mNumDays.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("mNumDays.I", this, value);
            }
        }

        [Register("mNumRows")]
        protected int MNumRows
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("mNumRows.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("mNumRows.I", this, value);
            }
        }

        /// <summary>
        /// The Java view's stored listener field. Reading it wraps whatever object the field holds
        /// through IOnDayClickListener. In the key, the nested Java type is written with $ as in
        /// MonthView$OnDayClickListener.
        /// </summary>
        [Register("mOnDayClickListener")]
        protected global::BottomSheetPickers.Xamarin.Date.MonthView.IOnDayClickListener MOnDayClickListener
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.MonthView.IOnDayClickListener>(_members.InstanceFields.GetObjectValue("mOnDayClickListener.Lcom/ixlevik/bottomsheetpickers/date/MonthView$OnDayClickListener;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Writing this property sets the Java field directly, without calling
                // setOnDayClickListener. The local reference made for the write is released in
                // finally.
                IntPtr local_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mOnDayClickListener.Lcom/ixlevik/bottomsheetpickers/date/MonthView$OnDayClickListener;", this, new JniObjectReference(local_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(local_value);
                }
            }
        }

        [Register("mRowHeight")]
        protected int MRowHeight
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("mRowHeight.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("mRowHeight.I", this, value);
            }
        }

        /// <summary>
        /// Static float field (".F" in the key), shared by all instances like the other static
        /// properties.
        /// </summary>
        [Register("mScale")]
        protected static float MScale
        {
            get
            {
                return _members.StaticFields.GetSingleValue("mScale.F");
            }
            set
            {
                _members.StaticFields.SetValue("mScale.F", value);
            }
        }

        [Register("mSelectedCirclePaint")]
        protected global::Android.Graphics.Paint MSelectedCirclePaint
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint>(_members.InstanceFields.GetObjectValue("mSelectedCirclePaint.Landroid/graphics/Paint;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr local_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mSelectedCirclePaint.Landroid/graphics/Paint;", this, new JniObjectReference(local_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(local_value);
                }
            }
        }

        /// <summary>
        /// Writing this property sets the mSelectedDay field without calling setSelectedDay;
        /// SetSelectedDay below goes through the Java method instead.
        /// </summary>
        [Register("mSelectedDay")]
        protected int MSelectedDay
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("mSelectedDay.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("mSelectedDay.I", this, value);
            }
        }

        [Register("mSelectedDayTextColor")]
        protected int MSelectedDayTextColor
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("mSelectedDayTextColor.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("mSelectedDayTextColor.I", this, value);
            }
        }

        [Register("mSelectedLeft")]
        protected int MSelectedLeft
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("mSelectedLeft.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("mSelectedLeft.I", this, value);
            }
        }

        [Register("mSelectedRight")]
        protected int MSelectedRight
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("mSelectedRight.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("mSelectedRight.I", this, value);
            }
        }

        [Register("mToday")]
        protected int MToday
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("mToday.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("mToday.I", this, value);
            }
        }

        [Register("mTodayNumberColor")]
        protected int MTodayNumberColor
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("mTodayNumberColor.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("mTodayNumberColor.I", this, value);
            }
        }

        [Register("mWeekStart")]
        protected int MWeekStart
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("mWeekStart.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("mWeekStart.I", this, value);
            }
        }

        [Register("mWidth")]
        protected int MWidth
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("mWidth.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("mWidth.I", this, value);
            }
        }

        [Register("mYear")]
        protected int MYear
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("mYear.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("mYear.I", this, value);
            }
        }

        #endregion

        /// <summary>
        /// JNI handle of the Java MonthView class from the member cache, for code that needs the
        /// raw class reference.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning _members makes every method and field access in this class resolve against the
        /// Java MonthView class.
        /// </summary>
        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        #region Properties

        /// <summary>
        /// Delegate cache for the getAccessibilityFocus connector, created on the first request
        /// from Java.
        /// </summary>
        static Delegate cb_getAccessibilityFocus;
#pragma warning disable 0169
        static Delegate GetGetAccessibilityFocusHandler()
        {
            if (cb_getAccessibilityFocus == null)
                cb_getAccessibilityFocus = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAccessibilityFocus);
            return cb_getAccessibilityFocus;
        }

        /// <summary>
        /// Java-side entry for getAccessibilityFocus. It reads the managed property, which a
        /// subclass may override, and returns the result to Java as a new local reference.
        /// </summary>
        static IntPtr n_GetAccessibilityFocus(IntPtr jnienv, IntPtr native__this)
        {
            global::BottomSheetPickers.Xamarin.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.MonthView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.AccessibilityFocus);
        }
#pragma warning restore 0169

        /// <summary>
        /// Current accessibility focus as a CalendarDay, read from Java getAccessibilityFocus each
        /// time the getter runs.
        /// </summary>
        public virtual global::BottomSheetPickers.Xamarin.Date.CalendarDay AccessibilityFocus
        {
            [Register("getAccessibilityFocus", "()Lcom/ixlevik/bottomsheetpickers/date/CalendarDay;", "GetGetAccessibilityFocusHandler")]
            get
            {
                const string __id = "getAccessibilityFocus.()Lcom/ixlevik/bottomsheetpickers/date/CalendarDay;";
                // There are no arguments, hence null. The local reference holding the object
                // result is taken over by GetObject.
                return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.CalendarDay>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getMonth;
#pragma warning disable 0169
        static Delegate GetGetMonthHandler()
        {
            if (cb_getMonth == null)
                cb_getMonth = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetMonth);
            return cb_getMonth;
        }

        /// <summary>
        /// Java-side entry for getMonth, returning the managed property value.
        /// </summary>
        static int n_GetMonth(IntPtr jnienv, IntPtr native__this)
        {
            global::BottomSheetPickers.Xamarin.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.MonthView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Month;
        }
#pragma warning restore 0169

        /// <summary>
        /// Month comes from the Java getMonth method on every access, rather than from a direct
        /// read of the mMonth field.
        /// </summary>
        public virtual int Month
        {
            [Register("getMonth", "()I", "GetGetMonthHandler")]
            get
            {
                const string __id = "getMonth.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
            }
        }

        static Delegate cb_getMonthHeaderSize;
#pragma warning disable 0169
        static Delegate GetGetMonthHeaderSizeHandler()
        {
            if (cb_getMonthHeaderSize == null)
                cb_getMonthHeaderSize = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetMonthHeaderSize);
            return cb_getMonthHeaderSize;
        }

        static int n_GetMonthHeaderSize(IntPtr jnienv, IntPtr native__this)
        {
            global::BottomSheetPickers.Xamarin.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.MonthView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.MonthHeaderSize;
        }
#pragma warning restore 0169

        /// <summary>
        /// Protected header size read from Java getMonthHeaderSize. Because it is overridable, a
        /// subclass can change what Java callers receive through the connector.
        /// </summary>
        protected virtual int MonthHeaderSize
        {
            [Register("getMonthHeaderSize", "()I", "GetGetMonthHeaderSizeHandler")]
            get
            {
                const string __id = "getMonthHeaderSize.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
            }
        }

        static Delegate cb_getYear;
#pragma warning disable 0169
        static Delegate GetGetYearHandler()
        {
            if (cb_getYear == null)
                cb_getYear = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetYear);
            return cb_getYear;
        }

        static int n_GetYear(IntPtr jnienv, IntPtr native__this)
        {
            global::BottomSheetPickers.Xamarin.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.MonthView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Year;
        }
#pragma warning restore 0169

        /// <summary>
        /// Year comes from Java getYear, again through a method call rather than a read of the
        /// mYear field.
        /// </summary>
        public virtual int Year
        {
            [Register("getYear", "()I", "GetGetYearHandler")]
            get
            {
                const string __id = "getYear.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
            }
        }

        /// <summary>
        /// Threshold values for MonthView: the Java class and managed type that the runtime
        /// compares with an instance's real type when choosing dispatch.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Forwards to Java clearAccessibilityFocus; with no arguments, null is passed for the
        /// argument block.
        /// </summary>
        [Register("clearAccessibilityFocus", "()V", "GetClearAccessibilityFocusHandler")]
        public virtual void ClearAccessibilityFocus()
        {
            const string __id = "clearAccessibilityFocus.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }
        static Delegate cb_clearAccessibilityFocus;
#pragma warning disable 0169

        static Delegate GetClearAccessibilityFocusHandler()
        {
            if (cb_clearAccessibilityFocus == null)
                cb_clearAccessibilityFocus = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_ClearAccessibilityFocus);
            return cb_clearAccessibilityFocus;
        }

        static void n_ClearAccessibilityFocus(IntPtr jnienv, IntPtr native__this)
        {
            global::BottomSheetPickers.Xamarin.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.MonthView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ClearAccessibilityFocus();
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards a hover MotionEvent to Java dispatchHoverEvent and returns its boolean result.
        /// </summary>
        [Register("dispatchHoverEvent", "(Landroid/view/MotionEvent;)Z", "GetDispatchHoverEvent_Landroid_view_MotionEvent_Handler")]
        public virtual unsafe bool DispatchHoverEvent(global::Android.Views.MotionEvent e)
        {
            const string __id = "dispatchHoverEvent.(Landroid/view/MotionEvent;)Z";
            var __args = stackalloc JniArgumentValue[1];
            // The event's handle is passed as is; a null event is sent as a null reference.
            __args[0] = new JniArgumentValue((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object)e).Handle);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
        }
        static Delegate cb_dispatchHoverEvent_Landroid_view_MotionEvent_;
#pragma warning disable 0169
        static Delegate GetDispatchHoverEvent_Landroid_view_MotionEvent_Handler()
        {
            if (cb_dispatchHoverEvent_Landroid_view_MotionEvent_ == null)
                cb_dispatchHoverEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_DispatchHoverEvent_Landroid_view_MotionEvent_);
            return cb_dispatchHoverEvent_Landroid_view_MotionEvent_;
        }

        /// <summary>
        /// Java-side entry. The MotionEvent wrapper does not own the incoming reference, which
        /// stays valid only during this call.
        /// </summary>
        static bool n_DispatchHoverEvent_Landroid_view_MotionEvent_(IntPtr jnienv, IntPtr native__this, IntPtr native_e)
        {
            global::BottomSheetPickers.Xamarin.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.MonthView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Views.MotionEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent>(native_e, JniHandleOwnership.DoNotTransfer);
            return __this.DispatchHoverEvent(e);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers.date']/class[@name='MonthView']/method[@name='drawMonthDay' and count(parameter)=10 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='int'] and parameter[10][@type='int']]"
        [Register("drawMonthDay", "(Landroid/graphics/Canvas;IIIIIIIII)V", "GetDrawMonthDay_Landroid_graphics_Canvas_IIIIIIIIIHandler")]
        public abstract void DrawMonthDay(global::Android.Graphics.Canvas p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8, int p9);
        /// <summary>
        /// Connector delegate for the abstract DrawMonthDay. There is no managed body here, so
        /// every Java call through it lands in a subclass's implementation.
        /// </summary>
        static Delegate cb_drawMonthDay_Landroid_graphics_Canvas_IIIIIIIII;
#pragma warning disable 0169
        static Delegate GetDrawMonthDay_Landroid_graphics_Canvas_IIIIIIIIIHandler()
        {
            if (cb_drawMonthDay_Landroid_graphics_Canvas_IIIIIIIII == null)
                cb_drawMonthDay_Landroid_graphics_Canvas_IIIIIIIII = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, int, int, int, int, int>)n_DrawMonthDay_Landroid_graphics_Canvas_IIIIIIIII);
            return cb_drawMonthDay_Landroid_graphics_Canvas_IIIIIIIII;
        }

        static void n_DrawMonthDay_Landroid_graphics_Canvas_IIIIIIIII(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8, int p9)
        {
            global::BottomSheetPickers.Xamarin.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.MonthView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Canvas p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.DrawMonthDay(p0, p1, p2, p3, p4, p5, p6, p7, p8, p9);
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards a Canvas to Java drawMonthDayLabels. A managed override replaces this for Java
        /// callers through the connector below and can call base to run the Java version.
        /// </summary>
        [Register("drawMonthDayLabels", "(Landroid/graphics/Canvas;)V", "GetDrawMonthDayLabels_Landroid_graphics_Canvas_Handler")]
        protected virtual unsafe void DrawMonthDayLabels(global::Android.Graphics.Canvas canvas)
        {
            const string __id = "drawMonthDayLabels.(Landroid/graphics/Canvas;)V";
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object)canvas).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }
        static Delegate cb_drawMonthDayLabels_Landroid_graphics_Canvas_;
#pragma warning disable 0169
        static Delegate GetDrawMonthDayLabels_Landroid_graphics_Canvas_Handler()
        {
            if (cb_drawMonthDayLabels_Landroid_graphics_Canvas_ == null)
                cb_drawMonthDayLabels_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_DrawMonthDayLabels_Landroid_graphics_Canvas_);
            return cb_drawMonthDayLabels_Landroid_graphics_Canvas_;
        }

        static void n_DrawMonthDayLabels_Landroid_graphics_Canvas_(IntPtr jnienv, IntPtr native__this, IntPtr native_canvas)
        {
            global::BottomSheetPickers.Xamarin.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.MonthView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Canvas canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas>(native_canvas, JniHandleOwnership.DoNotTransfer);
            __this.DrawMonthDayLabels(canvas);
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards to Java drawMonthNums, with the same Canvas handling as DrawMonthDayLabels.
        /// </summary>
        [Register("drawMonthNums", "(Landroid/graphics/Canvas;)V", "GetDrawMonthNums_Landroid_graphics_Canvas_Handler")]
        protected virtual unsafe void DrawMonthNums(global::Android.Graphics.Canvas canvas)
        {
            const string __id = "drawMonthNums.(Landroid/graphics/Canvas;)V";
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object)canvas).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }
        static Delegate cb_drawMonthNums_Landroid_graphics_Canvas_;
#pragma warning disable 0169
        static Delegate GetDrawMonthNums_Landroid_graphics_Canvas_Handler()
        {
            if (cb_drawMonthNums_Landroid_graphics_Canvas_ == null)
                cb_drawMonthNums_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_DrawMonthNums_Landroid_graphics_Canvas_);
            return cb_drawMonthNums_Landroid_graphics_Canvas_;
        }

        static void n_DrawMonthNums_Landroid_graphics_Canvas_(IntPtr jnienv, IntPtr native__this, IntPtr native_canvas)
        {
            global::BottomSheetPickers.Xamarin.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.MonthView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Canvas canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas>(native_canvas, JniHandleOwnership.DoNotTransfer);
            __this.DrawMonthNums(canvas);
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards to Java drawMonthTitle; the canvas handle is passed directly.
        /// </summary>
        [Register("drawMonthTitle", "(Landroid/graphics/Canvas;)V", "GetDrawMonthTitle_Landroid_graphics_Canvas_Handler")]
        protected virtual unsafe void DrawMonthTitle(global::Android.Graphics.Canvas canvas)
        {
            const string __id = "drawMonthTitle.(Landroid/graphics/Canvas;)V";
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object)canvas).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }
        static Delegate cb_drawMonthTitle_Landroid_graphics_Canvas_;
#pragma warning disable 0169
        static Delegate GetDrawMonthTitle_Landroid_graphics_Canvas_Handler()
        {
            if (cb_drawMonthTitle_Landroid_graphics_Canvas_ == null)
                cb_drawMonthTitle_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_DrawMonthTitle_Landroid_graphics_Canvas_);
            return cb_drawMonthTitle_Landroid_graphics_Canvas_;
        }

        static void n_DrawMonthTitle_Landroid_graphics_Canvas_(IntPtr jnienv, IntPtr native__this, IntPtr native_canvas)
        {
            global::BottomSheetPickers.Xamarin.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.MonthView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Canvas canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas>(native_canvas, JniHandleOwnership.DoNotTransfer);
            __this.DrawMonthTitle(canvas);
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the int from Java findDayOffset, which has the signature "()I" and takes no
        /// arguments.
        /// </summary>
        [Register("findDayOffset", "()I", "GetFindDayOffsetHandler")]
        protected virtual unsafe int FindDayOffset()
        {
            const string __id = "findDayOffset.()I";
            return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
        }
        static Delegate cb_findDayOffset;
#pragma warning disable 0169
        static Delegate GetFindDayOffsetHandler()
        {
            if (cb_findDayOffset == null)
                cb_findDayOffset = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_FindDayOffset);
            return cb_findDayOffset;
        }

        static int n_FindDayOffset(IntPtr jnienv, IntPtr native__this)
        {
            global::BottomSheetPickers.Xamarin.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.MonthView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.FindDayOffset();
        }
#pragma warning restore 0169

        /// <summary>
        /// Public hit test: maps a point to the int that Java getDayFromLocation returns, with x
        /// and y passed in that order as floats.
        /// </summary>
        [Register("getDayFromLocation", "(FF)I", "GetGetDayFromLocation_FFHandler")]
        public virtual unsafe int GetDayFromLocation(float x, float y)
        {
            const string __id = "getDayFromLocation.(FF)I";
            var __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(x);
            __args[1] = new JniArgumentValue(y);
            return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
        }
        static Delegate cb_getDayFromLocation_FF;
#pragma warning disable 0169
        static Delegate GetGetDayFromLocation_FFHandler()
        {
            if (cb_getDayFromLocation_FF == null)
                cb_getDayFromLocation_FF = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float, float, int>)n_GetDayFromLocation_FF);
            return cb_getDayFromLocation_FF;
        }

        static int n_GetDayFromLocation_FF(IntPtr jnienv, IntPtr native__this, float x, float y)
        {
            global::BottomSheetPickers.Xamarin.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.MonthView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GetDayFromLocation(x, y);
        }
#pragma warning restore 0169

        /// <summary>
        /// Protected variant forwarding to Java getInternalDayFromLocation with the same "(FF)I"
        /// shape. Overriding it also changes what Java callers receive through the connector.
        /// </summary>
        [Register("getInternalDayFromLocation", "(FF)I", "GetGetInternalDayFromLocation_FFHandler")]
        protected virtual unsafe int GetInternalDayFromLocation(float x, float y)
        {
            const string __id = "getInternalDayFromLocation.(FF)I";
            var __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(x);
            __args[1] = new JniArgumentValue(y);
            return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
        }
        static Delegate cb_getInternalDayFromLocation_FF;
#pragma warning disable 0169
        static Delegate GetGetInternalDayFromLocation_FFHandler()
        {
            if (cb_getInternalDayFromLocation_FF == null)
                cb_getInternalDayFromLocation_FF = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float, float, int>)n_GetInternalDayFromLocation_FF);
            return cb_getInternalDayFromLocation_FF;
        }

        static int n_GetInternalDayFromLocation_FF(IntPtr jnienv, IntPtr native__this, float x, float y)
        {
            global::BottomSheetPickers.Xamarin.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.MonthView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GetInternalDayFromLocation(x, y);
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the view's touch helper from Java getMonthViewTouchHelper, wrapped as
        /// MonthViewTouchHelper, with the local reference taken over.
        /// </summary>
        [Register("getMonthViewTouchHelper", "()Lcom/ixlevik/bottomsheetpickers/date/MonthView$MonthViewTouchHelper;", "GetGetMonthViewTouchHelperHandler")]
        protected virtual unsafe global::BottomSheetPickers.Xamarin.Date.MonthView.MonthViewTouchHelper GetMonthViewTouchHelper()
        {
            const string __id = "getMonthViewTouchHelper.()Lcom/ixlevik/bottomsheetpickers/date/MonthView$MonthViewTouchHelper;";
            return global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.MonthView.MonthViewTouchHelper>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
        static Delegate cb_getMonthViewTouchHelper;
#pragma warning disable 0169
        static Delegate GetGetMonthViewTouchHelperHandler()
        {
            if (cb_getMonthViewTouchHelper == null)
                cb_getMonthViewTouchHelper = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetMonthViewTouchHelper);
            return cb_getMonthViewTouchHelper;
        }

        /// <summary>
        /// Java-side entry. It calls the managed method, which a subclass may override, and
        /// converts the helper it returns into a local reference for Java.
        /// </summary>
        static IntPtr n_GetMonthViewTouchHelper(IntPtr jnienv, IntPtr native__this)
        {
            global::BottomSheetPickers.Xamarin.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.MonthView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetMonthViewTouchHelper());
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards to Java initView with no arguments.
        /// </summary>
        [Register("initView", "()V", "GetInitViewHandler")]
        protected virtual unsafe void InitView()
        {
            const string __id = "initView.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }
        static Delegate cb_initView;
#pragma warning disable 0169
        static Delegate GetInitViewHandler()
        {
            if (cb_initView == null)
                cb_initView = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_InitView);
            return cb_initView;
        }

        static void n_InitView(IntPtr jnienv, IntPtr native__this)
        {
            global::BottomSheetPickers.Xamarin.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.MonthView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.InitView();
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes a CalendarDay to Java restoreAccessibilityFocus and returns its boolean.
        /// </summary>
        [Register("restoreAccessibilityFocus", "(Lcom/ixlevik/bottomsheetpickers/date/CalendarDay;)Z", "GetRestoreAccessibilityFocus_Lcom_ixlevik_bottomsheetpickers_date_CalendarDay_Handler")]
        public virtual unsafe bool RestoreAccessibilityFocus(global::BottomSheetPickers.Xamarin.Date.CalendarDay day)
        {
            const string __id = "restoreAccessibilityFocus.(Lcom/ixlevik/bottomsheetpickers/date/CalendarDay;)Z";
            var __args = stackalloc JniArgumentValue[1];
            // Uses day.Handle directly, because CalendarDay is itself a Java object wrapper; null
            // becomes a null reference.
            __args[0] = new JniArgumentValue((day == null) ? IntPtr.Zero : day.Handle);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
        }
        static Delegate cb_restoreAccessibilityFocus_Lcom_ixlevik_bottomsheetpickers_date_CalendarDay_;
#pragma warning disable 0169
        static Delegate GetRestoreAccessibilityFocus_Lcom_ixlevik_bottomsheetpickers_date_CalendarDay_Handler()
        {
            if (cb_restoreAccessibilityFocus_Lcom_ixlevik_bottomsheetpickers_date_CalendarDay_ == null)
                cb_restoreAccessibilityFocus_Lcom_ixlevik_bottomsheetpickers_date_CalendarDay_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_RestoreAccessibilityFocus_Lcom_ixlevik_bottomsheetpickers_date_CalendarDay_);
            return cb_restoreAccessibilityFocus_Lcom_ixlevik_bottomsheetpickers_date_CalendarDay_;
        }

        static bool n_RestoreAccessibilityFocus_Lcom_ixlevik_bottomsheetpickers_date_CalendarDay_(IntPtr jnienv, IntPtr native__this, IntPtr native_day)
        {
            global::BottomSheetPickers.Xamarin.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.MonthView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::BottomSheetPickers.Xamarin.Date.CalendarDay day = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.CalendarDay>(native_day, JniHandleOwnership.DoNotTransfer);
            return __this.RestoreAccessibilityFocus(day);
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards to Java reuse with no arguments.
        /// </summary>
        [Register("reuse", "()V", "GetReuseHandler")]
        public virtual unsafe void Reuse()
        {
            const string __id = "reuse.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }
        static Delegate cb_reuse;
#pragma warning disable 0169
        static Delegate GetReuseHandler()
        {
            if (cb_reuse == null)
                cb_reuse = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Reuse);
            return cb_reuse;
        }

        static void n_Reuse(IntPtr jnienv, IntPtr native__this)
        {
            global::BottomSheetPickers.Xamarin.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.MonthView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Reuse();
        }
#pragma warning restore 0169

        /// <summary>
        /// Hands a controller to Java setDatePickerController. The interface value is cast to
        /// Java.Lang.Object to reach its handle, so a non-null controller must derive from that
        /// class, or the cast throws InvalidCastException.
        /// </summary>
        [Register("setDatePickerController", "(Lcom/ixlevik/bottomsheetpickers/date/DatePickerController;)V", "GetSetDatePickerController_Lcom_ixlevik_bottomsheetpickers_date_DatePickerController_Handler")]
        public virtual unsafe void SetDatePickerController(global::BottomSheetPickers.Xamarin.Date.IDatePickerController controller)
        {
            const string __id = "setDatePickerController.(Lcom/ixlevik/bottomsheetpickers/date/DatePickerController;)V";
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((controller == null) ? IntPtr.Zero : ((global::Java.Lang.Object)controller).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }
        static Delegate cb_setDatePickerController_Lcom_ixlevik_bottomsheetpickers_date_DatePickerController_;
#pragma warning disable 0169
        static Delegate GetSetDatePickerController_Lcom_ixlevik_bottomsheetpickers_date_DatePickerController_Handler()
        {
            if (cb_setDatePickerController_Lcom_ixlevik_bottomsheetpickers_date_DatePickerController_ == null)
                cb_setDatePickerController_Lcom_ixlevik_bottomsheetpickers_date_DatePickerController_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetDatePickerController_Lcom_ixlevik_bottomsheetpickers_date_DatePickerController_);
            return cb_setDatePickerController_Lcom_ixlevik_bottomsheetpickers_date_DatePickerController_;
        }

        static void n_SetDatePickerController_Lcom_ixlevik_bottomsheetpickers_date_DatePickerController_(IntPtr jnienv, IntPtr native__this, IntPtr native_controller)
        {
            global::BottomSheetPickers.Xamarin.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.MonthView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::BottomSheetPickers.Xamarin.Date.IDatePickerController controller = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.IDatePickerController>(native_controller, JniHandleOwnership.DoNotTransfer);
            __this.SetDatePickerController(controller);
        }
#pragma warning restore 0169

        /// <summary>
        /// Sends a map from strings to Integer values to Java setMonthParams, whose parameter type
        /// is java.util.HashMap.
        /// </summary>
        [Register("setMonthParams", "(Ljava/util/HashMap;)V", "GetSetMonthParams_Ljava_util_HashMap_Handler")]
        public virtual unsafe void SetMonthParams(global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer> @params)
        {
            // JavaDictionary converts the managed dictionary into a Java map local reference owned
            // by this method. The name is written @params because params is a C# keyword.
            IntPtr native_params = JavaDictionary<string, global::Java.Lang.Integer>.ToLocalJniHandle(@params);
            try
            {
                const string __id = "setMonthParams.(Ljava/util/HashMap;)V";
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_params);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Deleted in finally, so the local reference is freed whether or not the Java call
                // throws.
                JNIEnv.DeleteLocalRef(native_params);
            }

        }
        static Delegate cb_setMonthParams_Ljava_util_HashMap_;
#pragma warning disable 0169
        static Delegate GetSetMonthParams_Ljava_util_HashMap_Handler()
        {
            if (cb_setMonthParams_Ljava_util_HashMap_ == null)
                cb_setMonthParams_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetMonthParams_Ljava_util_HashMap_);
            return cb_setMonthParams_Ljava_util_HashMap_;
        }

        static void n_SetMonthParams_Ljava_util_HashMap_(IntPtr jnienv, IntPtr native__this, IntPtr native__params)
        {
            global::BottomSheetPickers.Xamarin.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.MonthView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming Java map is exposed as an IDictionary without taking ownership of its
            // reference, then handed to the possibly overridden SetMonthParams.
            global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer> p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Integer>.FromJniHandle(native__params, JniHandleOwnership.DoNotTransfer);
            __this.SetMonthParams(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Weak link to the implementor installed by DayClick; EventHelper reads and updates it by
        /// ref in both accessors. It is null until the first handler is added.
        /// </summary>
        WeakReference weak_implementor_SetOnDayClickListener;

        /// <summary>
        /// Sets the Java view's day-click listener, or clears it with null. DayClick uses this same
        /// method to install and remove its implementor.
        /// </summary>
        [Register("setOnDayClickListener", "(Lcom/ixlevik/bottomsheetpickers/date/MonthView$OnDayClickListener;)V", "GetSetOnDayClickListener_Lcom_ixlevik_bottomsheetpickers_date_MonthView_OnDayClickListener_Handler")]
        public virtual unsafe void SetOnDayClickListener(global::BottomSheetPickers.Xamarin.Date.MonthView.IOnDayClickListener listener)
        {
            const string __id = "setOnDayClickListener.(Lcom/ixlevik/bottomsheetpickers/date/MonthView$OnDayClickListener;)V";
            var __args = stackalloc JniArgumentValue[1];
            // As with the controller, the listener is cast to Java.Lang.Object to get its handle,
            // so a non-null managed listener must derive from that class.
            __args[0] = new JniArgumentValue((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }
        static Delegate cb_setOnDayClickListener_Lcom_ixlevik_bottomsheetpickers_date_MonthView_OnDayClickListener_;
#pragma warning disable 0169
        static Delegate GetSetOnDayClickListener_Lcom_ixlevik_bottomsheetpickers_date_MonthView_OnDayClickListener_Handler()
        {
            if (cb_setOnDayClickListener_Lcom_ixlevik_bottomsheetpickers_date_MonthView_OnDayClickListener_ == null)
                cb_setOnDayClickListener_Lcom_ixlevik_bottomsheetpickers_date_MonthView_OnDayClickListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetOnDayClickListener_Lcom_ixlevik_bottomsheetpickers_date_MonthView_OnDayClickListener_);
            return cb_setOnDayClickListener_Lcom_ixlevik_bottomsheetpickers_date_MonthView_OnDayClickListener_;
        }

        /// <summary>
        /// Java-side entry. The incoming listener is resolved to its managed peer, or to an invoker
        /// around a plain Java listener, before the possibly overridden setter runs.
        /// </summary>
        static void n_SetOnDayClickListener_Lcom_ixlevik_bottomsheetpickers_date_MonthView_OnDayClickListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::BottomSheetPickers.Xamarin.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.MonthView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::BottomSheetPickers.Xamarin.Date.MonthView.IOnDayClickListener listener = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.MonthView.IOnDayClickListener>(native_listener, JniHandleOwnership.DoNotTransfer);
            __this.SetOnDayClickListener(listener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards a day number to Java setSelectedDay.
        /// </summary>
        [Register("setSelectedDay", "(I)V", "GetSetSelectedDay_IHandler")]
        public virtual unsafe void SetSelectedDay(int day)
        {
            const string __id = "setSelectedDay.(I)V";
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(day);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }
        static Delegate cb_setSelectedDay_I;
#pragma warning disable 0169
        static Delegate GetSetSelectedDay_IHandler()
        {
            if (cb_setSelectedDay_I == null)
                cb_setSelectedDay_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetSelectedDay_I);
            return cb_setSelectedDay_I;
        }

        /// <summary>
        /// Java-side entry for setSelectedDay, passing the int straight through.
        /// </summary>
        static void n_SetSelectedDay_I(IntPtr jnienv, IntPtr native__this, int day)
        {
            global::BottomSheetPickers.Xamarin.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::BottomSheetPickers.Xamarin.Date.MonthView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetSelectedDay(day);
        }
#pragma warning restore 0169

        #endregion
    }
}
