/*
 * Binds a set of Java adapter methods to managed members so C# can call them, and so Java calls
 * reach C# overrides wherever a handler is registered. Outgoing calls pack their arguments into a
 * stack array of JNI values and ask _members to invoke the Java method by its name-plus-signature
 * key. Any local reference created for an IFlexible argument is released afterwards. Incoming
 * calls pass through a static handler getter, which caches a delegate in a static cb_ field, and
 * then an n_ callback, which wraps the raw handles and calls the public virtual method.
 */
using System;
using System.Collections;
using Android.Runtime;
using Android.Support.V7.Widget;
using Java.Interop;
using FlexibleAdapter.Xamarin.Adapters.Helpers;
using FlexibleAdapter.Xamarin.Adapters.Items;

namespace FlexibleAdapter.Xamarin.Adapters
{
    public partial class FlexibleAdapter : AnimatorAdapter, ItemTouchHelperCallback.IAdapterCallback
    {
        /// <summary>
        /// Register holds the Java method name, its JNI signature (one IFlexible argument,
        /// returning java.util.List) and the name of the handler getter. The runtime uses that
        /// getter to route Java calls to a managed override. All three must match the Java
        /// declaration exactly, or the binding cannot resolve the method.
        /// </summary>
        [Register("getSiblingsOf", "(Leu/renvolia/flexibleadapter/items/IFlexible;)Ljava/util/List;", "GetGetSiblingsOf_Leu_renvolia_flexibleadapter_items_IFlexible_Handler")]
        public virtual unsafe IList GetSiblingsOf(Java.Lang.Object child)
        {
            // ToLocalJniHandle creates a new JNI local reference for the child. This method owns
            // that reference and must release it, which the finally block does.
            IntPtr nativeChild = JNIEnv.ToLocalJniHandle(child);
            // The try/finally exists only to guarantee the local reference is deleted, even when
            // the Java method throws and the exception surfaces here.
            try
            {
                // The argument array lives on the stack for the duration of this call, so no
                // managed array is allocated per invocation. Its length matches the single
                // parameter in the signature.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeChild);
                // The key string repeats the Java name and signature from the Register attribute,
                // and _members resolves it to a Java method. When this object's runtime type is a
                // managed subclass, the call is made non-virtually. That way a C# override that
                // calls base reaches the Java implementation instead of looping back through the
                // n_ callback.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getSiblingsOf.(Leu/renvolia/flexibleadapter/items/IFlexible;)Ljava/util/List;", this, args);
                // TransferLocalRef hands the returned local reference to the JavaList wrapper,
                // which then owns it. Deleting result here as well would release the reference
                // twice.
                return JavaList.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs after success or an exception. If the Java side keeps the child, it holds
                // its own reference, so deleting this local one is correct.
                JNIEnv.DeleteLocalRef(nativeChild);
            }
        }

        /// <summary>
        /// This handler getter is named by a Register attribute further down. The first call builds
        /// the JNI-callable delegate and stores it in the static field, and later calls return the
        /// cached instance. Keeping it in a static field keeps the delegate reachable for as long
        /// as Java may call through it.
        /// </summary>
        private static Delegate GetGetSubPositionOf_Leu_renvolia_flexibleadapter_items_IFlexible_Handler()
        {
            if (cb_getSubPositionOf_Leu_renvolia_flexibleadapter_items_IFlexible_ == null)
                cb_getSubPositionOf_Leu_renvolia_flexibleadapter_items_IFlexible_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, int>(n_GetSubPositionOf_Leu_renvolia_flexibleadapter_items_IFlexible_));
            return cb_getSubPositionOf_Leu_renvolia_flexibleadapter_items_IFlexible_;
        }

        /// <summary>
        /// This is the entry point when Java invokes getSubPositionOf on this object. DoNotTransfer
        /// is used because both handles belong to the JNI call frame, so wrapping them must neither
        /// take ownership of them nor delete them.
        /// </summary>
        private static int n_GetSubPositionOf_Leu_renvolia_flexibleadapter_items_IFlexible_(IntPtr jnienv, IntPtr native__this, IntPtr native_child)
        {
            var adapter = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var child = Java.Lang.Object.GetObject<Java.Lang.Object>(native_child, JniHandleOwnership.DoNotTransfer);
            // Calling the virtual managed method is what lets a C# override answer. With no
            // override, GetSubPositionOf calls straight back into the Java implementation, and the
            // int result travels back unchanged.
            return adapter.GetSubPositionOf(child);
        }

        [Register("getSubPositionOf", "(Leu/renvolia/flexibleadapter/items/IFlexible;)I", "GetGetSubPositionOf_Leu_renvolia_flexibleadapter_items_IFlexible_Handler")]
        public virtual unsafe int GetSubPositionOf(Java.Lang.Object child)
        {
            // Local reference for the child, released in the finally block below. This is the same
            // ownership pattern as GetSiblingsOf.
            IntPtr nativeChild = JNIEnv.ToLocalJniHandle(child);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeChild);
                return _members.InstanceMethods.InvokeVirtualInt32Method("getSubPositionOf.(Leu/renvolia/flexibleadapter/items/IFlexible;)I", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeChild);
            }
        }

        /// <summary>
        /// Same lazy caching as the other getters. The Func shape (environment, object, item
        /// handle, returning bool) must mirror the n_ callback's parameter list exactly.
        /// </summary>
        private static Delegate GetHasHeader_Leu_renvolia_flexibleadapter_items_IFlexible_Handler()
        {
            if (cb_hasHeader_Leu_renvolia_flexibleadapter_items_IFlexible_ == null)
                cb_hasHeader_Leu_renvolia_flexibleadapter_items_IFlexible_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_HasHeader_Leu_renvolia_flexibleadapter_items_IFlexible_));
            return cb_hasHeader_Leu_renvolia_flexibleadapter_items_IFlexible_;
        }

        /// <summary>
        /// Wraps the item as a plain Java.Lang.Object, since the managed HasHeader takes that type
        /// rather than an IFlexible interface.
        /// </summary>
        private static bool n_HasHeader_Leu_renvolia_flexibleadapter_items_IFlexible_(IntPtr jnienv, IntPtr native__this, IntPtr native_item)
        {
            var adapter = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var item = Java.Lang.Object.GetObject<Java.Lang.Object>(native_item, JniHandleOwnership.DoNotTransfer);
            return adapter.HasHeader(item);
        }

        [Register("hasHeader", "(Leu/renvolia/flexibleadapter/items/IFlexible;)Z", "GetHasHeader_Leu_renvolia_flexibleadapter_items_IFlexible_Handler")]
        public virtual unsafe bool HasHeader(Java.Lang.Object item)
        {
            // New local reference for the item, owned and released by this method.
            IntPtr nativeItem = JNIEnv.ToLocalJniHandle(item);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeItem);
                // Z in the signature is a Java boolean, matched here by the Boolean invoke
                // variant.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("hasHeader.(Leu/renvolia/flexibleadapter/items/IFlexible;)Z", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeItem);
            }
        }

        /// <summary>
        /// Handler getter for hasNewFilter. The first call creates and caches the delegate, and
        /// later calls reuse it.
        /// </summary>
        private static Delegate GetHasNewFilter_Ljava_io_Serializable_Handler()
        {
            if (cb_hasNewFilter_Ljava_io_Serializable_ == null)
                cb_hasNewFilter_Ljava_io_Serializable_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_HasNewFilter_Ljava_io_Serializable_));
            return cb_hasNewFilter_Ljava_io_Serializable_;
        }

        private static bool n_HasNewFilter_Ljava_io_Serializable_(IntPtr jnienv, IntPtr native__this, IntPtr native_constraint)
        {
            var adapter = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The constraint is wrapped as ISerializable, the interface type from the signature,
            // so a managed override receives that type.
            var constraint = Java.Lang.Object.GetObject<Java.IO.ISerializable>(native_constraint, JniHandleOwnership.DoNotTransfer);
            return adapter.HasNewFilter(constraint);
        }

        /// <summary>
        /// Unlike the IFlexible parameters, this interface-typed argument needs no local reference
        /// of its own, so there is no try/finally and nothing to delete.
        /// </summary>
        [Register("hasNewFilter", "(Ljava/io/Serializable;)Z", "GetHasNewFilter_Ljava_io_Serializable_Handler")]
        public virtual unsafe bool HasNewFilter(Java.IO.ISerializable constraint)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null constraint becomes a zero handle, which Java receives as null. The cast
            // requires any non-null constraint to be a Java.Lang.Object subclass, and anything
            // else throws InvalidCastException before the call is made.
            args[0] = new JniArgumentValue(constraint == null ? IntPtr.Zero : ((Java.Lang.Object)constraint).Handle);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("hasNewFilter.(Ljava/io/Serializable;)Z", this, args);
        }

        /// <summary>
        /// Handler getter for the two-argument hasSameHeader. Its Func carries two handle
        /// parameters ahead of the bool result, matching the n_ callback below.
        /// </summary>
        private static Delegate GetHasSameHeader_Leu_renvolia_flexibleadapter_items_IFlexible_Leu_renvolia_flexibleadapter_items_IHeader_Handler()
        {
            if (cb_hasSameHeader_Leu_renvolia_flexibleadapter_items_IFlexible_Leu_renvolia_flexibleadapter_items_IHeader_ == null)
                cb_hasSameHeader_Leu_renvolia_flexibleadapter_items_IFlexible_Leu_renvolia_flexibleadapter_items_IHeader_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>(n_HasSameHeader_Leu_renvolia_flexibleadapter_items_IFlexible_Leu_renvolia_flexibleadapter_items_IHeader_));
            return cb_hasSameHeader_Leu_renvolia_flexibleadapter_items_IFlexible_Leu_renvolia_flexibleadapter_items_IHeader_;
        }

        private static bool n_HasSameHeader_Leu_renvolia_flexibleadapter_items_IFlexible_Leu_renvolia_flexibleadapter_items_IHeader_(IntPtr jnienv, IntPtr native__this, IntPtr native_item, IntPtr native_header)
        {
            var adapter = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var item = Java.Lang.Object.GetObject<Java.Lang.Object>(native_item, JniHandleOwnership.DoNotTransfer);
            // The header is wrapped as the IHeader interface, while the item stays a plain
            // Java.Lang.Object. This mirrors the parameter types of HasSameHeader.
            var header = Java.Lang.Object.GetObject<IHeader>(native_header, JniHandleOwnership.DoNotTransfer);
            return adapter.HasSameHeader(item, header);
        }

        [Register("hasSameHeader", "(Leu/renvolia/flexibleadapter/items/IFlexible;Leu/renvolia/flexibleadapter/items/IHeader;)Z", "GetHasSameHeader_Leu_renvolia_flexibleadapter_items_IFlexible_Leu_renvolia_flexibleadapter_items_IHeader_Handler")]
        public virtual unsafe bool HasSameHeader(Java.Lang.Object item, IHeader header)
        {
            // Only the item gets a fresh local reference. The header is passed by its existing
            // handle, so the finally block deletes just nativeItem.
            IntPtr nativeItem = JNIEnv.ToLocalJniHandle(item);
            try
            {
                // Two slots in signature order: item first, then header. Swapping them would pass
                // each object in the other's position.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeItem);
                // A null header becomes a zero handle. A non-null header must be a
                // Java.Lang.Object subclass, or the cast throws.
                args[1] = new JniArgumentValue(header == null ? IntPtr.Zero : ((Java.Lang.Object)header).Handle);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("hasSameHeader.(Leu/renvolia/flexibleadapter/items/IFlexible;Leu/renvolia/flexibleadapter/items/IHeader;)Z", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeItem);
            }
        }

        /// <summary>
        /// Handler getter for hasSubItems. The delegate is cached after the first call.
        /// </summary>
        private static Delegate GetHasSubItems_Leu_renvolia_flexibleadapter_items_IExpandable_Handler()
        {
            if (cb_hasSubItems_Leu_renvolia_flexibleadapter_items_IExpandable_ == null)
                cb_hasSubItems_Leu_renvolia_flexibleadapter_items_IExpandable_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_HasSubItems_Leu_renvolia_flexibleadapter_items_IExpandable_));
            return cb_hasSubItems_Leu_renvolia_flexibleadapter_items_IExpandable_;
        }

        private static bool n_HasSubItems_Leu_renvolia_flexibleadapter_items_IExpandable_(IntPtr jnienv, IntPtr native__this, IntPtr native_expandable)
        {
            var adapter = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The expandable is wrapped as the IExpandable interface, matching the managed
            // parameter type.
            var expandable = Java.Lang.Object.GetObject<IExpandable>(native_expandable, JniHandleOwnership.DoNotTransfer);
            return adapter.HasSubItems(expandable);
        }

        [Register("hasSubItems", "(Leu/renvolia/flexibleadapter/items/IExpandable;)Z", "GetHasSubItems_Leu_renvolia_flexibleadapter_items_IExpandable_Handler")]
        public virtual unsafe bool HasSubItems(IExpandable expandable)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The argument is passed by its existing handle, with zero for null, so no local
            // reference is created and none needs releasing. A non-null expandable must be a
            // Java.Lang.Object for the cast to succeed.
            args[0] = new JniArgumentValue(expandable == null ? IntPtr.Zero : ((Java.Lang.Object)expandable).Handle);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("hasSubItems.(Leu/renvolia/flexibleadapter/items/IExpandable;)Z", this, args);
        }

        /// <summary>
        /// There is no argument or result to marshal, so the delegate is an Action over just the
        /// environment and object handles.
        /// </summary>
        private static Delegate GetHideAllHeadersHandler()
        {
            if (cb_hideAllHeaders == null)
                cb_hideAllHeaders = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_HideAllHeaders));
            return cb_hideAllHeaders;
        }

        /// <summary>
        /// Forwards straight to the virtual method, so a C# override of HideAllHeaders runs when
        /// Java calls hideAllHeaders.
        /// </summary>
        private static void n_HideAllHeaders(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).HideAllHeaders();
        }

        [Register("hideAllHeaders", "()V", "GetHideAllHeadersHandler")]
        public virtual unsafe void HideAllHeaders()
        {
            // A method with no parameters takes null in place of an argument array.
            _members.InstanceMethods.InvokeVirtualVoidMethod("hideAllHeaders.()V", this, null);
        }

        /// <summary>
        /// The empty handler name means Java calls are never routed to managed code. Because the
        /// method is also not virtual here, C# subclasses cannot override it.
        /// </summary>
        [Register("invalidateItemDecorations", "(J)V", "")]
        public unsafe void InvalidateItemDecorations(long delay)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // J in the signature is a Java long, matching the 64-bit C# delay. As a primitive it
            // needs no reference management.
            args[0] = new JniArgumentValue(delay);
            // A non-virtual invocation always runs this class's Java implementation and skips any
            // subclass override.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("invalidateItemDecorations.(J)V", this, args);
        }

        /// <summary>
        /// Handler getter for isExpandable. It is cached like the others.
        /// </summary>
        private static Delegate GetIsExpandable_Leu_renvolia_flexibleadapter_items_IFlexible_Handler()
        {
            if (cb_isExpandable_Leu_renvolia_flexibleadapter_items_IFlexible_ == null)
                cb_isExpandable_Leu_renvolia_flexibleadapter_items_IFlexible_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_IsExpandable_Leu_renvolia_flexibleadapter_items_IFlexible_));
            return cb_isExpandable_Leu_renvolia_flexibleadapter_items_IFlexible_;
        }

        private static bool n_IsExpandable_Leu_renvolia_flexibleadapter_items_IFlexible_(IntPtr jnienv, IntPtr native__this, IntPtr native_item)
        {
            var adapter = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The item is wrapped without taking ownership, and the frame's reference stays with
            // JNI.
            var item = Java.Lang.Object.GetObject<Java.Lang.Object>(native_item, JniHandleOwnership.DoNotTransfer);
            return adapter.IsExpandable(item);
        }

        [Register("isExpandable", "(Leu/renvolia/flexibleadapter/items/IFlexible;)Z", "GetIsExpandable_Leu_renvolia_flexibleadapter_items_IFlexible_Handler")]
        public virtual unsafe bool IsExpandable(Java.Lang.Object item)
        {
            // Local reference for the item, deleted in the finally block below.
            IntPtr nativeItem = JNIEnv.ToLocalJniHandle(item);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeItem);
                // Resolves isExpandable with an IFlexible argument and a boolean result.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isExpandable.(Leu/renvolia/flexibleadapter/items/IFlexible;)Z", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeItem);
            }
        }

        /// <summary>
        /// Handler getter for the int overload. The _I suffix keeps its getter and cache field
        /// apart from the IFlexible overload, since both bind to the Java name isExpanded.
        /// </summary>
        private static Delegate GetIsExpanded_IHandler()
        {
            if (cb_isExpanded_I == null)
                cb_isExpanded_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, bool>(n_IsExpanded_I));
            return cb_isExpanded_I;
        }

        /// <summary>
        /// The position arrives as a plain int, so only the adapter handle needs wrapping.
        /// </summary>
        private static bool n_IsExpanded_I(IntPtr jnienv, IntPtr native__this, int position)
        {
            return Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsExpanded(position);
        }

        [Register("isExpanded", "(I)Z", "GetIsExpanded_IHandler")]
        public virtual unsafe bool IsExpanded(int position)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A primitive int is stored directly in the argument slot, with no reference to create
            // or release.
            args[0] = new JniArgumentValue(position);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("isExpanded.(I)Z", this, args);
        }

        /// <summary>
        /// Handler getter for the IFlexible overload of isExpanded, cached in its own field
        /// separate from the int overload's.
        /// </summary>
        private static Delegate GetIsExpanded_Leu_renvolia_flexibleadapter_items_IFlexible_Handler()
        {
            if (cb_isExpanded_Leu_renvolia_flexibleadapter_items_IFlexible_ == null)
                cb_isExpanded_Leu_renvolia_flexibleadapter_items_IFlexible_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_IsExpanded_Leu_renvolia_flexibleadapter_items_IFlexible_));
            return cb_isExpanded_Leu_renvolia_flexibleadapter_items_IFlexible_;
        }

        private static bool n_IsExpanded_Leu_renvolia_flexibleadapter_items_IFlexible_(IntPtr jnienv, IntPtr native__this, IntPtr native_item)
        {
            var adapter = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var item = Java.Lang.Object.GetObject<Java.Lang.Object>(native_item, JniHandleOwnership.DoNotTransfer);
            return adapter.IsExpanded(item);
        }

        /// <summary>
        /// This has the same Java name as IsExpanded(int) but a different signature. The key string
        /// includes the signature, so each overload resolves to its own Java method, for example
        /// (I)Z versus (Leu/…/IFlexible;)Z.
        /// </summary>
        [Register("isExpanded", "(Leu/renvolia/flexibleadapter/items/IFlexible;)Z", "GetIsExpanded_Leu_renvolia_flexibleadapter_items_IFlexible_Handler")]
        public virtual unsafe bool IsExpanded(Java.Lang.Object item)
        {
            // Local reference for the item, released in the finally block.
            IntPtr nativeItem = JNIEnv.ToLocalJniHandle(item);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeItem);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isExpanded.(Leu/renvolia/flexibleadapter/items/IFlexible;)Z", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeItem);
            }
        }

        /// <summary>
        /// Handler getter for isHeader. It follows the same create-once, reuse-later pattern.
        /// </summary>
        private static Delegate GetIsHeader_Leu_renvolia_flexibleadapter_items_IFlexible_Handler()
        {
            if (cb_isHeader_Leu_renvolia_flexibleadapter_items_IFlexible_ == null)
                cb_isHeader_Leu_renvolia_flexibleadapter_items_IFlexible_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_IsHeader_Leu_renvolia_flexibleadapter_items_IFlexible_));
            return cb_isHeader_Leu_renvolia_flexibleadapter_items_IFlexible_;
        }

        private static bool n_IsHeader_Leu_renvolia_flexibleadapter_items_IFlexible_(IntPtr jnienv, IntPtr native__this, IntPtr native_item)
        {
            var adapter = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The item is wrapped as Java.Lang.Object to match the managed IsHeader parameter.
            var item = Java.Lang.Object.GetObject<Java.Lang.Object>(native_item, JniHandleOwnership.DoNotTransfer);
            return adapter.IsHeader(item);
        }

        [Register("isHeader", "(Leu/renvolia/flexibleadapter/items/IFlexible;)Z", "GetIsHeader_Leu_renvolia_flexibleadapter_items_IFlexible_Handler")]
        public virtual unsafe bool IsHeader(Java.Lang.Object item)
        {
            // Local reference owned here and released after the call.
            IntPtr nativeItem = JNIEnv.ToLocalJniHandle(item);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeItem);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isHeader.(Leu/renvolia/flexibleadapter/items/IFlexible;)Z", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeItem);
            }
        }

        /// <summary>
        /// Handler getter for isItemEnabled, the position-based query.
        /// </summary>
        private static Delegate GetIsItemEnabled_IHandler()
        {
            if (cb_isItemEnabled_I == null)
                cb_isItemEnabled_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, bool>(n_IsItemEnabled_I));
            return cb_isItemEnabled_I;
        }

        private static bool n_IsItemEnabled_I(IntPtr jnienv, IntPtr native__this, int position)
        {
            // Unwraps the adapter and forwards the position unchanged. No range check is applied
            // on this path.
            return Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsItemEnabled(position);
        }

        [Register("isItemEnabled", "(I)Z", "GetIsItemEnabled_IHandler")]
        public virtual unsafe bool IsItemEnabled(int position)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(position);
            // The position is passed as-is to Java, which applies its own handling of out-of-range
            // values.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("isItemEnabled.(I)Z", this, args);
        }

        /// <summary>
        /// A sealed override with an empty handler. C# subclasses cannot override it further, Java
        /// calls do not reach managed code, and the call always runs this class's Java
        /// implementation non-virtually.
        /// </summary>
        [Register("isScrollableHeaderOrFooter", "(I)Z", "")]
        public sealed override unsafe bool IsScrollableHeaderOrFooter(int position)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(position);
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isScrollableHeaderOrFooter.(I)Z", this, args);
        }

        /// <summary>
        /// The item overload of the same Java name. It is likewise non-virtual and has no handler,
        /// so it is a one-way managed-to-Java call.
        /// </summary>
        [Register("isScrollableHeaderOrFooter", "(Leu/renvolia/flexibleadapter/items/IFlexible;)Z", "")]
        public unsafe bool IsScrollableHeaderOrFooter(Java.Lang.Object item)
        {
            // Local reference for the item. It must be deleted even if the non-virtual call
            // throws.
            IntPtr nativeItem = JNIEnv.ToLocalJniHandle(item);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeItem);
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isScrollableHeaderOrFooter.(Leu/renvolia/flexibleadapter/items/IFlexible;)Z", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeItem);
            }
        }

        /// <summary>
        /// Handler getter for isSelectable. It lets Java reach a managed override of IsSelectable.
        /// </summary>
        private static Delegate GetIsSelectable_IHandler()
        {
            if (cb_isSelectable_I == null)
                cb_isSelectable_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, bool>(n_IsSelectable_I));
            return cb_isSelectable_I;
        }

        private static bool n_IsSelectable_I(IntPtr jnienv, IntPtr native__this, int position)
        {
            // Goes through the virtual IsSelectable, so the most derived C# override answers the
            // Java call.
            return Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsSelectable(position);
        }

        /// <summary>
        /// Declared override because the base adapter type already has a virtual IsSelectable(int).
        /// The binding here redirects it to the Java isSelectable of this class.
        /// </summary>
        [Register("isSelectable", "(I)Z", "GetIsSelectable_IHandler")]
        public override unsafe bool IsSelectable(int position)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(position);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("isSelectable.(I)Z", this, args);
        }

        /// <summary>
        /// Handler getter for the two-int moveItem. Its Action has no return value, since the
        /// signature ends in V.
        /// </summary>
        private static Delegate GetMoveItem_IIHandler()
        {
            if (cb_moveItem_II == null)
                cb_moveItem_II = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, int>(n_MoveItem_II));
            return cb_moveItem_II;
        }

        private static void n_MoveItem_II(IntPtr jnienv, IntPtr native__this, int fromPosition, int toPosition)
        {
            // Forwards both positions in the same order, so a C# override sees fromPosition then
            // toPosition exactly as Java passed them.
            Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MoveItem(fromPosition, toPosition);
        }

        [Register("moveItem", "(II)V", "GetMoveItem_IIHandler")]
        public virtual unsafe void MoveItem(int fromPosition, int toPosition)
        {
            // Two primitive slots, with the source position before the target position as (II)
            // requires. For example, moving from 2 to 5 fills args[0]=2 and args[1]=5.
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(fromPosition);
            args[1] = new JniArgumentValue(toPosition);
            _members.InstanceMethods.InvokeVirtualVoidMethod("moveItem.(II)V", this, args);
        }

        /// <summary>
        /// Handler getter for the three-argument moveItem. It is cached separately from the
        /// two-argument overload because the signatures differ.
        /// </summary>
        private static Delegate GetMoveItem_IILjava_lang_Object_Handler()
        {
            if (cb_moveItem_IILjava_lang_Object_ == null)
                cb_moveItem_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, int, IntPtr>(n_MoveItem_IILjava_lang_Object_));
            return cb_moveItem_IILjava_lang_Object_;
        }

        private static void n_MoveItem_IILjava_lang_Object_(IntPtr jnienv, IntPtr native__this, int fromPosition, int toPosition, IntPtr native_payload)
        {
            var adapter = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The payload is wrapped without ownership. It is passed through to the managed
            // overload untouched.
            var payload = Java.Lang.Object.GetObject<Java.Lang.Object>(native_payload, JniHandleOwnership.DoNotTransfer);
            adapter.MoveItem(fromPosition, toPosition, payload);
        }

        [Register("moveItem", "(IILjava/lang/Object;)V", "GetMoveItem_IILjava_lang_Object_Handler")]
        public virtual unsafe void MoveItem(int fromPosition, int toPosition, Java.Lang.Object payload)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(fromPosition);
            args[1] = new JniArgumentValue(toPosition);
            // The payload is passed by its own handle, with zero for null, so no local reference
            // is created or deleted and no try/finally is needed.
            args[2] = new JniArgumentValue(payload == null ? IntPtr.Zero : payload.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("moveItem.(IILjava/lang/Object;)V", this, args);
        }

        /// <summary>
        /// Handler getter for onActionStateChanged. Its Action carries the view-holder handle and
        /// the int state.
        /// </summary>
        private static Delegate GetOnActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler()
        {
            if (cb_onActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == null)
                cb_onActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int>(n_OnActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I));
            return cb_onActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
        }

        private static void n_OnActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I(IntPtr jnienv, IntPtr native__this, IntPtr native_viewHolder, int actionState)
        {
            var adapter = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The view holder is wrapped as RecyclerView.ViewHolder, so a managed override
            // receives the typed holder, while actionState passes through as a raw int.
            var viewHolder = Java.Lang.Object.GetObject<RecyclerView.ViewHolder>(native_viewHolder, JniHandleOwnership.DoNotTransfer);
            adapter.OnActionStateChanged(viewHolder, actionState);
        }

        /// <summary>
        /// The $ in the signature marks ViewHolder as a nested class of RecyclerView, as JNI type
        /// descriptors require.
        /// </summary>
        [Register("onActionStateChanged", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;I)V", "GetOnActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler")]
        public virtual unsafe void OnActionStateChanged(RecyclerView.ViewHolder viewHolder, int actionState)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            // ViewHolder already derives from Java.Lang.Object, so its handle is used directly
            // with no cast and no local reference to release. A null holder becomes a zero handle.
            args[0] = new JniArgumentValue(viewHolder == null ? IntPtr.Zero : viewHolder.Handle);
            // The action state is forwarded as an int, with no managed enum or range check
            // applied.
            args[1] = new JniArgumentValue(actionState);
            _members.InstanceMethods.InvokeVirtualVoidMethod("onActionStateChanged.(Landroid/support/v7/widget/RecyclerView$ViewHolder;I)V", this, args);
        }

        /// <summary>
        /// Handler getter for onBindViewHolder. It caches a delegate that routes Java's bind
        /// requests into managed code.
        /// </summary>
        private static Delegate GetOnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler()
        {
            if (cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == null)
                cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int>(n_OnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I));
            return cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
        }

        /// <summary>
        /// Java invokes this when a row is bound. The holder is wrapped and the position forwarded
        /// unchanged, so a C# override of OnBindViewHolder fills the row's views.
        /// </summary>
        private static void n_OnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I(IntPtr jnienv, IntPtr native__this, IntPtr native_holder, int position)
        {
            var adapter = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var holder = Java.Lang.Object.GetObject<RecyclerView.ViewHolder>(native_holder, JniHandleOwnership.DoNotTransfer);
            // Virtual dispatch means the most derived managed OnBindViewHolder runs for every Java
            // bind request routed through this callback.
            adapter.OnBindViewHolder(holder, position);
        }
    }
}
