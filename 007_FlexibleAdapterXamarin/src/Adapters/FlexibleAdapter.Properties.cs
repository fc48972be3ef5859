/*
 * Binds a set of Java adapter getters, one setter and the two addItem overloads to C# properties
 * and methods through JNI, in both directions. Each C# getter sends its call to Java by looking up
 * the Java method through _members from a "name.signature" string. Java reaches C# through static
 * n_ callbacks, which turn the raw object handle back into the managed FlexibleAdapter and read
 * the matching C# member. The static Get…Handler methods build those callbacks on first use and
 * cache them in static fields. The [Register] attributes tie each C# member to its Java name, JNI
 * signature and handler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Views;
using Android.Runtime;

using FlexibleAdapter.Xamarin.Adapters.Helpers;
using Android.Support.V7.Widget.Helper;
using FlexibleAdapter.Xamarin.Adapters.Items;

namespace FlexibleAdapter.Xamarin.Adapters
{
 
    public partial class FlexibleAdapter : AnimatorAdapter, ItemTouchHelperCallback.IAdapterCallback, IJavaObject, IDisposable
    {

        /// <summary>
        /// Builds the callback delegate on the first request and returns the cached one after that.
        /// Keeping it in a static field stops the garbage collector from reclaiming a delegate
        /// whose function pointer native code may still hold.
        /// </summary>
        static Delegate GetGetEndlessTargetCountHandler()
        {
            // Only the first call creates the delegate. Every later call reuses the same instance,
            // so Java sees one stable entry point.
            if (cb_getEndlessTargetCount == null)
                cb_getEndlessTargetCount = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetEndlessTargetCount);
            return cb_getEndlessTargetCount;
        }

        /// <summary>
        /// Runs when Java calls getEndlessTargetCount on an object backed by a managed peer. jnienv
        /// is the calling thread's JNI environment, and native__this is the Java object's handle.
        /// </summary>
        static int n_GetEndlessTargetCount(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because JNI owns the local reference it passes into a native
            // method, and it frees that reference when the callback returns. The wrapper must not
            // delete it.
            var adapter = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the virtual C# property, so a C# subclass that overrides EndlessTargetCount
            // supplies the value Java receives.
            return adapter.EndlessTargetCount;
        }

        /// <summary>
        /// Calls into Java rather than computing anything in C#. In "getEndlessTargetCount.()I",
        /// the text before the dot is the Java method name and "()I" means no parameters and an int
        /// result. The null argument pointer matches the empty parameter list.
        /// </summary>
        public virtual unsafe int EndlessTargetCount
        {
            // The third string names the static handler above. The runtime uses it to find the
            // callback when a C# subclass overrides this property.
            [Register("getEndlessTargetCount", "()I", "GetGetEndlessTargetCountHandler")]
            get { return _members.InstanceMethods.InvokeVirtualInt32Method("getEndlessTargetCount.()I", this, null); }
        }

        static Delegate GetGetExpandedItemsHandler()
        {
            if (cb_getExpandedItems == null)
                cb_getExpandedItems = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetExpandedItems);
            return cb_getExpandedItems;
        }

        /// <summary>
        /// The returned IntPtr becomes the Java method's return value.
        /// </summary>
        static IntPtr n_GetExpandedItems(IntPtr jnienv, IntPtr native__this)
        {
            var adapter = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the managed list as a new local JNI reference. JNI frees that reference when
            // the native call returns to Java.
            return JavaList.ToLocalJniHandle(adapter.ExpandedItems);
        }

        /// <summary>
        /// A non-generic IList, so its elements come back as untyped objects. Callers cast each
        /// element themselves.
        /// </summary>
        public virtual unsafe IList ExpandedItems
        {
            [Register("getExpandedItems", "()Ljava/util/List;", "GetGetExpandedItemsHandler")]
            get
            {
                // The result is a local reference to a java.util.List, or a null reference if Java
                // returned null.
                var list = _members.InstanceMethods.InvokeVirtualObjectMethod("getExpandedItems.()Ljava/util/List;", this, null);
                // TransferLocalRef hands the local reference to the wrapper, which takes charge of
                // releasing it. The caller must not delete list itself afterwards.
                return JavaList.FromJniHandle(list.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetExpandedPositionsHandler()
        {
            if (cb_getExpandedPositions == null)
                cb_getExpandedPositions = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetExpandedPositions);
            return cb_getExpandedPositions;
        }

        static IntPtr n_GetExpandedPositions(IntPtr jnienv, IntPtr native__this)
        {
            var adapter = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Uses the typed JavaList of Java.Lang.Integer, so positions cross as boxed Java
            // integers rather than C# ints.
            return JavaList<Java.Lang.Integer>.ToLocalJniHandle(adapter.ExpandedPositions);
        }

        /// <summary>
        /// Each element is a Java.Lang.Integer. Read its IntValue() to get a plain C# int.
        /// </summary>
        public virtual unsafe IList <Java.Lang.Integer> ExpandedPositions
        {
            [Register("getExpandedPositions", "()Ljava/util/List;", "GetGetExpandedPositionsHandler")]
            get
            {
                var list = _members.InstanceMethods.InvokeVirtualObjectMethod("getExpandedPositions.()Ljava/util/List;", this, null);
                // Same ownership rule as the other list getters: the wrapper owns the local
                // reference from here on.
                return JavaList<Java.Lang.Integer>.FromJniHandle(list.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetHasFilterHandler()
        {
            if (cb_hasFilter == null)
                cb_hasFilter = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_HasFilter);
            return cb_hasFilter;
        }

        /// <summary>
        /// Java-to-C# path for hasFilter. It forwards to the virtual HasFilter property, so an
        /// override in C# decides the answer Java sees.
        /// </summary>
        static bool n_HasFilter(IntPtr jnienv, IntPtr native__this)
        {
            var adapter = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return adapter.HasFilter;
        }

        /// <summary>
        /// "()Z" is the JNI signature for a method with no parameters that returns a Java boolean.
        /// InvokeVirtualBooleanMethod converts it to a C# bool.
        /// </summary>
        public virtual unsafe bool HasFilter
        {
            [Register("hasFilter", "()Z", "GetHasFilterHandler")]
            get { return _members.InstanceMethods.InvokeVirtualBooleanMethod("hasFilter.()Z", this, null); }
        }

        static Delegate GetGetHeaderItemsHandler()
        {
            if (cb_getHeaderItems == null)
                cb_getHeaderItems = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetHeaderItems);
            return cb_getHeaderItems;
        }

        static IntPtr n_GetHeaderItems(IntPtr jnienv, IntPtr native__this)
        {
            var adapter = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed header list is converted element by element as IHeader peers before it
            // crosses back into Java.
            return JavaList<IHeader>.ToLocalJniHandle(adapter.HeaderItems);
        }

        /// <summary>
        /// Elements are typed as IHeader, so each Java element is exposed through that interface
        /// wrapper.
        /// </summary>
        public virtual unsafe IList < IHeader > HeaderItems
        {
            [Register("getHeaderItems", "()Ljava/util/List;", "GetGetHeaderItemsHandler")]
            get
            {
                var list = _members.InstanceMethods.InvokeVirtualObjectMethod("getHeaderItems.()Ljava/util/List;", this, null);
                // An empty Java list comes back as an empty wrapper. The result is the Java list
                // itself wrapped, so it is read through JNI on each access.
                return JavaList<IHeader>.FromJniHandle(list.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        static Delegate GetIsAnimateChangesWithDiffUtilHandler()
        {
            if (cb_isAnimateChangesWithDiffUtil == null)
                cb_isAnimateChangesWithDiffUtil = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsAnimateChangesWithDiffUtil);
            return cb_isAnimateChangesWithDiffUtil;
        }

        static bool n_IsAnimateChangesWithDiffUtil(IntPtr jnienv, IntPtr native__this)
        {
            var adapter = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return adapter.IsAnimateChangesWithDiffUtil;
        }

        /// <summary>
        /// Like the other boolean getters, this property only asks Java. It holds no C# field, so
        /// each read costs a JNI call.
        /// </summary>
        public virtual unsafe bool IsAnimateChangesWithDiffUtil
        {
            [Register("isAnimateChangesWithDiffUtil", "()Z", "GetIsAnimateChangesWithDiffUtilHandler")]
            get { return _members.InstanceMethods.InvokeVirtualBooleanMethod("isAnimateChangesWithDiffUtil.()Z", this, null); }
        }

        static Delegate GetIsAnyChildSelectedHandler()
        {
            if (cb_isAnyChildSelected == null)
                cb_isAnyChildSelected = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsAnyChildSelected);
            return cb_isAnyChildSelected;
        }

        static bool n_IsAnyChildSelected(IntPtr jnienv, IntPtr native__this)
        {
            var adapter = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return adapter.IsAnyChildSelected;
        }

        /// <summary>
        /// IsAnyChildSelected and IsAnyParentSelected below follow the same pattern. Each read
        /// crosses into Java and nothing is cached on the C# side.
        /// </summary>
        public virtual unsafe bool IsAnyChildSelected
        {
            [Register("isAnyChildSelected", "()Z", "GetIsAnyChildSelectedHandler")]
            get { return _members.InstanceMethods.InvokeVirtualBooleanMethod("isAnyChildSelected.()Z", this, null); }
        }

        static Delegate GetIsAnyParentSelectedHandler()
        {
            if (cb_isAnyParentSelected == null)
                cb_isAnyParentSelected = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsAnyParentSelected);
            return cb_isAnyParentSelected;
        }

        static bool n_IsAnyParentSelected(IntPtr jnienv, IntPtr native__this)
        {
            var adapter = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return adapter.IsAnyParentSelected;
        }

        public virtual unsafe bool IsAnyParentSelected
        {
            [Register("isAnyParentSelected", "()Z", "GetIsAnyParentSelectedHandler")]
            get { return _members.InstanceMethods.InvokeVirtualBooleanMethod("isAnyParentSelected.()Z", this, null); }
        }

        static Delegate GetIsAutoCollapseOnExpandHandler()
        {
            if (cb_isAutoCollapseOnExpand == null)
                cb_isAutoCollapseOnExpand = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsAutoCollapseOnExpand);
            return cb_isAutoCollapseOnExpand;
        }

        static bool n_IsAutoCollapseOnExpand(IntPtr jnienv, IntPtr native__this)
        {
            var adapter = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return adapter.IsAutoCollapseOnExpand;
        }

        /// <summary>
        /// Virtual, and it has a registered handler, so a C# subclass can override the answer that
        /// Java's isAutoCollapseOnExpand returns.
        /// </summary>
        public virtual unsafe bool IsAutoCollapseOnExpand
        {
            [Register("isAutoCollapseOnExpand", "()Z", "GetIsAutoCollapseOnExpandHandler")]
            get { return _members.InstanceMethods.InvokeVirtualBooleanMethod("isAutoCollapseOnExpand.()Z", this, null); }
        }

        static Delegate GetIsAutoScrollOnExpandHandler()
        {
            if (cb_isAutoScrollOnExpand == null)
                cb_isAutoScrollOnExpand = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsAutoScrollOnExpand);
            return cb_isAutoScrollOnExpand;
        }

        static bool n_IsAutoScrollOnExpand(IntPtr jnienv, IntPtr native__this)
        {
            var adapter = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return adapter.IsAutoScrollOnExpand;
        }

        public virtual unsafe bool IsAutoScrollOnExpand
        {
            [Register("isAutoScrollOnExpand", "()Z", "GetIsAutoScrollOnExpandHandler")]
            get { return _members.InstanceMethods.InvokeVirtualBooleanMethod("isAutoScrollOnExpand.()Z", this, null); }
        }

        static Delegate GetIsEmptyHandler()
        {
            if (cb_isEmpty == null)
                cb_isEmpty = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsEmpty);
            return cb_isEmpty;
        }

        static bool n_IsEmpty(IntPtr jnienv, IntPtr native__this)
        {
            var adapter = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return adapter.IsEmpty;
        }

        /// <summary>
        /// IsEmpty is answered by Java's isEmpty, not by comparing ItemCount with zero in C#. An
        /// override of either Java method decides the result.
        /// </summary>
        public virtual unsafe bool IsEmpty
        {
            [Register("isEmpty", "()Z", "GetIsEmptyHandler")]
            get { return _members.InstanceMethods.InvokeVirtualBooleanMethod("isEmpty.()Z", this, null); }
        }

        static Delegate GetIsEndlessScrollEnabledHandler()
        {
            if (cb_isEndlessScrollEnabled == null)
                cb_isEndlessScrollEnabled = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsEndlessScrollEnabled);
            return cb_isEndlessScrollEnabled;
        }

        static bool n_IsEndlessScrollEnabled(IntPtr jnienv, IntPtr native__this)
        {
            var adapter = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return adapter.IsEndlessScrollEnabled;
        }

        /// <summary>
        /// Same boolean bridge pattern, mapped to Java's isEndlessScrollEnabled.
        /// </summary>
        public virtual unsafe bool IsEndlessScrollEnabled
        {
            [Register("isEndlessScrollEnabled", "()Z", "GetIsEndlessScrollEnabledHandler")]
            get { return _members.InstanceMethods.InvokeVirtualBooleanMethod("isEndlessScrollEnabled.()Z", this, null); }
        }

        static Delegate GetIsFilteringHandler()
        {
            if (cb_isFiltering == null)
                cb_isFiltering = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsFiltering);
            return cb_isFiltering;
        }

        static bool n_IsFiltering(IntPtr jnienv, IntPtr native__this)
        {
            var adapter = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return adapter.IsFiltering;
        }

        /// <summary>
        /// Same boolean bridge pattern, mapped to Java's isFiltering.
        /// </summary>
        public virtual unsafe bool IsFiltering
        {
            [Register("isFiltering", "()Z", "GetIsFilteringHandler")]
            get { return _members.InstanceMethods.InvokeVirtualBooleanMethod("isFiltering.()Z", this, null); }
        }

        /// <summary>
        /// Not virtual in C#, and the call is non-virtual in JNI. The Java implementation on this
        /// adapter class runs even when a Java subclass overrides isHandleDragEnabled.
        /// </summary>
        public unsafe bool IsHandleDragEnabled
        {
            [Register("isHandleDragEnabled", "()Z", "GetIsHandleDragEnabledHandler")]
            get { return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isHandleDragEnabled.()Z", this, null); }
        }

        /// <summary>
        /// Non-virtual like IsHandleDragEnabled. C# code cannot override it, and Java subclass
        /// overrides are bypassed.
        /// </summary>
        public unsafe bool IsLongPressDragEnabled
        {
            [Register("isLongPressDragEnabled", "()Z", "GetIsLongPressDragEnabledHandler")]
            get { return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isLongPressDragEnabled.()Z", this, null); }
        }


        static Delegate GetIsPermanentDeleteHandler()
        {
            if (cb_isPermanentDelete == null)
                cb_isPermanentDelete = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsPermanentDelete);
            return cb_isPermanentDelete;
        }

        static bool n_IsPermanentDelete(IntPtr jnienv, IntPtr native__this)
        {
            var adapter = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return adapter.IsPermanentDelete;
        }

        /// <summary>
        /// Virtual bridge for isPermanentDelete, with the handler above letting Java reach a C#
        /// override.
        /// </summary>
        public virtual unsafe bool IsPermanentDelete
        {
            [Register("isPermanentDelete", "()Z", "GetIsPermanentDeleteHandler")]
            get { return _members.InstanceMethods.InvokeVirtualBooleanMethod("isPermanentDelete.()Z", this, null); }
        }

        static Delegate GetIsRecursiveCollapseHandler()
        {
            if (cb_isRecursiveCollapse == null)
                cb_isRecursiveCollapse = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsRecursiveCollapse);
            return cb_isRecursiveCollapse;
        }

        static bool n_IsRecursiveCollapse(IntPtr jnienv, IntPtr native__this)
        {
            var adapter = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return adapter.IsRecursiveCollapse;
        }

        /// <summary>
        /// Virtual bridge for isRecursiveCollapse. Its handler and callback above follow the same
        /// caching pattern.
        /// </summary>
        public virtual unsafe bool IsRecursiveCollapse
        {
            [Register("isRecursiveCollapse", "()Z", "GetIsRecursiveCollapseHandler")]
            get { return _members.InstanceMethods.InvokeVirtualBooleanMethod("isRecursiveCollapse.()Z", this, null); }
        }

        /// <summary>
        /// Non-virtual read of isRestoreInTime. There is no C# override point for it.
        /// </summary>
        public unsafe bool IsRestoreInTime
        {
            [Register("isRestoreInTime", "()Z", "GetIsRestoreInTimeHandler")]
            get { return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isRestoreInTime.()Z", this, null); }
        }

        static Delegate GetIsRestoreWithSelectionHandler()
        {
            if (cb_isRestoreWithSelection == null)
                cb_isRestoreWithSelection = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsRestoreWithSelection);
            return cb_isRestoreWithSelection;
        }

        static bool n_IsRestoreWithSelection(IntPtr jnienv, IntPtr native__this)
        {
            var adapter = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return adapter.IsRestoreWithSelection;
        }

        /// <summary>
        /// Virtual bridge for isRestoreWithSelection. The handler above routes Java calls back to
        /// this property.
        /// </summary>
        public virtual unsafe bool IsRestoreWithSelection
        {
            [Register("isRestoreWithSelection", "()Z", "GetIsRestoreWithSelectionHandler")]
            get { return _members.InstanceMethods.InvokeVirtualBooleanMethod("isRestoreWithSelection.()Z", this, null); }
        }

        /// <summary>
        /// Non-virtual read of isSwipeEnabled. It behaves like the other non-virtual boolean
        /// getters.
        /// </summary>
        public unsafe bool IsSwipeEnabled
        {
            [Register("isSwipeEnabled", "()Z", "GetIsSwipeEnabledHandler")]
            get { return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isSwipeEnabled.()Z", this, null); }
        }



        static Delegate GetGetItemCountHandler()
        {
            if (cb_getItemCount == null)
                cb_getItemCount = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetItemCount);
            return cb_getItemCount;
        }

        /// <summary>
        /// Called by Java, including by code that asks the adapter for its item count, and returns
        /// whatever the C# ItemCount property yields.
        /// </summary>
        static int n_GetItemCount(IntPtr jnienv, IntPtr native__this)
        {
            var adapter = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return adapter.ItemCount;
        }

        /// <summary>
        /// Overrides the base adapter's ItemCount. Reading it from C# still calls Java's
        /// getItemCount, which may itself be overridden in Java.
        /// </summary>
        public override unsafe int ItemCount
        {
            [Register("getItemCount", "()I", "GetGetItemCountHandler")]
            get { return _members.InstanceMethods.InvokeVirtualInt32Method("getItemCount.()I", this, null); }
        }

        /// <summary>
        /// Non-virtual getter returning the Android support ItemTouchHelper held by the Java
        /// adapter.
        /// </summary>
        public unsafe ItemTouchHelper ItemTouchHelper
        {
            [Register("getItemTouchHelper", "()Landroid/support/v7/widget/helper/ItemTouchHelper;", "GetGetItemTouchHelperHandler")]
            get
            {
                // The result is a local reference to the Java ItemTouchHelper, or a null
                // reference.
                var helper = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getItemTouchHelper.()Landroid/support/v7/widget/helper/ItemTouchHelper;", this, null);
                // GetObject looks up or creates the managed ItemTouchHelper peer for the handle.
                // TransferLocalRef makes it release the local reference.
                return Java.Lang.Object.GetObject<ItemTouchHelper>(helper.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Returns the adapter's touch callback as the managed ItemTouchHelperCallback type that
        /// this class also implements the IAdapterCallback interface of.
        /// </summary>
        public unsafe ItemTouchHelperCallback ItemTouchHelperCallback
        {
            [Register("getItemTouchHelperCallback", "()Leu/davidea/flexibleadapter/helpers/ItemTouchHelperCallback;", "GetGetItemTouchHelperCallbackHandler")]
            get
            {
                var callback = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getItemTouchHelperCallback.()Leu/davidea/flexibleadapter/helpers/ItemTouchHelperCallback;", this, null);
                // Same peer lookup as ItemTouchHelper. The wrapper owns the local reference after
                // this call.
                return Java.Lang.Object.GetObject<ItemTouchHelperCallback>(callback.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Non-virtual int read of getMainItemCount. It is a separate Java query from ItemCount, so
        /// the two values need not match.
        /// </summary>
        public unsafe int MainItemCount
        {
            [Register("getMainItemCount", "()I", "GetGetMainItemCountHandler")]
            get { return _members.InstanceMethods.InvokeNonvirtualInt32Method("getMainItemCount.()I", this, null); }
        }

        static Delegate GetGetMinCollapsibleLevelHandler()
        {
            if (cb_getMinCollapsibleLevel == null)
                cb_getMinCollapsibleLevel = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetMinCollapsibleLevel);
            return cb_getMinCollapsibleLevel;
        }

        static int n_GetMinCollapsibleLevel(IntPtr jnienv, IntPtr native__this)
        {
            var adapter = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return adapter.MinCollapsibleLevel;
        }

        /// <summary>
        /// Virtual int bridge. A C# override is reported to Java through n_GetMinCollapsibleLevel
        /// above.
        /// </summary>
        public virtual unsafe int MinCollapsibleLevel
        {
            [Register("getMinCollapsibleLevel", "()I", "GetGetMinCollapsibleLevelHandler")]
            get { return _members.InstanceMethods.InvokeVirtualInt32Method("getMinCollapsibleLevel.()I", this, null); }
        }

        /// <summary>
        /// Non-virtual and untyped. Each element must be cast by the caller, as with ExpandedItems.
        /// </summary>
        public unsafe IList ScrollableFooters
        {
            [Register("getScrollableFooters", "()Ljava/util/List;", "GetGetScrollableFootersHandler")]
            get
            {
                // A local reference to the Java list, passed straight to the wrapper below, which
                // takes ownership of it.
                var list = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getScrollableFooters.()Ljava/util/List;", this, null);
                return JavaList.FromJniHandle(list.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same shape as ScrollableFooters, mapped to Java's getScrollableHeaders.
        /// </summary>
        public unsafe IList ScrollableHeaders
        {
            [Register("getScrollableHeaders", "()Ljava/util/List;", "GetGetScrollableHeadersHandler")]
            get
            {
                var list = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getScrollableHeaders.()Ljava/util/List;", this, null);
                return JavaList.FromJniHandle(list.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetStickyHeaderElevationHandler()
        {
            if (cb_getStickyHeaderElevation == null)
                cb_getStickyHeaderElevation = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetStickyHeaderElevation);
            return cb_getStickyHeaderElevation;
        }

        static int n_GetStickyHeaderElevation(IntPtr jnienv, IntPtr native__this)
        {
            var adapter = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return adapter.StickyHeaderElevation;
        }

        /// <summary>
        /// Virtual int bridge for getStickyHeaderElevation, with its handler and callback defined
        /// above.
        /// </summary>
        public virtual unsafe int StickyHeaderElevation
        {
            [Register("getStickyHeaderElevation", "()I", "GetGetStickyHeaderElevationHandler")]
            get { return _members.InstanceMethods.InvokeVirtualInt32Method("getStickyHeaderElevation.()I", this, null); }
        }

        /// <summary>
        /// Non-virtual int read of getStickyPosition. It has no C# override point.
        /// </summary>
        public unsafe int StickyPosition
        {
            [Register("getStickyPosition", "()I", "GetGetStickyPositionHandler")]
            get { return _members.InstanceMethods.InvokeNonvirtualInt32Method("getStickyPosition.()I", this, null); }
        }

        static Delegate GetGetTimeHandler()
        {
            if (cb_getTime == null)
                cb_getTime = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>)n_GetTime);
            return cb_getTime;
        }

        /// <summary>
        /// The callback's delegate type is declared with a long result, matching the Java long that
        /// getTime returns.
        /// </summary>
        static long n_GetTime(IntPtr jnienv, IntPtr native__this)
        {
            var adapter = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return adapter.Time;
        }

        /// <summary>
        /// "()J" is the JNI signature for a method with no parameters that returns a Java long.
        /// That maps to C# long through InvokeVirtualInt64Method.
        /// </summary>
        public virtual unsafe long Time
        {
            [Register("getTime", "()J", "GetGetTimeHandler")]
            get { return _members.InstanceMethods.InvokeVirtualInt64Method("getTime.()J", this, null); }
        }


        /// <summary>
        /// Getter handler for TopEndless. The Java getter is named isTopEndless, while the C#
        /// property drops the "is" prefix.
        /// </summary>
        static Delegate GetIsTopEndlessHandler()
        {
            if (cb_isTopEndless == null)
                cb_isTopEndless = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsTopEndless);
            return cb_isTopEndless;
        }

        static bool n_IsTopEndless(IntPtr jnienv, IntPtr native__this)
        {
            var adapter = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return adapter.TopEndless;
        }

        /// <summary>
        /// Setter handler. Its delegate is an Action because setTopEndless returns void, and it
        /// takes the bool argument.
        /// </summary>
        static Delegate GetSetTopEndless_ZHandler()
        {
            if (cb_setTopEndless_Z == null)
                cb_setTopEndless_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_SetTopEndless_Z);
            return cb_setTopEndless_Z;
        }

        /// <summary>
        /// Java's setTopEndless(boolean) lands here and is forwarded to the C# setter, so a C#
        /// override of TopEndless sees writes made from Java.
        /// </summary>
        static void n_SetTopEndless_Z(IntPtr jnienv, IntPtr native__this, bool topEndless)
        {
            var adapter = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            adapter.TopEndless = topEndless;
        }

        /// <summary>
        /// The only property in this group with both a getter and a setter. Each accessor has its
        /// own Register attribute and handler.
        /// </summary>
        public virtual unsafe bool TopEndless
        {
            [Register("isTopEndless", "()Z", "GetIsTopEndlessHandler")]
            get { return _members.InstanceMethods.InvokeVirtualBooleanMethod("isTopEndless.()Z", this, null); }
            // "(Z)V" means one boolean parameter and a void result. It must match the argument
            // array built below.
            [Register("setTopEndless", "(Z)V", "GetSetTopEndless_ZHandler")]
            set
            {
                // Room for exactly one JNI argument. The stack buffer lives only for this call,
                // which is enough because Java reads the argument during the call.
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                args[0] = new Java.Interop.JniArgumentValue(value);
                // Passes the one-element buffer as the boolean argument to Java's setTopEndless.
                _members.InstanceMethods.InvokeVirtualVoidMethod("setTopEndless.(Z)V", this, args);
            }
        }


        static Delegate GetGetUndoPositionsHandler()
        {
            if (cb_getUndoPositions == null)
                cb_getUndoPositions = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetUndoPositions);
            return cb_getUndoPositions;
        }

        static IntPtr n_GetUndoPositions(IntPtr jnienv, IntPtr native__this)
        {
            var adapter = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The integer positions are converted into a Java list handle for Java's
            // getUndoPositions caller.
            return JavaList<Java.Lang.Integer>.ToLocalJniHandle(adapter.UndoPositions);
        }

        /// <summary>
        /// Each element is a boxed Java.Lang.Integer, as with ExpandedPositions.
        /// </summary>
        public virtual unsafe IList <Java.Lang.Integer> UndoPositions
        {
            [Register("getUndoPositions", "()Ljava/util/List;", "GetGetUndoPositionsHandler")]
            get
            {
                var list = _members.InstanceMethods.InvokeVirtualObjectMethod("getUndoPositions.()Ljava/util/List;", this, null);
                // The wrapper takes ownership of the returned local reference.
                return JavaList<Java.Lang.Integer>.FromJniHandle(list.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        /// <summary>
        /// Handler for the two-argument addItem. The delegate type lists the environment, this, an
        /// int position and the item handle, then a bool result, in the same order as the Java
        /// signature.
        /// </summary>
        static Delegate GetAddItem_ILeu_davidea_flexibleadapter_items_IFlexible_Handler()
        {
            if (cb_addItem_ILeu_davidea_flexibleadapter_items_IFlexible_ == null)
                cb_addItem_ILeu_davidea_flexibleadapter_items_IFlexible_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr, bool>)n_AddItem_ILeu_davidea_flexibleadapter_items_IFlexible_);
            return cb_addItem_ILeu_davidea_flexibleadapter_items_IFlexible_;
        }

        /// <summary>
        /// Java's addItem(int, IFlexible) reaches C# here.
        /// </summary>
        static bool n_AddItem_ILeu_davidea_flexibleadapter_items_IFlexible_(IntPtr jnienv, IntPtr native__this, int position, IntPtr native_item)
        {
            var adapter = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The item handle is wrapped as a plain Java.Lang.Object, so the C# method receives it
            // untyped. DoNotTransfer is used because JNI owns that incoming reference.
            var item = Java.Lang.Object.GetObject<Java.Lang.Object>(native_item, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the virtual C# AddItem, so a C# override decides the bool that Java
            // gets back.
            return adapter.AddItem(position, item);
        }

        /// <summary>
        /// The signature "(ILeu/…/IFlexible;)Z" fixes the argument order: an int first, then an
        /// object that implements the Java IFlexible interface, with a boolean returned.
        /// </summary>
        [Register("addItem", "(ILeu/davidea/flexibleadapter/items/IFlexible;)Z", "GetAddItem_ILeu_davidea_flexibleadapter_items_IFlexible_Handler")]
        public virtual unsafe bool AddItem(int position, Java.Lang.Object item)
        {
            // Creates a new local reference for the item so it can go into the argument buffer. If
            // item is null the handle is zero and Java receives null.
            IntPtr nativeItem = JNIEnv.ToLocalJniHandle(item);
            // The try/finally makes sure the local reference is deleted whether the Java call
            // returns or throws. Without it, the thread's local reference table would grow with
            // every call.
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[2];
                args[0] = new Java.Interop.JniArgumentValue(position);
                // Argument order must match the JNI signature: position in slot 0 and the item
                // handle in slot 1. Swapping them would give Java mistyped values.
                args[1] = new Java.Interop.JniArgumentValue(nativeItem);
                // The virtual invoke lets a Java subclass's addItem handle the call. Its boolean
                // result is returned as is.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("addItem.(ILeu/davidea/flexibleadapter/items/IFlexible;)Z", this, args);
            }
            finally
            {
                // Releases only the reference created above. The caller's own reference to item is
                // not affected.
                JNIEnv.DeleteLocalRef(nativeItem);
            }
        }

        /// <summary>
        /// Handler for the single-argument addItem(IFlexible). It has no position parameter, so its
        /// delegate carries only the item handle.
        /// </summary>
        static Delegate GetAddItem_Leu_davidea_flexibleadapter_items_IFlexible_Handler()
        {
            if (cb_addItem_Leu_davidea_flexibleadapter_items_IFlexible_ == null)
                cb_addItem_Leu_davidea_flexibleadapter_items_IFlexible_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_AddItem_Leu_davidea_flexibleadapter_items_IFlexible_);
            return cb_addItem_Leu_davidea_flexibleadapter_items_IFlexible_;
        }

        /// <summary>
        /// Java's addItem(IFlexible) reaches C# here. The incoming item handle is wrapped without
        /// taking ownership, as in the two-argument callback.
        /// </summary>
        static bool n_AddItem_Leu_davidea_flexibleadapter_items_IFlexible_(IntPtr jnienv, IntPtr native__this, IntPtr native_item)
        {
            var adapter = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var item = Java.Lang.Object.GetObject<Java.Lang.Object>(native_item, JniHandleOwnership.DoNotTransfer);
            // Calls the one-argument C# AddItem with the wrapped item, and its result becomes the
            // boolean returned to Java.
            return adapter.AddItem(item);
        }

    }
}
