/*
 * Exposes part of the Java FlexibleAdapter's API to C# through JNI: removing ranges, sections and
 * scrollable headers or footers, restoring deleted items, saving undo positions, and chainable
 * setters for animation, expansion, diff and endless-scroll settings. Each public method packs its
 * arguments into a stack-allocated JniArgumentValue array and calls the Java method named by a
 * "name.descriptor" id through _members. Methods whose Register attribute names a handler let Java
 * reach a C# override: the Get...Handler method lazily creates and caches a delegate to an n_
 * callback, which wraps the raw handles, calls the virtual C# method and hands any returned
 * adapter back as a local handle. Object arguments travel either as the wrapper's existing Handle
 * or as a fresh local reference that a finally block deletes. Returned adapters are wrapped with
 * GetObject, which takes ownership of the returned local reference.
 */
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using FlexibleAdapter.Xamarin.Adapters.Helpers;
using FlexibleAdapter.Xamarin.Adapters.Items;
using Java.Interop;
using Java.Lang;
using System;
using System.Collections.Generic;

namespace FlexibleAdapter.Xamarin.Adapters
{
    public partial class FlexibleAdapter : AnimatorAdapter, ItemTouchHelperCallback.IAdapterCallback
    {

        /// <summary>
        /// The descriptor (IILjava/lang/Object;)V means two ints and an Object, returning void; the
        /// third string names the handler that routes Java calls on a managed subclass to a C#
        /// override of this method.
        /// </summary>
        [Register("removeRange", "(IILjava/lang/Object;)V", "GetRemoveRange_IILjava_lang_Object_Handler")]
        public virtual unsafe void RemoveRange(int positionStart, int itemCount, Java.Lang.Object payload)
        {
            // The id must match the Java method's name and JNI descriptor exactly, because
            // _members uses it to look up the method ID before invoking.
            const string __id = "removeRange.(IILjava/lang/Object;)V";
            // One slot per Java parameter, filled in the same order as the descriptor lists them;
            // the buffer lives only for this call.
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[3];
            __args[0] = new JniArgumentValue(positionStart);
            __args[1] = new JniArgumentValue(itemCount);
            // A null payload becomes IntPtr.Zero, which Java receives as null; otherwise the
            // wrapper's own Handle is passed without creating a new reference, so nothing has to
            // be deleted afterward. For example, RemoveRange(3, 2, null) sends 3, 2 and a null
            // reference.
            __args[2] = new JniArgumentValue((payload == null) ? IntPtr.Zero : ((Java.Lang.Object)payload).Handle);
            // Virtual invocation lets Java dispatch to the most derived override, which is how a
            // C# override can run through the registered handler.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }


        /// <summary>
        /// The empty handler string and the non-virtual C# signature mean a C# subclass cannot
        /// override this call.
        /// </summary>
        [Register("removeScrollableFooter", "(Leu/davidea/flexibleadapter/items/IFlexible;)V", "")]
        public unsafe void RemoveScrollableFooter(Java.Lang.Object footerItem)
        {
            const string __id = "removeScrollableFooter.(Leu/davidea/flexibleadapter/items/IFlexible;)V";
            // Creates a new local reference to the footer's Java object; this method owns it and
            // releases it in the finally block.
            IntPtr native_footerItem = Android.Runtime.JNIEnv.ToLocalJniHandle((Android.Runtime.IJavaObject)footerItem);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_footerItem);
                // Non-virtual invocation runs the FlexibleAdapter class's own Java implementation
                // even if a subclass overrides it.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Deleting in finally releases the reference even when the Java call throws; local
                // references otherwise stay alive until the current JNI frame ends, and the table
                // holding them has limited capacity.
                Android.Runtime.JNIEnv.DeleteLocalRef(native_footerItem);
            }
        }


        /// <summary>
        /// The J in the descriptor is a Java long, matching the C# long delay; its unit is whatever
        /// the Java method expects.
        /// </summary>
        [Register("removeScrollableFooterWithDelay", "(Leu/davidea/flexibleadapter/items/IFlexible;J)V", "")]
        public unsafe void RemoveScrollableFooterWithDelay(Java.Lang.Object footerItem, long delay)
        {
            const string __id = "removeScrollableFooterWithDelay.(Leu/davidea/flexibleadapter/items/IFlexible;J)V";
            // Same ownership pattern as RemoveScrollableFooter: a local reference created here and
            // deleted in finally.
            IntPtr native_footerItem = Android.Runtime.JNIEnv.ToLocalJniHandle((Android.Runtime.IJavaObject)footerItem);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_footerItem);
                // The second slot carries the delay after the item, matching descriptor order.
                __args[1] = new JniArgumentValue(delay);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                Android.Runtime.JNIEnv.DeleteLocalRef(native_footerItem);
            }
        }


        /// <summary>
        /// Header counterpart of RemoveScrollableFooter, with the same non-overridable binding.
        /// </summary>
        [Register("removeScrollableHeader", "(Leu/davidea/flexibleadapter/items/IFlexible;)V", "")]
        public unsafe void RemoveScrollableHeader(Java.Lang.Object headerItem)
        {
            const string __id = "removeScrollableHeader.(Leu/davidea/flexibleadapter/items/IFlexible;)V";
            // New local reference owned by this method, released in finally.
            IntPtr native_headerItem = Android.Runtime.JNIEnv.ToLocalJniHandle((Android.Runtime.IJavaObject)headerItem);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_headerItem);
                // Non-virtual call, so the FlexibleAdapter class's own Java implementation runs.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Released on every exit path, including when Java throws.
                Android.Runtime.JNIEnv.DeleteLocalRef(native_headerItem);
            }
        }


        /// <summary>
        /// Header counterpart of RemoveScrollableFooterWithDelay; the long delay follows the item
        /// as in the descriptor.
        /// </summary>
        [Register("removeScrollableHeaderWithDelay", "(Leu/davidea/flexibleadapter/items/IFlexible;J)V", "")]
        public unsafe void RemoveScrollableHeaderWithDelay(Java.Lang.Object headerItem, long delay)
        {
            const string __id = "removeScrollableHeaderWithDelay.(Leu/davidea/flexibleadapter/items/IFlexible;J)V";
            // Local reference created here and deleted in the finally block below.
            IntPtr native_headerItem = Android.Runtime.JNIEnv.ToLocalJniHandle((Android.Runtime.IJavaObject)headerItem);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_headerItem);
                __args[1] = new JniArgumentValue(delay);
                // Two arguments, item then delay, invoked non-virtually.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Frees the header reference whether or not the call succeeded.
                Android.Runtime.JNIEnv.DeleteLocalRef(native_headerItem);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Returns the cached delegate, creating it on first use; keeping it in a static field
        /// keeps it reachable so the garbage collector cannot reclaim a delegate Java may still
        /// call.
        /// </summary>
        private static Delegate GetRemoveSection_Leu_davidea_flexibleadapter_items_IHeader_Handler()
        {
            // JNINativeWrapper.CreateDelegate wraps the callback so that exceptions thrown in
            // managed code go through the runtime's JNI exception handling; the Action shape is
            // (JNIEnv, this, header) with a void return.
            if (cb_removeSection_Leu_davidea_flexibleadapter_items_IHeader_ == null)
                cb_removeSection_Leu_davidea_flexibleadapter_items_IHeader_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RemoveSection_Leu_davidea_flexibleadapter_items_IHeader_);
            return cb_removeSection_Leu_davidea_flexibleadapter_items_IHeader_;
        }

        /// <summary>
        /// Entry point Java calls when removeSection runs on the Java object of a managed adapter;
        /// it converts handles and forwards to the virtual C# method so an override runs.
        /// </summary>
        private static void n_RemoveSection_Leu_davidea_flexibleadapter_items_IHeader_(IntPtr jnienv, IntPtr native__this, IntPtr native_header)
        {
            // DoNotTransfer because the incoming handles belong to the JNI caller, which frees
            // them when this callback returns; the wrapper must not delete them.
            var __this = GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The header handle is wrapped as the IHeader interface expected by the C# method.
            var header = GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.IHeader>(native_header, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual method, so a C# override receives the call.
            __this.RemoveSection(header);
        }
#pragma warning restore 0169

        /// <summary>
        /// Descriptor takes an IHeader and returns void; the named handler is the Get method just
        /// above.
        /// </summary>
        [Register("removeSection", "(Leu/davidea/flexibleadapter/items/IHeader;)V", "GetRemoveSection_Leu_davidea_flexibleadapter_items_IHeader_Handler")]
        public virtual unsafe void RemoveSection(global::FlexibleAdapter.Xamarin.Adapters.Items.IHeader header)
        {
            const string __id = "removeSection.(Leu/davidea/flexibleadapter/items/IHeader;)V";
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
            // header must be a Java.Lang.Object instance to reach its Handle, or the explicit cast
            // throws InvalidCastException; null is sent as IntPtr.Zero.
            __args[0] = new JniArgumentValue((header == null) ? IntPtr.Zero : ((Java.Lang.Object)header).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for the parameterless restore call; the Action shape is just (JNIEnv, this).
        /// </summary>
        private static Delegate GetRestoreDeletedItemsHandler()
        {
            if (cb_restoreDeletedItems == null)
                cb_restoreDeletedItems = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_RestoreDeletedItems);
            return cb_restoreDeletedItems;
        }

        /// <summary>
        /// Wraps the Java object without taking ownership and forwards to the virtual C# method.
        /// </summary>
        private static void n_RestoreDeletedItems(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RestoreDeletedItems();
        }
#pragma warning restore 0169

        [Register("restoreDeletedItems", "()V", "GetRestoreDeletedItemsHandler")]
        public virtual unsafe void RestoreDeletedItems()
        {
            const string __id = "restoreDeletedItems.()V";
            // The descriptor ()V takes no arguments, so null is passed instead of an argument
            // buffer.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the delegate for saveUndoPositions callbacks; the static field
        /// keeps it reachable.
        /// </summary>
        private static Delegate GetSaveUndoPositions_Ljava_util_List_Handler()
        {
            if (cb_saveUndoPositions_Ljava_util_List_ == null)
                cb_saveUndoPositions_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SaveUndoPositions_Ljava_util_List_);
            return cb_saveUndoPositions_Ljava_util_List_;
        }

        /// <summary>
        /// Java calls this with a raw java.util.List handle; it is wrapped and forwarded to the C#
        /// override.
        /// </summary>
        private static void n_SaveUndoPositions_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_undoPositions)
        {
            var __this = GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // FromJniHandle presents the Java list as a JavaList of Integer without taking
            // ownership of the handle.
            var undoPositions = Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle(native_undoPositions, JniHandleOwnership.DoNotTransfer);
            __this.SaveUndoPositions(undoPositions);
        }
#pragma warning restore 0169

        /// <summary>
        /// The descriptor uses a plain java.util.List because Java generics are erased; the Integer
        /// element type exists only on the C# side.
        /// </summary>
        [Register("saveUndoPositions", "(Ljava/util/List;)V", "GetSaveUndoPositions_Ljava_util_List_Handler")]
        public virtual unsafe void SaveUndoPositions(global::System.Collections.Generic.IList<global::Java.Lang.Integer> undoPositions)
        {
            const string __id = "saveUndoPositions.(Ljava/util/List;)V";
            // Converts the managed list into a local JNI handle to a java.util.List; that
            // reference is owned here and deleted in finally.
            IntPtr native_undoPositions = Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle(undoPositions);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_undoPositions);
                // Virtual call, so a Java or C# override of saveUndoPositions receives the list.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Released even if the Java method throws.
                Android.Runtime.JNIEnv.DeleteLocalRef(native_undoPositions);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// The Func shape ends in IntPtr because the Java method returns a FlexibleAdapter object.
        /// </summary>
        private static Delegate GetSetAnimateChangesWithDiffUtil_ZHandler()
        {
            if (cb_setAnimateChangesWithDiffUtil_Z == null)
                cb_setAnimateChangesWithDiffUtil_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, IntPtr>)n_SetAnimateChangesWithDiffUtil_Z);
            return cb_setAnimateChangesWithDiffUtil_Z;
        }

        /// <summary>
        /// Callback for Java calls to setAnimateChangesWithDiffUtil on a managed adapter; it
        /// forwards the bool and returns the result to Java.
        /// </summary>
        private static IntPtr n_SetAnimateChangesWithDiffUtil_Z(IntPtr jnienv, IntPtr native__this, bool useDiffUtil)
        {
            var __this = GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The returned adapter becomes a new local reference that Java receives as the native
            // method's return value.
            return Android.Runtime.JNIEnv.ToLocalJniHandle(__this.SetAnimateChangesWithDiffUtil(useDiffUtil));
        }
#pragma warning restore 0169

        /// <summary>
        /// (Z) is a Java boolean; the method returns a FlexibleAdapter so calls can be chained.
        /// </summary>
        [Register("setAnimateChangesWithDiffUtil", "(Z)Leu/davidea/flexibleadapter/FlexibleAdapter;", "GetSetAnimateChangesWithDiffUtil_ZHandler")]
        public virtual unsafe FlexibleAdapter SetAnimateChangesWithDiffUtil(bool useDiffUtil)
        {
            const string __id = "setAnimateChangesWithDiffUtil.(Z)Leu/davidea/flexibleadapter/FlexibleAdapter;";
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
            // The bool is packed as a JNI boolean.
            __args[0] = new JniArgumentValue(useDiffUtil);
            // The Java return value arrives as a JniObjectReference holding a local reference.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // TransferLocalRef hands that local reference to GetObject, which releases it, so no
            // finally block is needed here; the result allows chaining such as
            // adapter.SetAnimateToLimit(10).SetAutoScrollOnExpand(true).
            return GetObject<FlexibleAdapter>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate for setAnimateToLimit callbacks, created on first request.
        /// </summary>
        private static Delegate GetSetAnimateToLimit_IHandler()
        {
            if (cb_setAnimateToLimit_I == null)
                cb_setAnimateToLimit_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_SetAnimateToLimit_I);
            return cb_setAnimateToLimit_I;
        }

        /// <summary>
        /// Forwards the int limit from Java to the C# method and returns the resulting adapter as a
        /// local handle.
        /// </summary>
        private static IntPtr n_SetAnimateToLimit_I(IntPtr jnienv, IntPtr native__this, int limit)
        {
            var __this = GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return Android.Runtime.JNIEnv.ToLocalJniHandle(__this.SetAnimateToLimit(limit));
        }
#pragma warning restore 0169

        /// <summary>
        /// (I) is a Java int; same chainable return as the other setters.
        /// </summary>
        [Register("setAnimateToLimit", "(I)Leu/davidea/flexibleadapter/FlexibleAdapter;", "GetSetAnimateToLimit_IHandler")]
        public virtual unsafe FlexibleAdapter SetAnimateToLimit(int limit)
        {
            const string __id = "setAnimateToLimit.(I)Leu/davidea/flexibleadapter/FlexibleAdapter;";
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
            // The limit is passed unchanged as a JNI int; SetAnimateToLimit(10) sends 10.
            __args[0] = new JniArgumentValue(limit);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // Takes ownership of the returned local reference while wrapping it.
            return GetObject<FlexibleAdapter>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate for setAutoCollapseOnExpand callbacks.
        /// </summary>
        private static Delegate GetSetAutoCollapseOnExpand_ZHandler()
        {
            if (cb_setAutoCollapseOnExpand_Z == null)
                cb_setAutoCollapseOnExpand_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, IntPtr>)n_SetAutoCollapseOnExpand_Z);
            return cb_setAutoCollapseOnExpand_Z;
        }

        /// <summary>
        /// Wraps the Java object, calls the virtual setter with the Java boolean and returns the
        /// resulting adapter's handle.
        /// </summary>
        private static IntPtr n_SetAutoCollapseOnExpand_Z(IntPtr jnienv, IntPtr native__this, bool collapseOnExpand)
        {
            var __this = GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return Android.Runtime.JNIEnv.ToLocalJniHandle(__this.SetAutoCollapseOnExpand(collapseOnExpand));
        }
#pragma warning restore 0169

        /// <summary>
        /// Boolean setter with a chainable FlexibleAdapter return.
        /// </summary>
        [Register("setAutoCollapseOnExpand", "(Z)Leu/davidea/flexibleadapter/FlexibleAdapter;", "GetSetAutoCollapseOnExpand_ZHandler")]
        public virtual unsafe FlexibleAdapter SetAutoCollapseOnExpand(bool collapseOnExpand)
        {
            const string __id = "setAutoCollapseOnExpand.(Z)Leu/davidea/flexibleadapter/FlexibleAdapter;";
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
            __args[0] = new JniArgumentValue(collapseOnExpand);
            // Virtual call, so an override of setAutoCollapseOnExpand runs if the Java object has
            // one.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // The returned local reference is owned and released by GetObject.
            return GetObject<FlexibleAdapter>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate for setAutoScrollOnExpand callbacks.
        /// </summary>
        private static Delegate GetSetAutoScrollOnExpand_ZHandler()
        {
            if (cb_setAutoScrollOnExpand_Z == null)
                cb_setAutoScrollOnExpand_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, IntPtr>)n_SetAutoScrollOnExpand_Z);
            return cb_setAutoScrollOnExpand_Z;
        }

        /// <summary>
        /// Converts the call from Java into a C# virtual call and the result back into a local
        /// handle.
        /// </summary>
        private static IntPtr n_SetAutoScrollOnExpand_Z(IntPtr jnienv, IntPtr native__this, bool scrollOnExpand)
        {
            var __this = GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return Android.Runtime.JNIEnv.ToLocalJniHandle(__this.SetAutoScrollOnExpand(scrollOnExpand));
        }
#pragma warning restore 0169

        /// <summary>
        /// Boolean setter returning the adapter for chaining.
        /// </summary>
        [Register("setAutoScrollOnExpand", "(Z)Leu/davidea/flexibleadapter/FlexibleAdapter;", "GetSetAutoScrollOnExpand_ZHandler")]
        public virtual unsafe FlexibleAdapter SetAutoScrollOnExpand(bool scrollOnExpand)
        {
            const string __id = "setAutoScrollOnExpand.(Z)Leu/davidea/flexibleadapter/FlexibleAdapter;";
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
            __args[0] = new JniArgumentValue(scrollOnExpand);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // Wraps the returned adapter, taking the local reference.
            return GetObject<FlexibleAdapter>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate whose Func shape has one object argument besides this.
        /// </summary>
        private static Delegate GetSetDiffUtilCallback_Leu_davidea_flexibleadapter_FlexibleAdapter_DiffUtilCallback_Handler()
        {
            if (cb_setDiffUtilCallback_Leu_davidea_flexibleadapter_FlexibleAdapter_DiffUtilCallback_ == null)
                cb_setDiffUtilCallback_Leu_davidea_flexibleadapter_FlexibleAdapter_DiffUtilCallback_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetDiffUtilCallback_Leu_davidea_flexibleadapter_FlexibleAdapter_DiffUtilCallback_);
            return cb_setDiffUtilCallback_Leu_davidea_flexibleadapter_FlexibleAdapter_DiffUtilCallback_;
        }

        /// <summary>
        /// Java passes the callback as a raw handle; it is wrapped as a DiffUtilCallback before the
        /// C# method is called.
        /// </summary>
        private static IntPtr n_SetDiffUtilCallback_Leu_davidea_flexibleadapter_FlexibleAdapter_DiffUtilCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_diffUtilCallback)
        {
            var __this = GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer because the caller still owns the callback's handle.
            var diffUtilCallback = GetObject<FlexibleAdapter.DiffUtilCallback>(native_diffUtilCallback, JniHandleOwnership.DoNotTransfer);
            // The result is returned to Java as a new local reference.
            return Android.Runtime.JNIEnv.ToLocalJniHandle(__this.SetDiffUtilCallback(diffUtilCallback));
        }
#pragma warning restore 0169

        /// <summary>
        /// The $ in the descriptor marks DiffUtilCallback as a nested Java class of
        /// FlexibleAdapter.
        /// </summary>
        [Register("setDiffUtilCallback", "(Leu/davidea/flexibleadapter/FlexibleAdapter$DiffUtilCallback;)Leu/davidea/flexibleadapter/FlexibleAdapter;", "GetSetDiffUtilCallback_Leu_davidea_flexibleadapter_FlexibleAdapter_DiffUtilCallback_Handler")]
        public virtual unsafe FlexibleAdapter SetDiffUtilCallback(FlexibleAdapter.DiffUtilCallback diffUtilCallback)
        {
            const string __id = "setDiffUtilCallback.(Leu/davidea/flexibleadapter/FlexibleAdapter$DiffUtilCallback;)Leu/davidea/flexibleadapter/FlexibleAdapter;";
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
            // Passes the callback's existing Handle, or IntPtr.Zero for null, so no reference is
            // created or deleted here.
            __args[0] = new JniArgumentValue((diffUtilCallback == null) ? IntPtr.Zero : ((Java.Lang.Object)diffUtilCallback).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // GetObject takes the returned local reference.
            return GetObject<FlexibleAdapter>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate for setDisplayHeadersAtStartUp callbacks.
        /// </summary>
        private static Delegate GetSetDisplayHeadersAtStartUp_ZHandler()
        {
            if (cb_setDisplayHeadersAtStartUp_Z == null)
                cb_setDisplayHeadersAtStartUp_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, IntPtr>)n_SetDisplayHeadersAtStartUp_Z);
            return cb_setDisplayHeadersAtStartUp_Z;
        }

        /// <summary>
        /// Forwards the Java boolean to the virtual C# setter and returns its adapter as a local
        /// handle.
        /// </summary>
        private static IntPtr n_SetDisplayHeadersAtStartUp_Z(IntPtr jnienv, IntPtr native__this, bool displayHeaders)
        {
            var __this = GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return Android.Runtime.JNIEnv.ToLocalJniHandle(__this.SetDisplayHeadersAtStartUp(displayHeaders));
        }
#pragma warning restore 0169

        /// <summary>
        /// Boolean setter with a chainable FlexibleAdapter return.
        /// </summary>
        [Register("setDisplayHeadersAtStartUp", "(Z)Leu/davidea/flexibleadapter/FlexibleAdapter;", "GetSetDisplayHeadersAtStartUp_ZHandler")]
        public virtual unsafe FlexibleAdapter SetDisplayHeadersAtStartUp(bool displayHeaders)
        {
            const string __id = "setDisplayHeadersAtStartUp.(Z)Leu/davidea/flexibleadapter/FlexibleAdapter;";
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
            __args[0] = new JniArgumentValue(displayHeaders);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // Ownership of the returned reference moves to GetObject.
            return GetObject<FlexibleAdapter>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate for setEndlessPageSize callbacks.
        /// </summary>
        private static Delegate GetSetEndlessPageSize_IHandler()
        {
            if (cb_setEndlessPageSize_I == null)
                cb_setEndlessPageSize_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_SetEndlessPageSize_I);
            return cb_setEndlessPageSize_I;
        }

        /// <summary>
        /// Forwards the int page size from Java and returns the resulting adapter's handle.
        /// </summary>
        private static IntPtr n_SetEndlessPageSize_I(IntPtr jnienv, IntPtr native__this, int endlessPageSize)
        {
            var __this = GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return Android.Runtime.JNIEnv.ToLocalJniHandle(__this.SetEndlessPageSize(endlessPageSize));
        }
#pragma warning restore 0169

        /// <summary>
        /// (I) descriptor: the page size crosses as a Java int.
        /// </summary>
        [Register("setEndlessPageSize", "(I)Leu/davidea/flexibleadapter/FlexibleAdapter;", "GetSetEndlessPageSize_IHandler")]
        public virtual unsafe FlexibleAdapter SetEndlessPageSize(int endlessPageSize)
        {
            const string __id = "setEndlessPageSize.(I)Leu/davidea/flexibleadapter/FlexibleAdapter;";
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
            __args[0] = new JniArgumentValue(endlessPageSize);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // Wraps the returned adapter, releasing its local reference.
            return GetObject<FlexibleAdapter>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }


#pragma warning disable 0169
        /// <summary>
        /// Cached delegate for setEndlessProgressItem callbacks.
        /// </summary>
        private static Delegate GetSetEndlessProgressItem_Leu_davidea_flexibleadapter_items_IFlexible_Handler()
        {
            if (cb_setEndlessProgressItem_Leu_davidea_flexibleadapter_items_IFlexible_ == null)
                cb_setEndlessProgressItem_Leu_davidea_flexibleadapter_items_IFlexible_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetEndlessProgressItem_Leu_davidea_flexibleadapter_items_IFlexible_);
            return cb_setEndlessProgressItem_Leu_davidea_flexibleadapter_items_IFlexible_;
        }

        /// <summary>
        /// Wraps the incoming progress item and forwards it to the C# override.
        /// </summary>
        private static IntPtr n_SetEndlessProgressItem_Leu_davidea_flexibleadapter_items_IFlexible_(IntPtr jnienv, IntPtr native__this, IntPtr native_progressItem)
        {
            var __this = GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The item is wrapped as a plain Java.Lang.Object to match the C# parameter type, even
            // though the descriptor names IFlexible.
            var progressItem = GetObject<global::Java.Lang.Object>(native_progressItem, JniHandleOwnership.DoNotTransfer);
            return Android.Runtime.JNIEnv.ToLocalJniHandle(__this.SetEndlessProgressItem(progressItem));
        }
#pragma warning restore 0169

        /// <summary>
        /// The C# parameter is Java.Lang.Object while the Java descriptor expects IFlexible.
        /// </summary>
        [Register("setEndlessProgressItem", "(Leu/davidea/flexibleadapter/items/IFlexible;)Leu/davidea/flexibleadapter/FlexibleAdapter;", "GetSetEndlessProgressItem_Leu_davidea_flexibleadapter_items_IFlexible_Handler")]
        public virtual unsafe FlexibleAdapter SetEndlessProgressItem(Java.Lang.Object progressItem)
        {
            const string __id = "setEndlessProgressItem.(Leu/davidea/flexibleadapter/items/IFlexible;)Leu/davidea/flexibleadapter/FlexibleAdapter;";
            // New local reference for the progress item, released in finally.
            IntPtr native_progressItem = Android.Runtime.JNIEnv.ToLocalJniHandle((Android.Runtime.IJavaObject)progressItem);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_progressItem);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Returning from inside try still runs finally, so the item reference is deleted
                // after the result has been wrapped.
                return GetObject<FlexibleAdapter>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs after the return value is built and on any exception.
                Android.Runtime.JNIEnv.DeleteLocalRef(native_progressItem);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate whose Func shape takes two object arguments besides this.
        /// </summary>
        private static Delegate GetSetEndlessScrollListener_Leu_davidea_flexibleadapter_FlexibleAdapter_EndlessScrollListener_Leu_davidea_flexibleadapter_items_IFlexible_Handler()
        {
            if (cb_setEndlessScrollListener_Leu_davidea_flexibleadapter_FlexibleAdapter_EndlessScrollListener_Leu_davidea_flexibleadapter_items_IFlexible_ == null)
                cb_setEndlessScrollListener_Leu_davidea_flexibleadapter_FlexibleAdapter_EndlessScrollListener_Leu_davidea_flexibleadapter_items_IFlexible_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_SetEndlessScrollListener_Leu_davidea_flexibleadapter_FlexibleAdapter_EndlessScrollListener_Leu_davidea_flexibleadapter_items_IFlexible_);
            return cb_setEndlessScrollListener_Leu_davidea_flexibleadapter_FlexibleAdapter_EndlessScrollListener_Leu_davidea_flexibleadapter_items_IFlexible_;
        }

        /// <summary>
        /// Java passes both the listener and the progress item as handles; both are wrapped before
        /// calling the C# method.
        /// </summary>
        private static IntPtr n_SetEndlessScrollListener_Leu_davidea_flexibleadapter_FlexibleAdapter_EndlessScrollListener_Leu_davidea_flexibleadapter_items_IFlexible_(IntPtr jnienv, IntPtr native__this, IntPtr native_endlessScrollListener, IntPtr native_progressItem)
        {
            var __this = GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The listener is wrapped as IEndlessScrollListener without taking ownership.
            var endlessScrollListener = GetObject<FlexibleAdapter.IEndlessScrollListener>(native_endlessScrollListener, JniHandleOwnership.DoNotTransfer);
            // The progress item is wrapped as a plain Java.Lang.Object, as the C# parameter
            // requires.
            var progressItem = GetObject<global::Java.Lang.Object>(native_progressItem, JniHandleOwnership.DoNotTransfer);
            // The adapter the C# method returns goes back to Java as a new local reference.
            return Android.Runtime.JNIEnv.ToLocalJniHandle(__this.SetEndlessScrollListener(endlessScrollListener, progressItem));
        }
#pragma warning restore 0169

        /// <summary>
        /// Two arguments, a nested EndlessScrollListener and an IFlexible item, returning the
        /// adapter.
        /// </summary>
        [Register("setEndlessScrollListener", "(Leu/davidea/flexibleadapter/FlexibleAdapter$EndlessScrollListener;Leu/davidea/flexibleadapter/items/IFlexible;)Leu/davidea/flexibleadapter/FlexibleAdapter;", "GetSetEndlessScrollListener_Leu_davidea_flexibleadapter_FlexibleAdapter_EndlessScrollListener_Leu_davidea_flexibleadapter_items_IFlexible_Handler")]
        public virtual unsafe FlexibleAdapter SetEndlessScrollListener(FlexibleAdapter.IEndlessScrollListener endlessScrollListener, Java.Lang.Object progressItem)
        {
            const string __id = "setEndlessScrollListener.(Leu/davidea/flexibleadapter/FlexibleAdapter$EndlessScrollListener;Leu/davidea/flexibleadapter/items/IFlexible;)Leu/davidea/flexibleadapter/FlexibleAdapter;";
            // Only the progress item gets a new local reference; it is the one deleted in finally.
            IntPtr native_progressItem = Android.Runtime.JNIEnv.ToLocalJniHandle((Android.Runtime.IJavaObject)progressItem);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
                // The listener uses its existing Handle or IntPtr.Zero for null, so it needs no
                // cleanup.
                __args[0] = new JniArgumentValue((endlessScrollListener == null) ? IntPtr.Zero : ((Java.Lang.Object)endlessScrollListener).Handle);
                __args[1] = new JniArgumentValue(native_progressItem);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps the returned adapter before finally deletes the progress item reference.
                return GetObject<FlexibleAdapter>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Releases the progress item reference on every exit.
                Android.Runtime.JNIEnv.DeleteLocalRef(native_progressItem);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate for setEndlessScrollThreshold callbacks.
        /// </summary>
        private static Delegate GetSetEndlessScrollThreshold_IHandler()
        {
            if (cb_setEndlessScrollThreshold_I == null)
                cb_setEndlessScrollThreshold_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_SetEndlessScrollThreshold_I);
            return cb_setEndlessScrollThreshold_I;
        }

        /// <summary>
        /// Forwards the int threshold from Java and returns the resulting adapter's handle.
        /// </summary>
        private static IntPtr n_SetEndlessScrollThreshold_I(IntPtr jnienv, IntPtr native__this, int thresholdItems)
        {
            var __this = GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return Android.Runtime.JNIEnv.ToLocalJniHandle(__this.SetEndlessScrollThreshold(thresholdItems));
        }
#pragma warning restore 0169

        /// <summary>
        /// (I) descriptor: the threshold crosses as a Java int.
        /// </summary>
        [Register("setEndlessScrollThreshold", "(I)Leu/davidea/flexibleadapter/FlexibleAdapter;", "GetSetEndlessScrollThreshold_IHandler")]
        public virtual unsafe FlexibleAdapter SetEndlessScrollThreshold(int thresholdItems)
        {
            const string __id = "setEndlessScrollThreshold.(I)Leu/davidea/flexibleadapter/FlexibleAdapter;";
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
            // Passed unchanged; SetEndlessScrollThreshold(5) sends 5.
            __args[0] = new JniArgumentValue(thresholdItems);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // GetObject takes ownership of the returned local reference.
            return GetObject<FlexibleAdapter>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate for setEndlessTargetCount callbacks, created on first request.
        /// </summary>
        private static Delegate GetSetEndlessTargetCount_IHandler()
        {
            if (cb_setEndlessTargetCount_I == null)
                cb_setEndlessTargetCount_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_SetEndlessTargetCount_I);
            return cb_setEndlessTargetCount_I;
        }

        /// <summary>
        /// Wraps the Java object without taking ownership, forwards the int target count to the C#
        /// setter and returns its adapter as a new local handle.
        /// </summary>
        private static IntPtr n_SetEndlessTargetCount_I(IntPtr jnienv, IntPtr native__this, int endlessTargetCount)
        {
            var __this = GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return Android.Runtime.JNIEnv.ToLocalJniHandle(__this.SetEndlessTargetCount(endlessTargetCount));
        }
#pragma warning restore 0169
    }
}
