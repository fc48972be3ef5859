/*
 * Lets managed code and the Java adapter call each other for filtering, item lookup, expandable
 * parents and section headers. Calls from managed code go through _members.InstanceMethods with a
 * method id made of the Java method name plus its JNI signature. Arguments are packed into a stack
 * buffer of JniArgumentValue, and returned object handles are wrapped as managed peers. Calls from
 * Java arrive at the static n_ methods, which find the managed FlexibleAdapter behind the native
 * this pointer and call the matching virtual method, so a managed override runs. Each static
 * Get...Handler builds that callback once and caches it in a static cb_ field named in the
 * matching Register attribute.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using FlexibleAdapter.Xamarin.Adapters.Helpers;
using FlexibleAdapter.Xamarin.Adapters.Items;
using Java.Interop;

namespace FlexibleAdapter.Xamarin.Adapters
{
    public partial class FlexibleAdapter : global::FlexibleAdapter.Xamarin.Adapters.AnimatorAdapter, global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback.IAdapterCallback
    {
        /// <summary>
        /// Returns the callback Java uses for filterObject; its name must stay equal to the third
        /// argument of the Register attribute on FilterObject, or a managed override cannot be
        /// bound.
        /// </summary>
        static Delegate GetFilterObject_Leu_renvolia_flexibleadapter_items_IFlexible_Ljava_io_Serializable_Handler ()
        {
            // Built lazily and kept in the static field, so every later lookup reuses the same
            // delegate instead of wrapping the method again.
            if (cb_filterObject_Leu_renvolia_flexibleadapter_items_IFlexible_Ljava_io_Serializable_ == null)
                cb_filterObject_Leu_renvolia_flexibleadapter_items_IFlexible_Ljava_io_Serializable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_FilterObject_Leu_renvolia_flexibleadapter_items_IFlexible_Ljava_io_Serializable_);
            return cb_filterObject_Leu_renvolia_flexibleadapter_items_IFlexible_Ljava_io_Serializable_;
        }

        /// <summary>
        /// Entry point from Java: the three pointers are the JNI environment, the Java adapter and
        /// the two arguments, and the bool return maps to the Z in the signature.
        /// </summary>
        static bool n_FilterObject_Leu_renvolia_flexibleadapter_items_IFlexible_Ljava_io_Serializable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item, IntPtr native_constraint)
        {
            // DoNotTransfer because the reference belongs to the JNI caller; the managed peer must
            // not delete it.
            FlexibleAdapter __this = global::Java.Lang.Object.GetObject<FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var item = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer)!;
            // Unlike item, the constraint is not forced non-null, so a null Java argument reaches
            // FilterObject as null.
            var constraint = global::Java.Lang.Object.GetObject<global::Java.IO.ISerializable> (native_constraint, JniHandleOwnership.DoNotTransfer);
            // Virtual call, so a subclass's FilterObject override decides the result that goes
            // back to Java.
            bool __ret = __this.FilterObject (item, constraint);
            return __ret;
        }
        
        /// <summary>
        /// Callback for getExpandableOf taking an int position; it is kept separate from the
        /// IFlexible overload below because each JNI signature needs its own delegate.
        /// </summary>
        static Delegate GetGetExpandableOf_IHandler ()
        {
            if (cb_getExpandableOf_I == null)
                cb_getExpandableOf_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetExpandableOf_I);
            return cb_getExpandableOf_I;
        }

        /// <summary>
        /// Position arrives as a plain int, so only the adapter itself needs converting before the
        /// call.
        /// </summary>
        static IntPtr n_GetExpandableOf_I (IntPtr jnienv, IntPtr native__this, int position)
        {
            FlexibleAdapter __this = global::Java.Lang.Object.GetObject<FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::FlexibleAdapter.Xamarin.Adapters.Items.IExpandable __ret = __this.GetExpandableOf (position);
            // Hands Java a new local reference to the result; Java releases it when the native
            // frame returns.
            return JNIEnv.ToLocalJniHandle (__ret);
        }
        
        /// <summary>
        /// Callback for the getExpandableOf overload that takes a child item instead of a position.
        /// </summary>
        static Delegate GetGetExpandableOf_Leu_renvolia_flexibleadapter_items_IFlexible_Handler ()
        {
            if (cb_getExpandableOf_Leu_renvolia_flexibleadapter_items_IFlexible_ == null)
                cb_getExpandableOf_Leu_renvolia_flexibleadapter_items_IFlexible_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetExpandableOf_Leu_renvolia_flexibleadapter_items_IFlexible_);
            return cb_getExpandableOf_Leu_renvolia_flexibleadapter_items_IFlexible_;
        }

        /// <summary>
        /// Resolves both the adapter and the child to managed objects before dispatching.
        /// </summary>
        static IntPtr n_GetExpandableOf_Leu_renvolia_flexibleadapter_items_IFlexible_ (IntPtr jnienv, IntPtr native__this, IntPtr native_child)
        {
            FlexibleAdapter __this = global::Java.Lang.Object.GetObject<FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var child = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_child, JniHandleOwnership.DoNotTransfer)!;
            global::FlexibleAdapter.Xamarin.Adapters.Items.IExpandable __ret = __this.GetExpandableOf (child);
            return JNIEnv.ToLocalJniHandle (__ret);
        }
        
        /// <summary>
        /// Callback for getExpandablePositionOf, returning a primitive int so no handle conversion
        /// is needed on the way back.
        /// </summary>
        static Delegate GetGetExpandablePositionOf_Leu_renvolia_flexibleadapter_items_IFlexible_Handler ()
        {
            if (cb_getExpandablePositionOf_Leu_renvolia_flexibleadapter_items_IFlexible_ == null)
                cb_getExpandablePositionOf_Leu_renvolia_flexibleadapter_items_IFlexible_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetExpandablePositionOf_Leu_renvolia_flexibleadapter_items_IFlexible_);
            return cb_getExpandablePositionOf_Leu_renvolia_flexibleadapter_items_IFlexible_;
        }

        /// <summary>
        /// The int from the managed method is returned to Java as is.
        /// </summary>
        static int n_GetExpandablePositionOf_Leu_renvolia_flexibleadapter_items_IFlexible_ (IntPtr jnienv, IntPtr native__this, IntPtr native_child)
        {
            FlexibleAdapter __this = global::Java.Lang.Object.GetObject<FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var child = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_child, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.GetExpandablePositionOf (child);
            return __ret;
        }
        
        /// <summary>
        /// Callback for getFilter, which takes a Java Class object.
        /// </summary>
        static Delegate GetGetFilter_Ljava_lang_Class_Handler ()
        {
            if (cb_getFilter_Ljava_lang_Class_ == null)
                cb_getFilter_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFilter_Ljava_lang_Class_);
            return cb_getFilter_Ljava_lang_Class_;
        }

        /// <summary>
        /// Forwards the class object so a managed override can choose which filter to return.
        /// </summary>
        static IntPtr n_GetFilter_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clazz)
        {
            FlexibleAdapter __this = global::Java.Lang.Object.GetObject<FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Not forced non-null, so a null class passes through to GetFilter.
            var clazz = global::Java.Lang.Object.GetObject<Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object __ret = __this.GetFilter (clazz);
            return JNIEnv.ToLocalJniHandle (__ret);
        }
        
        /// <summary>
        /// Callback for getHeaderOf, mapping an item to its header.
        /// </summary>
        static Delegate GetGetHeaderOf_Leu_renvolia_flexibleadapter_items_IFlexible_Handler ()
        {
            if (cb_getHeaderOf_Leu_renvolia_flexibleadapter_items_IFlexible_ == null)
                cb_getHeaderOf_Leu_renvolia_flexibleadapter_items_IFlexible_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetHeaderOf_Leu_renvolia_flexibleadapter_items_IFlexible_);
            return cb_getHeaderOf_Leu_renvolia_flexibleadapter_items_IFlexible_;
        }

        /// <summary>
        /// The header result is wrapped as a new local reference for Java.
        /// </summary>
        static IntPtr n_GetHeaderOf_Leu_renvolia_flexibleadapter_items_IFlexible_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
        {
            FlexibleAdapter __this = global::Java.Lang.Object.GetObject<FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var item = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer)!;
            global::FlexibleAdapter.Xamarin.Adapters.Items.IHeader __ret = __this.GetHeaderOf (item);
            return JNIEnv.ToLocalJniHandle (__ret);
        }
        
        /// <summary>
        /// Callback for the getItem overload taking only a position.
        /// </summary>
        static Delegate GetGetItem_IHandler ()
        {
            if (cb_getItem_I == null)
                cb_getItem_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetItem_I);
            return cb_getItem_I;
        }

        /// <summary>
        /// Returns the item at the position as a local JNI reference.
        /// </summary>
        static IntPtr n_GetItem_I (IntPtr jnienv, IntPtr native__this, int position)
        {
            FlexibleAdapter __this = global::Java.Lang.Object.GetObject<FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.Object __ret = __this.GetItem (position);
            return JNIEnv.ToLocalJniHandle (__ret);
        }
        
        /// <summary>
        /// Callback for the getItem overload that also takes a Class argument.
        /// </summary>
        static Delegate GetGetItem_ILjava_lang_Class_Handler ()
        {
            if (cb_getItem_ILjava_lang_Class_ == null)
                cb_getItem_ILjava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_GetItem_ILjava_lang_Class_);
            return cb_getItem_ILjava_lang_Class_;
        }

        /// <summary>
        /// Position is passed as an int and the class may be null.
        /// </summary>
        static IntPtr n_GetItem_ILjava_lang_Class_ (IntPtr jnienv, IntPtr native__this, int position, IntPtr native_clazz)
        {
            FlexibleAdapter __this = global::Java.Lang.Object.GetObject<FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var clazz = global::Java.Lang.Object.GetObject<Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object __ret = __this.GetItem (position, clazz);
            return JNIEnv.ToLocalJniHandle (__ret);
        }
        
        /// <summary>
        /// Callback for getSectionHeader by position.
        /// </summary>
        static Delegate GetGetSectionHeader_IHandler ()
        {
            if (cb_getSectionHeader_I == null)
                cb_getSectionHeader_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetSectionHeader_I);
            return cb_getSectionHeader_I;
        }

        /// <summary>
        /// Converts the IHeader result into a handle Java can read.
        /// </summary>
        static IntPtr n_GetSectionHeader_I (IntPtr jnienv, IntPtr native__this, int position)
        {
            FlexibleAdapter __this = global::Java.Lang.Object.GetObject<FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::FlexibleAdapter.Xamarin.Adapters.Items.IHeader __ret = __this.GetSectionHeader (position);
            return JNIEnv.ToLocalJniHandle (__ret);
        }
        
        /// <summary>
        /// Callback for getSectionItemPositions, whose result is a list.
        /// </summary>
        static Delegate GetGetSectionItemPositions_Leu_renvolia_flexibleadapter_items_IHeader_Handler ()
        {
            if (cb_getSectionItemPositions_Leu_renvolia_flexibleadapter_items_IHeader_ == null)
                cb_getSectionItemPositions_Leu_renvolia_flexibleadapter_items_IHeader_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSectionItemPositions_Leu_renvolia_flexibleadapter_items_IHeader_);
            return cb_getSectionItemPositions_Leu_renvolia_flexibleadapter_items_IHeader_;
        }

        /// <summary>
        /// The header must resolve to a non-null managed peer before the call.
        /// </summary>
        static IntPtr n_GetSectionItemPositions_Leu_renvolia_flexibleadapter_items_IHeader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_header)
        {
            FlexibleAdapter __this = global::Java.Lang.Object.GetObject<FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var header = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.IHeader> (native_header, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.GetSectionItemPositions (header);
            // Converts the managed list of Integer to a Java list handle for the caller.
            return JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (__ret);
        }
        
        /// <summary>
        /// Callback for getSectionItems, returning the items under a header.
        /// </summary>
        static Delegate GetGetSectionItems_Leu_renvolia_flexibleadapter_items_IHeader_Handler ()
        {
            if (cb_getSectionItems_Leu_renvolia_flexibleadapter_items_IHeader_ == null)
                cb_getSectionItems_Leu_renvolia_flexibleadapter_items_IHeader_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSectionItems_Leu_renvolia_flexibleadapter_items_IHeader_);
            return cb_getSectionItems_Leu_renvolia_flexibleadapter_items_IHeader_;
        }

        /// <summary>
        /// The header is resolved through its JNI handle without taking ownership of it.
        /// </summary>
        static IntPtr n_GetSectionItems_Leu_renvolia_flexibleadapter_items_IHeader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_header)
        {
            FlexibleAdapter __this = global::Java.Lang.Object.GetObject<FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var header = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.IHeader> (native_header, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.GetSectionItems (header);
            // Wraps the ISectionable list as a Java list reference.
            return JavaList<global::FlexibleAdapter.Xamarin.Adapters.Items.ISectionable>.ToLocalJniHandle (__ret);
        }
        
        /// <summary>
        /// Callback for getSiblingsOf, which maps a child to a list.
        /// </summary>
        static Delegate GetGetSiblingsOf_Leu_renvolia_flexibleadapter_items_IFlexible_Handler ()
        {
            if (cb_getSiblingsOf_Leu_renvolia_flexibleadapter_items_IFlexible_ == null)
                cb_getSiblingsOf_Leu_renvolia_flexibleadapter_items_IFlexible_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSiblingsOf_Leu_renvolia_flexibleadapter_items_IFlexible_);
            return cb_getSiblingsOf_Leu_renvolia_flexibleadapter_items_IFlexible_;
        }

        /// <summary>
        /// Converts the child, then asks the managed adapter for its siblings.
        /// </summary>
        static IntPtr n_GetSiblingsOf_Leu_renvolia_flexibleadapter_items_IFlexible_ (IntPtr jnienv, IntPtr native__this, IntPtr native_child)
        {
            FlexibleAdapter __this = global::Java.Lang.Object.GetObject<FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var child = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_child, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.GetSiblingsOf (child);
            // Uses the non-generic JavaList conversion because GetSiblingsOf is typed with the
            // non-generic list.
            return JavaList.ToLocalJniHandle (__ret);
        }
        
        /// <summary>
        /// Registered with a connector, so a managed subclass can override it and Java will call
        /// that override through n_FilterObject.
        /// </summary>
        [Register ("filterObject", "(Leu/renvolia/flexibleadapter/items/IFlexible;Ljava/io/Serializable;)Z", "GetFilterObject_Leu_renvolia_flexibleadapter_items_IFlexible_Ljava_io_Serializable_Handler")]
        protected virtual unsafe bool FilterObject (Java.Lang.Object item, Java.IO.ISerializable? constraint)
        {
            // Method id: the Java name, then a signature of two object arguments (an IFlexible and
            // a Serializable) returning Z, i.e. boolean.
            const string __id = "filterObject.(Leu/renvolia/flexibleadapter/items/IFlexible;Ljava/io/Serializable;)Z";
            
            // Creates a local reference for the item that this method owns and must free.
            IntPtr native_item = JNIEnv.ToLocalJniHandle (item);
            try {
                // Two slots, one for each argument in the signature; the buffer lives only for
                // this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_item);
                // A null constraint is sent as a zero handle, which Java sees as null; otherwise
                // the existing handle is passed with no new reference.
                __args [1] = new JniArgumentValue ((constraint == null) ? IntPtr.Zero : ((global::Java.Lang.Object) constraint).Handle);
                // Virtual invoke, so Java's dynamic dispatch applies to the call.
                bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            } finally {
                // Runs even if the Java call throws, so the local reference for item is never
                // leaked.
                JNIEnv.DeleteLocalRef (native_item);
            }
        }
        
        /// <summary>
        /// The empty connector means this method cannot be overridden from managed code; it always
        /// reaches the Java implementation.
        /// </summary>
        [Register ("getCardinalPositionOf", "(Leu/renvolia/flexibleadapter/items/IFlexible;)I", "")]
        public unsafe int GetCardinalPositionOf (global::FlexibleAdapter.Xamarin.Adapters.Items.IFlexible item)
        {
            const string __id = "getCardinalPositionOf.(Leu/renvolia/flexibleadapter/items/IFlexible;)I";
            
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The item's own handle is passed directly, so unlike FilterObject there is no local
            // reference to delete afterwards.
            __args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
            // Non-virtual invoke: the Java method declared on this class runs even when a Java
            // subclass overrides it.
            int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
            return __rm;
        }
        
        /// <summary>
        /// Returns the expandable's current children as a list wrapper around the Java list.
        /// </summary>
        [Register ("getCurrentChildren", "(Leu/renvolia/flexibleadapter/items/IExpandable;)Ljava/util/List;", "")]
        public unsafe global::System.Collections.IList? GetCurrentChildren (global::FlexibleAdapter.Xamarin.Adapters.Items.IExpandable expandable)
        {
            const string __id = "getCurrentChildren.(Leu/renvolia/flexibleadapter/items/IExpandable;)Ljava/util/List;";
            
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((expandable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) expandable).Handle);
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
            // TransferLocalRef lets the wrapper take over the returned local reference, so nothing
            // is left to delete here.
            return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        
        /// <summary>
        /// Same pattern as GetCurrentChildren, but it asks Java for the deleted children of the
        /// expandable.
        /// </summary>
        [Register ("getDeletedChildren", "(Leu/renvolia/flexibleadapter/items/IExpandable;)Ljava/util/List;", "")]
        public unsafe global::System.Collections.IList? GetDeletedChildren (global::FlexibleAdapter.Xamarin.Adapters.Items.IExpandable expandable)
        {
            const string __id = "getDeletedChildren.(Leu/renvolia/flexibleadapter/items/IExpandable;)Ljava/util/List;";
            
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((expandable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) expandable).Handle);
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
            return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        
        /// <summary>
        /// Overridable position-based lookup; its connector matches GetGetExpandableOf_IHandler
        /// above.
        /// </summary>
        [Register ("getExpandableOf", "(I)Leu/renvolia/flexibleadapter/items/IExpandable;", "GetGetExpandableOf_IHandler")]
        public virtual unsafe global::FlexibleAdapter.Xamarin.Adapters.Items.IExpandable? GetExpandableOf (int position)
        {
            const string __id = "getExpandableOf.(I)Leu/renvolia/flexibleadapter/items/IExpandable;";
            
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (position);
            // Virtual invoke returning an object handle for the IExpandable result.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // Wraps the handle as an IExpandable and takes ownership of the local reference; a
            // null handle yields null.
            return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.IExpandable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        
        /// <summary>
        /// Child-based overload; the child is typed as a plain Java object although the signature
        /// expects an IFlexible.
        /// </summary>
        [Register ("getExpandableOf", "(Leu/renvolia/flexibleadapter/items/IFlexible;)Leu/renvolia/flexibleadapter/items/IExpandable;", "GetGetExpandableOf_Leu_renvolia_flexibleadapter_items_IFlexible_Handler")]
        public virtual unsafe global::FlexibleAdapter.Xamarin.Adapters.Items.IExpandable? GetExpandableOf (global::Java.Lang.Object? child)
        {
            const string __id = "getExpandableOf.(Leu/renvolia/flexibleadapter/items/IFlexible;)Leu/renvolia/flexibleadapter/items/IExpandable;";
            
            // Local reference for the child, released in the finally block below.
            IntPtr native_child = JNIEnv.ToLocalJniHandle (child);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_child);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.IExpandable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Cleanup runs whether or not the call throws.
                JNIEnv.DeleteLocalRef (native_child);
            }
        }
        
        /// <summary>
        /// Not overridable; it looks up the parent of a child that has been deleted.
        /// </summary>
        [Register ("getExpandableOfDeletedChild", "(Leu/renvolia/flexibleadapter/items/IFlexible;)Leu/renvolia/flexibleadapter/items/IExpandable;", "")]
        public unsafe global::FlexibleAdapter.Xamarin.Adapters.Items.IExpandable? GetExpandableOfDeletedChild (global::Java.Lang.Object? child)
        {
            const string __id = "getExpandableOfDeletedChild.(Leu/renvolia/flexibleadapter/items/IFlexible;)Leu/renvolia/flexibleadapter/items/IExpandable;";
            
            IntPtr native_child = JNIEnv.ToLocalJniHandle (child);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_child);
                // Non-virtual invoke so the Java class's own implementation is used.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.IExpandable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_child);
            }
        }
        
        /// <summary>
        /// Overridable; returns an int position, so no result wrapping is needed.
        /// </summary>
        [Register ("getExpandablePositionOf", "(Leu/renvolia/flexibleadapter/items/IFlexible;)I", "GetGetExpandablePositionOf_Leu_renvolia_flexibleadapter_items_IFlexible_Handler")]
        public virtual unsafe int GetExpandablePositionOf (global::Java.Lang.Object? child)
        {
            const string __id = "getExpandablePositionOf.(Leu/renvolia/flexibleadapter/items/IFlexible;)I";
            
            IntPtr native_child = JNIEnv.ToLocalJniHandle (child);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_child);
                int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_child);
            }
        }
        
        /// <summary>
        /// Java declares a type parameter F bound to Serializable; the managed side sees only
        /// Java.Lang.Object and the caller must cast the result.
        /// </summary>
        [Register ("getFilter", "(Ljava/lang/Class;)Ljava/io/Serializable;", "GetGetFilter_Ljava_lang_Class_Handler")]
        [JavaTypeParameters (new string[]{"F extends java.io.Serializable"})]
        public virtual unsafe global::Java.Lang.Object? GetFilter (global::Java.Lang.Class? clazz)
        {
            const string __id = "getFilter.(Ljava/lang/Class;)Ljava/io/Serializable;";
            
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // Result is wrapped as a general Java object with ownership of the local reference
            // taken over.
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        
        /// <summary>
        /// Not overridable; the item handle is passed directly as in GetCardinalPositionOf.
        /// </summary>
        [Register ("getGlobalPositionOf", "(Leu/renvolia/flexibleadapter/items/IFlexible;)I", "")]
        public unsafe int GetGlobalPositionOf (global::FlexibleAdapter.Xamarin.Adapters.Items.IFlexible item)
        {
            const string __id = "getGlobalPositionOf.(Leu/renvolia/flexibleadapter/items/IFlexible;)I";
            
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
            // Returns the int that the Java method computes for the item.
            int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
            return __rm;
        }
        
        /// <summary>
        /// Overridable; finds the header that an item belongs to, with a null item sent as a zero
        /// handle by ToLocalJniHandle.
        /// </summary>
        [Register ("getHeaderOf", "(Leu/renvolia/flexibleadapter/items/IFlexible;)Leu/renvolia/flexibleadapter/items/IHeader;", "GetGetHeaderOf_Leu_renvolia_flexibleadapter_items_IFlexible_Handler")]
        public virtual unsafe global::FlexibleAdapter.Xamarin.Adapters.Items.IHeader? GetHeaderOf (global::Java.Lang.Object? item)
        {
            const string __id = "getHeaderOf.(Leu/renvolia/flexibleadapter/items/IFlexible;)Leu/renvolia/flexibleadapter/items/IHeader;";
            
            IntPtr native_item = JNIEnv.ToLocalJniHandle (item);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_item);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.IHeader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_item);
            }
        }
        
        /// <summary>
        /// Overridable lookup by position; the IFlexible result is returned as a general Java
        /// object.
        /// </summary>
        [Register ("getItem", "(I)Leu/renvolia/flexibleadapter/items/IFlexible;", "GetGetItem_IHandler")]
        public virtual unsafe global::Java.Lang.Object? GetItem (int position)
        {
            const string __id = "getItem.(I)Leu/renvolia/flexibleadapter/items/IFlexible;";
            
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (position);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        
        /// <summary>
        /// Java declares S extends T for this overload; the class argument carries the wanted type,
        /// but the managed result is still an untyped Java object.
        /// </summary>
        [Java.Interop.JavaTypeParameters (new string[]{"S extends T"})]
        [Register ("getItem", "(ILjava/lang/Class;)Leu/renvolia/flexibleadapter/items/IFlexible;", "GetGetItem_ILjava_lang_Class_Handler")]
        public virtual unsafe global::Java.Lang.Object? GetItem (int position, global::Java.Lang.Class? clazz)
        {
            const string __id = "getItem.(ILjava/lang/Class;)Leu/renvolia/flexibleadapter/items/IFlexible;";
            
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            // Argument order must follow the signature: int first, then the Class.
            __args [0] = new JniArgumentValue (position);
            __args [1] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        
        /// <summary>
        /// Takes any number of Integer view types and returns the int from the Java method.
        /// </summary>
        [Register ("getItemCountOfTypes", "([Ljava/lang/Integer;)I", "")]
        public unsafe int GetItemCountOfTypes (params global::Java.Lang.Integer[] viewTypes)
        {
            const string __id = "getItemCountOfTypes.([Ljava/lang/Integer;)I";
            
            // Builds a Java Integer array from the managed array.
            IntPtr native_viewTypes = JNIEnv.NewArray (viewTypes);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_viewTypes);
                int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
                // The copy-back and delete run only when a managed array was given.
                if (viewTypes != null) {
                    // Copies the Java array back into the managed array before the local reference
                    // is deleted, so changes made on the Java side are kept.
                    JNIEnv.CopyArray (native_viewTypes, viewTypes);
                    JNIEnv.DeleteLocalRef (native_viewTypes);
                }
            }
        }
        
        /// <summary>
        /// Not overridable; passes the item handle directly and returns the Java method's int.
        /// </summary>
        [Register ("getSameTypePositionOf", "(Leu/renvolia/flexibleadapter/items/IFlexible;)I", "")]
        public unsafe int GetSameTypePositionOf (global::FlexibleAdapter.Xamarin.Adapters.Items.IFlexible item)
        {
            const string __id = "getSameTypePositionOf.(Leu/renvolia/flexibleadapter/items/IFlexible;)I";
            
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
            int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
            return __rm;
        }
        
        /// <summary>
        /// Overridable lookup of the section header for a position.
        /// </summary>
        [Register ("getSectionHeader", "(I)Leu/renvolia/flexibleadapter/items/IHeader;", "GetGetSectionHeader_IHandler")]
        public virtual unsafe global::FlexibleAdapter.Xamarin.Adapters.Items.IHeader? GetSectionHeader (int position)
        {
            const string __id = "getSectionHeader.(I)Leu/renvolia/flexibleadapter/items/IHeader;";
            
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (position);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.IHeader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        
        /// <summary>
        /// Overridable; a null header is sent to Java as a zero handle.
        /// </summary>
        [Register ("getSectionItemPositions", "(Leu/renvolia/flexibleadapter/items/IHeader;)Ljava/util/List;", "GetGetSectionItemPositions_Leu_renvolia_flexibleadapter_items_IHeader_Handler")]
        public virtual unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer>? GetSectionItemPositions (global::FlexibleAdapter.Xamarin.Adapters.Items.IHeader? header)
        {
            const string __id = "getSectionItemPositions.(Leu/renvolia/flexibleadapter/items/IHeader;)Ljava/util/List;";
            
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((header == null) ? IntPtr.Zero : ((global::Java.Lang.Object) header).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // Wraps the returned Java list as a typed list of Integer and takes over the local
            // reference.
            return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        
        /// <summary>
        /// Overridable; returns the items grouped under a header.
        /// </summary>
        [Register ("getSectionItems", "(Leu/renvolia/flexibleadapter/items/IHeader;)Ljava/util/List;", "GetGetSectionItems_Leu_renvolia_flexibleadapter_items_IHeader_Handler")]
        public virtual unsafe global::System.Collections.Generic.IList<global::FlexibleAdapter.Xamarin.Adapters.Items.ISectionable>? GetSectionItems (global::FlexibleAdapter.Xamarin.Adapters.Items.IHeader? header)
        {
            const string __id = "getSectionItems.(Leu/renvolia/flexibleadapter/items/IHeader;)Ljava/util/List;";
            
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((header == null) ? IntPtr.Zero : ((global::Java.Lang.Object) header).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // Wraps the Java list as a typed ISectionable list, owning the returned reference.
            return global::Android.Runtime.JavaList<global::FlexibleAdapter.Xamarin.Adapters.Items.ISectionable>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        
    }
}
