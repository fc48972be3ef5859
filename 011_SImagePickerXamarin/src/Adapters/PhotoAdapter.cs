/*
 * Exposes a Java RecyclerView photo adapter to C# and lets Java call back into managed overrides.
 * Calls in each direction cross JNI. Managed calls reach Java through the shared peer-member table
 * and its virtual-method invokers. Java reaches managed code through the static n_* methods, which
 * the Register attributes name through their lazily built Get*Handler delegates. A single listener
 * slot, filled through SetActionListener, carries selection, deselection and preview notices back
 * as the Select, Deselect and Preview events. The nested invoker, implementor and PhotoViewHolder
 * types handle listener objects and view holders crossing the boundary.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Content;
using Android.Database;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;
using SImagePicker.Xamarin.Models;

namespace SImagePicker.Xamarin.Adapters
{
    [global::Android.Runtime.Register ("com/elraro/imagepicker/adapter/PhotoAdapter", DoNotGenerateAcw = true)]
    public partial class PhotoAdapter : global::SImagePicker.Xamarin.Adapters.BaseRecycleCursorAdapter
    {
        /// <summary>
        /// Peer-member table keyed by the Java class name; every method ID lookup and virtual
        /// invocation in this class goes through it, so it must name the Java class exactly.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elraro/imagepicker/adapter/PhotoAdapter", typeof (PhotoAdapter));

        /// <summary>
        /// Handle of the Java class object, resolved from the peer table rather than cached
        /// separately.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returns the per-class table so that base-class invocation helpers look up methods on
        /// this Java type and not the base adapter's.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, lets the runtime tell whether the instance is exactly this
        /// bound type or a managed subclass, so a call into Java reaches this class's Java code
        /// instead of looping back into a managed override.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when Java already owns the object and a managed wrapper is being built around an
        /// existing handle; no new Java instance is created here.
        /// </summary>
        protected PhotoAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        
        /// <summary>
        /// Creates the matching Java adapter; mode is limited by the IntDef attribute to the
        /// ModeImage and ModeAvatar constants, and rowCount is passed through unchanged.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;Landroid/database/Cursor;II)V", "")]
        public unsafe PhotoAdapter(Context context, ICursor c, [IntDef(Type = "SImagePicker.Xamarin.SImagePicker", Fields = new string[] { "ModeImage", "ModeAvatar" })] int mode, int rowCount) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the Java object already exists and its managed peer is being
            // activated, so building a second Java instance must be skipped.
            if (Handle != IntPtr.Zero)
                return;

            // JNI signature of the Java constructor: Context, Cursor, then two ints, in exactly
            // the order of the argument array below.
            const string __id = "(Landroid/content/Context;Landroid/database/Cursor;II)V";
            try
            {
                // Four slots on the stack, one per constructor argument; null context or cursor is
                // passed as a null Java reference.
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args[1] = new JniArgumentValue((c == null) ? IntPtr.Zero : ((global::Java.Lang.Object) c).Handle);
                __args[2] = new JniArgumentValue(mode);
                __args[3] = new JniArgumentValue(rowCount);
                // Passing the runtime type lets a managed subclass instantiate its own Java
                // wrapper class instead of the plain adapter.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object) this).GetType(), __args);
                // The local reference from construction is handed to this object, which then owns
                // it as its handle.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor body only after the handle is set, so any callback it
                // makes can find this managed peer.
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached delegate for Java's isCountOver callback; created on first request and reused
        /// afterwards.
        /// </summary>
        static Delegate cb_isCountOver;

#pragma warning disable 0169
        /// <summary>
        /// Found by name through the Register attribute on IsCountOver, so no C# code calls it
        /// directly.
        /// </summary>
        static Delegate GetIsCountOverHandler()
        {
            if (cb_isCountOver == null)
                cb_isCountOver = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>) n_IsCountOver);
            return cb_isCountOver;
        }

        /// <summary>
        /// Entry point when Java calls isCountOver on a managed subclass: it finds the managed peer
        /// for the Java reference without taking ownership and returns the property value.
        /// </summary>
        static bool n_IsCountOver(IntPtr jnienv, IntPtr native__this)
        {
            global::SImagePicker.Xamarin.Adapters.PhotoAdapter
                __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Adapters.PhotoAdapter >(jnienv,
                    native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsCountOver;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for Java's getSelectedPhoto callback.
        /// </summary>
        static Delegate cb_getSelectedPhoto;

#pragma warning disable 0169

        static Delegate GetGetSelectedPhotoHandler()
        {
            if (cb_getSelectedPhoto == null)
                cb_getSelectedPhoto =
                    JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectedPhoto);
            return cb_getSelectedPhoto;
        }

        /// <summary>
        /// Answers Java's getSelectedPhoto by reading the managed SelectedPhoto property.
        /// </summary>
        static IntPtr n_GetSelectedPhoto(IntPtr jnienv, IntPtr native__this)
        {
            global::SImagePicker.Xamarin.Adapters.PhotoAdapter
                __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Adapters.PhotoAdapter >(jnienv,
                    native__this, JniHandleOwnership.DoNotTransfer);
            // The managed string list becomes a new local Java list reference, which is returned
            // to Java as the call's result.
            return JavaList<string>.ToLocalJniHandle(__this.SelectedPhoto);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for Java's setSelectedPhoto callback.
        /// </summary>
        static Delegate cb_setSelectedPhoto_Ljava_util_ArrayList_;

#pragma warning disable 0169
        static Delegate GetSetSelectedPhoto_Ljava_util_ArrayList_Handler()
        {
            if (cb_setSelectedPhoto_Ljava_util_ArrayList_ == null)
                cb_setSelectedPhoto_Ljava_util_ArrayList_ =
                    JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)
                        n_SetSelectedPhoto_Ljava_util_ArrayList_);
            return cb_setSelectedPhoto_Ljava_util_ArrayList_;
        }

        /// <summary>
        /// Java-to-managed path for setSelectedPhoto.
        /// </summary>
        static void n_SetSelectedPhoto_Ljava_util_ArrayList_(IntPtr jnienv, IntPtr native__this,
            IntPtr native_selectedPhoto)
        {
            global::SImagePicker.Xamarin.Adapters.PhotoAdapter
                __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Adapters.PhotoAdapter >(jnienv,
                    native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming Java ArrayList without owning it, because the reference belongs
            // to the calling Java frame.
            global::System.Collections.Generic.IList<string> selectedPhoto =
                JavaList<string>.FromJniHandle(native_selectedPhoto, JniHandleOwnership.DoNotTransfer);
            __this.SelectedPhoto = selectedPhoto;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for Java's getAllPhoto callback.
        /// </summary>
        static Delegate cb_getAllPhoto_Lcom_elraro_imagepicker_PhotoLoadListener_;

#pragma warning disable 0169
        static Delegate GetGetAllPhoto_Lcom_elraro_imagepicker_PhotoLoadListener_Handler()
        {
            if (cb_getAllPhoto_Lcom_elraro_imagepicker_PhotoLoadListener_ == null)
                cb_getAllPhoto_Lcom_elraro_imagepicker_PhotoLoadListener_ =
                    JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)
                        n_GetAllPhoto_Lcom_elraro_imagepicker_PhotoLoadListener_);
            return cb_getAllPhoto_Lcom_elraro_imagepicker_PhotoLoadListener_;
        }

        /// <summary>
        /// Java-to-managed path for getAllPhoto; both the adapter and the listener are looked up as
        /// managed peers of their Java references.
        /// </summary>
        static void n_GetAllPhoto_Lcom_elraro_imagepicker_PhotoLoadListener_(IntPtr jnienv, IntPtr native__this,
            IntPtr native_photoLoadListener)
        {
            global::SImagePicker.Xamarin.Adapters.PhotoAdapter
                __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Adapters.PhotoAdapter >(jnienv,
                    native__this, JniHandleOwnership.DoNotTransfer);
            global::SImagePicker.Xamarin.IPhotoLoadListener photoLoadListener =
                global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.IPhotoLoadListener >(
                    native_photoLoadListener, JniHandleOwnership.DoNotTransfer);
            __this.GetAllPhoto(photoLoadListener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the holder-and-cursor onBindViewHolder callback.
        /// </summary>
        static Delegate
            cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_database_Cursor_;

#pragma warning disable 0169

        static Delegate GetOnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_database_Cursor_Handler()
        {
            if (cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_database_Cursor_ == null)
                cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_database_Cursor_ =
                    JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)
                        n_OnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_database_Cursor_);
            return cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_database_Cursor_;
        }

        /// <summary>
        /// Java-to-managed path for binding a holder from a cursor row; both references are
        /// borrowed, not owned.
        /// </summary>
        static void n_OnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_database_Cursor_(
            IntPtr jnienv, IntPtr native__this, IntPtr native_originHolder, IntPtr native_cursor)
        {
            global::SImagePicker.Xamarin.Adapters.PhotoAdapter
                __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Adapters.PhotoAdapter >(jnienv,
                    native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Support.V7.Widget.RecyclerView.ViewHolder originHolder =
                global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.ViewHolder >(
                    native_originHolder, JniHandleOwnership.DoNotTransfer);
            global::Android.Database.ICursor cursor =
                global::Java.Lang.Object.GetObject<global::Android.Database.ICursor >(native_cursor,
                    JniHandleOwnership.DoNotTransfer);
            __this.OnBindViewHolder(originHolder, cursor);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for Java's onCreateViewHolder callback.
        /// </summary>
        static Delegate cb_onCreateViewHolder_Landroid_view_ViewGroup_I;

#pragma warning disable 0169
        static Delegate GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler()
        {
            if (cb_onCreateViewHolder_Landroid_view_ViewGroup_I == null)
                cb_onCreateViewHolder_Landroid_view_ViewGroup_I =
                    JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>)
                        n_OnCreateViewHolder_Landroid_view_ViewGroup_I);
            return cb_onCreateViewHolder_Landroid_view_ViewGroup_I;
        }

        /// <summary>
        /// Java-to-managed path for creating a view holder; viewType arrives as a plain int.
        /// </summary>
        static IntPtr n_OnCreateViewHolder_Landroid_view_ViewGroup_I(IntPtr jnienv, IntPtr native__this,
            IntPtr native_parent, int viewType)
        {
            global::SImagePicker.Xamarin.Adapters.PhotoAdapter
                __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Adapters.PhotoAdapter >(jnienv,
                    native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Views.ViewGroup parent =
                global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup >(native_parent,
                    JniHandleOwnership.DoNotTransfer);
            // The managed holder is turned into a local JNI reference that Java receives as the
            // return value.
            return JNIEnv.ToLocalJniHandle(__this.OnCreateViewHolder(parent, viewType));
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for Java's setActionListener callback.
        /// </summary>
        static Delegate cb_setActionListener_Lcom_elraro_imagepicker_adapter_PhotoAdapter_OnPhotoActionListener_;

#pragma warning disable 0169
        static Delegate GetSetActionListener_Lcom_elraro_imagepicker_adapter_PhotoAdapter_OnPhotoActionListener_Handler()
        {
            if (cb_setActionListener_Lcom_elraro_imagepicker_adapter_PhotoAdapter_OnPhotoActionListener_ == null)
                cb_setActionListener_Lcom_elraro_imagepicker_adapter_PhotoAdapter_OnPhotoActionListener_ =
                    JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)
                        n_SetActionListener_Lcom_elraro_imagepicker_adapter_PhotoAdapter_OnPhotoActionListener_);
            return cb_setActionListener_Lcom_elraro_imagepicker_adapter_PhotoAdapter_OnPhotoActionListener_;
        }

        /// <summary>
        /// Java-to-managed path for setActionListener; the listener reference is wrapped as
        /// IOnPhotoActionListener, which may yield an invoker when the object is a pure Java
        /// implementation.
        /// </summary>
        static void n_SetActionListener_Lcom_elraro_imagepicker_adapter_PhotoAdapter_OnPhotoActionListener_(
            IntPtr jnienv, IntPtr native__this, IntPtr native_actionListener)
        {
            global::SImagePicker.Xamarin.Adapters.PhotoAdapter
                __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Adapters.PhotoAdapter >(jnienv,
                    native__this, JniHandleOwnership.DoNotTransfer);
            global::SImagePicker.Xamarin.Adapters.PhotoAdapter.IOnPhotoActionListener actionListener =
                global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Adapters.PhotoAdapter.
                    IOnPhotoActionListener >(native_actionListener, JniHandleOwnership.DoNotTransfer);
            __this.SetActionListener(actionListener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for Java's setMaxCount callback.
        /// </summary>
        static Delegate cb_setMaxCount_I;

#pragma warning disable 0169
        static Delegate GetSetMaxCount_IHandler()
        {
            if (cb_setMaxCount_I == null)
                cb_setMaxCount_I =
                    JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>) n_SetMaxCount_I);
            return cb_setMaxCount_I;
        }

        /// <summary>
        /// Java-to-managed path for setMaxCount; the int is forwarded unchanged.
        /// </summary>
        static void n_SetMaxCount_I(IntPtr jnienv, IntPtr native__this, int maxCount)
        {
            global::SImagePicker.Xamarin.Adapters.PhotoAdapter
                __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Adapters.PhotoAdapter >(jnienv,
                    native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetMaxCount(maxCount);
        }
#pragma warning restore 0169


        /// <summary>
        /// Cached delegate for the holder-and-position onBindViewHolder callback.
        /// </summary>
        static Delegate cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;

#pragma warning disable 0169
        static Delegate GetOnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler()
        {
            if (cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == null)
                cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I =
                    JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>)
                        n_OnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I);
            return cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
        }

        /// <summary>
        /// Java-to-managed path for RecyclerView's standard binding call with an adapter position.
        /// </summary>
        static void n_OnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I(IntPtr jnienv,
            IntPtr native__this, IntPtr native_holder, int position)
        {
            global::SImagePicker.Xamarin.Adapters.PhotoAdapter
                __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Adapters.PhotoAdapter >(jnienv,
                    native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Support.V7.Widget.RecyclerView.ViewHolder holder =
                global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.ViewHolder >(
                    native_holder, JniHandleOwnership.DoNotTransfer);
            __this.OnBindViewHolder(holder, position);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the cursor-only onBindViewHolder callback.
        /// </summary>
        static Delegate cb_onBindViewHolder_Landroid_database_Cursor_;

#pragma warning disable 0169
        static Delegate GetOnBindViewHolder_Landroid_database_Cursor_Handler()
        {
            if (cb_onBindViewHolder_Landroid_database_Cursor_ == null)
                cb_onBindViewHolder_Landroid_database_Cursor_ =
                    JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)
                        n_OnBindViewHolder_Landroid_database_Cursor_);
            return cb_onBindViewHolder_Landroid_database_Cursor_;
        }

        /// <summary>
        /// Java-to-managed path for the single-argument onBindViewHolder; its one parameter is a
        /// Cursor despite the name holder.
        /// </summary>
        static void n_OnBindViewHolder_Landroid_database_Cursor_(IntPtr jnienv, IntPtr native__this,
            IntPtr native_holder)
        {
            global::SImagePicker.Xamarin.Adapters.PhotoAdapter
                __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Adapters.PhotoAdapter >(jnienv,
                    native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Database.ICursor holder =
                global::Java.Lang.Object.GetObject<global::Android.Database.ICursor >(native_holder,
                    JniHandleOwnership.DoNotTransfer);
            __this.OnBindViewHolder(holder);
        }
#pragma warning restore 0169

        /// <summary>
        /// Read from the Java object's isCountOver method on every access; nothing is cached on the
        /// managed side.
        /// </summary>
        public virtual unsafe bool IsCountOver
        {
            [Register("isCountOver", "()Z", "GetIsCountOverHandler")]
            get
            {
                const string __id = "isCountOver.()Z";
                try
                {
                    // Takes no arguments, so a null argument pointer is passed.
                    var __rm =
                        _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Each read builds a new managed list over a Java ArrayList, and each write copies a
        /// managed list into a Java one.
        /// </summary>
        public virtual unsafe IList<string> SelectedPhoto
        {
            [Register("getSelectedPhoto", "()Ljava/util/ArrayList;", "GetGetSelectedPhotoHandler")]
            get
            {
                const string __id = "getSelectedPhoto.()Ljava/util/ArrayList;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // The returned local reference is handed to the list wrapper, which then owns
                    // it.
                    return JavaList<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
            // The setter is also registered, so a managed override can receive setSelectedPhoto
            // calls from Java.
            [Register("setSelectedPhoto", "(Ljava/util/ArrayList;)V", "GetSetSelectedPhoto_Ljava_util_ArrayList_Handler")]
            set
            {
                const string __id = "setSelectedPhoto.(Ljava/util/ArrayList;)V";
                // Converts the managed list into a Java list local reference before the call.
                IntPtr native_value = JavaList<string>.ToLocalJniHandle(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Released in finally so the local reference is freed even if the Java call
                    // throws.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Passes the listener to Java's getAllPhoto; a null listener becomes a null Java
        /// reference.
        /// </summary>
        [Register("getAllPhoto", "(Lcom/elraro/imagepicker/PhotoLoadListener;)V", "GetGetAllPhoto_Lcom_elraro_imagepicker_PhotoLoadListener_Handler")]
        public virtual unsafe void GetAllPhoto(global::SImagePicker.Xamarin.IPhotoLoadListener photoLoadListener)
        {
            const string __id = "getAllPhoto.(Lcom/elraro/imagepicker/PhotoLoadListener;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((photoLoadListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) photoLoadListener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Binds a holder from a cursor row; declared virtual here rather than override, unlike the
        /// two other overloads.
        /// </summary>
        [Register("onBindViewHolder", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;Landroid/database/Cursor;)V", "GetOnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_database_Cursor_Handler")]
        public virtual unsafe void OnBindViewHolder(global::Android.Support.V7.Widget.RecyclerView.ViewHolder originHolder, global::Android.Database.ICursor cursor)
        {
            const string __id = "onBindViewHolder.(Landroid/support/v7/widget/RecyclerView$ViewHolder;Landroid/database/Cursor;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((originHolder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) originHolder).Handle);
                __args[1] = new JniArgumentValue((cursor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cursor).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Asks the Java adapter for a new view holder for the given parent and view type.
        /// </summary>
        [Register("onCreateViewHolder", "(Landroid/view/ViewGroup;I)Landroid/support/v7/widget/RecyclerView$ViewHolder;", "GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler")]
        public override unsafe global::Android.Support.V7.Widget.RecyclerView.ViewHolder
            OnCreateViewHolder(global::Android.Views.ViewGroup parent, int viewType)
        {
            const string __id = "onCreateViewHolder.(Landroid/view/ViewGroup;I)Landroid/support/v7/widget/RecyclerView$ViewHolder;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
                __args[1] = new JniArgumentValue(viewType);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Takes ownership of the returned local reference and maps it to a managed
                // ViewHolder peer.
                return
                    global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.ViewHolder >(
                        __rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Installs or clears the single Java-side action listener; the Select, Deselect and
        /// Preview events install their own listener through this same method.
        /// </summary>
        [Register("setActionListener", "(Lcom/elraro/imagepicker/adapter/PhotoAdapter$OnPhotoActionListener;)V", "GetSetActionListener_Lcom_elraro_imagepicker_adapter_PhotoAdapter_OnPhotoActionListener_Handler")]
        public virtual unsafe void SetActionListener(
            global::SImagePicker.Xamarin.Adapters.PhotoAdapter.IOnPhotoActionListener actionListener)
        {
            const string __id = "setActionListener.(Lcom/elraro/imagepicker/adapter/PhotoAdapter$OnPhotoActionListener;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((actionListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) actionListener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Forwards the selection limit to Java's setMaxCount as a plain int.
        /// </summary>
        [Register("setMaxCount", "(I)V", "GetSetMaxCount_IHandler")]
        public virtual unsafe void SetMaxCount(int maxCount)
        {
            const string __id = "setMaxCount.(I)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(maxCount);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Standard RecyclerView binding by adapter position.
        /// </summary>
        [Register("onBindViewHolder", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;I)V", "GetOnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler")]
        public override unsafe void OnBindViewHolder(
            global::Android.Support.V7.Widget.RecyclerView.ViewHolder holder, int position)
        {
            const string __id = "onBindViewHolder.(Landroid/support/v7/widget/RecyclerView$ViewHolder;I)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((holder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
                __args[1] = new JniArgumentValue(position);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cursor-only binding overload.
        /// </summary>
        [Register("onBindViewHolder", "(Landroid/database/Cursor;)V", "GetOnBindViewHolder_Landroid_database_Cursor_Handler")]
        public override unsafe void OnBindViewHolder(global::Android.Database.ICursor holder)
        {
            const string __id = "onBindViewHolder.(Landroid/database/Cursor;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((holder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

        public partial class DeselectEventArgs : global::System.EventArgs
        {
            /// <summary>
            /// Carries the single string that onDeselect receives.
            /// </summary>
            public DeselectEventArgs(string p0)
            {
                this.p0 = p0;
            }

            private string p0;

            public string P0
            {
                get { return p0; }
            }
        }

        public partial class PreviewEventArgs : global::System.EventArgs
        {
            /// <summary>
            /// Carries onPreview's arguments in order: an int, the Photo and the View.
            /// </summary>
            public PreviewEventArgs(int p0, global::SImagePicker.Xamarin.Models.Photo p1, global::Android.Views.View p2)
            {
                this.p0 = p0;
                this.p1 = p1;
                this.p2 = p2;
            }

            private int p0;

            public int P0
            {
                get { return p0; }
            }

            private global::SImagePicker.Xamarin.Models.Photo p1;

            public global::SImagePicker.Xamarin.Models.Photo P1
            {
                get { return p1; }
            }

            private global::Android.Views.View p2;

            public global::Android.Views.View P2
            {
                get { return p2; }
            }
        }

        public partial class SelectEventArgs : global::System.EventArgs
        {
            public SelectEventArgs(string p0)
            {
                this.p0 = p0;
            }

            private string p0;

            public string P0
            {
                get { return p0; }
            }
        }

        [global::Android.Runtime.Register("com/elraro/imagepicker/adapter/PhotoAdapter$OnPhotoActionListener", "", "SImagePicker.Xamarin.Adapters.PhotoAdapter/IOnPhotoActionListenerInvoker")]
        public partial interface IOnPhotoActionListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
        {
            /// <summary>
            /// Called when an entry is deselected; its string argument is passed as it is received.
            /// </summary>
            [global::Android.Runtime.Register("onDeselect",
                "(Ljava/lang/String;)V",
                "GetOnDeselect_Ljava_lang_String_Handler:SImagePicker.Xamarin.Adapters.PhotoAdapter/IOnPhotoActionListenerInvoker, SImagePicker")]
            void OnDeselect(string p0);

            /// <summary>
            /// Called with an int, a Photo and a View; the exact meaning of the int is not stated
            /// here.
            /// </summary>
            [global::Android.Runtime.Register("onPreview",
                "(ILcom/elraro/imagepicker/model/Photo;Landroid/view/View;)V",
                "GetOnPreview_ILcom_elraro_imagepicker_model_Photo_Landroid_view_View_Handler:SImagePicker.Xamarin.Adapters.PhotoAdapter/IOnPhotoActionListenerInvoker, SImagePicker")]
            void OnPreview(int p0, global::SImagePicker.Xamarin.Models.Photo p1, global::Android.Views.View p2);

            /// <summary>
            /// Called when an entry is selected, with a single string argument.
            /// </summary>
            [global::Android.Runtime.Register("onSelect",
                "(Ljava/lang/String;)V",
                "GetOnSelect_Ljava_lang_String_Handler:SImagePicker.Xamarin.Adapters.PhotoAdapter/IOnPhotoActionListenerInvoker, SImagePicker")]
            void OnSelect(string p0);
        }

        /// <summary>
        /// Wraps a Java object that implements the listener interface so managed code can call it;
        /// each call resolves its method against that object's own Java class.
        /// </summary>
        [global::Android.Runtime.Register("com/elraro/imagepicker/adapter/PhotoAdapter$OnPhotoActionListener", DoNotGenerateAcw = true)]
        internal class
            IOnPhotoActionListenerInvoker : global::Java.Lang.Object, IOnPhotoActionListener
        {
            /// <summary>
            /// Peer table for the Java listener interface; it is used for the instance check in
            /// Validate.
            /// </summary>
            internal static readonly JniPeerMembers _members =
                new JniPeerMembers("com/elraro/imagepicker/adapter/PhotoAdapter$OnPhotoActionListener",
                    typeof(IOnPhotoActionListenerInvoker));

            /// <summary>
            /// Handle of the listener interface class itself, used only to test incoming objects in
            /// Validate.
            /// </summary>
            static IntPtr java_class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            /// <summary>
            /// Unlike the outer adapter, this returns the per-instance class reference, which is
            /// the object's concrete Java class.
            /// </summary>
            protected override System.IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Global reference to the wrapped object's concrete class, created in the constructor
            /// and released in Dispose.
            /// </summary>
            System.IntPtr class_ref;

            /// <summary>
            /// Maps a Java reference to a managed listener, reusing an existing peer where the
            /// runtime has one.
            /// </summary>
            public static
                global::SImagePicker.Xamarin.Adapters.PhotoAdapter.IOnPhotoActionListener GetObject(
                    IntPtr handle, JniHandleOwnership transfer)
            {
                return
                    global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Adapters.PhotoAdapter.
                        IOnPhotoActionListener >(handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor so a wrong handle is rejected before any wrapper
            /// state exists.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                // An object that does not implement the Java listener interface raises
                // InvalidCastException naming its actual class.
                if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new System.InvalidCastException(
                        $"Unable to convert instance of type '{(global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle))}' to type '{"com.elraro.imagepicker.adapter.PhotoAdapter.OnPhotoActionListener"}'.");
                return handle;
            }

            /// <summary>
            /// Frees the class reference before base disposal; the reset to zero makes a second
            /// Dispose skip the delete.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (this.class_ref != System.IntPtr.Zero)
                    global::Android.Runtime.JNIEnv.DeleteGlobalRef(this.class_ref);
                this.class_ref = System.IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// Validate runs in the base-constructor argument list, so construction stops with an
            /// exception for an object of the wrong type.
            /// </summary>
            public IOnPhotoActionListenerInvoker(System.IntPtr handle, JniHandleOwnership transfer)
                : base(Validate(handle), transfer)
            {
                // GetObjectClass returns a local reference, valid only for the current native
                // frame.
                System.IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass(Handle);
                // Promoted to a global reference so the class stays usable for later method-ID
                // lookups on any call.
                this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(local_ref);
                // The local reference is no longer needed once the global one exists.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(local_ref);
            }

            /// <summary>
            /// Cached delegate for onDeselect calls from Java into a managed implementation.
            /// </summary>
            static Delegate cb_onDeselect_Ljava_lang_String_;
#pragma warning disable 0169
            static Delegate GetOnDeselect_Ljava_lang_String_Handler()
            {
                if (cb_onDeselect_Ljava_lang_String_ == null)
                    cb_onDeselect_Ljava_lang_String_ =
                        JNINativeWrapper.CreateDelegate((Action<System.IntPtr, System.IntPtr, System.IntPtr>)
                            n_OnDeselect_Ljava_lang_String_);
                return cb_onDeselect_Ljava_lang_String_;
            }

            /// <summary>
            /// Java-to-managed path for onDeselect; the Java string is copied into a managed string
            /// without taking ownership.
            /// </summary>
            static void n_OnDeselect_Ljava_lang_String_(System.IntPtr jnienv, System.IntPtr native__this,
                System.IntPtr native_p0)
            {
                global::SImagePicker.Xamarin.Adapters.PhotoAdapter.IOnPhotoActionListener
                    __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Adapters.PhotoAdapter.
                        IOnPhotoActionListener >(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = global::Android.Runtime.JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnDeselect(p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for onDeselect, looked up once per wrapper and reused.
            /// </summary>
            System.IntPtr id_onDeselect_Ljava_lang_String_;

            /// <summary>
            /// Calls onDeselect on the wrapped Java object.
            /// </summary>
            public unsafe void OnDeselect(string p0)
            {
                // Lazy lookup against the object's concrete class, held in class_ref.
                if (id_onDeselect_Ljava_lang_String_ == IntPtr.Zero)
                    id_onDeselect_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onDeselect", "(Ljava/lang/String;)V");
                // Creates a Java string local reference for the argument; it is deleted right
                // after the call.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object) this).Handle, id_onDeselect_Ljava_lang_String_,
                    __args);
                // Frees the string reference; it is skipped if CallVoidMethod throws.
                JNIEnv.DeleteLocalRef(native_p0);
            }

            /// <summary>
            /// Cached delegate for onPreview calls from Java into a managed implementation.
            /// </summary>
            static Delegate cb_onPreview_ILcom_elraro_imagepicker_model_Photo_Landroid_view_View_;
#pragma warning disable 0169
            static Delegate GetOnPreview_ILcom_elraro_imagepicker_model_Photo_Landroid_view_View_Handler()
            {
                if (cb_onPreview_ILcom_elraro_imagepicker_model_Photo_Landroid_view_View_ == null)
                    cb_onPreview_ILcom_elraro_imagepicker_model_Photo_Landroid_view_View_ =
                        JNINativeWrapper.CreateDelegate((Action<System.IntPtr, System.IntPtr, int, System.IntPtr,
                            System.IntPtr>) n_OnPreview_ILcom_elraro_imagepicker_model_Photo_Landroid_view_View_);
                return cb_onPreview_ILcom_elraro_imagepicker_model_Photo_Landroid_view_View_;
            }

            /// <summary>
            /// Java-to-managed path for onPreview; the int passes straight through while the Photo
            /// and View are mapped to managed peers.
            /// </summary>
            static void n_OnPreview_ILcom_elraro_imagepicker_model_Photo_Landroid_view_View_(System.IntPtr jnienv,
                System.IntPtr native__this, int p0, System.IntPtr native_p1, System.IntPtr native_p2)
            {
                global::SImagePicker.Xamarin.Adapters.PhotoAdapter.IOnPhotoActionListener
                    __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Adapters.PhotoAdapter.
                        IOnPhotoActionListener >(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::SImagePicker.Xamarin.Models.Photo p1 =
                    global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Models.Photo >(native_p1,
                        JniHandleOwnership.DoNotTransfer);
                global::Android.Views.View p2 =
                    global::Java.Lang.Object.GetObject<global::Android.Views.View >(native_p2,
                        JniHandleOwnership.DoNotTransfer);
                __this.OnPreview(p0, p1, p2);
            }
#pragma warning restore 0169

            System.IntPtr
                id_onPreview_ILcom_elraro_imagepicker_model_Photo_Landroid_view_View_;

            /// <summary>
            /// Calls onPreview on the wrapped Java object; the Photo and View go in as references
            /// to their existing Java objects, so no temporary reference is created or freed.
            /// </summary>
            public unsafe void OnPreview(int p0, global::SImagePicker.Xamarin.Models.Photo p1,
                global::Android.Views.View p2)
            {
                if (id_onPreview_ILcom_elraro_imagepicker_model_Photo_Landroid_view_View_ == IntPtr.Zero)
                    id_onPreview_ILcom_elraro_imagepicker_model_Photo_Landroid_view_View_ =
                        JNIEnv.GetMethodID(class_ref,
                            "onPreview",
                            "(ILcom/elraro/imagepicker/model/Photo;Landroid/view/View;)V");
                // Three arguments in the signature's order: int, Photo, View.
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(p0);
                __args[1] = new JValue(p1);
                __args[2] = new JValue(p2);
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object) this).Handle,
                    id_onPreview_ILcom_elraro_imagepicker_model_Photo_Landroid_view_View_, __args);
            }

            /// <summary>
            /// Cached delegate for onSelect calls from Java into a managed implementation.
            /// </summary>
            static Delegate cb_onSelect_Ljava_lang_String_;
#pragma warning disable 0169
            static Delegate GetOnSelect_Ljava_lang_String_Handler()
            {
                if (cb_onSelect_Ljava_lang_String_ == null)
                    cb_onSelect_Ljava_lang_String_ =
                        JNINativeWrapper.CreateDelegate((Action<System.IntPtr, System.IntPtr, System.IntPtr>)
                            n_OnSelect_Ljava_lang_String_);
                return cb_onSelect_Ljava_lang_String_;
            }

            /// <summary>
            /// Java-to-managed path for onSelect, mirroring onDeselect.
            /// </summary>
            static void n_OnSelect_Ljava_lang_String_(System.IntPtr jnienv, System.IntPtr native__this,
                System.IntPtr native_p0)
            {
                global::SImagePicker.Xamarin.Adapters.PhotoAdapter.IOnPhotoActionListener
                    __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Adapters.PhotoAdapter.
                        IOnPhotoActionListener >(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = global::Android.Runtime.JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnSelect(p0);
            }
#pragma warning restore 0169

            System.IntPtr id_onSelect_Ljava_lang_String_;

            /// <summary>
            /// Calls onSelect on the wrapped Java object, with the same lazy method-ID lookup and
            /// string handling as OnDeselect.
            /// </summary>
            public unsafe void OnSelect(string p0)
            {
                if (id_onSelect_Ljava_lang_String_ == IntPtr.Zero)
                    id_onSelect_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onSelect", "(Ljava/lang/String;)V");
                // The temporary Java string is released after the call below.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object) this).Handle, id_onSelect_Ljava_lang_String_,
                    __args);
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Weak reference to the implementor that the three events share; all of them subscribe to
        /// and unsubscribe from one listener object.
        /// </summary>
        WeakReference weak_implementor_SetActionListener;

        /// <summary>
        /// Subscribing adds a handler to the shared implementor; the first subscription creates it
        /// and installs it with SetActionListener.
        /// </summary>
        public event EventHandler<global::SImagePicker.Xamarin.Adapters.PhotoAdapter.DeselectEventArgs> Deselect
        {
            add
            {
                // The helper reuses the implementor held by the weak reference if it is still
                // alive, otherwise it builds one with the factory and passes it to
                // SetActionListener.
                global::Java.Interop.EventHelper.AddEventHandler<global::SImagePicker.Xamarin.Adapters.PhotoAdapter.
                    IOnPhotoActionListener,
                    global::SImagePicker.Xamarin.Adapters.PhotoAdapter.IOnPhotoActionListenerImplementor
                >(
                    ref weak_implementor_SetActionListener,
                    __CreateIOnPhotoActionListenerImplementor,
                    SetActionListener,
                    (h) => h.OnDeselectHandler += value);
            }
            // Removing a handler clears the Java listener with SetActionListener(null) only once
            // __IsEmpty reports that no handler of any of the three events remains.
            remove
            {
                // The same emptiness test serves all three events, so removing the last Deselect
                // handler keeps the listener while Select or Preview handlers remain.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::SImagePicker.Xamarin.Adapters.PhotoAdapter.
                    IOnPhotoActionListener,
                    global::SImagePicker.Xamarin.Adapters.PhotoAdapter.IOnPhotoActionListenerImplementor
                >(
                    ref weak_implementor_SetActionListener,
                    global::SImagePicker.Xamarin.Adapters.PhotoAdapter.IOnPhotoActionListenerImplementor.__IsEmpty,
                    (__v) => SetActionListener(null),
                    (h) => h.OnDeselectHandler -= value);
            }
        }

        /// <summary>
        /// Preview subscription shares the implementor and listener slot with Deselect and Select.
        /// </summary>
        public event EventHandler<global::SImagePicker.Xamarin.Adapters.PhotoAdapter.PreviewEventArgs> Preview
        {
            add
            {
                global::Java.Interop.EventHelper.AddEventHandler<global::SImagePicker.Xamarin.Adapters.PhotoAdapter.
                    IOnPhotoActionListener,
                    global::SImagePicker.Xamarin.Adapters.PhotoAdapter.IOnPhotoActionListenerImplementor
                >(
                    ref weak_implementor_SetActionListener,
                    __CreateIOnPhotoActionListenerImplementor,
                    SetActionListener,
                    (h) => h.OnPreviewHandler += value);
            }
            remove
            {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::SImagePicker.Xamarin.Adapters.PhotoAdapter.
                    IOnPhotoActionListener,
                    global::SImagePicker.Xamarin.Adapters.PhotoAdapter.IOnPhotoActionListenerImplementor
                >(
                    ref weak_implementor_SetActionListener,
                    global::SImagePicker.Xamarin.Adapters.PhotoAdapter.IOnPhotoActionListenerImplementor.__IsEmpty,
                    (__v) => SetActionListener(null),
                    (h) => h.OnPreviewHandler -= value);
            }
        }

        /// <summary>
        /// Select subscription shares the implementor and listener slot with Deselect and Preview.
        /// </summary>
        public event EventHandler<global::SImagePicker.Xamarin.Adapters.PhotoAdapter.SelectEventArgs> Select
        {
            add
            {
                global::Java.Interop.EventHelper.AddEventHandler<global::SImagePicker.Xamarin.Adapters.PhotoAdapter.
                    IOnPhotoActionListener,
                    global::SImagePicker.Xamarin.Adapters.PhotoAdapter.IOnPhotoActionListenerImplementor
                >(
                    ref weak_implementor_SetActionListener,
                    __CreateIOnPhotoActionListenerImplementor,
                    SetActionListener,
                    (h) => h.OnSelectHandler += value);
            }
            remove
            {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::SImagePicker.Xamarin.Adapters.PhotoAdapter.
                    IOnPhotoActionListener,
                    global::SImagePicker.Xamarin.Adapters.PhotoAdapter.IOnPhotoActionListenerImplementor
                >(
                    ref weak_implementor_SetActionListener,
                    global::SImagePicker.Xamarin.Adapters.PhotoAdapter.IOnPhotoActionListenerImplementor.__IsEmpty,
                    (__v) => SetActionListener(null),
                    (h) => h.OnSelectHandler -= value);
            }
        }

        /// <summary>
        /// Factory for the shared implementor; passing this makes the adapter the sender of every
        /// raised event.
        /// </summary>
        global::SImagePicker.Xamarin.Adapters.PhotoAdapter.IOnPhotoActionListenerImplementor __CreateIOnPhotoActionListenerImplementor()
        {
            return new global::SImagePicker.Xamarin.Adapters.PhotoAdapter.IOnPhotoActionListenerImplementor(this);
        }

        [global::Android.Runtime.Register("mono/com/elraro/imagepicker/adapter/PhotoAdapter_OnPhotoActionListenerImplementor")]
        internal sealed partial class IOnPhotoActionListenerImplementor : global::Java.Lang.Object, IOnPhotoActionListener
        {
            /// <summary>
            /// The adapter that created this implementor; it is passed as sender to every handler.
            /// </summary>
            object sender;

            /// <summary>
            /// Creates the Java-side companion object through its no-argument constructor, taking
            /// ownership of the returned local reference.
            /// </summary>
            public IOnPhotoActionListenerImplementor(object sender)
                : base(
                    global::Android.Runtime.JNIEnv.StartCreateInstance(
                        "mono/com/elraro/imagepicker/adapter/PhotoAdapter_OnPhotoActionListenerImplementor",
                        "()V"),
                    JniHandleOwnership.TransferLocalRef)
            {
                // Completes Java construction once the managed peer holds the handle.
                global::Android.Runtime.JNIEnv.FinishCreateInstance(((global::Java.Lang.Object) this).Handle, "()V");
                // Set only after the Java object is constructed, so the sender is absent for any
                // callback that arrives during construction.
                this.sender = sender;
            }

#pragma warning disable 0649
            /// <summary>
            /// Handlers are assigned directly by the event accessors and not through field
            /// initializers.
            /// </summary>
            public EventHandler<
                global::SImagePicker.Xamarin.Adapters.PhotoAdapter.DeselectEventArgs> OnDeselectHandler;

            public EventHandler<
                global::SImagePicker.Xamarin.Adapters.PhotoAdapter.PreviewEventArgs> OnPreviewHandler;

            public EventHandler<
                global::SImagePicker.Xamarin.Adapters.PhotoAdapter.SelectEventArgs> OnSelectHandler;
#pragma warning restore 0649

            /// <summary>
            /// Raises Deselect with the received string; with no handler attached the call does
            /// nothing.
            /// </summary>
            public void OnDeselect(string p0)
            {
                // Copying to a local first means a concurrent unsubscribe cannot leave a null
                // delegate between the check and the call.
                var __h = OnDeselectHandler;
                if (__h != null)
                    __h(this.sender,
                        new global::SImagePicker.Xamarin.Adapters.PhotoAdapter.DeselectEventArgs(p0));
            }

            /// <summary>
            /// Raises Preview with all three arguments packed into PreviewEventArgs.
            /// </summary>
            public void OnPreview(int p0, global::SImagePicker.Xamarin.Models.Photo p1,
                global::Android.Views.View p2)
            {
                var __h = OnPreviewHandler;
                if (__h != null)
                    __h(this.sender,
                        new global::SImagePicker.Xamarin.Adapters.PhotoAdapter.PreviewEventArgs(p0, p1, p2));
            }

            /// <summary>
            /// Raises Select with the received string.
            /// </summary>
            public void OnSelect(string p0)
            {
                var __h = OnSelectHandler;
                if (__h != null)
                    __h(this.sender,
                        new global::SImagePicker.Xamarin.Adapters.PhotoAdapter.SelectEventArgs(p0));
            }

            /// <summary>
            /// True only when all three handlers are null, for example after the last Select is
            /// removed while Deselect and Preview have none; the event remove accessors then clear
            /// the Java listener.
            /// </summary>
            internal static bool __IsEmpty(
                global::SImagePicker.Xamarin.Adapters.PhotoAdapter.
                    IOnPhotoActionListenerImplementor value)
            {
                return value.OnDeselectHandler == null && value.OnPreviewHandler == null &&
                       value.OnSelectHandler == null;
            }
        }

        [global::Android.Runtime.Register("com/elraro/imagepicker/adapter/PhotoAdapter$PhotoViewHolder",
            DoNotGenerateAcw = true)]
        public partial class PhotoViewHolder : global::Android.Support.V7.Widget.RecyclerView.ViewHolder
        {
            /// <summary>
            /// Peer table for the Java nested view-holder class, which is separate from the outer
            /// adapter's table.
            /// </summary>
            internal static readonly JniPeerMembers _members =
                new XAPeerMembers("com/elraro/imagepicker/adapter/PhotoAdapter$PhotoViewHolder",
                    typeof(PhotoViewHolder));

            internal static System.IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override System.IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java view holder without creating a new one.
            /// </summary>
            protected PhotoViewHolder(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference,
                transfer)
            {
            }

            /// <summary>
            /// Creates the Java view holder around the given item view; a null view is passed as a
            /// null reference.
            /// </summary>
            [Register(".ctor", "(Landroid/view/View;)V", "")]
            public unsafe PhotoViewHolder(global::Android.Views.View itemView)
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips construction when the Java object already exists and only its managed peer
                // is being activated.
                if (Handle != IntPtr.Zero)
                    return;

                const string __id = "(Landroid/view/View;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((itemView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) itemView).Handle);
                    // Uses the runtime type so a managed subclass gets its own Java wrapper class;
                    // the handle is then taken over before the Java constructor finishes.
                    var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object) this).GetType(),
                        __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
                }
                finally
                {
                }
            }
        }
    }
}
