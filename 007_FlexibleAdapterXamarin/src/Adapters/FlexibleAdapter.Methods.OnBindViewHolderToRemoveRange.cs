/*
 * Lets C# code and Java code call the same adapter methods in both directions across JNI. The
 * methods cover view-holder creation and binding, drag and swipe callbacks, load-more completion,
 * post-filter and post-update hooks, and the item-removal operations. Each managed method packs
 * its arguments into a stack-allocated JNI argument array and invokes the Java method identified
 * by its name and signature through the shared _members accessor. For overridable methods, a
 * static Get...Handler builds and caches a delegate to an n_ method. When Java calls that method,
 * the n_ method looks up the managed instance, converts the raw handles and forwards to the C#
 * virtual, so subclass overrides run.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using System.Collections;
using System.Collections.Generic;
using Android.Support.V7.Widget;
using Java.Interop;
using Java.Lang;
using Android.Views;
using FlexibleAdapter.Xamarin.Adapters.Helpers;
using Object = Java.Lang.Object;

namespace FlexibleAdapter.Xamarin.Adapters
{
    public partial class FlexibleAdapter
    {
        /// <summary>
        /// The Register attribute gives the Java method name, its JNI signature and the handler
        /// name it is connected through. This signature reads as a RecyclerView ViewHolder and an
        /// int, returning void (V).
        /// </summary>
        [Register("onBindViewHolder", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;I)V", "GetOnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler")]
        public override unsafe void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // The id is the Java method name, a dot, then the JNI signature. It must match the
            // Java declaration exactly, or the method lookup fails.
            const string __id = "onBindViewHolder.(Landroid/support/v7/widget/RecyclerView$ViewHolder;I)V";
            // There is one slot per Java parameter. The buffer lives on the stack and is gone when
            // this method returns, so it is only valid for the synchronous call below.
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            // A null holder is sent as a zero handle, which Java receives as null. Otherwise the
            // cast to Java.Lang.Object exposes the JNI handle of the Java ViewHolder.
            __args[0] = new JniArgumentValue((holder == null) ? IntPtr.Zero : ((Java.Lang.Object)holder).Handle);
            __args[1] = new JniArgumentValue(position);
            // Calls onBindViewHolder on this adapter's Java object. The slots are read in order,
            // so the holder must come before position.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Lazily creates the delegate that the runtime connects to onCreateViewHolder, so a Java
        /// call arrives at n_OnCreateViewHolder_Landroid_view_ViewGroup_I. The delegate is kept in
        /// a static field, which builds it once and keeps it referenced for later calls.
        /// </summary>
        static Delegate GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler()
        {
            // Only the first call builds the delegate; later calls reuse it. The Func type must
            // mirror the n_ method: environment, this, parent and view type in, a handle out.
            if (cb_onCreateViewHolder_Landroid_view_ViewGroup_I == null)
                cb_onCreateViewHolder_Landroid_view_ViewGroup_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>)n_OnCreateViewHolder_Landroid_view_ViewGroup_I);
            return cb_onCreateViewHolder_Landroid_view_ViewGroup_I;
        }

        /// <summary>
        /// Entry point when Java calls onCreateViewHolder. Every n_ method takes the JNI
        /// environment and the Java this first, then the Java parameters in signature order.
        /// </summary>
        static IntPtr n_OnCreateViewHolder_Landroid_view_ViewGroup_I(IntPtr jnienv, IntPtr native__this, IntPtr native_parent, int viewType)
        {
            // DoNotTransfer leaves the reference owned by the JNI call frame, so the wrapper must
            // not delete it. The call finds the managed FlexibleAdapter paired with this Java
            // object.
            FlexibleAdapter __this = global::Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The parent arrives as a raw handle and is mapped to a managed ViewGroup wrapper,
            // again without taking ownership.
            global::Android.Views.ViewGroup parent = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup>(native_parent, JniHandleOwnership.DoNotTransfer);
            // Calls the managed virtual, so a C# subclass override chooses the holder. The result
            // is turned into a new local reference, which Java receives as the method's return
            // value.
            return JNIEnv.ToLocalJniHandle(__this.OnCreateViewHolder(parent, viewType));
        }
#pragma warning restore 0169

        /// <summary>
        /// The signature takes a ViewGroup and an int view type and returns a ViewHolder object,
        /// marked by the trailing L...; type.
        /// </summary>
        [Register("onCreateViewHolder", "(Landroid/view/ViewGroup;I)Landroid/support/v7/widget/RecyclerView$ViewHolder;", "GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler")]
        public override unsafe RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            const string __id = "onCreateViewHolder.(Landroid/view/ViewGroup;I)Landroid/support/v7/widget/RecyclerView$ViewHolder;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            // A null parent becomes a zero handle, which Java sees as null.
            __args[0] = new JniArgumentValue((parent == null) ? IntPtr.Zero : ((Java.Lang.Object)parent).Handle);
            __args[1] = new JniArgumentValue(viewType);
            // InvokeVirtualObjectMethod returns a reference to the Java ViewHolder.
            // TransferLocalRef hands that local reference to the managed wrapper, so nothing is
            // left for this method to delete.
            return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.ViewHolder>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for onItemMove. It follows the same build-once pattern, with a Func because the
        /// Java method returns a boolean.
        /// </summary>
        static Delegate GetOnItemMove_IIHandler()
        {
            if (cb_onItemMove_II == null)
                cb_onItemMove_II = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, bool>)n_OnItemMove_II);
            return cb_onItemMove_II;
        }

        /// <summary>
        /// Java callback for drag moves. The managed override's bool goes straight back to Java as
        /// the JNI boolean result.
        /// </summary>
        static bool n_OnItemMove_II(IntPtr jnienv, IntPtr native__this, int fromPosition, int toPosition)
        {
            FlexibleAdapter __this = global::Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.OnItemMove(fromPosition, toPosition);
        }
#pragma warning restore 0169

        /// <summary>
        /// "(II)Z" means two ints, the from and to positions, returning a boolean. Whatever Java's
        /// onItemMove returns is passed back to the caller unchanged.
        /// </summary>
        [Register("onItemMove", "(II)Z", "GetOnItemMove_IIHandler")]
        public virtual unsafe bool OnItemMove(int fromPosition, int toPosition)
        {
            const string __id = "onItemMove.(II)Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            // Argument order matters: from goes in slot 0 and to goes in slot 1, matching the Java
            // parameter order.
            __args[0] = new JniArgumentValue(fromPosition);
            __args[1] = new JniArgumentValue(toPosition);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for onItemSwiped. It uses an Action because the Java method returns void.
        /// </summary>
        static Delegate GetOnItemSwiped_IIHandler()
        {
            if (cb_onItemSwiped_II == null)
                cb_onItemSwiped_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_OnItemSwiped_II);
            return cb_onItemSwiped_II;
        }

        /// <summary>
        /// Java callback for swipes. Position and direction arrive as plain ints and are forwarded
        /// as they are.
        /// </summary>
        static void n_OnItemSwiped_II(IntPtr jnienv, IntPtr native__this, int position, int direction)
        {
            FlexibleAdapter __this = global::Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnItemSwiped(position, direction);
        }
#pragma warning restore 0169

        /// <summary>
        /// "(II)V" means position and direction, returning void. The direction value is passed
        /// through without interpretation here.
        /// </summary>
        [Register("onItemSwiped", "(II)V", "GetOnItemSwiped_IIHandler")]
        public virtual unsafe void OnItemSwiped(int position, int direction)
        {
            const string __id = "onItemSwiped.(II)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(position);
            __args[1] = new JniArgumentValue(direction);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for onLoadMore. The handler is registered even though the method is protected,
        /// so Java can still reach a subclass override.
        /// </summary>
        static Delegate GetOnLoadMore_IHandler()
        {
            if (cb_onLoadMore_I == null)
                cb_onLoadMore_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_OnLoadMore_I);
            return cb_onLoadMore_I;
        }

        /// <summary>
        /// Java callback carrying the position at which more items were requested.
        /// </summary>
        static void n_OnLoadMore_I(IntPtr jnienv, IntPtr native__this, int position)
        {
            FlexibleAdapter __this = global::Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnLoadMore(position);
        }
#pragma warning restore 0169

        /// <summary>
        /// Protected virtual: subclasses override it to react, while outside code cannot call it
        /// directly from C#.
        /// </summary>
        [Register("onLoadMore", "(I)V", "GetOnLoadMore_IHandler")]
        protected virtual unsafe void OnLoadMore(int position)
        {
            const string __id = "onLoadMore.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(position);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for the one-argument onLoadMoreComplete. It is separate from the two-argument
        /// overload's handler because each Java signature needs its own delegate.
        /// </summary>
        static Delegate GetOnLoadMoreComplete_Ljava_util_List_Handler()
        {
            if (cb_onLoadMoreComplete_Ljava_util_List_ == null)
                cb_onLoadMoreComplete_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnLoadMoreComplete_Ljava_util_List_);
            return cb_onLoadMoreComplete_Ljava_util_List_;
        }

        static void n_OnLoadMoreComplete_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_newItems)
        {
            FlexibleAdapter __this = global::Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming java.util.List handle as a non-generic managed IList, without
            // taking ownership of the reference.
            global::System.Collections.IList newItems = global::Android.Runtime.JavaList.FromJniHandle(native_newItems, JniHandleOwnership.DoNotTransfer);
            __this.OnLoadMoreComplete(newItems);
        }
#pragma warning restore 0169

        /// <summary>
        /// This overload and the delayed one below differ in the signature only by J, a long.
        /// </summary>
        [Register("onLoadMoreComplete", "(Ljava/util/List;)V", "GetOnLoadMoreComplete_Ljava_util_List_Handler")]
        public virtual unsafe void OnLoadMoreComplete(global::System.Collections.IList newItems)
        {
            const string __id = "onLoadMoreComplete.(Ljava/util/List;)V";
            // Produces a local JNI reference to a java.util.List for the managed list. That
            // reference has to be deleted after the call.
            IntPtr native_newItems = global::Android.Runtime.JavaList.ToLocalJniHandle(newItems);
            // The try/finally deletes the local reference even when the Java call throws. Leaking
            // local references can exhaust the JNI local reference table.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_newItems);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Releases the list reference created before the call.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_newItems);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for the onLoadMoreComplete overload that also takes a delay.
        /// </summary>
        static Delegate GetOnLoadMoreComplete_Ljava_util_List_JHandler()
        {
            if (cb_onLoadMoreComplete_Ljava_util_List_J == null)
                cb_onLoadMoreComplete_Ljava_util_List_J = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, long>)n_OnLoadMoreComplete_Ljava_util_List_J);
            return cb_onLoadMoreComplete_Ljava_util_List_J;
        }

        /// <summary>
        /// delay arrives as a 64-bit JNI long and is forwarded unchanged, together with the wrapped
        /// list.
        /// </summary>
        static void n_OnLoadMoreComplete_Ljava_util_List_J(IntPtr jnienv, IntPtr native__this, IntPtr native_newItems, long delay)
        {
            FlexibleAdapter __this = global::Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.IList newItems = global::Android.Runtime.JavaList.FromJniHandle(native_newItems, JniHandleOwnership.DoNotTransfer);
            __this.OnLoadMoreComplete(newItems, delay);
        }
#pragma warning restore 0169

        /// <summary>
        /// "(Ljava/util/List;J)V" means a list followed by a long delay, returning void.
        /// </summary>
        [Register("onLoadMoreComplete", "(Ljava/util/List;J)V", "GetOnLoadMoreComplete_Ljava_util_List_JHandler")]
        public virtual unsafe void OnLoadMoreComplete(global::System.Collections.IList newItems, long delay)
        {
            const string __id = "onLoadMoreComplete.(Ljava/util/List;J)V";
            // As in the one-argument overload, this creates a local list reference that the
            // finally block below deletes.
            IntPtr native_newItems = global::Android.Runtime.JavaList.ToLocalJniHandle(newItems);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_newItems);
                // The long delay goes in the second slot, after the list handle.
                __args[1] = new JniArgumentValue(delay);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_newItems);
            }
        }


#pragma warning disable 0169
        /// <summary>
        /// Handler for onPostFilter, a method with no Java parameters beyond this.
        /// </summary>
        static Delegate GetOnPostFilterHandler()
        {
            if (cb_onPostFilter == null)
                cb_onPostFilter = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnPostFilter);
            return cb_onPostFilter;
        }

        /// <summary>
        /// Java callback with no arguments. It only resolves the managed instance and calls the
        /// override.
        /// </summary>
        static void n_OnPostFilter(IntPtr jnienv, IntPtr native__this)
        {
            FlexibleAdapter __this = global::Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnPostFilter();
        }
#pragma warning restore 0169

        /// <summary>
        /// "()V" means no parameters and no result, so null is passed in place of an argument
        /// array.
        /// </summary>
        [Register("onPostFilter", "()V", "GetOnPostFilterHandler")]
        protected virtual unsafe void OnPostFilter()
        {
            const string __id = "onPostFilter.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for onPostUpdate, built and cached the same way.
        /// </summary>
        static Delegate GetOnPostUpdateHandler()
        {
            if (cb_onPostUpdate == null)
                cb_onPostUpdate = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnPostUpdate);
            return cb_onPostUpdate;
        }

        /// <summary>
        /// Java callback that forwards to the managed OnPostUpdate override.
        /// </summary>
        static void n_OnPostUpdate(IntPtr jnienv, IntPtr native__this)
        {
            FlexibleAdapter __this = global::Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnPostUpdate();
        }
#pragma warning restore 0169

        /// <summary>
        /// Protected virtual with no parameters. Subclasses override it to hook into the point
        /// where Java calls onPostUpdate.
        /// </summary>
        [Register("onPostUpdate", "()V", "GetOnPostUpdateHandler")]
        protected virtual unsafe void OnPostUpdate()
        {
            const string __id = "onPostUpdate.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }


        /// <summary>
        /// The empty handler name means Java calls to removeAllScrollableFooters are not routed
        /// back into managed code. The C# method is also not virtual, so it cannot be overridden.
        /// </summary>
        [Register("removeAllScrollableFooters", "()V", "")]
        public unsafe void RemoveAllScrollableFooters()
        {
            const string __id = "removeAllScrollableFooters.()V";
            // InvokeNonvirtualVoidMethod runs the Java method declared for this class directly,
            // without virtual dispatch to a Java override.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
        }


        /// <summary>
        /// Same shape as the footer variant: no handler, non-virtual, no arguments.
        /// </summary>
        [Register("removeAllScrollableHeaders", "()V", "")]
        public unsafe void RemoveAllScrollableHeaders()
        {
            const string __id = "removeAllScrollableHeaders.()V";
            // Called non-virtually with a null argument array, matching "()V".
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for the parameterless removeAllSelectedItems. The overload with a payload has
        /// its own handler below.
        /// </summary>
        static Delegate GetRemoveAllSelectedItemsHandler()
        {
            if (cb_removeAllSelectedItems == null)
                cb_removeAllSelectedItems = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_RemoveAllSelectedItems);
            return cb_removeAllSelectedItems;
        }

        /// <summary>
        /// Java callback that forwards to the managed parameterless overload.
        /// </summary>
        static void n_RemoveAllSelectedItems(IntPtr jnienv, IntPtr native__this)
        {
            FlexibleAdapter __this = global::Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RemoveAllSelectedItems();
        }
#pragma warning restore 0169

        /// <summary>
        /// Virtual and registered, so a C# override also runs when Java code calls
        /// removeAllSelectedItems().
        /// </summary>
        [Register("removeAllSelectedItems", "()V", "GetRemoveAllSelectedItemsHandler")]
        public virtual unsafe void RemoveAllSelectedItems()
        {
            const string __id = "removeAllSelectedItems.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for removeAllSelectedItems(Object), kept distinct from the parameterless one by
        /// its signature.
        /// </summary>
        static Delegate GetRemoveAllSelectedItems_Ljava_lang_Object_Handler()
        {
            if (cb_removeAllSelectedItems_Ljava_lang_Object_ == null)
                cb_removeAllSelectedItems_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RemoveAllSelectedItems_Ljava_lang_Object_);
            return cb_removeAllSelectedItems_Ljava_lang_Object_;
        }

        /// <summary>
        /// The payload arrives as a raw handle and is wrapped as a Java.Lang.Object without taking
        /// ownership.
        /// </summary>
        static void n_RemoveAllSelectedItems_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_payload)
        {
            FlexibleAdapter __this = global::Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object payload = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_payload, JniHandleOwnership.DoNotTransfer);
            __this.RemoveAllSelectedItems(payload);
        }
#pragma warning restore 0169

        /// <summary>
        /// The two removeAllSelectedItems overloads are told apart only by the JNI signature in the
        /// id.
        /// </summary>
        [Register("removeAllSelectedItems", "(Ljava/lang/Object;)V", "GetRemoveAllSelectedItems_Ljava_lang_Object_Handler")]
        public virtual unsafe void RemoveAllSelectedItems(global::Java.Lang.Object payload)
        {
            const string __id = "removeAllSelectedItems.(Ljava/lang/Object;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // The payload is passed by its existing handle, so no reference is created here and
            // nothing needs deleting. A null payload becomes a zero handle, which Java sees as
            // null.
            __args[0] = new JniArgumentValue((payload == null) ? IntPtr.Zero : payload.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for removeItem(int).
        /// </summary>
        static Delegate GetRemoveItem_IHandler()
        {
            if (cb_removeItem_I == null)
                cb_removeItem_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_RemoveItem_I);
            return cb_removeItem_I;
        }

        /// <summary>
        /// Java callback with the position to remove, forwarded to the one-argument overload.
        /// </summary>
        static void n_RemoveItem_I(IntPtr jnienv, IntPtr native__this, int position)
        {
            FlexibleAdapter __this = global::Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RemoveItem(position);
        }
#pragma warning restore 0169

        /// <summary>
        /// "(I)V" means a single int position. Any range checking happens on the Java side or in an
        /// override, not here.
        /// </summary>
        [Register("removeItem", "(I)V", "GetRemoveItem_IHandler")]
        public virtual unsafe void RemoveItem(int position)
        {
            const string __id = "removeItem.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(position);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for removeItem(int, Object).
        /// </summary>
        static Delegate GetRemoveItem_ILjava_lang_Object_Handler()
        {
            if (cb_removeItem_ILjava_lang_Object_ == null)
                cb_removeItem_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>)n_RemoveItem_ILjava_lang_Object_);
            return cb_removeItem_ILjava_lang_Object_;
        }

        /// <summary>
        /// Position comes first and payload second, mirroring the Java parameter order.
        /// </summary>
        static void n_RemoveItem_ILjava_lang_Object_(IntPtr jnienv, IntPtr native__this, int position, IntPtr native_payload)
        {
            FlexibleAdapter __this = global::Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object payload = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_payload, JniHandleOwnership.DoNotTransfer);
            __this.RemoveItem(position, payload);
        }
#pragma warning restore 0169

        /// <summary>
        /// Same removal by position, with an optional payload object passed alongside.
        /// </summary>
        [Register("removeItem", "(ILjava/lang/Object;)V", "GetRemoveItem_ILjava_lang_Object_Handler")]
        public virtual unsafe void RemoveItem(int position, global::Java.Lang.Object payload)
        {
            const string __id = "removeItem.(ILjava/lang/Object;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(position);
            // Payload null handling matches the other payload methods: null becomes a zero handle.
            __args[1] = new JniArgumentValue((payload == null) ? IntPtr.Zero : payload.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for removeItemWithDelay, whose Java parameters are an item, a long delay and a
        /// boolean.
        /// </summary>
        static Delegate GetRemoveItemWithDelay_Leu_davidea_flexibleadapter_items_IFlexible_JZHandler()
        {
            if (cb_removeItemWithDelay_Leu_davidea_flexibleadapter_items_IFlexible_JZ == null)
                cb_removeItemWithDelay_Leu_davidea_flexibleadapter_items_IFlexible_JZ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, long, bool>)n_RemoveItemWithDelay_Leu_davidea_flexibleadapter_items_IFlexible_JZ);
            return cb_removeItemWithDelay_Leu_davidea_flexibleadapter_items_IFlexible_JZ;
        }

        /// <summary>
        /// item arrives typed as a Java IFlexible but is surfaced as a general Java.Lang.Object.
        /// permanent arrives as a JNI boolean.
        /// </summary>
        static void n_RemoveItemWithDelay_Leu_davidea_flexibleadapter_items_IFlexible_JZ(IntPtr jnienv, IntPtr native__this, IntPtr native_item, long delay, bool permanent)
        {
            FlexibleAdapter __this = global::Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_item, JniHandleOwnership.DoNotTransfer);
            __this.RemoveItemWithDelay(item, delay, permanent);
        }
#pragma warning restore 0169

        /// <summary>
        /// In the signature, J is the long delay and Z is the boolean permanent flag. The Java
        /// parameter type is IFlexible while the managed one is Java.Lang.Object, so callers must
        /// pass an object whose Java class implements IFlexible.
        /// </summary>
        [Register("removeItemWithDelay", "(Leu/davidea/flexibleadapter/items/IFlexible;JZ)V", "GetRemoveItemWithDelay_Leu_davidea_flexibleadapter_items_IFlexible_JZHandler")]
        public virtual unsafe void RemoveItemWithDelay(global::Java.Lang.Object item, long delay, bool permanent)
        {
            const string __id = "removeItemWithDelay.(Leu/davidea/flexibleadapter/items/IFlexible;JZ)V";
            // Unlike the payload arguments, which reuse an existing Handle, this creates a new
            // local reference. That is why the finally block below deletes it.
            IntPtr native_item = JNIEnv.ToLocalJniHandle(item);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_item);
                __args[1] = new JniArgumentValue(delay);
                // The boolean goes last, in slot 2, to match the Z at the end of the signature.
                __args[2] = new JniArgumentValue(permanent);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Deletes the item reference created for this call, whether or not the Java method
                // threw.
                JNIEnv.DeleteLocalRef(native_item);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for removeItems(List), which takes a list of positions.
        /// </summary>
        static Delegate GetRemoveItems_Ljava_util_List_Handler()
        {
            if (cb_removeItems_Ljava_util_List_ == null)
                cb_removeItems_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RemoveItems_Ljava_util_List_);
            return cb_removeItems_Ljava_util_List_;
        }

        /// <summary>
        /// Java callback for a list of positions to remove.
        /// </summary>
        static void n_RemoveItems_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_selectedPositions)
        {
            FlexibleAdapter __this = global::Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java list as a typed IList of Java Integer, so elements come back as boxed
            // Java Integers rather than C# ints.
            global::System.Collections.Generic.IList<global::Java.Lang.Integer> selectedPositions = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle(native_selectedPositions, JniHandleOwnership.DoNotTransfer);
            __this.RemoveItems(selectedPositions);
        }
#pragma warning restore 0169

        /// <summary>
        /// Positions are Java Integer objects because a java.util.List can only hold objects.
        /// Callers box each int, for example with new Java.Lang.Integer(3).
        /// </summary>
        [Register("removeItems", "(Ljava/util/List;)V", "GetRemoveItems_Ljava_util_List_Handler")]
        public virtual unsafe void RemoveItems(global::System.Collections.Generic.IList<global::Java.Lang.Integer> selectedPositions)
        {
            const string __id = "removeItems.(Ljava/util/List;)V";
            // Builds a local java.util.List reference from the managed list. It is released in the
            // finally block.
            IntPtr native_selectedPositions = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle(selectedPositions);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_selectedPositions);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_selectedPositions);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for removeItems(List, Object).
        /// </summary>
        static Delegate GetRemoveItems_Ljava_util_List_Ljava_lang_Object_Handler()
        {
            if (cb_removeItems_Ljava_util_List_Ljava_lang_Object_ == null)
                cb_removeItems_Ljava_util_List_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_RemoveItems_Ljava_util_List_Ljava_lang_Object_);
            return cb_removeItems_Ljava_util_List_Ljava_lang_Object_;
        }

        /// <summary>
        /// Takes both a positions list and a payload, each as a raw handle.
        /// </summary>
        static void n_RemoveItems_Ljava_util_List_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_selectedPositions, IntPtr native_payload)
        {
            FlexibleAdapter __this = global::Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IList<global::Java.Lang.Integer> selectedPositions = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle(native_selectedPositions, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object payload = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_payload, JniHandleOwnership.DoNotTransfer);
            __this.RemoveItems(selectedPositions, payload);
        }
#pragma warning restore 0169

        /// <summary>
        /// Same as removeItems(List) plus a payload, told apart by the "Ljava/lang/Object;" in the
        /// signature.
        /// </summary>
        [Register("removeItems", "(Ljava/util/List;Ljava/lang/Object;)V", "GetRemoveItems_Ljava_util_List_Ljava_lang_Object_Handler")]
        public virtual unsafe void RemoveItems(global::System.Collections.Generic.IList<global::Java.Lang.Integer> selectedPositions, global::Java.Lang.Object payload)
        {
            const string __id = "removeItems.(Ljava/util/List;Ljava/lang/Object;)V";
            // Only the list needs a new local reference; the payload reuses its existing handle.
            IntPtr native_selectedPositions = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle(selectedPositions);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_selectedPositions);
                // Because the payload is passed by its own handle, only the list reference is
                // deleted afterwards.
                __args[1] = new JniArgumentValue((payload == null) ? IntPtr.Zero : payload.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_selectedPositions);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for removeItemsOfType, which takes a Java Integer array.
        /// </summary>
        static Delegate GetRemoveItemsOfType_arrayLjava_lang_Integer_Handler()
        {
            if (cb_removeItemsOfType_arrayLjava_lang_Integer_ == null)
                cb_removeItemsOfType_arrayLjava_lang_Integer_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RemoveItemsOfType_arrayLjava_lang_Integer_);
            return cb_removeItemsOfType_arrayLjava_lang_Integer_;
        }

        /// <summary>
        /// Java callback whose only argument is a handle to an Integer[].
        /// </summary>
        static void n_RemoveItemsOfType_arrayLjava_lang_Integer_(IntPtr jnienv, IntPtr native__this, IntPtr native_viewTypes)
        {
            FlexibleAdapter __this = global::Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the Java array into a new managed Integer[], cast from the untyped array that
            // GetArray returns.
            global::Java.Lang.Integer[] viewTypes = (global::Java.Lang.Integer[])JNIEnv.GetArray(native_viewTypes, JniHandleOwnership.DoNotTransfer, typeof(global::Java.Lang.Integer));
            __this.RemoveItemsOfType(viewTypes);
            // After the managed method runs, the managed array's elements are written back into
            // the Java array, so changes an override made are visible to the Java caller. This is
            // skipped when no array was produced.
            if (viewTypes != null)
                JNIEnv.CopyArray(viewTypes, native_viewTypes);
        }
#pragma warning restore 0169

        /// <summary>
        /// params lets callers write RemoveItemsOfType(a, b), which becomes a two-element Java
        /// Integer[] matching "[Ljava/lang/Integer;".
        /// </summary>
        [Register("removeItemsOfType", "([Ljava/lang/Integer;)V", "GetRemoveItemsOfType_arrayLjava_lang_Integer_Handler")]
        public virtual unsafe void RemoveItemsOfType(params global::Java.Lang.Integer[] viewTypes)
        {
            const string __id = "removeItemsOfType.([Ljava/lang/Integer;)V";
            // Creates a new Java array and copies the managed elements into it. This local
            // reference is handled in the finally block.
            IntPtr native_viewTypes = JNIEnv.NewArray(viewTypes);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_viewTypes);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Both the copy-back and the deletion depend on viewTypes being non-null.
                if (viewTypes != null)
                {
                    // Copies the Java array's elements back into the caller's managed array, so
                    // any changes Java made to them are seen after the call. This happens before
                    // the reference is deleted, while it is still valid.
                    JNIEnv.CopyArray(native_viewTypes, viewTypes);
                    JNIEnv.DeleteLocalRef(native_viewTypes);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for removeListener. It uses a Func because the Java method returns the adapter.
        /// </summary>
        static Delegate GetRemoveListener_Ljava_lang_Object_Handler()
        {
            if (cb_removeListener_Ljava_lang_Object_ == null)
                cb_removeListener_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_RemoveListener_Ljava_lang_Object_);
            return cb_removeListener_Ljava_lang_Object_;
        }

        /// <summary>
        /// Java callback that returns a handle, so the managed result has to be converted back into
        /// a JNI reference.
        /// </summary>
        static IntPtr n_RemoveListener_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            FlexibleAdapter __this = global::Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object listener = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_listener, JniHandleOwnership.DoNotTransfer);
            // The managed override's return value becomes a new local reference that Java receives
            // as the result.
            return JNIEnv.ToLocalJniHandle(__this.RemoveListener(listener));
        }
#pragma warning restore 0169

        /// <summary>
        /// The signature returns the adapter type itself, which lets calls be chained. The C#
        /// return type is the managed FlexibleAdapter wrapper.
        /// </summary>
        [Register("removeListener", "(Ljava/lang/Object;)Leu/davidea/flexibleadapter/FlexibleAdapter;", "GetRemoveListener_Ljava_lang_Object_Handler")]
        public virtual unsafe global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter RemoveListener(global::Java.Lang.Object listener)
        {
            const string __id = "removeListener.(Ljava/lang/Object;)Leu/davidea/flexibleadapter/FlexibleAdapter;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null listener is sent as a zero handle, which Java receives as null.
            __args[0] = new JniArgumentValue((listener == null) ? IntPtr.Zero : listener.Handle);
            // The Java adapter reference is mapped to its managed FlexibleAdapter.
            // TransferLocalRef hands the local reference to the wrapper, so nothing is left for
            // this method to delete.
            return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for removeRange(int, int).
        /// </summary>
        static Delegate GetRemoveRange_IIHandler()
        {
            if (cb_removeRange_II == null)
                cb_removeRange_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_RemoveRange_II);
            return cb_removeRange_II;
        }

        /// <summary>
        /// Java callback with a start position and an item count. For example, 2 and 3 describe the
        /// items at positions 2, 3 and 4.
        /// </summary>
        static void n_RemoveRange_II(IntPtr jnienv, IntPtr native__this, int positionStart, int itemCount)
        {
            FlexibleAdapter __this = global::Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RemoveRange(positionStart, itemCount);
        }
#pragma warning restore 0169

        /// <summary>
        /// "(II)V" means start position, then count. No bounds or sign check happens before the
        /// values reach Java.
        /// </summary>
        [Register("removeRange", "(II)V", "GetRemoveRange_IIHandler")]
        public virtual unsafe void RemoveRange(int positionStart, int itemCount)
        {
            const string __id = "removeRange.(II)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(positionStart);
            // Count goes in slot 1, after the start, matching the Java parameter order.
            __args[1] = new JniArgumentValue(itemCount);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for removeRange(int, int, Object).
        /// </summary>
        static Delegate GetRemoveRange_IILjava_lang_Object_Handler()
        {
            if (cb_removeRange_IILjava_lang_Object_ == null)
                cb_removeRange_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, IntPtr>)n_RemoveRange_IILjava_lang_Object_);
            return cb_removeRange_IILjava_lang_Object_;
        }

        /// <summary>
        /// Start, count and a raw payload handle arrive in Java parameter order.
        /// </summary>
        static void n_RemoveRange_IILjava_lang_Object_(IntPtr jnienv, IntPtr native__this, int positionStart, int itemCount, IntPtr native_payload)
        {
            FlexibleAdapter __this = global::Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object payload = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_payload, JniHandleOwnership.DoNotTransfer);
            // Forwards to the three-argument RemoveRange overload, so an override of that overload
            // handles Java calls that carry a payload.
            __this.RemoveRange(positionStart, itemCount, payload);
        }
#pragma warning restore 0169

    }
}
