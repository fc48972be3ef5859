/*
 * Binds the Java expandable-item base class so C# can call it and C# subclasses can override its
 * virtual members. Outbound members pack arguments into stackalloc JNI values and call through
 * _members. Members that use InvokeVirtual* let a Java or C# override run, while those that use
 * InvokeNonvirtual* always run the Java class's own body. For calls from Java, the runtime
 * requests the Get…Handler named in each Register attribute and caches the delegate in a static
 * cb_ field. The matching n_ method then resolves the managed peer of the Java object and forwards
 * the call to the C# virtual member. MExpanded and MSubItems read and write the Java fields
 * directly, skipping any method override.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace FlexibleAdapter.Xamarin.Adapters.Items {
	// Metadata.xml XPath class reference: path="/api/package[@name='eu.davidea.flexibleadapter.items']/class[@name='AbstractExpandableItem']"
	[global::Android.Runtime.Register ("eu/davidea/flexibleadapter/items/AbstractExpandableItem", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"VH extends eu.davidea.viewholders.ExpandableViewHolder", "S extends eu.davidea.flexibleadapter.items.IFlexible"})]
	public abstract class AbstractExpandableItem : global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractFlexibleItem, global::FlexibleAdapter.Xamarin.Adapters.Items.IExpandable {
		// Shared by every member of this class; caches JNI class, method and field IDs by
		// "name.signature" strings, so each string here must match the Java signature exactly or
		// lookup fails at call time.
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("eu/davidea/flexibleadapter/items/AbstractExpandableItem", typeof (AbstractExpandableItem));

		// Exposes the class reference held by _members; callers only borrow this handle and must
		// not delete it.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// ThresholdClass and ThresholdType mark where virtual dispatch applies. An instance whose
		// managed type is exactly this class is called virtually. A C# subclass instance gets the
		// Java base method called non-virtually, so a managed override that calls base does not
		// bounce back into itself.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Used to wrap a Java object that already exists; transfer decides whether the wrapper
		// takes over the passed reference.
		protected AbstractExpandableItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe AbstractExpandableItem ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Key for the no-argument Java constructor, shared by StartCreateInstance and
			// FinishCreateInstance so both address the same constructor.
			const string __id = "()V";

			// A nonzero handle means a Java object is already bound to this wrapper, so creating a
			// second Java instance is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the runtime type of this instance, so a C# subclass
			// gets its own Java peer class rather than the abstract base; no Java constructor has
			// run yet.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Binds the handle before FinishCreateInstance runs the Java constructor, so calls
			// back into C# during construction can already resolve this instance. TransferLocalRef
			// lets the wrapper own the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the ()V Java constructor on the object allocated above, completing the two-step
			// creation.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Callback delegates are built on first request and then reused; each wraps one n_ method
		// so exceptions and marshalling are handled at the JNI boundary.
		static Delegate cb_isExpanded;
		static Delegate cb_setExpanded_Z;
		static Delegate cb_getExpansionLevel;

#pragma warning disable 0169
		// Looked up by the handler name in ExpansionLevel's Register attribute; the null check
		// means the wrapper delegate is created once and the cached one is returned afterwards.
		static Delegate GetGetExpansionLevelHandler ()
		{
			if (cb_getExpansionLevel == null)
				cb_getExpansionLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetExpansionLevel);
			return cb_getExpansionLevel;
		}
#pragma warning restore 0169

		public virtual unsafe int ExpansionLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.items']/class[@name='AbstractExpandableItem']/method[@name='getExpansionLevel' and count(parameter)=0]"
			[Register ("getExpansionLevel", "()I", "GetGetExpansionLevelHandler")]
			get {
				// Virtual dispatch, so a Java or C# override of getExpansionLevel supplies the
				// value.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getExpansionLevel.()I", this, null);
			}
		}

		// Entry point when Java calls getExpansionLevel on a C# subclass instance; DoNotTransfer
		// because the reference to this belongs to the calling Java frame.
		static int n_GetExpansionLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractExpandableItem __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractExpandableItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the C# virtual property, so a managed override decides the int returned
			// to Java.
			return __this.ExpansionLevel;
		}

		// Two delegates because addSubItem is overloaded; each is paired with its own n_ method
		// and told apart by Java signature.
		static Delegate cb_addSubItem_ILeu_davidea_flexibleadapter_items_IFlexible_;
		static Delegate cb_addSubItem_Leu_davidea_flexibleadapter_items_IFlexible_;

#pragma warning disable 0169
		static Delegate GetAddSubItem_ILeu_davidea_flexibleadapter_items_IFlexible_Handler ()
		{
			if (cb_addSubItem_ILeu_davidea_flexibleadapter_items_IFlexible_ == null)
				cb_addSubItem_ILeu_davidea_flexibleadapter_items_IFlexible_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_AddSubItem_ILeu_davidea_flexibleadapter_items_IFlexible_);
			return cb_addSubItem_ILeu_davidea_flexibleadapter_items_IFlexible_;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.items']/class[@name='AbstractExpandableItem']/method[@name='addSubItem' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='eu.davidea.flexibleadapter.items.IFlexible']]"
		[Register ("addSubItem", "(ILeu/davidea/flexibleadapter/items/IFlexible;)Leu/davidea/flexibleadapter/items/AbstractExpandableItem;", "GetAddSubItem_ILeu_davidea_flexibleadapter_items_IFlexible_Handler")]
		public virtual unsafe global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractExpandableItem AddSubItem (int position, global::Java.Lang.Object subItem)
		{
			// subItem becomes a new local reference owned by this method, and the finally block
			// deletes it whether or not the Java call throws.
			IntPtr native_subItem = JNIEnv.ToLocalJniHandle (subItem);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (position);
				__args [1] = new JniArgumentValue (native_subItem);
				// Virtual call: an override of addSubItem(int, IFlexible) runs instead of the base
				// body. position is passed unchanged, with no range check on this side.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addSubItem.(ILeu/davidea/flexibleadapter/items/IFlexible;)Leu/davidea/flexibleadapter/items/AbstractExpandableItem;", this, __args);
				// The wrapper takes ownership of the returned local reference. If Java returns
				// this same object, GetObject resolves to the existing managed instance, so chains
				// such as item.AddSubItem(0, a).AddSubItem(1, b) keep one wrapper.
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractExpandableItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the argument reference is deleted here; the returned reference was handed
				// to the wrapper above.
				JNIEnv.DeleteLocalRef (native_subItem);
			}
		}

		// Java-side addSubItem(int, IFlexible) on a C# subclass lands here. Both incoming
		// references are borrowed (DoNotTransfer), and the result goes back as a new local
		// reference for the Java caller's frame.
		static IntPtr n_AddSubItem_ILeu_davidea_flexibleadapter_items_IFlexible_ (IntPtr jnienv, IntPtr native__this, int position, IntPtr native_subItem)
		{
			global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractExpandableItem __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractExpandableItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reaches overrides as a plain Java.Lang.Object, so they must cast it
			// themselves to any IFlexible binding they need.
			global::Java.Lang.Object subItem = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_subItem, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddSubItem (position, subItem));
		}

#pragma warning disable 0169
		static Delegate GetAddSubItem_Leu_davidea_flexibleadapter_items_IFlexible_Handler ()
		{
			if (cb_addSubItem_Leu_davidea_flexibleadapter_items_IFlexible_ == null)
				cb_addSubItem_Leu_davidea_flexibleadapter_items_IFlexible_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddSubItem_Leu_davidea_flexibleadapter_items_IFlexible_);
			return cb_addSubItem_Leu_davidea_flexibleadapter_items_IFlexible_;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.items']/class[@name='AbstractExpandableItem']/method[@name='addSubItem' and count(parameter)=1 and parameter[1][@type='eu.davidea.flexibleadapter.items.IFlexible']]"
		[Register ("addSubItem", "(Leu/davidea/flexibleadapter/items/IFlexible;)Leu/davidea/flexibleadapter/items/AbstractExpandableItem;", "GetAddSubItem_Leu_davidea_flexibleadapter_items_IFlexible_Handler")]
		public virtual unsafe global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractExpandableItem AddSubItem (global::Java.Lang.Object subItem)
		{
			IntPtr native_subItem = JNIEnv.ToLocalJniHandle (subItem);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_subItem);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addSubItem.(Leu/davidea/flexibleadapter/items/IFlexible;)Leu/davidea/flexibleadapter/items/AbstractExpandableItem;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractExpandableItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_subItem);
			}
		}

		// Same flow as the indexed overload, minus the position argument.
		static IntPtr n_AddSubItem_Leu_davidea_flexibleadapter_items_IFlexible_ (IntPtr jnienv, IntPtr native__this, IntPtr native_subItem)
		{
			global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractExpandableItem __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractExpandableItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object subItem = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_subItem, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddSubItem (subItem));
		}

		// One delegate, since addSubItems has a single form taking a position and a list.
		static Delegate cb_addSubItems_ILjava_util_List_;

#pragma warning disable 0169
		static Delegate GetAddSubItems_ILjava_util_List_Handler ()
		{
			if (cb_addSubItems_ILjava_util_List_ == null)
				cb_addSubItems_ILjava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_AddSubItems_ILjava_util_List_);
			return cb_addSubItems_ILjava_util_List_;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.items']/class[@name='AbstractExpandableItem']/method[@name='addSubItems' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.List&lt;eu.davidea.flexibleadapter.items.IFlexible&gt;']]"
		[Register ("addSubItems", "(ILjava/util/List;)Leu/davidea/flexibleadapter/items/AbstractExpandableItem;", "GetAddSubItems_ILjava_util_List_Handler")]
		public virtual unsafe global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractExpandableItem AddSubItems (int position, global::System.Collections.IList subItems)
		{
			// The managed IList is turned into a Java list local reference for the call. With
			// position 2 and three items, Java receives 2 and the three-element list as given.
			IntPtr native_subItems = global::Android.Runtime.JavaList.ToLocalJniHandle (subItems);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (position);
				__args [1] = new JniArgumentValue (native_subItems);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addSubItems.(ILjava/util/List;)Leu/davidea/flexibleadapter/items/AbstractExpandableItem;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractExpandableItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_subItems);
			}
		}

		// Inbound addSubItems: the borrowed Java list is handed to the managed override as an
		// IList, and DoNotTransfer leaves the caller's reference alive.
		static IntPtr n_AddSubItems_ILjava_util_List_ (IntPtr jnienv, IntPtr native__this, int position, IntPtr native_subItems)
		{
			global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractExpandableItem __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractExpandableItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IList subItems = (global::System.Collections.IList) global::Android.Runtime.JavaList.FromJniHandle (native_subItems, JniHandleOwnership.DoNotTransfer);
			// The override's return value goes back to Java as a new local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AddSubItems (position, subItems));
		}

		static Delegate cb_contains_Leu_davidea_flexibleadapter_items_IFlexible_;

#pragma warning disable 0169
		static Delegate GetContains_Leu_davidea_flexibleadapter_items_IFlexible_Handler ()
		{
			if (cb_contains_Leu_davidea_flexibleadapter_items_IFlexible_ == null)
				cb_contains_Leu_davidea_flexibleadapter_items_IFlexible_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Contains_Leu_davidea_flexibleadapter_items_IFlexible_);
			return cb_contains_Leu_davidea_flexibleadapter_items_IFlexible_;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.items']/class[@name='AbstractExpandableItem']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='eu.davidea.flexibleadapter.items.IFlexible']]"
		[Register ("contains", "(Leu/davidea/flexibleadapter/items/IFlexible;)Z", "GetContains_Leu_davidea_flexibleadapter_items_IFlexible_Handler")]
		public virtual unsafe bool Contains (global::Java.Lang.Object subItem)
		{
			// The item reference lives only for the duration of the call and is deleted in
			// finally.
			IntPtr native_subItem = JNIEnv.ToLocalJniHandle (subItem);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_subItem);
				// Virtual: an override of contains decides membership, and its boolean comes
				// straight back.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("contains.(Leu/davidea/flexibleadapter/items/IFlexible;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_subItem);
			}
		}

		// Inbound contains: resolves this and the item without taking ownership and returns the
		// managed override's answer.
		static bool n_Contains_Leu_davidea_flexibleadapter_items_IFlexible_ (IntPtr jnienv, IntPtr native__this, IntPtr native_subItem)
		{
			global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractExpandableItem __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractExpandableItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object subItem = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_subItem, JniHandleOwnership.DoNotTransfer);
			return __this.Contains (subItem);
		}

		public unsafe bool HasSubItems {
			// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.items']/class[@name='AbstractExpandableItem']/method[@name='hasSubItems' and count(parameter)=0]"
			[Register ("hasSubItems", "()Z", "GetHasSubItemsHandler")]
			get {
				// Non-virtual call: always runs the Java class's own hasSubItems, even when a
				// subclass overrides it.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("hasSubItems.()Z", this, null);
			}
		}

#pragma warning disable 0169
		static Delegate GetIsExpandedHandler ()
		{
			if (cb_isExpanded == null)
				cb_isExpanded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsExpanded);
			return cb_isExpanded;
		}

		// Java isExpanded on a C# subclass instance ends up in the managed Expanded getter, so a
		// C# override controls what Java reads.
		static bool n_IsExpanded (IntPtr jnienv, IntPtr native__this)
		{
			global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractExpandableItem __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractExpandableItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Expanded;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='eu.davidea.flexibleadapter.items']/class[@name='AbstractExpandableItem']/field[@name='mExpanded']"
		[Register ("mExpanded")]
		protected  bool MExpanded {
			get {
				const string __id = "mExpanded.Z";

				// Reads the Java mExpanded field directly, so unlike Expanded it bypasses any
				// isExpanded override.
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "mExpanded.Z";

				// Writes the field without calling setExpanded, so logic in an override of
				// setExpanded does not run.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
		// Two delegates for the removeSubItem overloads, one by index and one by item.
		static Delegate cb_removeSubItem_I;
		static Delegate cb_removeSubItem_Leu_davidea_flexibleadapter_items_IFlexible_;

#pragma warning disable 0169
		static Delegate GetRemoveSubItem_IHandler ()
		{
			if (cb_removeSubItem_I == null)
				cb_removeSubItem_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_RemoveSubItem_I);
			return cb_removeSubItem_I;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.items']/class[@name='AbstractExpandableItem']/method[@name='removeSubItem' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("removeSubItem", "(I)Z", "GetRemoveSubItem_IHandler")]
		public virtual unsafe bool RemoveSubItem (int position)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (position);
			// The index goes to Java unchecked; the boolean returned is whatever the Java or
			// overriding method reports.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("removeSubItem.(I)Z", this, __args);
		}

#pragma warning disable 0169
		static Delegate GetRemoveSubItem_Leu_davidea_flexibleadapter_items_IFlexible_Handler ()
		{
			if (cb_removeSubItem_Leu_davidea_flexibleadapter_items_IFlexible_ == null)
				cb_removeSubItem_Leu_davidea_flexibleadapter_items_IFlexible_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveSubItem_Leu_davidea_flexibleadapter_items_IFlexible_);
			return cb_removeSubItem_Leu_davidea_flexibleadapter_items_IFlexible_;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.items']/class[@name='AbstractExpandableItem']/method[@name='removeSubItem' and count(parameter)=1 and parameter[1][@type='eu.davidea.flexibleadapter.items.IFlexible']]"
		[Register ("removeSubItem", "(Leu/davidea/flexibleadapter/items/IFlexible;)Z", "GetRemoveSubItem_Leu_davidea_flexibleadapter_items_IFlexible_Handler")]
		public virtual unsafe bool RemoveSubItem (global::Java.Lang.Object item)
		{
			// The item's local reference is created for this call only and released in finally.
			IntPtr native_item = JNIEnv.ToLocalJniHandle (item);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_item);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("removeSubItem.(Leu/davidea/flexibleadapter/items/IFlexible;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_item);
			}
		}

		// Inbound removeSubItem(int): forwards the raw index to the managed override.
		static bool n_RemoveSubItem_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractExpandableItem __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractExpandableItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RemoveSubItem (position);
		}

		// Inbound removeSubItem(IFlexible); in C# both overloads are named RemoveSubItem and are
		// chosen by parameter type, int versus Java.Lang.Object.
		static bool n_RemoveSubItem_Leu_davidea_flexibleadapter_items_IFlexible_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractExpandableItem __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractExpandableItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			return __this.RemoveSubItem (item);
		}

		static Delegate cb_removeSubItems_Ljava_util_List_;

#pragma warning disable 0169
		static Delegate GetRemoveSubItems_Ljava_util_List_Handler ()
		{
			if (cb_removeSubItems_Ljava_util_List_ == null)
				cb_removeSubItems_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveSubItems_Ljava_util_List_);
			return cb_removeSubItems_Ljava_util_List_;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.items']/class[@name='AbstractExpandableItem']/method[@name='removeSubItems' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;eu.davidea.flexibleadapter.items.IFlexible&gt;']]"
		[Register ("removeSubItems", "(Ljava/util/List;)Z", "GetRemoveSubItems_Ljava_util_List_Handler")]
		public virtual unsafe bool RemoveSubItems (global::System.Collections.IList subItems)
		{
			// The whole list crosses as one local reference, deleted after the single Java call
			// returns or throws.
			IntPtr native_subItems = global::Android.Runtime.JavaList.ToLocalJniHandle (subItems);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_subItems);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("removeSubItems.(Ljava/util/List;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_subItems);
			}
		}

		static bool n_RemoveSubItems_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_subItems)
		{
			global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractExpandableItem __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractExpandableItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The borrowed Java list is presented as an IList to the managed RemoveSubItems
			// override.
			global::System.Collections.IList subItems = (global::System.Collections.IList) global::Android.Runtime.JavaList.FromJniHandle (native_subItems, JniHandleOwnership.DoNotTransfer);
			return __this.RemoveSubItems (subItems);
		}

		public unsafe global::System.Collections.IList SubItems {
			// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.items']/class[@name='AbstractExpandableItem']/method[@name='getSubItems' and count(parameter)=0]"
			[Register ("getSubItems", "()Ljava/util/List;", "GetGetSubItemsHandler")]
			get {
				// Non-virtual getSubItems, so the Java base implementation always answers. The
				// returned local reference is owned by the IList wrapper.
				return (global::System.Collections.IList) global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSubItems.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int SubItemsCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.items']/class[@name='AbstractExpandableItem']/method[@name='getSubItemsCount' and count(parameter)=0]"
			[Register ("getSubItemsCount", "()I", "GetGetSubItemsCountHandler")]
			get {
				// Non-virtual, so the count comes from the Java base implementation even if
				// getSubItemsCount is overridden.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getSubItemsCount.()I", this, null);
			}
		}

		static Delegate cb_getSubItem_I;

#pragma warning disable 0169
		static Delegate GetGetSubItem_IHandler ()
		{
			if (cb_getSubItem_I == null)
				cb_getSubItem_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetSubItem_I);
			return cb_getSubItem_I;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.items']/class[@name='AbstractExpandableItem']/method[@name='getSubItem' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getSubItem", "(I)Leu/davidea/flexibleadapter/items/IFlexible;", "GetGetSubItem_IHandler")]
		public virtual unsafe global::Java.Lang.Object GetSubItem (int position)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (position);
			// Virtual getSubItem; the result is wrapped as Java.Lang.Object, and that wrapper owns
			// the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSubItem.(I)Leu/davidea/flexibleadapter/items/IFlexible;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr n_GetSubItem_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractExpandableItem __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractExpandableItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed override's result back to a new local reference for the Java
			// caller.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetSubItem (position));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.items']/class[@name='AbstractExpandableItem']/method[@name='getSubItemPosition' and count(parameter)=1 and parameter[1][@type='eu.davidea.flexibleadapter.items.IFlexible']]"
		[Register ("getSubItemPosition", "(Leu/davidea/flexibleadapter/items/IFlexible;)I", "")]
		public unsafe int GetSubItemPosition (global::Java.Lang.Object subItem)
		{
			// Registered with an empty handler, so no n_ callback exists and Java calls are never
			// routed to C#. The member is also non-virtual, so it cannot be overridden here.
			IntPtr native_subItem = JNIEnv.ToLocalJniHandle (subItem);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_subItem);
				// Non-virtual: always runs the Java class's own getSubItemPosition.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getSubItemPosition.(Leu/davidea/flexibleadapter/items/IFlexible;)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_subItem);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='eu.davidea.flexibleadapter.items']/class[@name='AbstractExpandableItem']/field[@name='mSubItems']"
		[Register ("mSubItems")]
		protected  global::System.Collections.IList MSubItems {
			get {
				const string __id = "mSubItems.Ljava/util/List;";

				// Reads the Java mSubItems field directly, bypassing getSubItems; the IList
				// wrapper owns the returned reference.
				return (global::System.Collections.IList) global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mSubItems.Ljava/util/List;";

				// value becomes a temporary local reference. After SetValue the Java field holds
				// its own reference to the list, so deleting the local one in finally leaves the
				// field set.
				IntPtr native_value = JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static Delegate cb_setSubItems_Ljava_util_List_;

#pragma warning disable 0169
		static Delegate GetSetSubItems_Ljava_util_List_Handler ()
		{
			if (cb_setSubItems_Ljava_util_List_ == null)
				cb_setSubItems_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSubItems_Ljava_util_List_);
			return cb_setSubItems_Ljava_util_List_;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.items']/class[@name='AbstractExpandableItem']/method[@name='setSubItems' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;eu.davidea.flexibleadapter.items.IFlexible&gt;']]"
		[Register ("setSubItems", "(Ljava/util/List;)Leu/davidea/flexibleadapter/items/AbstractExpandableItem;", "GetSetSubItems_Ljava_util_List_Handler")]
		public virtual unsafe global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractExpandableItem SetSubItems (global::System.Collections.IList subItems)
		{
			IntPtr native_subItems = global::Android.Runtime.JavaList.ToLocalJniHandle (subItems);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_subItems);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setSubItems.(Ljava/util/List;)Leu/davidea/flexibleadapter/items/AbstractExpandableItem;", this, __args);
				// Virtual setSubItems. As with AddSubItem, if Java returns this same object,
				// GetObject resolves to the existing managed instance, so calls can be chained.
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractExpandableItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_subItems);
			}
		}

		static IntPtr n_SetSubItems_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_subItems)
		{
			global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractExpandableItem __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractExpandableItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IList subItems = (global::System.Collections.IList) global::Android.Runtime.JavaList.FromJniHandle (native_subItems, JniHandleOwnership.DoNotTransfer);
			// Inbound setSubItems: the managed override's return value is handed to Java as a new
			// local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetSubItems (subItems));
		}

#pragma warning disable 0169
		static Delegate GetSetExpanded_ZHandler ()
		{
			if (cb_setExpanded_Z == null)
				cb_setExpanded_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetExpanded_Z);
			return cb_setExpanded_Z;
		}

		static void n_SetExpanded_Z (IntPtr jnienv, IntPtr native__this, bool expanded)
		{
			global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractExpandableItem __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractExpandableItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java setExpanded on a C# subclass runs the managed setter. If that setter is the
			// base one, it calls the Java setExpanded non-virtually (see ThresholdType), so the
			// call does not loop back here.
			__this.Expanded = expanded;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.items']/class[@name='AbstractExpandableItem']/method[@name='setExpanded' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public virtual unsafe bool Expanded {
			// The getter maps to isExpanded and the setter to setExpanded, each with its own
			// handler, so Java overrides either one independently.
			[Register ("isExpanded", "()Z", "GetIsExpandedHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isExpanded.()Z", this, null);
			}
			[Register ("setExpanded", "(Z)V", "GetSetExpanded_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Virtual dispatch, so an override of setExpanded runs; the mExpanded field
				// changes only if that Java method writes it.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setExpanded.(Z)V", this, __args);
			}
		}

	}
}
