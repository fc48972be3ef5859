/*
 * Exposes a Java ItemTouchHelper.Callback subclass to C# by forwarding each member across JNI in
 * both directions. Public members pack their arguments into JNI values and call the Java method
 * through the shared _members table. The static n_ methods are entry points Java calls when a
 * managed subclass overrides a member; they wrap the raw handles and call the virtual managed
 * member. Protected properties read and write the Java object's fields directly, skipping its
 * setters. Two nested callback interfaces each have an invoker class that wraps a Java
 * implementation so C# can call it.
 */
using System;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Support.V7.Widget.Helper;
using Android.Views;
using Java.Interop;

namespace FlexibleAdapter.Xamarin.Adapters.Helpers {
        // Metadata.xml XPath class reference: path="/api/package[@name='eu.renvolia.flexibleadapter.helpers']/class[@name='ItemTouchHelperCallback']"
        [global::Android.Runtime.Register("eu/renvolia/flexibleadapter/helpers/ItemTouchHelperCallback", DoNotGenerateAcw=true)]
        public class ItemTouchHelperCallback : global::Android.Support.V7.Widget.Helper.ItemTouchHelper.Callback {

                /// <summary>
                /// Holds the JNI class, field and method lookups for the registered Java class.
                /// Entries are keyed by strings made of a member name and its JNI signature, such
                /// as "setSwipeFlags.(I)V". Every field access and Java call of the outer class
                /// goes through this one static table, while each nested invoker declares its own.
                /// </summary>
                internal static readonly JniPeerMembers _members = new XAPeerMembers ("eu/renvolia/flexibleadapter/helpers/ItemTouchHelperCallback", typeof (ItemTouchHelperCallback));

                /// <summary>
                /// Hides the inherited class_ref, so code in this type gets the handle of this Java
                /// class rather than that of the base callback class. Inside the nested invokers an
                /// instance field of the same name takes precedence over this one.
                /// </summary>
                internal static new IntPtr class_ref {
                        get {
                                // Read on each access from _members rather than stored in a field,
                                // so it always matches the class that _members resolved.
                                return _members.JniPeerType.PeerReference.Handle;
                        }
                }

                /// <summary>
                /// Returning the shared table makes the runtime base class dispatch instance calls
                /// and field access for this peer through this class's lookups.
                /// </summary>
                public override JniPeerMembers JniPeerMembers {
                        get { return _members; }
                }

                /// <summary>
                /// ThresholdClass and ThresholdType name the Java class and managed type at which
                /// these members are declared. The runtime base class uses them to tell a direct
                /// instance of this type from a managed subclass of it.
                /// </summary>
                protected override IntPtr ThresholdClass {
                        get { return _members.JniPeerType.PeerReference.Handle; }
                }

                protected override global::System.Type ThresholdType {
                        get { return _members.ManagedPeerType; }
                }

                /// <summary>
                /// Wraps an existing Java object from its handle instead of creating a new one.
                /// transfer decides whether this peer takes over the reference; for example,
                /// TransferLocalRef makes the wrapper own the local reference it is given. Being
                /// protected, it is reachable only from subclasses.
                /// </summary>
                protected ItemTouchHelperCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

                // Metadata.xml XPath field reference: path="/api/package[@name='eu.renvolia.flexibleadapter.helpers']/class[@name='ItemTouchHelperCallback']/field[@name='ALPHA_FULL']"
                [Register ("ALPHA_FULL")]
                protected const float AlphaFull = (float) 1f;

                // Metadata.xml XPath field reference: path="/api/package[@name='eu.renvolia.flexibleadapter.helpers']/class[@name='ItemTouchHelperCallback']/field[@name='handleDragEnabled']"
                [Register ("handleDragEnabled")]
                protected bool DragEnabled {
                        // Each read is a JNI field access on the Java object.
                        // "handleDragEnabled.Z" is the field name joined to its JNI type code,
                        // where Z means boolean. Nothing is kept on the managed side, so the value
                        // read is whatever Java last stored.
                        get {
                                return _members.InstanceFields.GetBooleanValue ("handleDragEnabled.Z", this);
                        }
                        // Writes the Java field directly, so no Java setter code runs. The
                        // HandleDragEnabled property calls the Java methods isHandleDragEnabled
                        // and setHandleDragEnabled instead of touching this field.
                        set {
                                _members.InstanceFields.SetValue ("handleDragEnabled.Z", this, value);
                        }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='eu.renvolia.flexibleadapter.helpers']/class[@name='ItemTouchHelperCallback']/field[@name='longPressDragEnabled']"
                [Register ("longPressDragEnabled")]
                protected bool LongPressDragEnabled {
                        // Same direct boolean field read as DragEnabled. SetLongPressDragEnabled,
                        // further down, goes through the Java method rather than this field.
                        get {
                                return _members.InstanceFields.GetBooleanValue ("longPressDragEnabled.Z", this);
                        }
                        // A direct write runs no Java code, so the new value matters only where
                        // Java code later reads longPressDragEnabled.
                        set {
                                _members.InstanceFields.SetValue ("longPressDragEnabled.Z", this, value);
                        }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='eu.renvolia.flexibleadapter.helpers']/class[@name='ItemTouchHelperCallback']/field[@name='mAdapterCallback']"
                [Register ("mAdapterCallback")]
                protected IAdapterCallback MAdapterCallback {
                        // GetObjectValue yields a local reference to whatever object the field
                        // holds. Passing its Handle with TransferLocalRef lets GetObject take that
                        // reference over and return the existing managed peer. If no peer exists,
                        // GetObject wraps the object, using the invoker named by the
                        // IAdapterCallback Register attribute. In the descriptor, the L...; part
                        // is the JNI form of the nested AdapterCallback interface type.
                        get {
                                return Java.Lang.Object.GetObject<IAdapterCallback>(_members.InstanceFields.GetObjectValue ("mAdapterCallback.Leu/renvolia/flexibleadapter/helpers/ItemTouchHelperCallback$AdapterCallback;", this).Handle, JniHandleOwnership.TransferLocalRef);
                        }
                        set {
                                // ToLocalJniHandle makes a temporary local reference for value.
                                // After SetValue the Java field holds its own reference, so this
                                // temporary one is no longer needed.
                                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                                try {
                                        _members.InstanceFields.SetValue ("mAdapterCallback.Leu/renvolia/flexibleadapter/helpers/ItemTouchHelperCallback$AdapterCallback;", this, new JniObjectReference (native_value));
                                } finally {
                                        // Runs in finally, so the temporary local reference is
                                        // released even if SetValue throws. This keeps repeated
                                        // sets from filling the limited JNI local reference table.
                                        JNIEnv.DeleteLocalRef (native_value);
                                }
                        }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='eu.renvolia.flexibleadapter.helpers']/class[@name='ItemTouchHelperCallback']/field[@name='mDragAnimationDuration']"
                [Register ("mDragAnimationDuration")]
                protected long MDragAnimationDuration {
                        // J is the JNI code for a Java long, read straight into a 64-bit C# long
                        // with no conversion. No range or unit check happens here.
                        get {
                                return _members.InstanceFields.GetInt64Value ("mDragAnimationDuration.J", this);
                        }
                        // Stores straight into the field. SetDragAnimationDuration instead invokes
                        // the Java method, running whatever code that method body holds.
                        set {
                                _members.InstanceFields.SetValue ("mDragAnimationDuration.J", this, value);
                        }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='eu.renvolia.flexibleadapter.helpers']/class[@name='ItemTouchHelperCallback']/field[@name='mMoveThreshold']"
                [Register ("mMoveThreshold")]
                protected float MMoveThreshold {
                        // F marks a Java float, mapped one to one onto a C# float. Negative or
                        // out-of-range values pass through unchecked.
                        get {
                                return _members.InstanceFields.GetSingleValue ("mMoveThreshold.F", this);
                        }
                        // Direct field store that bypasses the Java setMoveThreshold method.
                        set {
                                _members.InstanceFields.SetValue ("mMoveThreshold.F", this, value);
                        }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='eu.renvolia.flexibleadapter.helpers']/class[@name='ItemTouchHelperCallback']/field[@name='mSwipeAnimationDuration']"
                [Register ("mSwipeAnimationDuration")]
                protected long MSwipeAnimationDuration {
                        // Second long field with the same JNI code J as the drag duration. Reading
                        // it costs one JNI call each time.
                        get {
                                return _members.InstanceFields.GetInt64Value ("mSwipeAnimationDuration.J", this);
                        }
                        // Writing here skips SetSwipeAnimationDuration's Java body; only the raw
                        // field changes.
                        set {
                                _members.InstanceFields.SetValue ("mSwipeAnimationDuration.J", this, value);
                        }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='eu.renvolia.flexibleadapter.helpers']/class[@name='ItemTouchHelperCallback']/field[@name='mSwipeFlags']"
                [Register ("mSwipeFlags")]
                protected int MSwipeFlags {
                        get {
                                return _members.InstanceFields.GetInt32Value ("mSwipeFlags.I", this);
                        }
                        // Direct write of the int field. SetSwipeFlags reaches the same Java
                        // object through its setter method instead.
                        set {
                                _members.InstanceFields.SetValue ("mSwipeFlags.I", this, value);
                        }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='eu.renvolia.flexibleadapter.helpers']/class[@name='ItemTouchHelperCallback']/field[@name='mSwipeThreshold']"
                [Register ("mSwipeThreshold")]
                protected float MSwipeThreshold {
                        // Float field read by name and type code, as with the move threshold.
                        get {
                                return _members.InstanceFields.GetSingleValue ("mSwipeThreshold.F", this);
                        }
                        // No clamping is done, so any float, including NaN, is stored as given.
                        set {
                                _members.InstanceFields.SetValue ("mSwipeThreshold.F", this, value);
                        }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='eu.renvolia.flexibleadapter.helpers']/class[@name='ItemTouchHelperCallback']/field[@name='swipeEnabled']"
                [Register ("swipeEnabled")]
                protected bool SwipeEnabled {
                        // Boolean field read through JNI on every access, with no managed copy.
                        get {
                                return _members.InstanceFields.GetBooleanValue ("swipeEnabled.Z", this);
                        }
                        // Direct field write. SetSwipeEnabled is the path that runs the Java
                        // setter for this flag.
                        set {
                                _members.InstanceFields.SetValue ("swipeEnabled.Z", this, value);
                        }
                }

                // Metadata.xml XPath constructor reference: path="/api/package[@name='eu.renvolia.flexibleadapter.helpers']/class[@name='ItemTouchHelperCallback']/constructor[@name='ItemTouchHelperCallback' and count(parameter)=1 and parameter[1][@type='eu.renvolia.flexibleadapter.helpers.ItemTouchHelperCallback.AdapterCallback']]"
                [Register (".ctor", "(Leu/renvolia/flexibleadapter/helpers/ItemTouchHelperCallback$AdapterCallback;)V", "")]
                public unsafe ItemTouchHelperCallback (global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback.IAdapterCallback adapterCallback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                        // The base call passes IntPtr.Zero, so Handle is non-zero only if a Java
                        // object was already bound to this instance before this body ran, as when
                        // Java code created the object and the runtime is building its managed
                        // peer. Returning early keeps a second Java object from being created.
                        if (Handle != IntPtr.Zero)
                                return;

                        // stackalloc keeps the single argument on the stack until the constructor
                        // returns. A null adapterCallback becomes IntPtr.Zero, which Java receives
                        // as null. A non-null one is cast to Java.Lang.Object for its handle, so
                        // an implementation that does not derive from it throws
                        // InvalidCastException here.
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue ((adapterCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adapterCallback).Handle);
                        // Passing GetType() rather than this class's type lets StartCreateInstance
                        // choose the Java class matching the runtime type. A managed subclass
                        // thereby gets its own Java counterpart, whose overridden methods route
                        // back through the n_ handlers.
                        var __r = _members.InstanceMethods.StartCreateInstance ("(Leu/renvolia/flexibleadapter/helpers/ItemTouchHelperCallback$AdapterCallback;)V", GetType (), __args);
                        // Binding the handle before FinishCreateInstance registers this peer
                        // first. Any override that Java calls while its constructor runs then
                        // finds this instance instead of another one.
                        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                        // Completes Java construction with the same signature and argument array,
                        // which is why __args must stay valid up to this point.
                        _members.InstanceMethods.FinishCreateInstance ("(Leu/renvolia/flexibleadapter/helpers/ItemTouchHelperCallback$AdapterCallback;)V", this, __args);
                }

                /// <summary>
                /// Cached delegate for the Java-to-managed path of isHandleDragEnabled. It stays
                /// null until the runtime first asks for it.
                /// </summary>
                static Delegate cb_isHandleDragEnabled;
#pragma warning disable 0169
                /// <summary>
                /// Named by the Register attribute on the HandleDragEnabled getter, so the runtime
                /// calls it when it registers native methods for a managed subclass. The null check
                /// creates the wrapped delegate once and reuses it afterwards. CreateDelegate wraps
                /// n_IsHandleDragEnabled so that a managed exception is handled at the JNI
                /// boundary.
                /// </summary>
                static Delegate GetIsHandleDragEnabledHandler ()
                {
                        if (cb_isHandleDragEnabled == null)
                                cb_isHandleDragEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsHandleDragEnabled);
                        return cb_isHandleDragEnabled;
                }

                /// <summary>
                /// Java calls this with its environment pointer and the receiving object's handle.
                /// DoNotTransfer is used because Java still owns that reference. Reading the
                /// virtual property means a C# override decides the result.
                /// </summary>
                static bool n_IsHandleDragEnabled (IntPtr jnienv, IntPtr native__this)
                {
                        return Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HandleDragEnabled;
                }
#pragma warning restore 0169

                /// <summary>
                /// Delegate cache for setHandleDragEnabled, filled lazily by the handler below.
                /// </summary>
                static Delegate cb_setHandleDragEnabled_Z;
#pragma warning disable 0169
                static Delegate GetSetHandleDragEnabled_ZHandler ()
                {
                        if (cb_setHandleDragEnabled_Z == null)
                                cb_setHandleDragEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHandleDragEnabled_Z);
                        return cb_setHandleDragEnabled_Z;
                }

                /// <summary>
                /// Java passes the new flag as a boolean. Assigning the virtual property lets a
                /// managed override of its setter receive it.
                /// </summary>
                static void n_SetHandleDragEnabled_Z (IntPtr jnienv, IntPtr native__this, bool handleDragEnabled)
                {
                        Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HandleDragEnabled = handleDragEnabled;
                }
#pragma warning restore 0169

                // Metadata.xml XPath method reference: path="/api/package[@name='eu.renvolia.flexibleadapter.helpers']/class[@name='ItemTouchHelperCallback']/method[@name='isHandleDragEnabled' and count(parameter)=0]"
                public virtual unsafe bool HandleDragEnabled {
                        // ()Z means no parameters and a boolean result, which is why null is
                        // passed as the argument pointer below.
                        [Register ("isHandleDragEnabled", "()Z", "GetIsHandleDragEnabledHandler")]
                        get {
                                const string __id = "isHandleDragEnabled.()Z";
                                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                        }
                        [Register ("setHandleDragEnabled", "(Z)V", "GetSetHandleDragEnabled_ZHandler")]
                        set {
                                // (Z)V takes one boolean and returns nothing. This path runs the
                                // Java setter, unlike the protected DragEnabled property, which
                                // writes the field directly.
                                const string __id = "setHandleDragEnabled.(Z)V";
                                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                                __args [0] = new JniArgumentValue (value);
                                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                        }
                }

                /// <summary>
                /// Delegate cache for getMovementFlags, named by the Register attribute on
                /// GetMovementFlags below.
                /// </summary>
                static Delegate cb_getMovementFlags_Landroid_support_v7_widget_RecyclerView_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
                /// <summary>
                /// Creates the wrapped delegate on the first request and hands back the same
                /// instance on later requests.
                /// </summary>
                static Delegate GetGetMovementFlags_Landroid_support_v7_widget_RecyclerView_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
                {
                        if (cb_getMovementFlags_Landroid_support_v7_widget_RecyclerView_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
                                cb_getMovementFlags_Landroid_support_v7_widget_RecyclerView_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_GetMovementFlags_Landroid_support_v7_widget_RecyclerView_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
                        return cb_getMovementFlags_Landroid_support_v7_widget_RecyclerView_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
                }

                /// <summary>
                /// Wraps both incoming handles with DoNotTransfer, since those references belong to
                /// the Java caller. It then calls the managed GetMovementFlags so that a C#
                /// override decides the flags, and returns its int to Java unchanged.
                /// </summary>
                static int n_GetMovementFlags_Landroid_support_v7_widget_RecyclerView_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recyclerView, IntPtr native_viewHolder)
                {
                        global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                        global::Android.Support.V7.Widget.RecyclerView recyclerView = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView> (native_recyclerView, JniHandleOwnership.DoNotTransfer);
                        global::Android.Support.V7.Widget.RecyclerView.ViewHolder viewHolder = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.ViewHolder> (native_viewHolder, JniHandleOwnership.DoNotTransfer);
                        int __ret = __this.GetMovementFlags (recyclerView, viewHolder);
                        return __ret;
                }
#pragma warning restore 0169

                // Metadata.xml XPath method reference: path="/api/package[@name='eu.renvolia.flexibleadapter.helpers']/class[@name='ItemTouchHelperCallback']/method[@name='getMovementFlags' and count(parameter)=2 and parameter[1][@type='android.support.v7.widget.RecyclerView'] and parameter[2][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
                [Register ("getMovementFlags", "(Landroid/support/v7/widget/RecyclerView;Landroid/support/v7/widget/RecyclerView$ViewHolder;)I", "GetGetMovementFlags_Landroid_support_v7_widget_RecyclerView_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
                public override unsafe int GetMovementFlags (Android.Support.V7.Widget.RecyclerView recyclerView, Android.Support.V7.Widget.RecyclerView.ViewHolder viewHolder)
                {
                        // Forwards to the Java implementation. When this is a managed subclass,
                        // the Java.Interop virtual invoke calls this class's Java method
                        // non-virtually. A base.GetMovementFlags call from an override therefore
                        // reaches the Java code instead of looping back through
                        // n_GetMovementFlags.
                        const string __id = "getMovementFlags.(Landroid/support/v7/widget/RecyclerView;Landroid/support/v7/widget/RecyclerView$ViewHolder;)I";

                        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                        // A null recyclerView or viewHolder becomes IntPtr.Zero and reaches Java
                        // as null. How that is handled is left to the Java method.
                        __args [0] = new JniArgumentValue ((recyclerView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recyclerView).Handle);
                        __args [1] = new JniArgumentValue ((viewHolder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewHolder).Handle);
                        var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                        return __rm;
                }

                /// <summary>
                /// Delegate cache for onMove.
                /// </summary>
                static Delegate cb_onMove_Landroid_support_v7_widget_RecyclerView_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
                /// <summary>
                /// Lazily wraps n_OnMove, whose signature has three handle parameters after the
                /// environment and receiver pointers.
                /// </summary>
                static Delegate GetOnMove_Landroid_support_v7_widget_RecyclerView_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
                {
                        if (cb_onMove_Landroid_support_v7_widget_RecyclerView_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
                                cb_onMove_Landroid_support_v7_widget_RecyclerView_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnMove_Landroid_support_v7_widget_RecyclerView_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
                        return cb_onMove_Landroid_support_v7_widget_RecyclerView_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
                }

                /// <summary>
                /// Three handles arrive: the list, the holder being dragged and the target holder.
                /// Each is wrapped without taking ownership and passed in the same order to OnMove,
                /// whose bool result goes straight back to Java.
                /// </summary>
                static bool n_OnMove_Landroid_support_v7_widget_RecyclerView_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recyclerView, IntPtr native_viewHolder, IntPtr native_target)
                {
                        global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                        global::Android.Support.V7.Widget.RecyclerView recyclerView = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView> (native_recyclerView, JniHandleOwnership.DoNotTransfer);
                        global::Android.Support.V7.Widget.RecyclerView.ViewHolder viewHolder = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.ViewHolder> (native_viewHolder, JniHandleOwnership.DoNotTransfer);
                        global::Android.Support.V7.Widget.RecyclerView.ViewHolder target = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.ViewHolder> (native_target, JniHandleOwnership.DoNotTransfer);
                        bool __ret = __this.OnMove (recyclerView, viewHolder, target);
                        return __ret;
                }
#pragma warning restore 0169

                // Metadata.xml XPath method reference: path="/api/package[@name='eu.renvolia.flexibleadapter.helpers']/class[@name='ItemTouchHelperCallback']/method[@name='onMove' and count(parameter)=3 and parameter[1][@type='android.support.v7.widget.RecyclerView'] and parameter[2][@type='android.support.v7.widget.RecyclerView.ViewHolder'] and parameter[3][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
                [Register ("onMove", "(Landroid/support/v7/widget/RecyclerView;Landroid/support/v7/widget/RecyclerView$ViewHolder;Landroid/support/v7/widget/RecyclerView$ViewHolder;)Z", "GetOnMove_Landroid_support_v7_widget_RecyclerView_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
                public override unsafe bool OnMove (Android.Support.V7.Widget.RecyclerView recyclerView, Android.Support.V7.Widget.RecyclerView.ViewHolder viewHolder, Android.Support.V7.Widget.RecyclerView.ViewHolder target)
                {
                        // The signature ends in Z, a boolean result. The arguments below are
                        // packed in Java parameter order; since viewHolder and target have the
                        // same type, swapping them would still compile but would pass the wrong
                        // holder.
                        const string __id = "onMove.(Landroid/support/v7/widget/RecyclerView;Landroid/support/v7/widget/RecyclerView$ViewHolder;Landroid/support/v7/widget/RecyclerView$ViewHolder;)Z";

                        JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                        __args [0] = new JniArgumentValue ((recyclerView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recyclerView).Handle);
                        __args [1] = new JniArgumentValue ((viewHolder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewHolder).Handle);
                        __args [2] = new JniArgumentValue ((target == null) ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
                        var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                        return __rm;
                }

                /// <summary>
                /// Delegate cache for onSwiped.
                /// </summary>
                static Delegate cb_onSwiped_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
#pragma warning disable 0169
                static Delegate GetOnSwiped_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler ()
                {
                        if (cb_onSwiped_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == null)
                                cb_onSwiped_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnSwiped_Landroid_support_v7_widget_RecyclerView_ViewHolder_I);
                        return cb_onSwiped_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
                }

                /// <summary>
                /// direction arrives as a plain int and is passed on unchanged. Only the holder
                /// handle needs wrapping.
                /// </summary>
                static void n_OnSwiped_Landroid_support_v7_widget_RecyclerView_ViewHolder_I (IntPtr jnienv, IntPtr native__this, IntPtr native_viewHolder, int direction)
                {
                        global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                        global::Android.Support.V7.Widget.RecyclerView.ViewHolder viewHolder = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.ViewHolder> (native_viewHolder, JniHandleOwnership.DoNotTransfer);
                        __this.OnSwiped (viewHolder, direction);
                }
#pragma warning restore 0169

                // Metadata.xml XPath method reference: path="/api/package[@name='eu.renvolia.flexibleadapter.helpers']/class[@name='ItemTouchHelperCallback']/method[@name='onSwiped' and count(parameter)=2 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder'] and parameter[2][@type='int']]"
                [Register ("onSwiped", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;I)V", "GetOnSwiped_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler")]
                public override unsafe void OnSwiped (Android.Support.V7.Widget.RecyclerView.ViewHolder viewHolder, int direction)
                {
                        // (...ViewHolder;I)V takes a holder and an int and returns nothing.
                        // direction travels as a value argument, not a reference, so it needs no
                        // null mapping.
                        const string __id = "onSwiped.(Landroid/support/v7/widget/RecyclerView$ViewHolder;I)V";

                        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                        __args [0] = new JniArgumentValue ((viewHolder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewHolder).Handle);
                        __args [1] = new JniArgumentValue (direction);
                        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                }

                /// <summary>
                /// Delegate cache for setDragAnimationDuration.
                /// </summary>
                static Delegate cb_setDragAnimationDuration_J;
#pragma warning disable 0169
                static Delegate GetSetDragAnimationDuration_JHandler ()
                {
                        if (cb_setDragAnimationDuration_J == null)
                                cb_setDragAnimationDuration_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetDragAnimationDuration_J);
                        return cb_setDragAnimationDuration_J;
                }

                /// <summary>
                /// Lets a C# override of SetDragAnimationDuration run when Java code calls
                /// setDragAnimationDuration on a managed subclass.
                /// </summary>
                static void n_SetDragAnimationDuration_J (IntPtr jnienv, IntPtr native__this, long animationDuration)
                {
                        Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetDragAnimationDuration (animationDuration);
                }
#pragma warning restore 0169

                // Metadata.xml XPath method reference: path="/api/package[@name='eu.renvolia.flexibleadapter.helpers']/class[@name='ItemTouchHelperCallback']/method[@name='setDragAnimationDuration' and count(parameter)=1 and parameter[1][@type='long']]"
                [Register ("setDragAnimationDuration", "(J)V", "GetSetDragAnimationDuration_JHandler")]
                public virtual unsafe void SetDragAnimationDuration (long animationDuration)
                {
                        // Invokes the Java setter with one long argument (J). Unlike the
                        // MDragAnimationDuration property, this runs the Java method body rather
                        // than only storing a field.
                        const string __id = "setDragAnimationDuration.(J)V";

                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (animationDuration);
                        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                }

                /// <summary>
                /// Delegate cache for setLongPressDragEnabled.
                /// </summary>
                static Delegate cb_setLongPressDragEnabled_Z;
#pragma warning disable 0169
                static Delegate GetSetLongPressDragEnabled_ZHandler ()
                {
                        if (cb_setLongPressDragEnabled_Z == null)
                                cb_setLongPressDragEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLongPressDragEnabled_Z);
                        return cb_setLongPressDragEnabled_Z;
                }

                /// <summary>
                /// The managed peer is looked up without ownership, then the virtual C# method runs
                /// with the boolean Java passed.
                /// </summary>
                static void n_SetLongPressDragEnabled_Z (IntPtr jnienv, IntPtr native__this, bool isLongPressDragEnabled)
                {
                        Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetLongPressDragEnabled (isLongPressDragEnabled);
                }
#pragma warning restore 0169

                // Metadata.xml XPath method reference: path="/api/package[@name='eu.renvolia.flexibleadapter.helpers']/class[@name='ItemTouchHelperCallback']/method[@name='setLongPressDragEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
                [Register ("setLongPressDragEnabled", "(Z)V", "GetSetLongPressDragEnabled_ZHandler")]
                public virtual unsafe void SetLongPressDragEnabled (bool isLongPressDragEnabled)
                {
                        // (Z)V: a single boolean is passed by value, and there is no result to
                        // return.
                        const string __id = "setLongPressDragEnabled.(Z)V";

                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (isLongPressDragEnabled);
                        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                }

                /// <summary>
                /// Delegate cache for setMoveThreshold.
                /// </summary>
                static Delegate cb_setMoveThreshold_F;
#pragma warning disable 0169
                static Delegate GetSetMoveThreshold_FHandler ()
                {
                        if (cb_setMoveThreshold_F == null)
                                cb_setMoveThreshold_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMoveThreshold_F);
                        return cb_setMoveThreshold_F;
                }

                /// <summary>
                /// Java floats map directly to C# floats, so moveThreshold needs no conversion
                /// before the managed call.
                /// </summary>
                static void n_SetMoveThreshold_F (IntPtr jnienv, IntPtr native__this, float moveThreshold)
                {
                        Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetMoveThreshold (moveThreshold);
                }
#pragma warning restore 0169

                // Metadata.xml XPath method reference: path="/api/package[@name='eu.renvolia.flexibleadapter.helpers']/class[@name='ItemTouchHelperCallback']/method[@name='setMoveThreshold' and count(parameter)=1 and parameter[1][@type='float']]"
                [Register ("setMoveThreshold", "(F)V", "GetSetMoveThreshold_FHandler")]
                public virtual unsafe void SetMoveThreshold (float moveThreshold)
                {
                        // The value goes to the Java setMoveThreshold method as given; no bounds
                        // are checked on this side.
                        const string __id = "setMoveThreshold.(F)V";

                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (moveThreshold);
                        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                }

                /// <summary>
                /// Delegate cache for setSwipeAnimationDuration.
                /// </summary>
                static Delegate cb_setSwipeAnimationDuration_J;
#pragma warning disable 0169
                static Delegate GetSetSwipeAnimationDuration_JHandler ()
                {
                        if (cb_setSwipeAnimationDuration_J == null)
                                cb_setSwipeAnimationDuration_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetSwipeAnimationDuration_J);
                        return cb_setSwipeAnimationDuration_J;
                }

                /// <summary>
                /// Routes a Java call into a possible C# override of SetSwipeAnimationDuration.
                /// </summary>
                static void n_SetSwipeAnimationDuration_J (IntPtr jnienv, IntPtr native__this, long animationDuration)
                {
                        Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetSwipeAnimationDuration (animationDuration);
                }
#pragma warning restore 0169

                // Metadata.xml XPath method reference: path="/api/package[@name='eu.renvolia.flexibleadapter.helpers']/class[@name='ItemTouchHelperCallback']/method[@name='setSwipeAnimationDuration' and count(parameter)=1 and parameter[1][@type='long']]"
                [Register ("setSwipeAnimationDuration", "(J)V", "GetSetSwipeAnimationDuration_JHandler")]
                public virtual unsafe void SetSwipeAnimationDuration (long animationDuration)
                {
                        // Sends the long to the Java setter. The MSwipeAnimationDuration property
                        // is the path that writes the field without running this method.
                        const string __id = "setSwipeAnimationDuration.(J)V";

                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (animationDuration);
                        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                }

                /// <summary>
                /// Delegate cache for setSwipeEnabled.
                /// </summary>
                static Delegate cb_setSwipeEnabled_Z;
#pragma warning disable 0169
                static Delegate GetSetSwipeEnabled_ZHandler ()
                {
                        if (cb_setSwipeEnabled_Z == null)
                                cb_setSwipeEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSwipeEnabled_Z);
                        return cb_setSwipeEnabled_Z;
                }

                /// <summary>
                /// The Java boolean becomes a C# bool and is handed to the virtual SetSwipeEnabled,
                /// so a managed subclass can intercept it.
                /// </summary>
                static void n_SetSwipeEnabled_Z (IntPtr jnienv, IntPtr native__this, bool isSwipeEnabled)
                {
                        Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetSwipeEnabled (isSwipeEnabled);
                }
#pragma warning restore 0169

                // Metadata.xml XPath method reference: path="/api/package[@name='eu.renvolia.flexibleadapter.helpers']/class[@name='ItemTouchHelperCallback']/method[@name='setSwipeEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
                [Register ("setSwipeEnabled", "(Z)V", "GetSetSwipeEnabled_ZHandler")]
                public virtual unsafe void SetSwipeEnabled (bool isSwipeEnabled)
                {
                        // Calls the Java setSwipeEnabled. Writing the SwipeEnabled property
                        // instead would change only the field.
                        const string __id = "setSwipeEnabled.(Z)V";

                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (isSwipeEnabled);
                        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                }

                /// <summary>
                /// Delegate cache for setSwipeFlags.
                /// </summary>
                static Delegate cb_setSwipeFlags_I;
#pragma warning disable 0169
                static Delegate GetSetSwipeFlags_IHandler ()
                {
                        if (cb_setSwipeFlags_I == null)
                                cb_setSwipeFlags_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSwipeFlags_I);
                        return cb_setSwipeFlags_I;
                }

                /// <summary>
                /// swipeFlags is forwarded as one raw int; its bits are not split or checked here.
                /// </summary>
                static void n_SetSwipeFlags_I (IntPtr jnienv, IntPtr native__this, int swipeFlags)
                {
                        Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetSwipeFlags (swipeFlags);
                }
#pragma warning restore 0169

                // Metadata.xml XPath method reference: path="/api/package[@name='eu.renvolia.flexibleadapter.helpers']/class[@name='ItemTouchHelperCallback']/method[@name='setSwipeFlags' and count(parameter)=1 and parameter[1][@type='int']]"
                [Register ("setSwipeFlags", "(I)V", "GetSetSwipeFlags_IHandler")]
                public virtual unsafe void SetSwipeFlags (int swipeFlags)
                {
                        // (I)V: one int in, nothing back. The value reaches Java exactly as
                        // passed.
                        const string __id = "setSwipeFlags.(I)V";

                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (swipeFlags);
                        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                }

                /// <summary>
                /// Delegate cache for setSwipeThreshold.
                /// </summary>
                static Delegate cb_setSwipeThreshold_F;
#pragma warning disable 0169
                static Delegate GetSetSwipeThreshold_FHandler ()
                {
                        if (cb_setSwipeThreshold_F == null)
                                cb_setSwipeThreshold_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetSwipeThreshold_F);
                        return cb_setSwipeThreshold_F;
                }

                /// <summary>
                /// Forwards the float from Java to the managed SetSwipeThreshold, so an override
                /// sees each call Java makes.
                /// </summary>
                static void n_SetSwipeThreshold_F (IntPtr jnienv, IntPtr native__this, float threshold)
                {
                        Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetSwipeThreshold (threshold);
                }
#pragma warning restore 0169

                // Metadata.xml XPath method reference: path="/api/package[@name='eu.renvolia.flexibleadapter.helpers']/class[@name='ItemTouchHelperCallback']/method[@name='setSwipeThreshold' and count(parameter)=1 and parameter[1][@type='float']]"
                [Register ("setSwipeThreshold", "(F)V", "GetSetSwipeThreshold_FHandler")]
                public virtual unsafe void SetSwipeThreshold (float threshold)
                {
                        // Last of the setters that go through the Java method rather than the
                        // field. The MSwipeThreshold property is its direct-field counterpart.
                        const string __id = "setSwipeThreshold.(F)V";

                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (threshold);
                        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                }

                // Metadata.xml XPath interface reference: path="/api/package[@name='eu.renvolia.flexibleadapter.helpers']/class[@name='ItemTouchHelperCallback']/interface[@name='ItemTouchHelperCallback.AdapterCallback']"
                [Register ("eu/renvolia/flexibleadapter/helpers/ItemTouchHelperCallback$AdapterCallback", DoNotGenerateAcw=true)]
                internal class IAdapterCallbackInvoker : global::Java.Lang.Object, global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback.IAdapterCallback {
                        /// <summary>
                        /// Separate table for the AdapterCallback interface type. In this invoker
                        /// it supplies only the interface's class handle for Validate; calls on the
                        /// wrapped object use the per-instance class_ref instead.
                        /// </summary>
                        internal static readonly JniPeerMembers _members = new JniPeerMembers ("eu/renvolia/flexibleadapter/helpers/ItemTouchHelperCallback$AdapterCallback", typeof (IAdapterCallbackInvoker));

                        /// <summary>
                        /// Class handle of the interface itself, shared by all invoker instances.
                        /// It is used only to test incoming objects in Validate.
                        /// </summary>
                        static IntPtr java_class_ref {
                                get { return _members.JniPeerType.PeerReference.Handle; }
                        }

                        public override JniPeerMembers JniPeerMembers {
                                get { return _members; }
                        }

                        /// <summary>
                        /// Returns the instance class_ref, the wrapped object's own runtime class,
                        /// not the outer static class_ref, which this field hides.
                        /// </summary>
                        protected override IntPtr ThresholdClass {
                                get { return class_ref; }
                        }

                        protected override global::System.Type ThresholdType {
                                get { return _members.ManagedPeerType; }
                        }

                        /// <summary>
                        /// Hides the inherited GetObject and returns the existing managed peer for
                        /// handle, or a new wrapper, typed as the interface.
                        /// </summary>
                        public static new global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback.IAdapterCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
                        {
                                return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback.IAdapterCallback> (handle, transfer);
                        }

                        /// <summary>
                        /// Runs as the argument of the base constructor call, so a handle whose
                        /// object does not implement the interface is rejected with
                        /// InvalidCastException before any peer exists. The message names the
                        /// object's actual Java class.
                        /// </summary>
                        static IntPtr Validate (IntPtr handle)
                        {
                                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                                        throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                                            JNIEnv.GetClassNameFromInstance (handle), "eu.renvolia.flexibleadapter.helpers.ItemTouchHelperCallback.AdapterCallback"));
                                return handle;
                        }

                        protected override void Dispose (bool disposing)
                        {
                                // Deletes the global class reference made in the constructor, then
                                // zeroes the field, so a second Dispose does not delete it again.
                                // base.Dispose runs last.
                                if (this.class_ref != IntPtr.Zero)
                                        JNIEnv.DeleteGlobalRef (this.class_ref);
                                this.class_ref = IntPtr.Zero;
                                base.Dispose (disposing);
                        }

                        /// <summary>
                        /// Global reference to the wrapped object's runtime class, held from
                        /// construction until Dispose. Each GetMethodID call in this invoker
                        /// resolves against it, so methods are found on the concrete class that
                        /// implements the interface.
                        /// </summary>
                        IntPtr class_ref;

                        public IAdapterCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
                        {
                                // GetObjectClass returns a local reference, which JNI frees when
                                // the current native frame ends. Promoting it to a global
                                // reference and then deleting the local one keeps the class handle
                                // usable for the invoker's whole life.
                                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                                class_ref = JNIEnv.NewGlobalRef (local_ref);
                                JNIEnv.DeleteLocalRef (local_ref);
                        }

                        /// <summary>
                        /// Delegate cache for the Java-to-managed path used when a C# class
                        /// implements IAdapterCallback. The interface's Register attribute points
                        /// the runtime at its handler.
                        /// </summary>
                        static Delegate cb_onActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
#pragma warning disable 0169
                        static Delegate GetOnActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler ()
                        {
                                if (cb_onActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == null)
                                        cb_onActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I);
                                return cb_onActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
                        }

                        /// <summary>
                        /// Java calls this on a managed implementation. The receiver is resolved
                        /// through the interface type and the holder is wrapped without ownership
                        /// before the call.
                        /// </summary>
                        static void n_OnActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
                        {
                                global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback.IAdapterCallback __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback.IAdapterCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                                global::Android.Support.V7.Widget.RecyclerView.ViewHolder p0 = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
                                __this.OnActionStateChanged (p0, p1);
                        }
#pragma warning restore 0169

                        /// <summary>
                        /// Per-instance method ID, zero until the first call. Because it is
                        /// resolved against this object's class, invokers wrapping different
                        /// classes never share an ID.
                        /// </summary>
                        IntPtr id_onActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
                        /// <summary>
                        /// Calls through JNIEnv and JValue directly on Handle rather than through
                        /// _members. A null p0 reaches Java as null, and p1 is passed unchanged.
                        /// </summary>
                        public unsafe void OnActionStateChanged (global::Android.Support.V7.Widget.RecyclerView.ViewHolder p0, int p1)
                        {
                                if (id_onActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == IntPtr.Zero)
                                        id_onActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNIEnv.GetMethodID (class_ref, "onActionStateChanged", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;I)V");
                                JValue* __args = stackalloc JValue [2];
                                __args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                                __args [1] = new JValue (p1);
                                JNIEnv.CallVoidMethod (Handle, id_onActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I, __args);
                        }

                        /// <summary>
                        /// Delegate cache for onItemMove.
                        /// </summary>
                        static Delegate cb_onItemMove_II;
#pragma warning disable 0169
                        static Delegate GetOnItemMove_IIHandler ()
                        {
                                if (cb_onItemMove_II == null)
                                        cb_onItemMove_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_OnItemMove_II);
                                return cb_onItemMove_II;
                        }

                        /// <summary>
                        /// Forwards both ints to the managed implementation and returns its bool to
                        /// Java.
                        /// </summary>
                        static bool n_OnItemMove_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
                        {
                                global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback.IAdapterCallback __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback.IAdapterCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                                bool __ret = __this.OnItemMove (p0, p1);
                                return __ret;
                        }
#pragma warning restore 0169

                        IntPtr id_onItemMove_II;
                        /// <summary>
                        /// Calls Java onItemMove with signature (II)Z and returns its boolean. The
                        /// two ints are passed through without any check.
                        /// </summary>
                        public unsafe bool OnItemMove (int p0, int p1)
                        {
                                if (id_onItemMove_II == IntPtr.Zero)
                                        id_onItemMove_II = JNIEnv.GetMethodID (class_ref, "onItemMove", "(II)Z");
                                JValue* __args = stackalloc JValue [2];
                                __args [0] = new JValue (p0);
                                __args [1] = new JValue (p1);
                                return JNIEnv.CallBooleanMethod  (Handle, id_onItemMove_II, __args);
                        }

                        /// <summary>
                        /// Delegate cache for onItemSwiped.
                        /// </summary>
                        static Delegate cb_onItemSwiped_II;
#pragma warning disable 0169
                        static Delegate GetOnItemSwiped_IIHandler ()
                        {
                                if (cb_onItemSwiped_II == null)
                                        cb_onItemSwiped_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnItemSwiped_II);
                                return cb_onItemSwiped_II;
                        }

                        /// <summary>
                        /// Managed implementation entry for onItemSwiped; nothing is returned to
                        /// Java.
                        /// </summary>
                        static void n_OnItemSwiped_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
                        {
                                global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback.IAdapterCallback __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback.IAdapterCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                                __this.OnItemSwiped (p0, p1);
                        }
#pragma warning restore 0169

                        IntPtr id_onItemSwiped_II;
                        /// <summary>
                        /// (II)V: both ints go to Java as value arguments, and there is no result
                        /// to return.
                        /// </summary>
                        public unsafe void OnItemSwiped (int p0, int p1)
                        {
                                if (id_onItemSwiped_II == IntPtr.Zero)
                                        id_onItemSwiped_II = JNIEnv.GetMethodID (class_ref, "onItemSwiped", "(II)V");
                                JValue* __args = stackalloc JValue [2];
                                __args [0] = new JValue (p0);
                                __args [1] = new JValue (p1);
                                JNIEnv.CallVoidMethod  (Handle, id_onItemSwiped_II, __args);
                        }

                        /// <summary>
                        /// Delegate cache for shouldMove.
                        /// </summary>
                        static Delegate cb_shouldMove_II;
#pragma warning disable 0169
                        static Delegate GetShouldMove_IIHandler ()
                        {
                                if (cb_shouldMove_II == null)
                                        cb_shouldMove_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_ShouldMove_II);
                                return cb_shouldMove_II;
                        }

                        /// <summary>
                        /// The bool result of the managed ShouldMove is handed back to Java
                        /// unchanged.
                        /// </summary>
                        static bool n_ShouldMove_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
                        {
                                global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback.IAdapterCallback __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback.IAdapterCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                                bool __ret = __this.ShouldMove (p0, p1);
                                return __ret;
                        }
#pragma warning restore 0169

                        IntPtr id_shouldMove_II;
                        /// <summary>
                        /// Looks up shouldMove with signature (II)Z once per invoker, then makes a
                        /// direct boolean call on the wrapped object.
                        /// </summary>
                        public unsafe bool ShouldMove (int p0, int p1)
                        {
                                if (id_shouldMove_II == IntPtr.Zero)
                                        id_shouldMove_II = JNIEnv.GetMethodID (class_ref, "shouldMove", "(II)Z");
                                JValue* __args = stackalloc JValue [2];
                                __args [0] = new JValue (p0);
                                __args [1] = new JValue (p1);
                                return JNIEnv.CallBooleanMethod  (Handle, id_shouldMove_II, __args);
                        }

                }
                /// <summary>
                /// Links the Java interface to IAdapterCallbackInvoker, which the runtime uses to
                /// wrap a Java object that implements it but has no managed peer. Each member's
                /// Register names a handler on that invoker, used when a C# class implements the
                /// interface.
                /// </summary>
                [global::Android.Runtime.Register ("eu/renvolia/flexibleadapter/helpers/ItemTouchHelperCallback$AdapterCallback", "", "FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback/IAdapterCallbackInvoker")]
                public interface IAdapterCallback : IJavaObject, IDisposable {
                    /// <summary>
                    /// A holder and an int, no result. The name matches a method of
                    /// IViewHolderCallback, but the signatures differ.
                    /// </summary>
                    [Register ("onActionStateChanged", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;I)V", "GetOnActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler:FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback/IAdapterCallbackInvoker, FlexibleAdapter")]
                    void OnActionStateChanged (global::Android.Support.V7.Widget.RecyclerView.ViewHolder p0, int p1);
                    /// <summary>
                    /// Two ints in and a boolean back, as (II)Z states.
                    /// </summary>
                    [Register ("onItemMove", "(II)Z", "GetOnItemMove_IIHandler:FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback/IAdapterCallbackInvoker, FlexibleAdapter")]
                    bool OnItemMove (int p0, int p1);
                    [Register ("onItemSwiped", "(II)V", "GetOnItemSwiped_IIHandler:FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback/IAdapterCallbackInvoker, FlexibleAdapter")]
                    void OnItemSwiped (int p0, int p1);
                    [Register ("shouldMove", "(II)Z", "GetShouldMove_IIHandler:FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback/IAdapterCallbackInvoker, FlexibleAdapter")]
                    bool ShouldMove (int p0, int p1);
                }

                /// <summary>
                /// Wraps Java objects implementing the ViewHolderCallback interface. It follows the
                /// same pattern as IAdapterCallbackInvoker: a validated handle, a global class
                /// reference and lazily resolved method IDs.
                /// </summary>
                [global::Android.Runtime.Register ("eu/renvolia/flexibleadapter/helpers/ItemTouchHelperCallback$ViewHolderCallback", DoNotGenerateAcw=true)]
                internal class IViewHolderCallbackInvoker : global::Java.Lang.Object, global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback.IViewHolderCallback {
                        /// <summary>
                        /// Table for the ViewHolderCallback interface type; here it only backs
                        /// java_class_ref and ThresholdType.
                        /// </summary>
                        internal static readonly JniPeerMembers _members = new JniPeerMembers ("eu/renvolia/flexibleadapter/helpers/ItemTouchHelperCallback$ViewHolderCallback", typeof (IViewHolderCallbackInvoker));

                        static IntPtr java_class_ref {
                                get { return _members.JniPeerType.PeerReference.Handle; }
                        }

                        public override JniPeerMembers JniPeerMembers {
                                get { return _members; }
                        }

                        /// <summary>
                        /// Reports the wrapped object's runtime class, held in the instance
                        /// class_ref below.
                        /// </summary>
                        protected override IntPtr ThresholdClass {
                                get { return class_ref; }
                        }

                        protected override global::System.Type ThresholdType {
                                get { return _members.ManagedPeerType; }
                        }

                        public static new global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback.IViewHolderCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
                        {
                                return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback.IViewHolderCallback> (handle, transfer);
                        }

                        /// <summary>
                        /// Checked before the base constructor runs, so an object of the wrong type
                        /// never becomes a peer. The error text reports its real Java class.
                        /// </summary>
                        static IntPtr Validate (IntPtr handle)
                        {
                                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                                        throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                                            JNIEnv.GetClassNameFromInstance (handle), "eu.renvolia.flexibleadapter.helpers.ItemTouchHelperCallback.ViewHolderCallback"));
                                return handle;
                        }

                        /// <summary>
                        /// Frees the global class reference once and zeroes it before base.Dispose
                        /// runs, so repeated disposal is harmless.
                        /// </summary>
                        protected override void Dispose (bool disposing)
                        {
                                if (this.class_ref != IntPtr.Zero)
                                        JNIEnv.DeleteGlobalRef (this.class_ref);
                                this.class_ref = IntPtr.Zero;
                                base.Dispose (disposing);
                        }

                        IntPtr class_ref;

                        /// <summary>
                        /// The class is looked up from Handle, which is valid only after the base
                        /// constructor has run. The local reference is then swapped for a global
                        /// one that outlives this call.
                        /// </summary>
                        public IViewHolderCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
                        {
                                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                                class_ref = JNIEnv.NewGlobalRef (local_ref);
                                JNIEnv.DeleteLocalRef (local_ref);
                        }

                        /// <summary>
                        /// Delegate cache for getFrontView.
                        /// </summary>
                        static Delegate cb_getFrontView;
#pragma warning disable 0169
                        static Delegate GetGetFrontViewHandler ()
                        {
                                if (cb_getFrontView == null)
                                        cb_getFrontView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFrontView);
                                return cb_getFrontView;
                        }

                        /// <summary>
                        /// Hands Java a new local reference to the view returned by the managed
                        /// implementation. Java receives it as the method's return value.
                        /// </summary>
                        static IntPtr n_GetFrontView (IntPtr jnienv, IntPtr native__this)
                        {
                                global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback.IViewHolderCallback __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback.IViewHolderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                                return JNIEnv.ToLocalJniHandle (__this.FrontView);
                        }
#pragma warning restore 0169

                        /// <summary>
                        /// Method ID for getFrontView, resolved on first use against this object's
                        /// class.
                        /// </summary>
                        IntPtr id_getFrontView;
                        public unsafe global::Android.Views.View FrontView {
                                get {
                                        if (id_getFrontView == IntPtr.Zero)
                                                id_getFrontView = JNIEnv.GetMethodID (class_ref, "getFrontView", "()Landroid/view/View;");
                                        // CallObjectMethod returns a local reference, and
                                        // TransferLocalRef lets GetObject take it over so the
                                        // returned wrapper owns it. Each read makes a fresh JNI
                                        // call; only the method ID is kept.
                                        return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getFrontView), JniHandleOwnership.TransferLocalRef);
                                }
                        }

                        static Delegate cb_isDraggable;
#pragma warning disable 0169
                        static Delegate GetIsDraggableHandler ()
                        {
                                if (cb_isDraggable == null)
                                        cb_isDraggable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDraggable);
                                return cb_isDraggable;
                        }

                        /// <summary>
                        /// Reads the managed implementation's IsDraggable and returns it to Java.
                        /// </summary>
                        static bool n_IsDraggable (IntPtr jnienv, IntPtr native__this)
                        {
                                global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback.IViewHolderCallback __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback.IViewHolderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                                return __this.IsDraggable;
                        }
#pragma warning restore 0169

                        IntPtr id_isDraggable;
                        public unsafe bool IsDraggable {
                                get {
                                        if (id_isDraggable == IntPtr.Zero)
                                                id_isDraggable = JNIEnv.GetMethodID (class_ref, "isDraggable", "()Z");
                                        // Makes a boolean JNI call with no arguments on every
                                        // read; the answer is not cached.
                                        return JNIEnv.CallBooleanMethod  (Handle, id_isDraggable);
                                }
                        }

                        static Delegate cb_isSwipeable;
#pragma warning disable 0169
                        static Delegate GetIsSwipeableHandler ()
                        {
                                if (cb_isSwipeable == null)
                                        cb_isSwipeable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSwipeable);
                                return cb_isSwipeable;
                        }

                        /// <summary>
                        /// Passes the managed implementation's IsSwipeable answer back to Java.
                        /// </summary>
                        static bool n_IsSwipeable (IntPtr jnienv, IntPtr native__this)
                        {
                                global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback.IViewHolderCallback __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback.IViewHolderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                                return __this.IsSwipeable;
                        }
#pragma warning restore 0169

                        IntPtr id_isSwipeable;
                        public unsafe bool IsSwipeable {
                                get {
                                        if (id_isSwipeable == IntPtr.Zero)
                                                id_isSwipeable = JNIEnv.GetMethodID (class_ref, "isSwipeable", "()Z");
                                        // Like IsDraggable, resolves the method ID once and then
                                        // asks Java on each read.
                                        return JNIEnv.CallBooleanMethod  (Handle, id_isSwipeable);
                                }
                        }

                        static Delegate cb_getRearLeftView;
#pragma warning disable 0169
                        static Delegate GetGetRearLeftViewHandler ()
                        {
                                if (cb_getRearLeftView == null)
                                        cb_getRearLeftView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRearLeftView);
                                return cb_getRearLeftView;
                        }

                        /// <summary>
                        /// Converts the managed RearLeftView into a local JNI reference for the
                        /// Java caller.
                        /// </summary>
                        static IntPtr n_GetRearLeftView (IntPtr jnienv, IntPtr native__this)
                        {
                                global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback.IViewHolderCallback __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback.IViewHolderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                                return JNIEnv.ToLocalJniHandle (__this.RearLeftView);
                        }
#pragma warning restore 0169

                        IntPtr id_getRearLeftView;
                        public unsafe global::Android.Views.View RearLeftView {
                                get {
                                        if (id_getRearLeftView == IntPtr.Zero)
                                                id_getRearLeftView = JNIEnv.GetMethodID (class_ref, "getRearLeftView", "()Landroid/view/View;");
                                        // Takes ownership of the returned local reference through
                                        // TransferLocalRef, as FrontView does.
                                        return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getRearLeftView), JniHandleOwnership.TransferLocalRef);
                                }
                        }

                        static Delegate cb_getRearRightView;
#pragma warning disable 0169
                        static Delegate GetGetRearRightViewHandler ()
                        {
                                if (cb_getRearRightView == null)
                                        cb_getRearRightView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRearRightView);
                                return cb_getRearRightView;
                        }

                        /// <summary>
                        /// Converts the managed RearRightView into a local JNI reference for the
                        /// Java caller.
                        /// </summary>
                        static IntPtr n_GetRearRightView (IntPtr jnienv, IntPtr native__this)
                        {
                                global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback.IViewHolderCallback __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback.IViewHolderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                                return JNIEnv.ToLocalJniHandle (__this.RearRightView);
                        }
#pragma warning restore 0169

                        IntPtr id_getRearRightView;
                        public unsafe global::Android.Views.View RearRightView {
                                get {
                                        if (id_getRearRightView == IntPtr.Zero)
                                                id_getRearRightView = JNIEnv.GetMethodID (class_ref, "getRearRightView", "()Landroid/view/View;");
                                        // The third view getter; it follows the same lookup and
                                        // ownership steps as FrontView.
                                        return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getRearRightView), JniHandleOwnership.TransferLocalRef);
                                }
                        }

                        static Delegate cb_onActionStateChanged_II;
#pragma warning disable 0169
                        static Delegate GetOnActionStateChanged_IIHandler ()
                        {
                                if (cb_onActionStateChanged_II == null)
                                        cb_onActionStateChanged_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnActionStateChanged_II);
                                return cb_onActionStateChanged_II;
                        }

                        /// <summary>
                        /// Both ints from Java go straight to the managed OnActionStateChanged.
                        /// </summary>
                        static void n_OnActionStateChanged_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
                        {
                                global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback.IViewHolderCallback __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback.IViewHolderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                                __this.OnActionStateChanged (p0, p1);
                        }
#pragma warning restore 0169

                        IntPtr id_onActionStateChanged_II;
                        /// <summary>
                        /// The Java method name is the same as AdapterCallback's
                        /// onActionStateChanged, but the signature is (II)V. Because lookups use
                        /// both name and signature, the two never resolve to each other.
                        /// </summary>
                        public unsafe void OnActionStateChanged (int p0, int p1)
                        {
                                if (id_onActionStateChanged_II == IntPtr.Zero)
                                        id_onActionStateChanged_II = JNIEnv.GetMethodID (class_ref, "onActionStateChanged", "(II)V");
                                JValue* __args = stackalloc JValue [2];
                                __args [0] = new JValue (p0);
                                __args [1] = new JValue (p1);
                                JNIEnv.CallVoidMethod  (Handle, id_onActionStateChanged_II, __args);
                        }

                        static Delegate cb_onItemReleased_I;
#pragma warning disable 0169
                        static Delegate GetOnItemReleased_IHandler ()
                        {
                                if (cb_onItemReleased_I == null)
                                        cb_onItemReleased_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnItemReleased_I);
                                return cb_onItemReleased_I;
                        }

                        /// <summary>
                        /// Forwards the single int to the managed OnItemReleased; nothing is
                        /// returned.
                        /// </summary>
                        static void n_OnItemReleased_I (IntPtr jnienv, IntPtr native__this, int p0)
                        {
                                global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback.IViewHolderCallback __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback.IViewHolderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                                __this.OnItemReleased (p0);
                        }
#pragma warning restore 0169

                        IntPtr id_onItemReleased_I;
                        /// <summary>
                        /// Resolves onItemReleased with signature (I)V once, then passes p0 as the
                        /// only argument.
                        /// </summary>
                        public unsafe void OnItemReleased (int p0)
                        {
                                if (id_onItemReleased_I == IntPtr.Zero)
                                        id_onItemReleased_I = JNIEnv.GetMethodID (class_ref, "onItemReleased", "(I)V");
                                JValue* __args = stackalloc JValue [1];
                                __args [0] = new JValue (p0);
                                JNIEnv.CallVoidMethod  (Handle, id_onItemReleased_I, __args);
                        }

                }
                /// <summary>
                /// Ties the Java ViewHolderCallback interface to IViewHolderCallbackInvoker, which
                /// wraps Java implementations. The Register attributes on its members name the
                /// handlers for C# implementations.
                /// </summary>
                [global::Android.Runtime.Register ("eu/renvolia/flexibleadapter/helpers/ItemTouchHelperCallback$ViewHolderCallback", "", "FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback/IViewHolderCallbackInvoker")]
                public interface IViewHolderCallback : IJavaObject, IDisposable {
                    /// <summary>
                    /// Each read on an invoker crosses JNI. A managed implementation's value
                    /// reaches Java as a new local reference.
                    /// </summary>
                    global::Android.Views.View FrontView {
                        [Register ("getFrontView", "()Landroid/view/View;", "GetGetFrontViewHandler:FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback/IViewHolderCallbackInvoker, FlexibleAdapter")]
                        get;
                    }
                    /// <summary>
                    /// Boolean read through isDraggable, with no parameters.
                    /// </summary>
                    bool IsDraggable {
                        [Register ("isDraggable", "()Z", "GetIsDraggableHandler:FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback/IViewHolderCallbackInvoker, FlexibleAdapter")]
                        get;
                    }
                    bool IsSwipeable {
                        [Register ("isSwipeable", "()Z", "GetIsSwipeableHandler:FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback/IViewHolderCallbackInvoker, FlexibleAdapter")]
                        get;
                    }
                    global::Android.Views.View RearLeftView {
                        [Register ("getRearLeftView", "()Landroid/view/View;", "GetGetRearLeftViewHandler:FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback/IViewHolderCallbackInvoker, FlexibleAdapter")]
                        get;
                    }
                    global::Android.Views.View RearRightView {
                        [Register ("getRearRightView", "()Landroid/view/View;", "GetGetRearRightViewHandler:FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback/IViewHolderCallbackInvoker, FlexibleAdapter")]
                        get;
                    }
                    /// <summary>
                    /// Shares its managed name with IAdapterCallback.OnActionStateChanged but takes
                    /// two ints, matching the (II)V signature.
                    /// </summary>
                    [Register ("onActionStateChanged", "(II)V", "GetOnActionStateChanged_IIHandler:FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback/IViewHolderCallbackInvoker, FlexibleAdapter")]
                    void OnActionStateChanged (int p0, int p1);
                    /// <summary>
                    /// One int in, no result; on an invoker it is forwarded to Java unchanged.
                    /// </summary>
                    [Register ("onItemReleased", "(I)V", "GetOnItemReleased_IHandler:FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback/IViewHolderCallbackInvoker, FlexibleAdapter")]
                    void OnItemReleased (int p0);
                }
        }
}
