/*
 * Exposes the adapter's adding operations to C# as calls into Java. Each public method packs its
 * arguments into a JNI argument array and invokes the Java method named by a "name.signature" key
 * through the class's shared _members table. Where a managed item needs a fresh local reference,
 * the method creates it before the call and deletes it in a finally block. In the other direction,
 * each private Get…Handler lazily builds a delegate to a matching n_ method and caches it in a
 * static cb_ field. Java invokes that n_ method, which wraps the raw handles as managed objects
 * and calls the virtual C# method, so a managed override runs. The scrollable header and footer
 * methods are non-virtual on both sides and have no such callback path.
 */
using System;
using System.Collections;
using Android.Runtime;
using FlexibleAdapter.Xamarin.Adapters.Items;
using Java.Interop;
using Java.Util;
using IList = System.Collections.IList;

namespace FlexibleAdapter.Xamarin.Adapters
{
	public partial class FlexibleAdapter : AnimatorAdapter, global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback.IAdapterCallback
	{
		/// <summary>
		/// Register binds this method to the Java method addItem with JNI signature (IFlexible)Z:
		/// one IFlexible argument and a boolean result. It also names the static handler used when
		/// a managed subclass overrides the method. The key string passed to
		/// InvokeVirtualBooleanMethod below must describe the same Java method.
		/// </summary>
		[Register("addItem", "(Leu/davidea/flexibleadapter/items/IFlexible;)Z", "GetAddItem_Leu_davidea_flexibleadapter_items_IFlexible_Handler")]
		public virtual unsafe bool AddItem(global::Java.Lang.Object item)
		{
			// Creates a JNI local reference to item, or zero for null, which Java receives as
			// null. This method owns the reference until the finally block releases it.
			IntPtr native_item = JNIEnv.ToLocalJniHandle(item);
			// Declared outside the try so the value can be returned after the finally has released
			// the local reference.
			bool result;
			try
			{
				// The stack-allocated array disappears when the method returns, so it needs no
				// cleanup. Its length and slot order must match the parameters in the JNI
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_item);
				result = FlexibleAdapter._members.InstanceMethods.InvokeVirtualBooleanMethod("addItem.(Leu/davidea/flexibleadapter/items/IFlexible;)Z", this, __args);
			}
			finally
			{
				// Runs whether the Java call returns or throws. Without it, each call would leave
				// a local reference behind, and a long loop of calls on one thread could fill the
				// JNI local reference table.
				JNIEnv.DeleteLocalRef(native_item);
			}
			return result;
		}

		/// <summary>
		/// Binds to the addItemToSection overload with JNI signature (ISectionable, IHeader, I)I:
		/// two object references and an int, returning an int.
		/// </summary>
		[Register("addItemToSection", "(Leu/davidea/flexibleadapter/items/ISectionable;Leu/davidea/flexibleadapter/items/IHeader;I)I", "GetAddItemToSection_Leu_davidea_flexibleadapter_items_ISectionable_Leu_davidea_flexibleadapter_items_IHeader_IHandler")]
		public virtual unsafe int AddItemToSection(ISectionable sectionable, IHeader header, int index)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[3];
			// The interface argument is cast to Java.Lang.Object to reach its Handle, so a
			// non-null implementation that does not derive from Java.Lang.Object throws
			// InvalidCastException here. The existing handle is borrowed rather than copied into a
			// new local reference, which is why this method has no try/finally.
			__args[0] = new JniArgumentValue((sectionable == null) ? IntPtr.Zero : ((Java.Lang.Object)sectionable).Handle);
			__args[1] = new JniArgumentValue((header == null) ? IntPtr.Zero : ((Java.Lang.Object)header).Handle);
			// Primitive ints go into the slot by value. No handle or cleanup is involved.
			__args[2] = new JniArgumentValue(index);
			// Returns the int produced by the Java method unchanged. What the number means is
			// decided on the Java side.
			return FlexibleAdapter._members.InstanceMethods.InvokeVirtualInt32Method("addItemToSection.(Leu/davidea/flexibleadapter/items/ISectionable;Leu/davidea/flexibleadapter/items/IHeader;I)I", this, __args);
		}

		/// <summary>
		/// Same Java method name as the overload above, but the third parameter is a
		/// java.util.Comparator instead of an int index. The signature string is what tells the two
		/// apart.
		/// </summary>
		[Register("addItemToSection", "(Leu/davidea/flexibleadapter/items/ISectionable;Leu/davidea/flexibleadapter/items/IHeader;Ljava/util/Comparator;)I", "GetAddItemToSection_Leu_davidea_flexibleadapter_items_ISectionable_Leu_davidea_flexibleadapter_items_IHeader_Ljava_util_Comparator_Handler")]
		public virtual unsafe int AddItemToSection(ISectionable sectionable, IHeader header, IComparator comparator)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[3];
			__args[0] = new JniArgumentValue((sectionable == null) ? IntPtr.Zero : ((Java.Lang.Object)sectionable).Handle);
			__args[1] = new JniArgumentValue((header == null) ? IntPtr.Zero : ((Java.Lang.Object)header).Handle);
			// A null comparator is passed to Java as null. Any handling of that case happens
			// inside the Java method.
			__args[2] = new JniArgumentValue((comparator == null) ? IntPtr.Zero : ((Java.Lang.Object)comparator).Handle);
			return FlexibleAdapter._members.InstanceMethods.InvokeVirtualInt32Method("addItemToSection.(Leu/davidea/flexibleadapter/items/ISectionable;Leu/davidea/flexibleadapter/items/IHeader;Ljava/util/Comparator;)I", this, __args);
		}

		[Register("addItemWithDelay", "(ILeu/davidea/flexibleadapter/items/IFlexible;JZ)V", "GetAddItemWithDelay_ILeu_davidea_flexibleadapter_items_IFlexible_JZHandler")]
		public virtual unsafe void AddItemWithDelay(int position, global::Java.Lang.Object item, long delay, bool scrollToPosition)
		{
			IntPtr native_item = JNIEnv.ToLocalJniHandle(item);
			try
			{
				// Slots are filled in signature order: 0 = position, 1 = item handle, 2 = delay, 3
				// = scrollToPosition. Swapping any two would pass values of the wrong JNI type.
				JniArgumentValue* __args = stackalloc JniArgumentValue[4];
				__args[0] = new JniArgumentValue(position);
				__args[1] = new JniArgumentValue(native_item);
				__args[2] = new JniArgumentValue(delay);
				__args[3] = new JniArgumentValue(scrollToPosition);
				// Any waiting for delay happens inside the Java method. This method only passes
				// the value through and returns when the Java call returns.
				FlexibleAdapter._members.InstanceMethods.InvokeVirtualVoidMethod("addItemWithDelay.(ILeu/davidea/flexibleadapter/items/IFlexible;JZ)V", this, __args);
			}
			finally
			{
				// Releases the local reference for item, even if the Java method threw.
				JNIEnv.DeleteLocalRef(native_item);
			}
		}

		/// <summary>
		/// Signature (I, java.util.List)Z: an insertion position, a list of items and a boolean
		/// result.
		/// </summary>
		[Register("addItems", "(ILjava/util/List;)Z", "GetAddItems_ILjava_util_List_Handler")]
		public virtual unsafe bool AddItems(int position, IList items)
		{
			// Converts the managed list into a local reference to a java.util.List. That reference
			// is released in the finally below, like the single-item handles.
			IntPtr native_items = JavaList.ToLocalJniHandle(items);
			bool result;
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(position);
				__args[1] = new JniArgumentValue(native_items);
				// Returns Java's boolean unchanged. The key string repeats the Register signature.
				result = FlexibleAdapter._members.InstanceMethods.InvokeVirtualBooleanMethod("addItems.(ILjava/util/List;)Z", this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_items);
			}
			return result;
		}

		/// <summary>
		/// Signature (Object) returning the adapter type. The return value is a Java object
		/// reference, so it has to be turned back into a managed wrapper.
		/// </summary>
		[Register("addListener", "(Ljava/lang/Object;)Leu/davidea/flexibleadapter/FlexibleAdapter;", "GetAddListener_Ljava_lang_Object_Handler")]
		public virtual unsafe FlexibleAdapter AddListener(global::Java.Lang.Object listener)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			// The listener's existing handle is borrowed, so no local reference is created or
			// deleted here.
			__args[0] = new JniArgumentValue((listener == null) ? IntPtr.Zero : listener.Handle);
			// Hands ownership of the returned local reference to GetObject through
			// TransferLocalRef, so this method must not delete it. A null Java result comes back
			// as a zero handle, which yields a null wrapper.
			return Java.Lang.Object.GetObject<FlexibleAdapter>(FlexibleAdapter._members.InstanceMethods.InvokeVirtualObjectMethod("addListener.(Ljava/lang/Object;)Leu/davidea/flexibleadapter/FlexibleAdapter;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The empty third Register argument means no callback handler is registered. Together with
		/// the non-virtual C# declaration, Java never calls back into managed code for this method.
		/// </summary>
		[Register("addScrollableFooter", "(Leu/davidea/flexibleadapter/items/IFlexible;)Z", "")]
		public unsafe bool AddScrollableFooter(global::Java.Lang.Object footerItem)
		{
			IntPtr native_footerItem = JNIEnv.ToLocalJniHandle(footerItem);
			bool result;
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_footerItem);
				// The non-virtual invoke runs the Java class's own addScrollableFooter, ignoring
				// any override in a Java subclass. This matches the method not being overridable
				// in C#.
				result = FlexibleAdapter._members.InstanceMethods.InvokeNonvirtualBooleanMethod("addScrollableFooter.(Leu/davidea/flexibleadapter/items/IFlexible;)Z", this, __args);
			}
			finally
			{
				// Released here because native_footerItem was created as a new local reference
				// above.
				JNIEnv.DeleteLocalRef(native_footerItem);
			}
			return result;
		}

		/// <summary>
		/// Unlike AddItemWithDelay, there is no position parameter. The item comes first, so the
		/// signature is (IFlexible, J, Z)V.
		/// </summary>
		[Register("addScrollableFooterWithDelay", "(Leu/davidea/flexibleadapter/items/IFlexible;JZ)V", "")]
		public unsafe void AddScrollableFooterWithDelay(global::Java.Lang.Object footerItem, long delay, bool scrollToPosition)
		{
			IntPtr native_footerItem = JNIEnv.ToLocalJniHandle(footerItem);
			try
			{
				// Three slots: footer handle, then the long delay, then the boolean, in the order
				// of the JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue[3];
				__args[0] = new JniArgumentValue(native_footerItem);
				__args[1] = new JniArgumentValue(delay);
				__args[2] = new JniArgumentValue(scrollToPosition);
				// Non-virtual void call. Any waiting for delay happens on the Java side, and
				// control returns once the Java method returns.
				FlexibleAdapter._members.InstanceMethods.InvokeNonvirtualVoidMethod("addScrollableFooterWithDelay.(Leu/davidea/flexibleadapter/items/IFlexible;JZ)V", this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_footerItem);
			}
		}

		/// <summary>
		/// Header counterpart of AddScrollableFooter. It has the same single IFlexible argument,
		/// boolean result and non-virtual dispatch.
		/// </summary>
		[Register("addScrollableHeader", "(Leu/davidea/flexibleadapter/items/IFlexible;)Z", "")]
		public unsafe bool AddScrollableHeader(global::Java.Lang.Object headerItem)
		{
			IntPtr native_headerItem = JNIEnv.ToLocalJniHandle(headerItem);
			bool result;
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_headerItem);
				// Non-virtual, so the Java class's own addScrollableHeader runs even if a Java
				// subclass overrides it.
				result = FlexibleAdapter._members.InstanceMethods.InvokeNonvirtualBooleanMethod("addScrollableHeader.(Leu/davidea/flexibleadapter/items/IFlexible;)Z", this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_headerItem);
			}
			return result;
		}

		/// <summary>
		/// Header counterpart of AddScrollableFooterWithDelay, with the same (IFlexible, J, Z)V
		/// shape.
		/// </summary>
		[Register("addScrollableHeaderWithDelay", "(Leu/davidea/flexibleadapter/items/IFlexible;JZ)V", "")]
		public unsafe void AddScrollableHeaderWithDelay(global::Java.Lang.Object headerItem, long delay, bool scrollToPosition)
		{
			IntPtr native_headerItem = JNIEnv.ToLocalJniHandle(headerItem);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[3];
				__args[0] = new JniArgumentValue(native_headerItem);
				__args[1] = new JniArgumentValue(delay);
				__args[2] = new JniArgumentValue(scrollToPosition);
				// No return value. The local reference for headerItem is still released in the
				// finally.
				FlexibleAdapter._members.InstanceMethods.InvokeNonvirtualVoidMethod("addScrollableHeaderWithDelay.(Leu/davidea/flexibleadapter/items/IFlexible;JZ)V", this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_headerItem);
			}
		}

		/// <summary>
		/// Signature (IHeader)I: one header reference in, an int out.
		/// </summary>
		[Register("addSection", "(Leu/davidea/flexibleadapter/items/IHeader;)I", "GetAddSection_Leu_davidea_flexibleadapter_items_IHeader_Handler")]
		public virtual unsafe int AddSection(IHeader header)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			// Borrows the header's handle after casting to Java.Lang.Object, so a null header
			// becomes Java null and there is no local reference to release.
			__args[0] = new JniArgumentValue((header == null) ? IntPtr.Zero : ((Java.Lang.Object)header).Handle);
			return FlexibleAdapter._members.InstanceMethods.InvokeVirtualInt32Method("addSection.(Leu/davidea/flexibleadapter/items/IHeader;)I", this, __args);
		}

		/// <summary>
		/// Overload adding a java.util.Comparator, giving the signature (IHeader, Comparator)I.
		/// </summary>
		[Register("addSection", "(Leu/davidea/flexibleadapter/items/IHeader;Ljava/util/Comparator;)I", "GetAddSection_Leu_davidea_flexibleadapter_items_IHeader_Ljava_util_Comparator_Handler")]
		public virtual unsafe int AddSection(IHeader header, IComparator comparator)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[2];
			__args[0] = new JniArgumentValue((header == null) ? IntPtr.Zero : ((Java.Lang.Object)header).Handle);
			__args[1] = new JniArgumentValue((comparator == null) ? IntPtr.Zero : ((Java.Lang.Object)comparator).Handle);
			// Both handles are borrowed, so the Java call can be returned directly without a
			// try/finally.
			return FlexibleAdapter._members.InstanceMethods.InvokeVirtualInt32Method("addSection.(Leu/davidea/flexibleadapter/items/IHeader;Ljava/util/Comparator;)I", this, __args);
		}

		/// <summary>
		/// Signature (I, I, IFlexible)Z: parent position, then position within the parent, then the
		/// item.
		/// </summary>
		[Register("addSubItem", "(IILeu/davidea/flexibleadapter/items/IFlexible;)Z", "GetAddSubItem_IILeu_davidea_flexibleadapter_items_IFlexible_Handler")]
		public virtual unsafe bool AddSubItem(int parentPosition, int subPosition, global::Java.Lang.Object item)
		{
			IntPtr native_item = JNIEnv.ToLocalJniHandle(item);
			bool result;
			try
			{
				// Slot 0 holds parentPosition and slot 1 holds subPosition. Both are ints, so
				// swapping them would still pass the JNI types but change the meaning.
				JniArgumentValue* __args = stackalloc JniArgumentValue[3];
				__args[0] = new JniArgumentValue(parentPosition);
				__args[1] = new JniArgumentValue(subPosition);
				__args[2] = new JniArgumentValue(native_item);
				result = FlexibleAdapter._members.InstanceMethods.InvokeVirtualBooleanMethod("addSubItem.(IILeu/davidea/flexibleadapter/items/IFlexible;)Z", this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_item);
			}
			return result;
		}

		/// <summary>
		/// Five-argument form (I, I, IFlexible, Z, Object)Z. It adds an expandParent flag and an
		/// arbitrary payload object after the item.
		/// </summary>
		[Register("addSubItem", "(IILeu/davidea/flexibleadapter/items/IFlexible;ZLjava/lang/Object;)Z", "GetAddSubItem_IILeu_davidea_flexibleadapter_items_IFlexible_ZLjava_lang_Object_Handler")]
		public virtual unsafe bool AddSubItem(int parentPosition, int subPosition, global::Java.Lang.Object item, bool expandParent, global::Java.Lang.Object payload)
		{
			IntPtr native_item = JNIEnv.ToLocalJniHandle(item);
			bool result;
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[5];
				__args[0] = new JniArgumentValue(parentPosition);
				__args[1] = new JniArgumentValue(subPosition);
				__args[2] = new JniArgumentValue(native_item);
				__args[3] = new JniArgumentValue(expandParent);
				// The payload handle is borrowed, not a new local reference. Only native_item is
				// deleted in the finally.
				__args[4] = new JniArgumentValue((payload == null) ? IntPtr.Zero : payload.Handle);
				result = FlexibleAdapter._members.InstanceMethods.InvokeVirtualBooleanMethod("addSubItem.(IILeu/davidea/flexibleadapter/items/IFlexible;ZLjava/lang/Object;)Z", this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_item);
			}
			return result;
		}

		/// <summary>
		/// List counterpart of AddSubItem: (I, I, java.util.List)Z.
		/// </summary>
		[Register("addSubItems", "(IILjava/util/List;)Z", "GetAddSubItems_IILjava_util_List_Handler")]
		public virtual unsafe bool AddSubItems(int parentPosition, int subPosition, IList items)
		{
			// Local reference to a java.util.List built from items, owned here and deleted in the
			// finally.
			IntPtr native_items = JavaList.ToLocalJniHandle(items);
			bool result;
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[3];
				__args[0] = new JniArgumentValue(parentPosition);
				__args[1] = new JniArgumentValue(subPosition);
				__args[2] = new JniArgumentValue(native_items);
				result = FlexibleAdapter._members.InstanceMethods.InvokeVirtualBooleanMethod("addSubItems.(IILjava/util/List;)Z", this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_items);
			}
			return result;
		}

		/// <summary>
		/// Signature (I, I, List, Z, Object)Z. This is the list form with the expandParent flag and
		/// payload.
		/// </summary>
		[Register("addSubItems", "(IILjava/util/List;ZLjava/lang/Object;)Z", "GetAddSubItems_IILjava_util_List_ZLjava_lang_Object_Handler")]
		public virtual unsafe bool AddSubItems(int parentPosition, int subPosition, IList items, bool expandParent, global::Java.Lang.Object payload)
		{
			IntPtr native_items = JavaList.ToLocalJniHandle(items);
			bool result;
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[5];
				__args[0] = new JniArgumentValue(parentPosition);
				__args[1] = new JniArgumentValue(subPosition);
				__args[2] = new JniArgumentValue(native_items);
				__args[3] = new JniArgumentValue(expandParent);
				// Payload is borrowed like in AddSubItem, so only the list reference needs
				// releasing below.
				__args[4] = new JniArgumentValue((payload == null) ? IntPtr.Zero : payload.Handle);
				result = FlexibleAdapter._members.InstanceMethods.InvokeVirtualBooleanMethod("addSubItems.(IILjava/util/List;ZLjava/lang/Object;)Z", this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_items);
			}
			return result;
		}

		/// <summary>
		/// Handler named in the Register attribute of the int-index AddItemToSection. It returns
		/// the delegate the runtime binds to the Java native method.
		/// </summary>
		private static Delegate GetAddItemToSection_Leu_davidea_flexibleadapter_items_ISectionable_Leu_davidea_flexibleadapter_items_IHeader_IHandler()
		{
			// The delegate is built only on the first request. Later requests return the cached
			// instance from the static field.
			if (FlexibleAdapter.cb_addItemToSection_Leu_davidea_flexibleadapter_items_ISectionable_Leu_davidea_flexibleadapter_items_IHeader_I == null)
			{
				// The delegate type lists the JNIEnv pointer, the Java this handle, the
				// sectionable handle, the header handle and the int index, then the int return
				// type. It must match the n_ method and the JNI signature.
				FlexibleAdapter.cb_addItemToSection_Leu_davidea_flexibleadapter_items_ISectionable_Leu_davidea_flexibleadapter_items_IHeader_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int>(FlexibleAdapter.n_AddItemToSection_Leu_davidea_flexibleadapter_items_ISectionable_Leu_davidea_flexibleadapter_items_IHeader_I));
			}
			return FlexibleAdapter.cb_addItemToSection_Leu_davidea_flexibleadapter_items_ISectionable_Leu_davidea_flexibleadapter_items_IHeader_I;
		}

		/// <summary>
		/// Entry point Java calls when addItemToSection(…, int) reaches a managed subclass. After
		/// the first two arguments, the parameters follow the Java parameter order.
		/// </summary>
		private static int n_AddItemToSection_Leu_davidea_flexibleadapter_items_ISectionable_Leu_davidea_flexibleadapter_items_IHeader_I(IntPtr jnienv, IntPtr native__this, IntPtr native_sectionable, IntPtr native_header, int index)
		{
			// DoNotTransfer because Java owns these references for the duration of the call. The
			// managed wrappers must not delete them.
			FlexibleAdapter __this = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ISectionable sectionable = Java.Lang.Object.GetObject<ISectionable>(native_sectionable, JniHandleOwnership.DoNotTransfer);
			IHeader header = Java.Lang.Object.GetObject<IHeader>(native_header, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual C# method, so a managed override runs. Its int result goes
			// straight back to Java.
			return __this.AddItemToSection(sectionable, header, index);
		}

		/// <summary>
		/// Handler for the Comparator overload of AddItemToSection. It is cached the same way in
		/// its own static field.
		/// </summary>
		private static Delegate GetAddItemToSection_Leu_davidea_flexibleadapter_items_ISectionable_Leu_davidea_flexibleadapter_items_IHeader_Ljava_util_Comparator_Handler()
		{
			if (FlexibleAdapter.cb_addItemToSection_Leu_davidea_flexibleadapter_items_ISectionable_Leu_davidea_flexibleadapter_items_IHeader_Ljava_util_Comparator_ == null)
			{
				// Here the last parameter before the int return is an IntPtr for the comparator
				// handle, not an int.
				FlexibleAdapter.cb_addItemToSection_Leu_davidea_flexibleadapter_items_ISectionable_Leu_davidea_flexibleadapter_items_IHeader_Ljava_util_Comparator_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>(FlexibleAdapter.n_AddItemToSection_Leu_davidea_flexibleadapter_items_ISectionable_Leu_davidea_flexibleadapter_items_IHeader_Ljava_util_Comparator_));
			}
			return FlexibleAdapter.cb_addItemToSection_Leu_davidea_flexibleadapter_items_ISectionable_Leu_davidea_flexibleadapter_items_IHeader_Ljava_util_Comparator_;
		}

		/// <summary>
		/// Java-side entry for the Comparator overload. It wraps each of the three incoming handles
		/// as a managed object.
		/// </summary>
		private static int n_AddItemToSection_Leu_davidea_flexibleadapter_items_ISectionable_Leu_davidea_flexibleadapter_items_IHeader_Ljava_util_Comparator_(IntPtr jnienv, IntPtr native__this, IntPtr native_sectionable, IntPtr native_header, IntPtr native_comparator)
		{
			FlexibleAdapter __this = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ISectionable sectionable = Java.Lang.Object.GetObject<ISectionable>(native_sectionable, JniHandleOwnership.DoNotTransfer);
			IHeader header = Java.Lang.Object.GetObject<IHeader>(native_header, JniHandleOwnership.DoNotTransfer);
			// A zero comparator handle yields a null wrapper, which is passed on to the C# method.
			IComparator comparator = Java.Lang.Object.GetObject<IComparator>(native_comparator, JniHandleOwnership.DoNotTransfer);
			return __this.AddItemToSection(sectionable, header, comparator);
		}

		/// <summary>
		/// Handler for AddItemWithDelay. Its Action delegate has no return type because the Java
		/// method is void.
		/// </summary>
		private static Delegate GetAddItemWithDelay_ILeu_davidea_flexibleadapter_items_IFlexible_JZHandler()
		{
			if (FlexibleAdapter.cb_addItemWithDelay_ILeu_davidea_flexibleadapter_items_IFlexible_JZ == null)
			{
				// Action parameters: JNIEnv pointer, this handle, int position, item handle, long
				// delay, bool flag, matching (I, IFlexible, J, Z)V.
				FlexibleAdapter.cb_addItemWithDelay_ILeu_davidea_flexibleadapter_items_IFlexible_JZ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, IntPtr, long, bool>(FlexibleAdapter.n_AddItemWithDelay_ILeu_davidea_flexibleadapter_items_IFlexible_JZ));
			}
			return FlexibleAdapter.cb_addItemWithDelay_ILeu_davidea_flexibleadapter_items_IFlexible_JZ;
		}

		/// <summary>
		/// Called from Java for addItemWithDelay. The item is wrapped as a plain Java.Lang.Object,
		/// matching the managed method's parameter type.
		/// </summary>
		private static void n_AddItemWithDelay_ILeu_davidea_flexibleadapter_items_IFlexible_JZ(IntPtr jnienv, IntPtr native__this, int position, IntPtr native_item, long delay, bool scrollToPosition)
		{
			FlexibleAdapter __this = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object item = Java.Lang.Object.GetObject<Java.Lang.Object>(native_item, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual managed method, which a subclass may override.
			__this.AddItemWithDelay(position, item, delay, scrollToPosition);
		}

		/// <summary>
		/// Handler for AddItems, caching a delegate of Func&lt;…, int, IntPtr, bool&gt;.
		/// </summary>
		private static Delegate GetAddItems_ILjava_util_List_Handler()
		{
			if (FlexibleAdapter.cb_addItems_ILjava_util_List_ == null)
			{
				FlexibleAdapter.cb_addItems_ILjava_util_List_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, IntPtr, bool>(FlexibleAdapter.n_AddItems_ILjava_util_List_));
			}
			return FlexibleAdapter.cb_addItems_ILjava_util_List_;
		}

		/// <summary>
		/// Java passes a java.util.List handle, which is wrapped into a managed IList before the
		/// call.
		/// </summary>
		private static bool n_AddItems_ILjava_util_List_(IntPtr jnienv, IntPtr native__this, int position, IntPtr native_items)
		{
			FlexibleAdapter __this = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the list reference owned by Java. The IList wrapper does not
			// delete it.
			IList items = JavaList.FromJniHandle(native_items, JniHandleOwnership.DoNotTransfer);
			return __this.AddItems(position, items);
		}

		/// <summary>
		/// Handler for AddListener. Its delegate returns an IntPtr because the Java method returns
		/// an object.
		/// </summary>
		private static Delegate GetAddListener_Ljava_lang_Object_Handler()
		{
			if (FlexibleAdapter.cb_addListener_Ljava_lang_Object_ == null)
			{
				FlexibleAdapter.cb_addListener_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(FlexibleAdapter.n_AddListener_Ljava_lang_Object_));
			}
			return FlexibleAdapter.cb_addListener_Ljava_lang_Object_;
		}

		/// <summary>
		/// Returns a JNI handle to Java rather than a managed object.
		/// </summary>
		private static IntPtr n_AddListener_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			FlexibleAdapter __this = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object listener = Java.Lang.Object.GetObject<Java.Lang.Object>(native_listener, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a new local reference that Java receives as the
			// return value. A null result becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle(__this.AddListener(listener));
		}

		/// <summary>
		/// Handler for the single-argument AddSection, cached in its own static field.
		/// </summary>
		private static Delegate GetAddSection_Leu_davidea_flexibleadapter_items_IHeader_Handler()
		{
			if (FlexibleAdapter.cb_addSection_Leu_davidea_flexibleadapter_items_IHeader_ == null)
			{
				FlexibleAdapter.cb_addSection_Leu_davidea_flexibleadapter_items_IHeader_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, int>(FlexibleAdapter.n_AddSection_Leu_davidea_flexibleadapter_items_IHeader_));
			}
			return FlexibleAdapter.cb_addSection_Leu_davidea_flexibleadapter_items_IHeader_;
		}

		/// <summary>
		/// Java-side entry for addSection(IHeader). It wraps the header handle and returns the
		/// managed int result.
		/// </summary>
		private static int n_AddSection_Leu_davidea_flexibleadapter_items_IHeader_(IntPtr jnienv, IntPtr native__this, IntPtr native_header)
		{
			FlexibleAdapter __this = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IHeader header = Java.Lang.Object.GetObject<IHeader>(native_header, JniHandleOwnership.DoNotTransfer);
			return __this.AddSection(header);
		}

		/// <summary>
		/// Handler for the AddSection overload that also takes a Comparator.
		/// </summary>
		private static Delegate GetAddSection_Leu_davidea_flexibleadapter_items_IHeader_Ljava_util_Comparator_Handler()
		{
			if (FlexibleAdapter.cb_addSection_Leu_davidea_flexibleadapter_items_IHeader_Ljava_util_Comparator_ == null)
			{
				FlexibleAdapter.cb_addSection_Leu_davidea_flexibleadapter_items_IHeader_Ljava_util_Comparator_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, int>(FlexibleAdapter.n_AddSection_Leu_davidea_flexibleadapter_items_IHeader_Ljava_util_Comparator_));
			}
			return FlexibleAdapter.cb_addSection_Leu_davidea_flexibleadapter_items_IHeader_Ljava_util_Comparator_;
		}

		/// <summary>
		/// Wraps both header and comparator handles without taking ownership, then calls the
		/// overload.
		/// </summary>
		private static int n_AddSection_Leu_davidea_flexibleadapter_items_IHeader_Ljava_util_Comparator_(IntPtr jnienv, IntPtr native__this, IntPtr native_header, IntPtr native_comparator)
		{
			FlexibleAdapter __this = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IHeader header = Java.Lang.Object.GetObject<IHeader>(native_header, JniHandleOwnership.DoNotTransfer);
			IComparator comparator = Java.Lang.Object.GetObject<IComparator>(native_comparator, JniHandleOwnership.DoNotTransfer);
			return __this.AddSection(header, comparator);
		}

		/// <summary>
		/// Handler for the three-argument AddSubItem. Delegate parameters: two ints, then the item
		/// handle, returning bool.
		/// </summary>
		private static Delegate GetAddSubItem_IILeu_davidea_flexibleadapter_items_IFlexible_Handler()
		{
			if (FlexibleAdapter.cb_addSubItem_IILeu_davidea_flexibleadapter_items_IFlexible_ == null)
			{
				FlexibleAdapter.cb_addSubItem_IILeu_davidea_flexibleadapter_items_IFlexible_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, int, IntPtr, bool>(FlexibleAdapter.n_AddSubItem_IILeu_davidea_flexibleadapter_items_IFlexible_));
			}
			return FlexibleAdapter.cb_addSubItem_IILeu_davidea_flexibleadapter_items_IFlexible_;
		}

		/// <summary>
		/// Java-side entry for addSubItem(I, I, IFlexible). The int positions arrive as plain ints
		/// and need no conversion.
		/// </summary>
		private static bool n_AddSubItem_IILeu_davidea_flexibleadapter_items_IFlexible_(IntPtr jnienv, IntPtr native__this, int parentPosition, int subPosition, IntPtr native_item)
		{
			FlexibleAdapter __this = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object item = Java.Lang.Object.GetObject<Java.Lang.Object>(native_item, JniHandleOwnership.DoNotTransfer);
			return __this.AddSubItem(parentPosition, subPosition, item);
		}

		/// <summary>
		/// Handler for the five-argument AddSubItem. The delegate type must include both the bool
		/// flag and the payload IntPtr.
		/// </summary>
		private static Delegate GetAddSubItem_IILeu_davidea_flexibleadapter_items_IFlexible_ZLjava_lang_Object_Handler()
		{
			if (FlexibleAdapter.cb_addSubItem_IILeu_davidea_flexibleadapter_items_IFlexible_ZLjava_lang_Object_ == null)
			{
				FlexibleAdapter.cb_addSubItem_IILeu_davidea_flexibleadapter_items_IFlexible_ZLjava_lang_Object_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, int, IntPtr, bool, IntPtr, bool>(FlexibleAdapter.n_AddSubItem_IILeu_davidea_flexibleadapter_items_IFlexible_ZLjava_lang_Object_));
			}
			return FlexibleAdapter.cb_addSubItem_IILeu_davidea_flexibleadapter_items_IFlexible_ZLjava_lang_Object_;
		}

		/// <summary>
		/// Both object handles are wrapped without ownership. The payload may be zero, which gives
		/// a null wrapper.
		/// </summary>
		private static bool n_AddSubItem_IILeu_davidea_flexibleadapter_items_IFlexible_ZLjava_lang_Object_(IntPtr jnienv, IntPtr native__this, int parentPosition, int subPosition, IntPtr native_item, bool expandParent, IntPtr native_payload)
		{
			FlexibleAdapter __this = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object item = Java.Lang.Object.GetObject<Java.Lang.Object>(native_item, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object payload = Java.Lang.Object.GetObject<Java.Lang.Object>(native_payload, JniHandleOwnership.DoNotTransfer);
			return __this.AddSubItem(parentPosition, subPosition, item, expandParent, payload);
		}

		/// <summary>
		/// Handler for the three-argument AddSubItems, cached in its own static field.
		/// </summary>
		private static Delegate GetAddSubItems_IILjava_util_List_Handler()
		{
			if (FlexibleAdapter.cb_addSubItems_IILjava_util_List_ == null)
			{
				FlexibleAdapter.cb_addSubItems_IILjava_util_List_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, int, IntPtr, bool>(FlexibleAdapter.n_AddSubItems_IILjava_util_List_));
			}
			return FlexibleAdapter.cb_addSubItems_IILjava_util_List_;
		}

		/// <summary>
		/// Java-side entry for addSubItems(I, I, List). It wraps the Java list as an IList before
		/// calling the managed method.
		/// </summary>
		private static bool n_AddSubItems_IILjava_util_List_(IntPtr jnienv, IntPtr native__this, int parentPosition, int subPosition, IntPtr native_items)
		{
			FlexibleAdapter __this = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IList items = JavaList.FromJniHandle(native_items, JniHandleOwnership.DoNotTransfer);
			return __this.AddSubItems(parentPosition, subPosition, items);
		}

		/// <summary>
		/// Handler for the five-argument AddSubItems. The delegate shape is identical to the
		/// five-argument AddSubItem, but the third handle is a list instead of a single item.
		/// </summary>
		private static Delegate GetAddSubItems_IILjava_util_List_ZLjava_lang_Object_Handler()
		{
			if (FlexibleAdapter.cb_addSubItems_IILjava_util_List_ZLjava_lang_Object_ == null)
			{
				FlexibleAdapter.cb_addSubItems_IILjava_util_List_ZLjava_lang_Object_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, int, IntPtr, bool, IntPtr, bool>(FlexibleAdapter.n_AddSubItems_IILjava_util_List_ZLjava_lang_Object_));
			}
			return FlexibleAdapter.cb_addSubItems_IILjava_util_List_ZLjava_lang_Object_;
		}

		/// <summary>
		/// Java-side entry for addSubItems with expandParent and payload. Every incoming reference
		/// stays owned by Java.
		/// </summary>
		private static bool n_AddSubItems_IILjava_util_List_ZLjava_lang_Object_(IntPtr jnienv, IntPtr native__this, int parentPosition, int subPosition, IntPtr native_items, bool expandParent, IntPtr native_payload)
		{
			FlexibleAdapter __this = Java.Lang.Object.GetObject<FlexibleAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IList items = JavaList.FromJniHandle(native_items, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object payload = Java.Lang.Object.GetObject<Java.Lang.Object>(native_payload, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual managed method and returns its boolean to Java.
			return __this.AddSubItems(parentPosition, subPosition, items, expandParent, payload);
		}
	}
}
