/*
 * Connects the adapter's Java listener callbacks to .NET through JNI. The nested interfaces mirror
 * the Java listener types, and their Register attributes tie each Java method name and signature
 * to a static handler getter on a matching invoker class. Invoker classes wrap an existing Java
 * listener object: their static n_ methods take calls coming in from Java and send them to the
 * managed implementation, and their instance methods call the Java object through cached method
 * IDs. Implementor classes go the other way: they create a Java object whose callbacks raise a
 * .NET EventHandler, with the event data carried in small EventArgs classes.
 */
using System;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Support.V4.Util;
using Android.Graphics;
using Android.Support.V4.View;
using Android.Views;
using FlexibleAdapter.Xamarin.Adapters.Helpers;
using Java.Lang;
using Java.Util;
using Object = Java.Lang.Object;

namespace FlexibleAdapter.Xamarin.Adapters
{
    public partial class FlexibleAdapter : AnimatorAdapter, ItemTouchHelperCallback.IAdapterCallback
    {
        #region Java Classes
        /// <summary>
        /// The three Register arguments are the JNI name of the Java interface, an empty signature,
        /// and the managed invoker type that the runtime uses to wrap Java objects implementing
        /// this interface.
        /// </summary>
        [Register("eu/davidea/flexibleadapter/FlexibleAdapter$EndlessScrollListener", "", "FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter/IEndlessScrollListenerInvoker")]
        public interface IEndlessScrollListener : IJavaObject, IDisposable
        {
            /// <summary>
            /// The connector string names the static handler getter on the invoker and the assembly
            /// that holds it; "(I)V" is the JNI signature for one int argument and a void return,
            /// and it must match the Java method exactly or the lookup fails at runtime.
            /// </summary>
            [Register("noMoreLoad", "(I)V", "GetNoMoreLoad_IHandler:FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter/IEndlessScrollListenerInvoker, FlexibleAdapter")]
            void NoMoreLoad(int p0);

            /// <summary>
            /// "(II)V" means two ints and a void return; the int parameters keep the positional
            /// names p0 and p1 because the binding carries no parameter names.
            /// </summary>
            [Register("onLoadMore", "(II)V", "GetOnLoadMore_IIHandler:FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter/IEndlessScrollListenerInvoker, FlexibleAdapter")]
            void OnLoadMore(int p0, int p1);
        }

        /// <summary>
        /// Both the move and swipe listener interfaces extend this one, so their invokers also have
        /// to bridge onActionStateChanged.
        /// </summary>
        [Register("eu/davidea/flexibleadapter/FlexibleAdapter$OnActionStateListener", "", "FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter/IOnActionStateListenerInvoker")]
        public interface IOnActionStateListener : IJavaObject, IDisposable
        {
            /// <summary>
            /// The object parameter is written in the signature as an L...; class descriptor, with
            /// $ separating the nested ViewHolder class from RecyclerView.
            /// </summary>
            [Register("onActionStateChanged", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;I)V", "GetOnActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler:FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter/IOnActionStateListenerInvoker, FlexibleAdapter")]
            void OnActionStateChanged(global::Android.Support.V7.Widget.RecyclerView.ViewHolder p0, int p1);
        }

        [Register("eu/davidea/flexibleadapter/FlexibleAdapter$OnDeleteCompleteListener", "", "FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter/IOnDeleteCompleteListenerInvoker")]
        public interface IOnDeleteCompleteListener : IJavaObject, IDisposable
        {
            [Register("onDeleteConfirmed", "(I)V", "GetOnDeleteConfirmed_IHandler:FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter/IOnDeleteCompleteListenerInvoker, FlexibleAdapter")]
            void OnDeleteConfirmed(int p0);
        }

        [Register("eu/davidea/flexibleadapter/FlexibleAdapter$OnFilterListener", "", "FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter/IOnFilterListenerInvoker")]
        public interface IOnFilterListener : IJavaObject, IDisposable
        {
            [Register("onUpdateFilterView", "(I)V", "GetOnUpdateFilterView_IHandler:FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter/IOnFilterListenerInvoker, FlexibleAdapter")]
            void OnUpdateFilterView(int p0);
        }

        [Register("eu/davidea/flexibleadapter/FlexibleAdapter$OnItemClickListener", "", "FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter/IOnItemClickListenerInvoker")]
        public interface IOnItemClickListener : IJavaObject, IDisposable
        {
            /// <summary>
            /// The trailing Z in the signature is the JNI code for a boolean return, which the
            /// invoker passes back to Java as the result of the click callback.
            /// </summary>
            [Register("onItemClick", "(Landroid/view/View;I)Z", "GetOnItemClick_Landroid_view_View_IHandler:FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter/IOnItemClickListenerInvoker, FlexibleAdapter")]
            bool OnItemClick(global::Android.Views.View p0, int p1);
        }

        [Register("eu/davidea/flexibleadapter/FlexibleAdapter$OnItemLongClickListener", "", "FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter/IOnItemLongClickListenerInvoker")]
        public interface IOnItemLongClickListener : IJavaObject, IDisposable
        {
            [Register("onItemLongClick", "(I)V", "GetOnItemLongClick_IHandler:FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter/IOnItemLongClickListenerInvoker, FlexibleAdapter")]
            void OnItemLongClick(int p0);
        }

        /// <summary>
        /// Implementers must supply OnActionStateChanged from the inherited interface as well as
        /// the two move methods declared here.
        /// </summary>
        [Register("eu/davidea/flexibleadapter/FlexibleAdapter$OnItemMoveListener", "", "FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter/IOnItemMoveListenerInvoker")]
        public interface IOnItemMoveListener : IOnActionStateListener, IJavaObject, IDisposable
        {
            [Register("onItemMove", "(II)V", "GetOnItemMove_IIHandler:FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter/IOnItemMoveListenerInvoker, FlexibleAdapter")]
            void OnItemMove(int p0, int p1);

            /// <summary>
            /// Returns a boolean to Java through the "(II)Z" signature, so the handler for this
            /// method is a Func rather than an Action.
            /// </summary>
            [Register("shouldMoveItem", "(II)Z", "GetShouldMoveItem_IIHandler:FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter/IOnItemMoveListenerInvoker, FlexibleAdapter")]
            bool ShouldMoveItem(int p0, int p1);
        }

        [Register("eu/davidea/flexibleadapter/FlexibleAdapter$OnItemSwipeListener", "", "FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter/IOnItemSwipeListenerInvoker")]
        public interface IOnItemSwipeListener : IOnActionStateListener, IJavaObject, IDisposable
        {
            [Register("onItemSwipe", "(II)V", "GetOnItemSwipe_IIHandler:FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter/IOnItemSwipeListenerInvoker, FlexibleAdapter")]
            void OnItemSwipe(int p0, int p1);
        }

        [Register("eu/davidea/flexibleadapter/FlexibleAdapter$OnStickyHeaderChangeListener", "", "FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter/IOnStickyHeaderChangeListenerInvoker")]
        public interface IOnStickyHeaderChangeListener : IJavaObject, IDisposable
        {
            [Register("onStickyHeaderChange", "(II)V", "GetOnStickyHeaderChange_IIHandler:FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter/IOnStickyHeaderChangeListenerInvoker, FlexibleAdapter")]
            void OnStickyHeaderChange(int p0, int p1);
        }

        [Register("eu/davidea/flexibleadapter/FlexibleAdapter$OnUpdateListener", "", "FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter/IOnUpdateListenerInvoker")]
        public interface IOnUpdateListener : IJavaObject, IDisposable
        {
            [Register("onUpdateEmptyView", "(I)V", "GetOnUpdateEmptyView_IHandler:FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter/IOnUpdateListenerInvoker, FlexibleAdapter")]
            void OnUpdateEmptyView(int p0);
        }

        internal partial class IOnItemMoveListenerInvoker : Java.Lang.Object, IOnItemMoveListener, IOnActionStateListener
        {
            /// <summary>
            /// Peer metadata for the Java interface, created once per type and keyed by its JNI
            /// name; it is shared by every invoker instance.
            /// </summary>
            internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers("eu/davidea/flexibleadapter/FlexibleAdapter$OnItemMoveListener", typeof(IOnItemMoveListenerInvoker));

            #pragma warning disable 0169
            /// <summary>
            /// The Register connector for onItemMove names this getter; it builds the JNI-callable
            /// delegate on first use and caches it in a static field, so later registrations reuse
            /// the same delegate.
            /// </summary>
            static Delegate GetOnItemMove_IIHandler()
            {
                if (cb_onItemMove_II == null)
                    cb_onItemMove_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_OnItemMove_II);
                return cb_onItemMove_II;
            }

            /// <summary>
            /// Entry point for calls coming from Java: it looks up the managed object behind
            /// native__this and forwards the two ints. DoNotTransfer is used because the JNI call
            /// only lends the handle and the wrapper must not take ownership of it.
            /// </summary>
            static void n_OnItemMove_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
            {
                GetObject<IOnItemMoveListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnItemMove(p0, p1);
            }
            #pragma warning restore 0169

            /// <summary>
            /// Managed-to-Java direction: the method ID is resolved against class_ref on the first
            /// call and then kept, so later calls skip the lookup by name and signature.
            /// </summary>
            public unsafe void OnItemMove(int p0, int p1)
            {
                if (id_onItemMove_II == IntPtr.Zero)
                    id_onItemMove_II = JNIEnv.GetMethodID(class_ref, "onItemMove", "(II)V");
                // The argument buffer lives on the stack for the duration of the call only; the
                // order of the slots has to follow the order of the parameters in the JNI
                // signature.
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(p0);
                __args[1] = new JValue(p1);
                JNIEnv.CallVoidMethod(Handle, id_onItemMove_II, __args);
            }

            #pragma warning disable 0169
            /// <summary>
            /// Handler getter for shouldMoveItem; the Func's trailing bool matches the Z return in
            /// the signature so the result travels back to Java.
            /// </summary>
            static Delegate GetShouldMoveItem_IIHandler()
            {
                if (cb_shouldMoveItem_II == null)
                    cb_shouldMoveItem_II = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, bool>)n_ShouldMoveItem_II);
                return cb_shouldMoveItem_II;
            }

            /// <summary>
            /// The boolean returned by the managed ShouldMoveItem becomes the Java method's return
            /// value.
            /// </summary>
            static bool n_ShouldMoveItem_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
            {
                return GetObject<IOnItemMoveListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShouldMoveItem(p0, p1);
            }
            #pragma warning restore 0169

            /// <summary>
            /// Calls the Java object's shouldMoveItem and returns its boolean, using the same lazy
            /// method-ID caching as OnItemMove.
            /// </summary>
            public unsafe bool ShouldMoveItem(int p0, int p1)
            {
                if (id_shouldMoveItem_II == IntPtr.Zero)
                    id_shouldMoveItem_II = JNIEnv.GetMethodID(class_ref, "shouldMoveItem", "(II)Z");
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(p0);
                __args[1] = new JValue(p1);
                return JNIEnv.CallBooleanMethod(Handle, id_shouldMoveItem_II, __args);
            }

            #pragma warning disable 0169
            /// <summary>
            /// Handler getter for the action-state callback inherited from IOnActionStateListener;
            /// the third IntPtr in the delegate type carries the ViewHolder's JNI handle.
            /// </summary>
            static Delegate GetOnActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler()
            {
                if (cb_onActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == null)
                    cb_onActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>)n_OnActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I);
                return cb_onActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
            }

            /// <summary>
            /// Both the listener and the ViewHolder reach this method as raw handles and are
            /// wrapped with DoNotTransfer, since Java still owns those references.
            /// </summary>
            static void n_OnActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
            {
                IOnItemMoveListener __this = global::Java.Lang.Object.GetObject<IOnItemMoveListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Android.Support.V7.Widget.RecyclerView.ViewHolder p0 = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.ViewHolder>(native_p0, JniHandleOwnership.DoNotTransfer);
                ((IOnActionStateListener)__this).OnActionStateChanged(p0, p1);
            }
            #pragma warning restore 0169

            public unsafe void OnActionStateChanged(global::Android.Support.V7.Widget.RecyclerView.ViewHolder p0, int p1)
            {
                if (id_onActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == IntPtr.Zero)
                    id_onActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNIEnv.GetMethodID(class_ref, "onActionStateChanged", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;I)V");
                JValue* __args = stackalloc JValue[2];
                // A null ViewHolder is sent as IntPtr.Zero, which Java receives as null; any other
                // value is passed as its existing JNI handle.
                __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JValue(p1);
                JNIEnv.CallVoidMethod(Handle, id_onActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I, __args);
            }
        }

        /// <summary>
        /// DoNotGenerateAcw = true stops a Java callable wrapper from being generated for this
        /// class, because it only wraps Java objects that already exist instead of being created
        /// from Java.
        /// </summary>
        [Register("eu/davidea/flexibleadapter/FlexibleAdapter$OnItemSwipeListener", DoNotGenerateAcw = true)]
        internal class IOnItemSwipeListenerInvoker : Java.Lang.Object, IOnItemSwipeListener, IOnActionStateListener
        {
            /// <summary>
            /// Global reference to the wrapped object's runtime class, used for every GetMethodID
            /// lookup; it is set in the constructor and released in Dispose.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// JNI handle of the interface class itself, as opposed to class_ref, which is the
            /// concrete class of the wrapped instance; Validate checks handles against it.
            /// </summary>
            static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

            public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

            /// <summary>
            /// Reported to the Java.Lang.Object base so it knows the Java class and the managed
            /// type this peer stands for.
            /// </summary>
            protected override IntPtr ThresholdClass => class_ref;

            protected override global::System.Type ThresholdType => _members.ManagedPeerType;

            internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers("eu/davidea/flexibleadapter/FlexibleAdapter$OnItemSwipeListener", typeof(IOnItemSwipeListenerInvoker));
            /// <summary>
            /// Cached callback delegate shared by all instances; it stays null until the runtime
            /// first asks for the onItemSwipe handler.
            /// </summary>
            static Delegate cb_onItemSwipe_II;

            /// <summary>
            /// Returns the managed peer for a Java handle as this interface; transfer decides
            /// whether the returned wrapper takes ownership of the handle.
            /// </summary>
            public static IOnItemSwipeListener GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IOnItemSwipeListener>(handle, transfer);
            }

            /// <summary>
            /// Runs inside the base-constructor call, before any field is set, and throws
            /// InvalidCastException with the actual Java class name when the handle's object does
            /// not implement the listener interface.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance(handle), "eu.davidea.flexibleadapter.FlexibleAdapter.OnItemSwipeListener"));
                return handle;
            }

            /// <summary>
            /// class_ref is set to zero after deletion, so calling Dispose again does not delete
            /// the same global reference twice.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// The class reference returned by GetObjectClass is only a local reference, so it is
            /// turned into a global reference that outlives this JNI frame, and the local one is
            /// then freed to keep the local reference table from growing.
            /// </summary>
            public IOnItemSwipeListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
                this.class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

            /// <summary>
            /// Lazily builds and caches the delegate that the onItemSwipe Register connector points
            /// to.
            /// </summary>
            static Delegate GetOnItemSwipe_IIHandler()
            {
                if (cb_onItemSwipe_II == null)
                    cb_onItemSwipe_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_OnItemSwipe_II);
                return cb_onItemSwipe_II;
            }

            /// <summary>
            /// Takes onItemSwipe calls from Java and forwards both ints unchanged to the managed
            /// listener.
            /// </summary>
            static void n_OnItemSwipe_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
            {
                GetObject<IOnItemSwipeListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnItemSwipe(p0, p1);
            }

            /// <summary>
            /// A per-instance cached method ID, unlike the static callback delegate; it stays zero
            /// until the first OnItemSwipe call.
            /// </summary>
            IntPtr id_onItemSwipe_II;
            /// <summary>
            /// Calls onItemSwipe on the wrapped Java object with the two ints in signature order.
            /// </summary>
            public unsafe void OnItemSwipe(int p0, int p1)
            {
                if (id_onItemSwipe_II == IntPtr.Zero)
                    id_onItemSwipe_II = JNIEnv.GetMethodID(class_ref, "onItemSwipe", "(II)V");
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(p0);
                __args[1] = new JValue(p1);
                JNIEnv.CallVoidMethod(Handle, id_onItemSwipe_II, __args);
            }

            /// <summary>
            /// Static cache for the inherited action-state callback delegate, filled on first
            /// request just like cb_onItemSwipe_II.
            /// </summary>
            static Delegate cb_onActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
            #pragma warning disable 0169
            static Delegate GetOnActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler()
            {
                if (cb_onActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == null)
                    cb_onActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>)n_OnActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I);
                return cb_onActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
            }

            /// <summary>
            /// Wraps both handles without taking ownership, then dispatches through
            /// IOnActionStateListener to the managed implementation.
            /// </summary>
            static void n_OnActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
            {
                IOnItemSwipeListener __this = global::Java.Lang.Object.GetObject<IOnItemSwipeListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Android.Support.V7.Widget.RecyclerView.ViewHolder p0 = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.ViewHolder>(native_p0, JniHandleOwnership.DoNotTransfer);
                ((IOnActionStateListener)__this).OnActionStateChanged(p0, p1);
            }
            #pragma warning restore 0169
            /// <summary>
            /// Cached on first use by the OnActionStateChanged method that follows.
            /// </summary>
            IntPtr id_onActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
            /// <summary>
            /// Passes the ViewHolder's handle, or IntPtr.Zero for null, together with the int state
            /// to the Java callback.
            /// </summary>
            public unsafe void OnActionStateChanged(global::Android.Support.V7.Widget.RecyclerView.ViewHolder p0, int p1)
            {
                if (id_onActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == IntPtr.Zero)
                    id_onActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNIEnv.GetMethodID(class_ref, "onActionStateChanged", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;I)V");
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JValue(p1);
                JNIEnv.CallVoidMethod(Handle, id_onActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I, __args);
            }
        }

        /// <summary>
        /// Wraps Java sticky-header listeners that already exist, with the same class_ref setup and
        /// teardown as the swipe invoker.
        /// </summary>
        [Register("eu/davidea/flexibleadapter/FlexibleAdapter$OnStickyHeaderChangeListener", DoNotGenerateAcw = true)]
        internal class IOnStickyHeaderChangeListenerInvoker : Java.Lang.Object, IOnStickyHeaderChangeListener
        {
            IntPtr class_ref;

            static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

            public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

            protected override IntPtr ThresholdClass => class_ref;

            protected override global::System.Type ThresholdType => _members.ManagedPeerType;

            /// <summary>
            /// Metadata keyed by the Java interface name; java_class_ref and ThresholdType are
            /// derived from it.
            /// </summary>
            internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers("eu/davidea/flexibleadapter/FlexibleAdapter$OnStickyHeaderChangeListener", typeof(IOnStickyHeaderChangeListenerInvoker));
            static Delegate cb_onStickyHeaderChange_II;

            public static IOnStickyHeaderChangeListener GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IOnStickyHeaderChangeListener>(handle, transfer);
            }

            /// <summary>
            /// Throws InvalidCastException before base construction if the handle's object does not
            /// implement OnStickyHeaderChangeListener.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance(handle), "eu.davidea.flexibleadapter.FlexibleAdapter.OnStickyHeaderChangeListener"));
                return handle;
            }

            /// <summary>
            /// Frees the class global reference first and sets it to zero, then lets the base class
            /// release the object handle.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// Validates the handle, then swaps the temporary local class reference for a global
            /// one that the method-ID lookups use.
            /// </summary>
            public IOnStickyHeaderChangeListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
                this.class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

            /// <summary>
            /// Caches the delegate that the onStickyHeaderChange connector asks for.
            /// </summary>
            static Delegate GetOnStickyHeaderChange_IIHandler()
            {
                if (cb_onStickyHeaderChange_II == null)
                    cb_onStickyHeaderChange_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_OnStickyHeaderChange_II);
                return cb_onStickyHeaderChange_II;
            }

            /// <summary>
            /// Forwards Java's two ints to the managed listener without taking ownership of the
            /// this-handle.
            /// </summary>
            static void n_OnStickyHeaderChange_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
            {
                GetObject<IOnStickyHeaderChangeListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnStickyHeaderChange(p0, p1);
            }

            IntPtr id_onStickyHeaderChange_II;
            /// <summary>
            /// Looks up the method ID on the first call only, then invokes onStickyHeaderChange
            /// with both ints.
            /// </summary>
            public unsafe void OnStickyHeaderChange(int p0, int p1)
            {
                if (id_onStickyHeaderChange_II == IntPtr.Zero)
                    id_onStickyHeaderChange_II = JNIEnv.GetMethodID(class_ref, "onStickyHeaderChange", "(II)V");
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(p0);
                __args[1] = new JValue(p1);
                JNIEnv.CallVoidMethod(Handle, id_onStickyHeaderChange_II, __args);
            }
        }

        /// <summary>
        /// Carries the two ints of onStickyHeaderChange to .NET event handlers unchanged and in the
        /// same order, exposed read-only as P0 and P1.
        /// </summary>
        public class StickyHeaderChangeEventArgs : EventArgs
        {
            private int p0;
            private int p1;

            public StickyHeaderChangeEventArgs(int p0, int p1)
            {
                this.p0 = p0;
                this.p1 = p1;
            }

            public int P0
            {
                get { return p0; }
            }

            public int P1
            {
                get { return p1; }
            }
        }

        /// <summary>
        /// Registered as a Java class under the mono/ package, so Java sees it as an
        /// OnStickyHeaderChangeListener whose callback runs the managed code below.
        /// </summary>
        [Register("mono/eu/davidea/flexibleadapter/FlexibleAdapter_OnStickyHeaderChangeListenerImplementor")]
        internal sealed class IOnStickyHeaderChangeListenerImplementor : Java.Lang.Object, IOnStickyHeaderChangeListener
        {

            /// <summary>
            /// Creates the Java object in two steps around the managed base constructor;
            /// TransferLocalRef lets the wrapper take ownership of the local reference returned by
            /// StartCreateInstance.
            /// </summary>
            public IOnStickyHeaderChangeListenerImplementor(object sender) : base(JNIEnv.StartCreateInstance("mono/eu/davidea/flexibleadapter/FlexibleAdapter_OnStickyHeaderChangeListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
            {
                JNIEnv.FinishCreateInstance(Handle, "()V");
                this.sender = sender;
            }

            /// <summary>
            /// Passed as the sender argument to every Handler call; it is fixed at construction.
            /// </summary>
            private object sender;

            /// <summary>
            /// A public multicast delegate field, not an event, so callers combine or remove
            /// handlers on it directly.
            /// </summary>
            public EventHandler<StickyHeaderChangeEventArgs> Handler;

            /// <summary>
            /// Handler is copied to a local before the null check, so a handler removed between the
            /// check and the call cannot cause a null invocation; when no handler is attached the
            /// callback does nothing.
            /// </summary>
            public void OnStickyHeaderChange(int p0, int p1)
            {
                var __h = Handler;
                if (__h != null)
                    __h(sender, new StickyHeaderChangeEventArgs(p0, p1));
            }

            /// <summary>
            /// Reports true when every handler has been removed; the value argument must not be
            /// null.
            /// </summary>
            internal static bool __IsEmpty(IOnStickyHeaderChangeListenerImplementor value)
            {
                return value.Handler == null;
            }

        }

        /// <summary>
        /// Wraps existing Java OnUpdateListener objects; its lifetime handling matches the other
        /// invokers.
        /// </summary>
        [Register("eu/davidea/flexibleadapter/FlexibleAdapter$OnUpdateListener", DoNotGenerateAcw = true)]
        internal class IOnUpdateListenerInvoker : Java.Lang.Object, IOnUpdateListener
        {
            IntPtr class_ref;

            static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

            public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

            protected override IntPtr ThresholdClass => class_ref;

            protected override global::System.Type ThresholdType => _members.ManagedPeerType;

            internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers("eu/davidea/flexibleadapter/FlexibleAdapter$OnUpdateListener", typeof(IOnUpdateListenerInvoker));
            /// <summary>
            /// Callback delegate for the one-int onUpdateEmptyView, built on first request.
            /// </summary>
            static Delegate cb_onUpdateEmptyView_I;

            public static IOnUpdateListener GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IOnUpdateListener>(handle, transfer);
            }

            /// <summary>
            /// Rejects handles whose object is not an OnUpdateListener, throwing before the base
            /// constructor runs.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance(handle), "eu.davidea.flexibleadapter.FlexibleAdapter.OnUpdateListener"));
                return handle;
            }

            protected override void Dispose(bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// Keeps a global reference to the object's class for method lookups and frees the
            /// temporary local reference.
            /// </summary>
            public IOnUpdateListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
                this.class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

            /// <summary>
            /// Returns the cached delegate for the single-int "(I)V" callback, creating it on the
            /// first call.
            /// </summary>
            static Delegate GetOnUpdateEmptyView_IHandler()
            {
                if (cb_onUpdateEmptyView_I == null)
                    cb_onUpdateEmptyView_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_OnUpdateEmptyView_I);
                return cb_onUpdateEmptyView_I;
            }

            /// <summary>
            /// Takes Java's onUpdateEmptyView call and passes its int to the managed listener.
            /// </summary>
            static void n_OnUpdateEmptyView_I(IntPtr jnienv, IntPtr native__this, int p0)
            {
                GetObject<IOnUpdateListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnUpdateEmptyView(p0);
            }

            IntPtr id_onUpdateEmptyView_I;
            public unsafe void OnUpdateEmptyView(int p0)
            {
                if (id_onUpdateEmptyView_I == IntPtr.Zero)
                    id_onUpdateEmptyView_I = JNIEnv.GetMethodID(class_ref, "onUpdateEmptyView", "(I)V");
                // The single-slot buffer matches the one int parameter in the "(I)V" signature.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                JNIEnv.CallVoidMethod(Handle, id_onUpdateEmptyView_I, __args);
            }
        }

        /// <summary>
        /// Carries the single int from onUpdateEmptyView to .NET handlers, exposed read-only as P0.
        /// </summary>
        public class UpdateEventArgs : EventArgs
        {
            private int p0;

            public UpdateEventArgs(int p0)
            {
                this.p0 = p0;
            }

            public int P0
            {
                get { return p0; }
            }
        }

        /// <summary>
        /// Java-visible class whose onUpdateEmptyView is implemented in managed code that raises
        /// Handler.
        /// </summary>
        [Register("mono/eu/davidea/flexibleadapter/FlexibleAdapter_OnUpdateListenerImplementor")]
        internal sealed class IOnUpdateListenerImplementor : Java.Lang.Object, IOnUpdateListener
        {

            /// <summary>
            /// Builds the Java peer through the no-argument "()V" constructor and records the
            /// sender for later callbacks.
            /// </summary>
            public IOnUpdateListenerImplementor(object sender) : base(JNIEnv.StartCreateInstance("mono/eu/davidea/flexibleadapter/FlexibleAdapter_OnUpdateListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
            {
                JNIEnv.FinishCreateInstance(Handle, "()V");
                this.sender = sender;
            }

            private object sender;

            public EventHandler<UpdateEventArgs> Handler;

            /// <summary>
            /// Copies Handler to a local before invoking it and does nothing when it is null,
            /// wrapping the int in a new UpdateEventArgs on each call.
            /// </summary>
            public void OnUpdateEmptyView(int p0)
            {
                var __h = Handler;
                if (__h != null)
                    __h(sender, new UpdateEventArgs(p0));
            }

            /// <summary>
            /// True when no handler is attached; value itself must not be null.
            /// </summary>
            internal static bool __IsEmpty(IOnUpdateListenerImplementor value)
            {
                return value.Handler == null;
            }

        }
        #endregion
    }
}
