/*
 * Binds a Java list adapter and several of its nested Java types to C#, so managed code can call
 * into the Java implementation and Java can call back into managed overrides. Most wrapper methods
 * pack their arguments into JNI values, call the Java method through a shared peer-member table
 * using a name-plus-signature string, and free the local references they created in a finally
 * block. Static n_ methods are the reverse path: Java calls them through delegates that the
 * matching Get...Handler methods create once and cache, and they look up the managed peer and
 * forward to the C# member. The nested types repeat this pattern for a diffing callback, a
 * message-handler callback and two listener interfaces. Invoker classes wrap Java listener
 * objects, and an implementor class turns Java listener calls into C# events.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Android.Support.V7.Util;
using Java.Lang;
using Android.Support.V7.Widget;
using FlexibleAdapter.Xamarin.Adapters.Helpers;

namespace FlexibleAdapter.Xamarin.Adapters {
	public partial class FlexibleAdapter : global::FlexibleAdapter.Xamarin.Adapters.AnimatorAdapter, global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback.IAdapterCallback {
		/// <summary>
		/// Peer-member table for the Java adapter class. Every outward call in the outer class
		/// looks up its Java method here by strings such as "updateDataSet.(Ljava/util/List;)V".
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("eu/davidea/flexibleadapter/FlexibleAdapter", typeof (FlexibleAdapter));

#pragma warning disable 0169
		/// <summary>
		/// Java calls this for updateDataSet(List). DoNotTransfer means the managed wrappers borrow
		/// the incoming references and do not delete them, because Java still owns the call's
		/// arguments. The call then goes through the virtual C# method, so a managed subclass
		/// override receives it.
		/// </summary>
		static void n_UpdateDataSet_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_items)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IList __items = global::Android.Runtime.JavaList.FromJniHandle (native_items, JniHandleOwnership.DoNotTransfer);
			__this.UpdateDataSet (__items);
		}
#pragma warning restore 0169

		/// <summary>
		/// Links this C# method to the Java name and JNI signature (one List argument, V for a void
		/// return). It also names the handler method that builds the Java-to-C# delegate used for
		/// overrides.
		/// </summary>
		[global::Android.Runtime.Register ("updateDataSet", "(Ljava/util/List;)V", "GetUpdateDataSet_Ljava_util_List_Handler")]
		public virtual unsafe void UpdateDataSet (global::System.Collections.IList items)
		{
			const string __id = "updateDataSet.(Ljava/util/List;)V";
			// ToLocalJniHandle converts the managed list to a Java list and returns a new local
			// reference. This method owns that reference and must delete it.
			IntPtr native_items = global::Android.Runtime.JavaList.ToLocalJniHandle (items);
			try {
				// The argument array lives on the stack only for this call. It has one slot per
				// Java parameter, in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_items);
				// A virtual invocation lets a Java subclass's override of updateDataSet run
				// instead of the base implementation.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting in finally releases the local reference even when the Java call throws.
				// Without it, repeated calls from a long loop could fill the JNI local reference
				// table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_items);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the boolean overload on first request and stores it in a static
		/// field, so later lookups reuse it. JNINativeWrapper.CreateDelegate wraps the forwarding
		/// method for calls that come from Java.
		/// </summary>
		static Delegate GetUpdateDataSet_Ljava_util_List_ZHandler ()
		{
			if (cb_updateDataSet_Ljava_util_List_Z == null)
				cb_updateDataSet_Ljava_util_List_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_UpdateDataSet_Ljava_util_List_Z);
			return cb_updateDataSet_Ljava_util_List_Z;
		}

		/// <summary>
		/// The bool arrives as a plain value, so only the object references need wrapping before
		/// forwarding.
		/// </summary>
		static void n_UpdateDataSet_Ljava_util_List_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_items, bool animate)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IList __items = global::Android.Runtime.JavaList.FromJniHandle (native_items, JniHandleOwnership.DoNotTransfer);
			__this.UpdateDataSet (__items, animate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Z in the signature is the Java boolean animate flag that follows the list.
		/// </summary>
		[global::Android.Runtime.Register ("updateDataSet", "(Ljava/util/List;Z)V", "GetUpdateDataSet_Ljava_util_List_ZHandler")]
		public virtual unsafe void UpdateDataSet (global::System.Collections.IList items, bool animate)
		{
			const string __id = "updateDataSet.(Ljava/util/List;Z)V";
			IntPtr native_items = global::Android.Runtime.JavaList.ToLocalJniHandle (items);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_items);
				// A bool is passed by value, so only native_items needs cleanup below.
				__args [1] = new JniArgumentValue (animate);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_items);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy-caching pattern as above, for the overload taking a position, an item and a
		/// payload.
		/// </summary>
		static Delegate GetUpdateItem_ILeu_davidea_flexibleadapter_items_IFlexible_Ljava_lang_Object_Handler ()
		{
			if (cb_updateItem_ILeu_davidea_flexibleadapter_items_IFlexible_Ljava_lang_Object_ == null)
				cb_updateItem_ILeu_davidea_flexibleadapter_items_IFlexible_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_UpdateItem_ILeu_davidea_flexibleadapter_items_IFlexible_Ljava_lang_Object_);
			return cb_updateItem_ILeu_davidea_flexibleadapter_items_IFlexible_Ljava_lang_Object_;
		}

		/// <summary>
		/// The int position is forwarded unchanged. Item and payload are wrapped as plain Java
		/// objects, and a null Java reference comes through as a null managed object.
		/// </summary>
		static void n_UpdateItem_ILeu_davidea_flexibleadapter_items_IFlexible_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int position, IntPtr native_item, IntPtr native_payload)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __payload = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_payload, JniHandleOwnership.DoNotTransfer);
			__this.UpdateItem (position, __item, __payload);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java parameter order is int position, then the item, then an arbitrary payload
		/// object.
		/// </summary>
		[global::Android.Runtime.Register ("updateItem", "(ILeu/davidea/flexibleadapter/items/IFlexible;Ljava/lang/Object;)V", "GetUpdateItem_ILeu_davidea_flexibleadapter_items_IFlexible_Ljava_lang_Object_Handler")]
		public virtual unsafe void UpdateItem (int position, global::Java.Lang.Object item, global::Java.Lang.Object payload)
		{
			const string __id = "updateItem.(ILeu/davidea/flexibleadapter/items/IFlexible;Ljava/lang/Object;)V";
			// The item gets its own local reference, which is deleted in the finally block. The
			// payload below reuses its existing handle and so needs no cleanup.
			IntPtr native_item = global::Android.Runtime.JNIEnv.ToLocalJniHandle (item);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (position);
				__args [1] = new JniArgumentValue (native_item);
				// Casting to object before the null test avoids any overloaded equality operator.
				// A null payload reaches Java as a null reference (IntPtr.Zero).
				__args [2] = new JniArgumentValue ((object) payload == null ? IntPtr.Zero : ((global::Java.Lang.Object) payload).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_item);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the single-argument updateItem(item) overload, cached after its first use.
		/// </summary>
		static Delegate GetUpdateItem_Leu_davidea_flexibleadapter_items_IFlexible_Handler ()
		{
			if (cb_updateItem_Leu_davidea_flexibleadapter_items_IFlexible_ == null)
				cb_updateItem_Leu_davidea_flexibleadapter_items_IFlexible_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateItem_Leu_davidea_flexibleadapter_items_IFlexible_);
			return cb_updateItem_Leu_davidea_flexibleadapter_items_IFlexible_;
		}

		/// <summary>
		/// Forwards a Java call that carries only the item; the item is borrowed, not owned.
		/// </summary>
		static void n_UpdateItem_Leu_davidea_flexibleadapter_items_IFlexible_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			__this.UpdateItem (__item);
		}
#pragma warning restore 0169

		/// <summary>
		/// This overload passes only the item reference to Java, with no position or payload.
		/// </summary>
		[global::Android.Runtime.Register ("updateItem", "(Leu/davidea/flexibleadapter/items/IFlexible;)V", "GetUpdateItem_Leu_davidea_flexibleadapter_items_IFlexible_Handler")]
		public virtual unsafe void UpdateItem (global::Java.Lang.Object item)
		{
			const string __id = "updateItem.(Leu/davidea/flexibleadapter/items/IFlexible;)V";
			IntPtr native_item = global::Android.Runtime.JNIEnv.ToLocalJniHandle (item);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_item);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_item);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the item-plus-payload overload, built once and then reused.
		/// </summary>
		static Delegate GetUpdateItem_Leu_davidea_flexibleadapter_items_IFlexible_Ljava_lang_Object_Handler ()
		{
			if (cb_updateItem_Leu_davidea_flexibleadapter_items_IFlexible_Ljava_lang_Object_ == null)
				cb_updateItem_Leu_davidea_flexibleadapter_items_IFlexible_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateItem_Leu_davidea_flexibleadapter_items_IFlexible_Ljava_lang_Object_);
			return cb_updateItem_Leu_davidea_flexibleadapter_items_IFlexible_Ljava_lang_Object_;
		}

		/// <summary>
		/// Both object arguments are borrowed from Java and forwarded to the managed override.
		/// </summary>
		static void n_UpdateItem_Leu_davidea_flexibleadapter_items_IFlexible_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item, IntPtr native_payload)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __payload = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_payload, JniHandleOwnership.DoNotTransfer);
			__this.UpdateItem (__item, __payload);
		}
#pragma warning restore 0169

		/// <summary>
		/// This overload takes no position, so Java receives just the item and the payload.
		/// </summary>
		[global::Android.Runtime.Register ("updateItem", "(Leu/davidea/flexibleadapter/items/IFlexible;Ljava/lang/Object;)V", "GetUpdateItem_Leu_davidea_flexibleadapter_items_IFlexible_Ljava_lang_Object_Handler")]
		public virtual unsafe void UpdateItem (global::Java.Lang.Object item, global::Java.Lang.Object payload)
		{
			const string __id = "updateItem.(Leu/davidea/flexibleadapter/items/IFlexible;Ljava/lang/Object;)V";
			IntPtr native_item = global::Android.Runtime.JNIEnv.ToLocalJniHandle (item);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_item);
				// Same null handling as the positional overload: a missing payload becomes a Java
				// null.
				__args [1] = new JniArgumentValue ((object) payload == null ? IntPtr.Zero : ((global::Java.Lang.Object) payload).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_item);
			}
		}

		/// <summary>
		/// Wraps the Java nested DiffUtil.Callback subclass. DoNotGenerateAcw means no Java wrapper
		/// class is created for this C# type, because the Java class already exists.
		/// JavaTypeParameters records the bound on its generic item type.
		/// </summary>
		[Register ("eu/davidea/flexibleadapter/FlexibleAdapter$DiffUtilCallback", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends eu.davidea.flexibleadapter.items.IFlexible"})]
		public class DiffUtilCallback : global::Android.Support.V7.Util.DiffUtil.Callback {
			// This nested class has its own peer-member table. Its field and method strings
			// resolve against this table, not against the outer adapter's table.
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("eu/davidea/flexibleadapter/FlexibleAdapter$DiffUtilCallback", typeof (DiffUtilCallback));

			// Exposes the Java field newItems directly, not through a getter, under the C# name
			// Items. Every get and every set crosses JNI.
			[Register ("newItems")] protected global::System.Collections.IList Items {
				get {
					const string __id = "newItems.Ljava/util/List;";

		// GetObjectValue yields a new local reference to the field's list. TransferLocalRef hands
		// that reference over to the returned list wrapper, so nothing is deleted here.
		IntPtr __ret = _members.InstanceFields.GetObjectValue (__id, this).Handle;
		return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "newItems.Ljava/util/List;";
					// A fresh local reference is made only for the write and deleted afterwards.
					// The Java field keeps its own reference to the list.
					IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Same field-access pattern as Items, for the Java field oldItems.
			[Register ("oldItems")] protected global::System.Collections.IList OldItems {
				get {
					const string __id = "oldItems.Ljava/util/List;";

		IntPtr __ret = _members.InstanceFields.GetObjectValue (__id, this).Handle;
		return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "oldItems.Ljava/util/List;";
					IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Handle of this nested type's Java class. The new modifier hides the inherited
			// class_ref member.
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			// ThresholdClass and ThresholdType tell the binding base class which Java class and
			// which managed type this wrapper corresponds to.
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Used when the runtime wraps a Java object that already exists. transfer says whether
			// the new wrapper takes over the given reference.
			protected DiffUtilCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Constructs a new Java instance through its no-argument constructor.
			[Register (".ctor", "()V", "")]
			public unsafe DiffUtilCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
									// A non-zero Handle here means the Java object already exists
									// and is only being given a managed peer. In that case a
									// second Java instance must not be created.
									if (Handle != IntPtr.Zero)
										return;
				
				// Passing GetType() instead of a fixed type lets a managed subclass get a matching
				// Java object. Allocation, binding the handle and running the Java constructor
				// happen in this order, so the wrapper is bound to its Java object before the Java
				// constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef makes this wrapper the owner of the new instance's reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Reads through the Java getter getNewItems, whereas Items reads the field. Both end
			// in a list wrapper that owns the returned local reference.
			public unsafe global::System.Collections.IList NewItems {
				[Register ("getNewItems", "()Ljava/util/List;", "GetGetNewItemsHandler")]
				get {
					const string __id = "getNewItems.()Ljava/util/List;";
		try {
			// A non-virtual invocation always runs this class's own Java getter, even on a Java
			// subclass that overrides it.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
				}
			}

			// DiffUtil uses this size together with OldListSize to bound the positions it passes
			// to the comparison methods. For example, with an old size of 3 and a new size of 4,
			// old positions run from 0 to 2 and new positions from 0 to 3.
			public override unsafe int NewListSize {
				[Register ("getNewListSize", "()I", "GetGetNewListSizeHandler")]
				get {
					const string __id = "getNewListSize.()I";
		try {
			// Non-virtual, so only this class's Java implementation of the size getter is used.
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		} finally {
		}
				}
			}

			// Size of the old list. Old positions passed to the comparison methods stay below this
			// value.
			public override unsafe int OldListSize {
				[Register ("getOldListSize", "()I", "GetGetOldListSizeHandler")]
				get {
					const string __id = "getOldListSize.()I";
		try {
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		} finally {
		}
				}
			}

			// Cached delegate for Java calls to areContentsTheSame, created by the handler method
			// below on first use.
			static Delegate cb_areContentsTheSame_II;
#pragma warning disable 0169
			static Delegate GetAreContentsTheSame_IIHandler ()
			{
				if (cb_areContentsTheSame_II == null)
					cb_areContentsTheSame_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_AreContentsTheSame_II);
				return cb_areContentsTheSame_II;
			}

			// Called from Java with one position in the old list and one in the new list. It
			// forwards both to the managed override and returns that answer to Java.
			static bool n_AreContentsTheSame_II (IntPtr jnienv, IntPtr native__this, int oldItemPosition, int newItemPosition)
			{
				global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter.DiffUtilCallback __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter.DiffUtilCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.AreContentsTheSame (oldItemPosition, newItemPosition);
			}
#pragma warning restore 0169

			// Returns whether the items at the two positions have equal content. DiffUtil asks
			// this for pairs that AreItemsTheSame has already matched.
			[Register ("areContentsTheSame", "(II)Z", "GetAreContentsTheSame_IIHandler")]
			public override unsafe bool AreContentsTheSame (int oldItemPosition, int newItemPosition)
			{
				const string __id = "areContentsTheSame.(II)Z";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (oldItemPosition);
					__args [1] = new JniArgumentValue (newItemPosition);
					// A virtual call, so a Java subclass's comparison logic is the one that runs.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				} finally {
				}
			}

			// Cached delegate for Java calls to areItemsTheSame, created on first request.
			static Delegate cb_areItemsTheSame_II;
#pragma warning disable 0169
			static Delegate GetAreItemsTheSame_IIHandler ()
			{
				if (cb_areItemsTheSame_II == null)
					cb_areItemsTheSame_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_AreItemsTheSame_II);
				return cb_areItemsTheSame_II;
			}

			// Forwards Java's identity check for an old-and-new position pair to the managed
			// override.
			static bool n_AreItemsTheSame_II (IntPtr jnienv, IntPtr native__this, int oldItemPosition, int newItemPosition)
			{
				global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter.DiffUtilCallback __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter.DiffUtilCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.AreItemsTheSame (oldItemPosition, newItemPosition);
			}
#pragma warning restore 0169

			// Decides whether two positions hold the same logical item. DiffUtil uses this answer
			// to detect moves, inserts and removals.
			[Register ("areItemsTheSame", "(II)Z", "GetAreItemsTheSame_IIHandler")]
			public override unsafe bool AreItemsTheSame (int oldItemPosition, int newItemPosition)
			{
				const string __id = "areItemsTheSame.(II)Z";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (oldItemPosition);
					__args [1] = new JniArgumentValue (newItemPosition);
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				} finally {
				}
			}

			// The empty connector string means Java has no route back to a managed override. This
			// method only calls out to Java, replacing both lists on the callback.
			[Register ("setItems", "(Ljava/util/List;Ljava/util/List;)V", "")]
			public unsafe void SetItems (global::System.Collections.IList oldItems, global::System.Collections.IList newItems)
			{
				const string __id = "setItems.(Ljava/util/List;Ljava/util/List;)V";
				// Two local references are created, one per list. Both are deleted after the Java
				// call, whether or not that call throws.
				IntPtr native_oldItems = global::Android.Runtime.JavaList.ToLocalJniHandle (oldItems);
				IntPtr native_newItems = global::Android.Runtime.JavaList.ToLocalJniHandle (newItems);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_oldItems);
					__args [1] = new JniArgumentValue (native_newItems);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_oldItems);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_newItems);
				}
			}

		}

		/// <summary>
		/// Event data for the NoMoreLoad callback. P0 carries the single int that Java passed,
		/// unchanged.
		/// </summary>
		public class NoMoreLoadEventArgs : global::System.EventArgs {
			public NoMoreLoadEventArgs (int p0)
			{
				this.p0 = p0;
			}
				
			int p0;
			public int P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Event data for OnLoadMore. P0 and P1 are the two ints from Java, in call order.
		/// </summary>
		public class LoadMoreEventArgs : global::System.EventArgs {
			public LoadMoreEventArgs (int p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
				
			int p0;
			public int P0 {
				get { return p0; }
			}
				
			int p1;
			public int P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Wraps a Java object that implements the endless-scroll listener interface, so C# code
		/// can call it through IEndlessScrollListener.
		/// </summary>
		[global::Android.Runtime.Register ("eu/davidea/flexibleadapter/FlexibleAdapter$EndlessScrollListener", DoNotGenerateAcw=true)]
		internal class IEndlessScrollListenerInvoker : global::Java.Lang.Object, IEndlessScrollListener {

			/// <summary>
			/// Member table for the Java listener interface type. Its class handle is what Validate
			/// checks instances against.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("eu/davidea/flexibleadapter/FlexibleAdapter$EndlessScrollListener", typeof (IEndlessScrollListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Uses the wrapped object's own runtime class, captured in the constructor, instead of
			/// the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete Java class, owned by this invoker
			/// and released in Dispose. Method IDs are also resolved against it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer for a handle, wrapping it when needed. transfer controls
			/// whether that wrapper takes over the handle.
			/// </summary>
			public static new IEndlessScrollListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter.IEndlessScrollListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor. A handle to an object that does not implement the
			/// listener interface therefore fails here with an InvalidCastException that names the
			/// object's actual class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "eu.davidea.flexibleadapter.FlexibleAdapter.EndlessScrollListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class's global reference before the base class disposes. Zeroing the
			/// field stops a second Dispose from deleting the reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate is called inside the base-constructor argument, so the type check happens
			/// before any invoker state is set.
			/// </summary>
			public IEndlessScrollListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference valid only in the current JNI frame. It
				// is promoted to a global reference for the invoker's lifetime, and the local one
				// is deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for Java calls of noMoreLoad on a managed implementation of the
			/// interface.
			/// </summary>
			static Delegate cb_noMoreLoad_I;
#pragma warning disable 0169
			static Delegate GetNoMoreLoad_IHandler ()
			{
				if (cb_noMoreLoad_I == null)
					cb_noMoreLoad_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_NoMoreLoad_I);
				return cb_noMoreLoad_I;
			}

			/// <summary>
			/// Finds the managed listener behind the Java object and passes the int through to it.
			/// </summary>
			static void n_NoMoreLoad_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter.IEndlessScrollListener __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter.IEndlessScrollListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.NoMoreLoad (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker after the first call, resolved against this object's
			/// class_ref.
			/// </summary>
			IntPtr id_noMoreLoad_I;
			public unsafe void NoMoreLoad (int p0)
			{
				// Zero means the ID has not been looked up yet, so the lookup happens once per
				// instance.
				if (id_noMoreLoad_I == IntPtr.Zero)
					id_noMoreLoad_I = JNIEnv.GetMethodID (class_ref, "noMoreLoad", "(I)V");
				// This path uses a JValue array and a direct JNIEnv call instead of the
				// peer-member table. The int fills the one slot that the (I)V signature calls for.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_noMoreLoad_I, __args);
			}

			/// <summary>
			/// Cached delegate for Java calls of onLoadMore, taking two ints.
			/// </summary>
			static Delegate cb_onLoadMore_II;
#pragma warning disable 0169
			static Delegate GetOnLoadMore_IIHandler ()
			{
				if (cb_onLoadMore_II == null)
					cb_onLoadMore_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnLoadMore_II);
				return cb_onLoadMore_II;
			}

			static void n_OnLoadMore_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter.IEndlessScrollListener __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter.IEndlessScrollListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnLoadMore (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onLoadMore, looked up lazily in the same way as for
			/// noMoreLoad.
			/// </summary>
			IntPtr id_onLoadMore_II;
			public unsafe void OnLoadMore (int p0, int p1)
			{
				if (id_onLoadMore_II == IntPtr.Zero)
					id_onLoadMore_II = JNIEnv.GetMethodID (class_ref, "onLoadMore", "(II)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onLoadMore_II, __args);
			}

		}

		/// <summary>
		/// Java-side object whose listener calls raise C# event handlers. It is registered under
		/// its own Java class name so Java code can hold it as a listener.
		/// </summary>
		[global::Android.Runtime.Register ("mono/eu/davidea/flexibleadapter/FlexibleAdapter_EndlessScrollListenerImplementor")]
		internal sealed class IEndlessScrollListenerImplementor : global::Java.Lang.Object, IEndlessScrollListener {
			/// <summary>
			/// Reported as the sender of every event this object raises.
			/// </summary>
			object sender;

			/// <summary>
			/// Allocates the Java instance first and takes ownership of its local reference. It
			/// then completes the Java constructor, and only after that stores the sender.
			/// </summary>
			public IEndlessScrollListenerImplementor (object sender) : base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/eu/davidea/flexibleadapter/FlexibleAdapter_EndlessScrollListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// True when neither callback has a handler attached, which lets a caller decide the
			/// implementor can be detached. A null value would throw here.
			/// </summary>
			internal static bool __IsEmpty (IEndlessScrollListenerImplementor value)
			{
				return value.NoMoreLoadHandler == null && value.OnLoadMoreHandler == null;
			}

			/// <summary>
			/// Multicast handler raised by NoMoreLoad. As a public field it lets subscribers be
			/// combined onto it.
			/// </summary>
			public global::System.EventHandler<NoMoreLoadEventArgs> NoMoreLoadHandler;
			public void NoMoreLoad (int p0)
			{
				// Copying to a local first means that a handler removed between the null check and
				// the call cannot cause a null dereference.
				var __h = NoMoreLoadHandler;
				if (__h != null)
					__h (sender, new NoMoreLoadEventArgs (p0));
			}

			/// <summary>
			/// Multicast handler raised by OnLoadMore with both ints.
			/// </summary>
			public global::System.EventHandler<LoadMoreEventArgs> OnLoadMoreHandler;
			public void OnLoadMore (int p0, int p1)
			{
				var __h = OnLoadMoreHandler;
				if (__h != null)
					__h (sender, new LoadMoreEventArgs (p0, p1));
			}

		}

		/// <summary>
		/// Wraps the Java nested HandlerCallback class, which implements Handler.Callback so an
		/// Android Handler can deliver messages to it.
		/// </summary>
		[Register ("eu/davidea/flexibleadapter/FlexibleAdapter$HandlerCallback", DoNotGenerateAcw=true)]
		public class HandlerCallback : global::Java.Lang.Object, global::Android.OS.Handler.ICallback {
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("eu/davidea/flexibleadapter/FlexibleAdapter$HandlerCallback", typeof (HandlerCallback));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected HandlerCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Takes the owning adapter because the Java class is an inner class whose constructor
			/// receives the outer instance as its only argument.
			/// </summary>
			[Register (".ctor", "(Leu/davidea/flexibleadapter/FlexibleAdapter;)V", "")]
			public unsafe HandlerCallback (global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
									// Builds the constructor signature from the declaring type's
									// Java name, giving the form (L<outer class>;)V. It is
									// computed before the handle check, even when the early return
									// leaves it unused.
									var __ctorId = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
									if (Handle != IntPtr.Zero)
										return;
				
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null adapter is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((object) __self == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
				// Same allocate, bind, then construct order as in DiffUtilCallback, with the
				// adapter argument supplied to both the start and finish steps.
				var __r = _members.InstanceMethods.StartCreateInstance (__ctorId, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__ctorId, this, __args);
			}

			/// <summary>
			/// Cached delegate for Java calls of handleMessage.
			/// </summary>
			static Delegate cb_handleMessage_Landroid_os_Message_;
#pragma warning disable 0169
			static Delegate GetHandleMessage_Landroid_os_Message_Handler ()
			{
				if (cb_handleMessage_Landroid_os_Message_ == null)
					cb_handleMessage_Landroid_os_Message_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HandleMessage_Landroid_os_Message_);
				return cb_handleMessage_Landroid_os_Message_;
			}

			/// <summary>
			/// Wraps the incoming Message without taking ownership and returns the managed
			/// override's result to Java, where true means the message was handled.
			/// </summary>
			static bool n_HandleMessage_Landroid_os_Message_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
			{
				global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter.HandlerCallback __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter.HandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Message __message = global::Java.Lang.Object.GetObject<global::Android.OS.Message> (native_message, JniHandleOwnership.DoNotTransfer);
				return __this.HandleMessage (__message);
			}
#pragma warning restore 0169

			[Register ("handleMessage", "(Landroid/os/Message;)Z", "GetHandleMessage_Landroid_os_Message_Handler")]
			public virtual unsafe bool HandleMessage (global::Android.OS.Message message)
			{
				const string __id = "handleMessage.(Landroid/os/Message;)Z";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null message is passed on to Java as a null reference.
					__args [0] = new JniArgumentValue ((object) message == null ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				} finally {
				}
			}

		}

		[global::Android.Runtime.Register ("eu/davidea/flexibleadapter/FlexibleAdapter$OnActionStateListener", DoNotGenerateAcw=true)]
		internal partial class IOnActionStateListenerInvoker : global::Java.Lang.Object, IOnActionStateListener {

			/// <summary>
			/// Class handle of the Java listener interface itself, as opposed to the per-instance
			/// class_ref.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the wrapped object's runtime class, which is held in class_ref.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Per-instance reference to the wrapped object's Java class, used for the method
			/// lookup below.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Static cache for the Java-to-managed delegate of onActionStateChanged, which takes a
			/// view holder and an int state.
			/// </summary>
			static Delegate cb_onActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;

			/// <summary>
			/// Per-instance cache for the onActionStateChanged method ID on class_ref, zero until
			/// it is looked up.
			/// </summary>
			IntPtr id_onActionStateChanged_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
		}
	}
}
