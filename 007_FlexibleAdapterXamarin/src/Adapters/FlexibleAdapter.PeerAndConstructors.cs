/*
 * Holds the JNI plumbing shared by the partial declarations of the flexible adapter binding: the
 * class handle and threshold overrides, the wrapping constructor, a constructor that creates a
 * Java adapter from a managed item list and a listener object, and the CurrentItems getter. Each
 * static delegate field caches one callback, filled lazily by the matching Get...Handler connector
 * the first time the runtime registers that Java method. The two nested invokers wrap Java
 * listener objects so managed code can call them through their interfaces. Each invoker holds a
 * global reference to the listener object's own class.
 */
using System;
using System.Collections;
using Android.Runtime;
using Java.Interop;

namespace FlexibleAdapter.Xamarin.Adapters {
	/// <summary>
	/// The part of FlexibleAdapter that the other nine parts use but do not declare: the class
	/// reference and peer-member overrides, the constructors, the cached callback delegates of the
	/// Get...Handler methods, CurrentItems, and the rest of the two listener invokers.
	/// </summary>
	[global::Android.Runtime.Register ("eu/davidea/flexibleadapter/FlexibleAdapter", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends eu.davidea.flexibleadapter.items.IFlexible"})]
	public partial class FlexibleAdapter : global::FlexibleAdapter.Xamarin.Adapters.AnimatorAdapter, global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback.IAdapterCallback {
		// Declared new to hide the class_ref inherited from the animator adapter; it reads the
		// handle from _members.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Together with ThresholdType, this tells the virtual-call helpers where the binding type
		// ends, so calls from a managed subclass go to the Java base instead of re-entering
		// managed overrides.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Used by the runtime when a Java adapter created elsewhere first needs a managed wrapper.
		protected FlexibleAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/constructor[@name='FlexibleAdapter' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;T&gt;'] and parameter[2][@type='java.lang.Object']]"
		[Register (".ctor", "(Ljava/util/List;Ljava/lang/Object;)V", "")]
		public unsafe FlexibleAdapter (IList items, global::Java.Lang.Object listeners) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, for example when Java
			// constructed a managed subclass and the runtime is activating its peer, so no second
			// Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/util/List;Ljava/lang/Object;)V";
			// Converts the managed list into a Java list handle; this constructor owns that local
			// reference until the finally block releases it.
			IntPtr native_items = global::Android.Runtime.JavaList.ToLocalJniHandle (items);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_items);
				// A null listeners object is passed to Java as null.
				__args [1] = new JniArgumentValue ((listeners == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listeners).Handle);
				// Creation uses the runtime type of this object, so a managed subclass is
				// instantiated through its own generated Java class rather than the plain adapter.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// For a managed subclass the Java constructor runs only in FinishCreateInstance,
				// so binding the handle first lets callbacks made during construction find this
				// peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs even if creation throws, so the temporary Java list reference is not left
				// in the local reference table.
				JNIEnv.DeleteLocalRef (native_items);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='getCurrentItems' and count(parameter)=0]"
		public unsafe IList CurrentItems {
			[Register ("getCurrentItems", "()Ljava/util/List;", "")]
			get {
				const string __id = "getCurrentItems.()Ljava/util/List;";
				// Invoked non-virtually, so the Java getCurrentItems implementation runs even on a
				// managed subclass and no managed override is consulted.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Takes over the returned local reference and exposes the Java list as a
				// non-generic IList.
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// One cached callback for each Java method that managed code can override. Each field
		// stays null until its Get...Handler connector is first asked for it, and then keeps the
		// delegate reachable for as long as Java may call through it.
		static Delegate cb_addItemToSection_Leu_davidea_flexibleadapter_items_ISectionable_Leu_davidea_flexibleadapter_items_IHeader_I;
		static Delegate cb_addItemToSection_Leu_davidea_flexibleadapter_items_ISectionable_Leu_davidea_flexibleadapter_items_IHeader_Ljava_util_Comparator_;
		static Delegate cb_addItemWithDelay_ILeu_davidea_flexibleadapter_items_IFlexible_JZ;
		static Delegate cb_addItem_ILeu_davidea_flexibleadapter_items_IFlexible_;
		static Delegate cb_addItem_Leu_davidea_flexibleadapter_items_IFlexible_;
		static Delegate cb_addItems_ILjava_util_List_;
		static Delegate cb_addListener_Ljava_lang_Object_;
		static Delegate cb_addSection_Leu_davidea_flexibleadapter_items_IHeader_;
		static Delegate cb_addSection_Leu_davidea_flexibleadapter_items_IHeader_Ljava_util_Comparator_;
		static Delegate cb_addSubItem_IILeu_davidea_flexibleadapter_items_IFlexible_;
		static Delegate cb_addSubItem_IILeu_davidea_flexibleadapter_items_IFlexible_ZLjava_lang_Object_;
		static Delegate cb_addSubItems_IILjava_util_List_;
		static Delegate cb_addSubItems_IILjava_util_List_ZLjava_lang_Object_;
		static Delegate cb_areHeadersShown;
		static Delegate cb_areHeadersSticky;
		static Delegate cb_calculatePositionFor_Ljava_lang_Object_Ljava_util_Comparator_;
		static Delegate cb_clear;
		static Delegate cb_clearAllBut_arrayLjava_lang_Integer_;
		static Delegate cb_collapseAll;
		static Delegate cb_collapseAll_I;
		static Delegate cb_collapse_I;
		static Delegate cb_collapse_IZ;
		static Delegate cb_confirmDeletion;
		static Delegate cb_contains_Leu_davidea_flexibleadapter_items_IFlexible_;
		static Delegate cb_emptyBin;
		static Delegate cb_expandAll;
		static Delegate cb_expandAll_I;
		static Delegate cb_expandItemsAtStartUp;
		static Delegate cb_expand_I;
		static Delegate cb_expand_IZ;
		static Delegate cb_expand_Leu_davidea_flexibleadapter_items_IFlexible_;
		static Delegate cb_expand_Leu_davidea_flexibleadapter_items_IFlexible_Z;
		static Delegate cb_filterItems;
		static Delegate cb_filterItems_J;
		static Delegate cb_filterItems_Ljava_util_List_;
		static Delegate cb_filterItems_Ljava_util_List_J;
		static Delegate cb_filterObject_Leu_renvolia_flexibleadapter_items_IFlexible_Ljava_io_Serializable_;
		static Delegate cb_getEndlessTargetCount;
		static Delegate cb_getExpandableOf_I;
		static Delegate cb_getExpandableOf_Leu_renvolia_flexibleadapter_items_IFlexible_;
		static Delegate cb_getExpandablePositionOf_Leu_renvolia_flexibleadapter_items_IFlexible_;
		static Delegate cb_getExpandedItems;
		static Delegate cb_getExpandedPositions;
		static Delegate cb_getFilter_Ljava_lang_Class_;
		static Delegate cb_getHeaderItems;
		static Delegate cb_getHeaderOf_Leu_renvolia_flexibleadapter_items_IFlexible_;
		static Delegate cb_getItemCount;
		static Delegate cb_getItem_I;
		static Delegate cb_getItem_ILjava_lang_Class_;
		static Delegate cb_getMinCollapsibleLevel;
		static Delegate cb_getSectionHeader_I;
		static Delegate cb_getSectionItemPositions_Leu_renvolia_flexibleadapter_items_IHeader_;
		static Delegate cb_getSectionItems_Leu_renvolia_flexibleadapter_items_IHeader_;
		static Delegate cb_getSiblingsOf_Leu_renvolia_flexibleadapter_items_IFlexible_;
		static Delegate cb_getStickyHeaderElevation;
		static Delegate cb_getSubPositionOf_Leu_renvolia_flexibleadapter_items_IFlexible_;
		static Delegate cb_getTime;
		static Delegate cb_getUndoPositions;
		static Delegate cb_hasFilter;
		static Delegate cb_hasHeader_Leu_renvolia_flexibleadapter_items_IFlexible_;
		static Delegate cb_hasNewFilter_Ljava_io_Serializable_;
		static Delegate cb_hasSameHeader_Leu_renvolia_flexibleadapter_items_IFlexible_Leu_renvolia_flexibleadapter_items_IHeader_;
		static Delegate cb_hasSubItems_Leu_renvolia_flexibleadapter_items_IExpandable_;
		static Delegate cb_hideAllHeaders;
		static Delegate cb_isAnimateChangesWithDiffUtil;
		static Delegate cb_isAnyChildSelected;
		static Delegate cb_isAnyParentSelected;
		static Delegate cb_isAutoCollapseOnExpand;
		static Delegate cb_isAutoScrollOnExpand;
		static Delegate cb_isEmpty;
		static Delegate cb_isEndlessScrollEnabled;
		static Delegate cb_isExpandable_Leu_renvolia_flexibleadapter_items_IFlexible_;
		static Delegate cb_isExpanded_I;
		static Delegate cb_isExpanded_Leu_renvolia_flexibleadapter_items_IFlexible_;
		static Delegate cb_isFiltering;
		static Delegate cb_isHeader_Leu_renvolia_flexibleadapter_items_IFlexible_;
		static Delegate cb_isItemEnabled_I;
		static Delegate cb_isPermanentDelete;
		static Delegate cb_isRecursiveCollapse;
		static Delegate cb_isRestoreWithSelection;
		static Delegate cb_isSelectable_I;
		static Delegate cb_isTopEndless;
		static Delegate cb_moveItem_II;
		static Delegate cb_moveItem_IILjava_lang_Object_;
		static Delegate cb_onActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
		static Delegate cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
		static Delegate cb_onCreateViewHolder_Landroid_view_ViewGroup_I;
		static Delegate cb_onItemMove_II;
		static Delegate cb_onItemSwiped_II;
		static Delegate cb_onLoadMoreComplete_Ljava_util_List_;
		static Delegate cb_onLoadMoreComplete_Ljava_util_List_J;
		static Delegate cb_onLoadMore_I;
		static Delegate cb_onPostFilter;
		static Delegate cb_onPostUpdate;
		static Delegate cb_removeAllSelectedItems;
		static Delegate cb_removeAllSelectedItems_Ljava_lang_Object_;
		static Delegate cb_removeItemWithDelay_Leu_davidea_flexibleadapter_items_IFlexible_JZ;
		static Delegate cb_removeItem_I;
		static Delegate cb_removeItem_ILjava_lang_Object_;
		static Delegate cb_removeItemsOfType_arrayLjava_lang_Integer_;
		static Delegate cb_removeItems_Ljava_util_List_;
		static Delegate cb_removeItems_Ljava_util_List_Ljava_lang_Object_;
		static Delegate cb_removeListener_Ljava_lang_Object_;
		static Delegate cb_removeRange_II;
		static Delegate cb_removeRange_IILjava_lang_Object_;
		static Delegate cb_removeSection_Leu_davidea_flexibleadapter_items_IHeader_;
		static Delegate cb_restoreDeletedItems;
		static Delegate cb_saveUndoPositions_Ljava_util_List_;
		static Delegate cb_setAnimateChangesWithDiffUtil_Z;
		static Delegate cb_setAnimateToLimit_I;
		static Delegate cb_setAutoCollapseOnExpand_Z;
		static Delegate cb_setAutoScrollOnExpand_Z;
		static Delegate cb_setDiffUtilCallback_Leu_davidea_flexibleadapter_FlexibleAdapter_DiffUtilCallback_;
		static Delegate cb_setDisplayHeadersAtStartUp_Z;
		static Delegate cb_setEndlessPageSize_I;
		static Delegate cb_setEndlessProgressItem_Leu_davidea_flexibleadapter_items_IFlexible_;
		static Delegate cb_setEndlessScrollListener_Leu_davidea_flexibleadapter_FlexibleAdapter_EndlessScrollListener_Leu_davidea_flexibleadapter_items_IFlexible_;
		static Delegate cb_setEndlessScrollThreshold_I;
		static Delegate cb_setEndlessTargetCount_I;
		static Delegate cb_setFilter_Ljava_io_Serializable_;
		static Delegate cb_setHeadersShown_Z;
		static Delegate cb_setLoadingMoreAtStartUp_Z;
		static Delegate cb_setMinCollapsibleLevel_I;
		static Delegate cb_setPermanentDelete_Z;
		static Delegate cb_setRecursiveCollapse_Z;
		static Delegate cb_setRestoreSelectionOnUndo_Z;
		static Delegate cb_setStickyHeaderElevation_I;
		static Delegate cb_setStickyHeaders_Z;
		static Delegate cb_setStickyHeaders_ZLandroid_view_ViewGroup_;
		static Delegate cb_setTopEndless_Z;
		static Delegate cb_setUnlinkAllItemsOnRemoveHeaders_Z;
		static Delegate cb_shouldMove_II;
		static Delegate cb_showAllHeaders;
		static Delegate cb_smoothScrollToPosition_I;
		static Delegate cb_swapItems_Ljava_util_List_II;
		static Delegate cb_updateDataSet_Ljava_util_List_;
		static Delegate cb_updateDataSet_Ljava_util_List_Z;
		static Delegate cb_updateItem_ILeu_davidea_flexibleadapter_items_IFlexible_Ljava_lang_Object_;
		static Delegate cb_updateItem_Leu_davidea_flexibleadapter_items_IFlexible_;
		static Delegate cb_updateItem_Leu_davidea_flexibleadapter_items_IFlexible_Ljava_lang_Object_;

		internal partial class IOnActionStateListenerInvoker {

			/// <summary>
			/// The invoker's own lookup table, bound to the Java listener interface.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new JniPeerMembers ("eu/davidea/flexibleadapter/FlexibleAdapter$OnActionStateListener", typeof (IOnActionStateListenerInvoker));

			/// <summary>
			/// Returns the managed peer for a Java listener handle, applying the given ownership
			/// transfer.
			/// </summary>
			public static IOnActionStateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnActionStateListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Rejects a handle whose object does not implement the Java listener interface
				// before the base constructor stores it; the message names the object's actual
				// Java class.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "eu.davidea.flexibleadapter.FlexibleAdapter.OnActionStateListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Releases the global class reference taken in the constructor; zeroing it
				// afterwards makes a repeated Dispose skip the delete.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnActionStateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Uses the concrete class of the wrapped object, not the interface, so lookups
				// resolve against the implementation. The local reference is promoted to a global
				// one because it must outlive this call.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

#pragma warning disable 0169
			static Delegate GetOnActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler ()
			{
				// Builds the callback delegate on the first request and caches it for every later
				// registration.
				if (cb_onActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == null)
					cb_onActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I);
				return cb_onActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
			}

			/// <summary>
			/// Java calls this for onActionStateChanged on a managed listener. The receiver and the
			/// view holder are looked up without taking ownership, because JNI owns references
			/// passed into a native method.
			/// </summary>
			static void n_OnActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				IOnActionStateListener __this = global::Java.Lang.Object.GetObject<IOnActionStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V7.Widget.RecyclerView.ViewHolder p0 = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnActionStateChanged (p0, p1);
			}
#pragma warning restore 0169

			public unsafe void OnActionStateChanged (global::Android.Support.V7.Widget.RecyclerView.ViewHolder p0, int p1)
			{
				// The method ID is looked up on first use against this object's class, then reused
				// for later calls on the same invoker.
				if (id_onActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == IntPtr.Zero)
					id_onActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNIEnv.GetMethodID (class_ref, "onActionStateChanged", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;I)V");
				JValue* __args = stackalloc JValue [2];
				// A null view holder is sent to Java as null; the int argument is passed through
				// unchanged.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I, __args);
			}
		}

		[global::Android.Runtime.Register ("eu/davidea/flexibleadapter/FlexibleAdapter$OnItemMoveListener", DoNotGenerateAcw=true)]
		internal partial class IOnItemMoveListenerInvoker {
			/// <summary>
			/// Global reference to the listener object's concrete class, created in the constructor
			/// and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the instance's class_ref, so threshold checks compare against the listener's
			/// implementing class rather than the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// These callback caches are declared inside the invoker, so they are separate from the
			/// adapter's static fields that have the same names.
			/// </summary>
			static Delegate cb_onItemMove_II;
			static Delegate cb_shouldMoveItem_II;
			static Delegate cb_onActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
			/// <summary>
			/// Per-instance method ID slots that pair with class_ref, one for each listener method.
			/// </summary>
			IntPtr id_onItemMove_II;
			IntPtr id_shouldMoveItem_II;
			IntPtr id_onActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;

			public static IOnItemMoveListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnItemMoveListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "eu.davidea.flexibleadapter.FlexibleAdapter.OnItemMoveListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs before the base constructor, so a handle of the wrong type throws
			/// before any wrapper state is set up.
			/// </summary>
			public IOnItemMoveListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}
	}
}
