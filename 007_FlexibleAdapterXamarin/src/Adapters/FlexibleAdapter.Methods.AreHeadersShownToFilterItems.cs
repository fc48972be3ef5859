/*
 * Exposes the Java FlexibleAdapter's header, position, clearing, expand and collapse, deletion and
 * filtering methods to C# through JNI. Each Java method that C# may override has three parts: a
 * static connector named in its Register attribute, a static n_ callback, and a public wrapper.
 * The connector builds the callback delegate once and caches it in a static cb_ field. When Java
 * calls the method on an object backed by a C# subclass, the n_ callback finds the managed peer
 * and runs the virtual C# method, so any override applies. Calls from C# go through the wrappers,
 * which marshal the arguments and invoke the Java method through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;
using ItemTouchHelperCallback = FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback;

namespace FlexibleAdapter.Xamarin.Adapters {
	public partial class FlexibleAdapter : AnimatorAdapter, ItemTouchHelperCallback.IAdapterCallback {

		/// <summary>
		/// Connector named as the third Register argument; the runtime asks it for a delegate when
		/// it binds Java's areHeadersShown to a C# subclass. It builds the delegate on first use
		/// and returns the cached one afterwards.
		/// </summary>
		static Delegate GetAreHeadersShownHandler ()
		{
			// Lazy creation: the wrapped delegate is built only once, and every later binding
			// reuses the same instance from the static field.
			if (cb_areHeadersShown == null)
				cb_areHeadersShown = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AreHeadersShown);
			return cb_areHeadersShown;
		}

		/// <summary>
		/// Java calls this when it runs areHeadersShown on an object backed by a managed subclass.
		/// DoNotTransfer looks up the C# peer without taking ownership of the caller's JNI
		/// reference. The call then goes through the virtual AreHeadersShown, so an override in C#
		/// decides the answer.
		/// </summary>
		static bool n_AreHeadersShown (IntPtr jnienv, IntPtr native__this)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AreHeadersShown ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='areHeadersShown' and count(parameter)=0]"
		[Register ("areHeadersShown", "()Z", "GetAreHeadersShownHandler")]
		public virtual unsafe bool AreHeadersShown ()
		{
			// The "name.signature" string selects the Java method; "()Z" means no arguments and a
			// boolean result, so the argument pointer is null. A virtual invoke on a subclass
			// instance runs the Java base body, so a C# override that calls base does not loop
			// back into itself.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("areHeadersShown.()Z", this, null);
		}

		/// <summary>
		/// Same lazy cache pattern as the areHeadersShown connector, but for areHeadersSticky.
		/// </summary>
		static Delegate GetAreHeadersStickyHandler ()
		{
			if (cb_areHeadersSticky == null)
				cb_areHeadersSticky = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AreHeadersSticky);
			return cb_areHeadersSticky;
		}

		/// <summary>
		/// Resolves the managed peer for Java's this and forwards to the virtual AreHeadersSticky.
		/// </summary>
		static bool n_AreHeadersSticky (IntPtr jnienv, IntPtr native__this)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AreHeadersSticky ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='areHeadersSticky' and count(parameter)=0]"
		[Register ("areHeadersSticky", "()Z", "GetAreHeadersStickyHandler")]
		public virtual unsafe bool AreHeadersSticky ()
		{
			// No arguments are sent, so null is passed for the argument array; the Java boolean
			// comes back as a C# bool.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("areHeadersSticky.()Z", this, null);
		}

		static Delegate GetCalculatePositionFor_Ljava_lang_Object_Ljava_util_Comparator_Handler ()
		{
			if (cb_calculatePositionFor_Ljava_lang_Object_Ljava_util_Comparator_ == null)
				cb_calculatePositionFor_Ljava_lang_Object_Ljava_util_Comparator_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_CalculatePositionFor_Ljava_lang_Object_Ljava_util_Comparator_);
			return cb_calculatePositionFor_Ljava_lang_Object_Ljava_util_Comparator_;
		}

		/// <summary>
		/// Both object arguments arrive as raw handles and are wrapped without taking ownership; a
		/// zero handle yields a null managed object, so an override must accept null item or
		/// comparator.
		/// </summary>
		static int n_CalculatePositionFor_Ljava_lang_Object_Ljava_util_Comparator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item, IntPtr native_comparator)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.IComparator comparator = global::Java.Lang.Object.GetObject<global::Java.Util.IComparator> (native_comparator, JniHandleOwnership.DoNotTransfer);
			// The int from the C# method goes back to Java unchanged as the calculated position.
			int __ret = __this.CalculatePositionFor (item, comparator);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='calculatePositionFor' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.util.Comparator']]"
		[Register ("calculatePositionFor", "(Ljava/lang/Object;Ljava/util/Comparator;)I", "GetCalculatePositionFor_Ljava_lang_Object_Ljava_util_Comparator_Handler")]
		public virtual unsafe int CalculatePositionFor (global::Java.Lang.Object item, global::Java.Util.IComparator comparator)
		{
			// Two stack slots, filled in the parameter order of the JNI signature: the Object
			// first, then the Comparator.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Passes the existing Handle directly, creating no new local reference, so nothing
			// needs deleting afterwards. Null becomes IntPtr.Zero, which Java sees as null.
			__args [0] = new JniArgumentValue (item == null ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
			// The interface value is cast to Java.Lang.Object to reach its Handle; an IComparator
			// that is not a Java.Lang.Object makes this cast throw InvalidCastException before the
			// Java call.
			__args [1] = new JniArgumentValue (comparator == null ? IntPtr.Zero : ((global::Java.Lang.Object) comparator).Handle);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("calculatePositionFor.(Ljava/lang/Object;Ljava/util/Comparator;)I", this, __args);
		}

		/// <summary>
		/// Lazy connector for clear, caching an Action delegate because the Java method returns
		/// void.
		/// </summary>
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Finds the managed peer and runs the virtual Clear, so a C# override replaces or extends
		/// the Java behavior.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			// Void call with no arguments; any Java exception surfaces as a managed exception
			// here.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("clear.()V", this, null);
		}

		static Delegate GetClearAllBut_arrayLjava_lang_Integer_Handler ()
		{
			if (cb_clearAllBut_arrayLjava_lang_Integer_ == null)
				cb_clearAllBut_arrayLjava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ClearAllBut_arrayLjava_lang_Integer_);
			return cb_clearAllBut_arrayLjava_lang_Integer_;
		}

		/// <summary>
		/// Java passes an Integer[] handle; the callback hands the override a managed array and
		/// afterwards syncs its contents back to the Java array.
		/// </summary>
		static void n_ClearAllBut_arrayLjava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewTypes)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed Integer[] from the Java array without taking ownership of
			// the caller's reference.
			global::Java.Lang.Integer[] viewTypes = (global::Java.Lang.Integer[]) JNIEnv.GetArray (native_viewTypes, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Integer));
			__this.ClearAllBut (viewTypes);
			// Copies back any element changes the override made, so the Java caller sees them.
			// This is skipped when Java passed null, because there is then no array to write into.
			if (viewTypes != null)
				JNIEnv.CopyArray (viewTypes, native_viewTypes);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='clearAllBut' and count(parameter)=1 and parameter[1][@type='java.lang.Integer...']]"
		[Register ("clearAllBut", "([Ljava/lang/Integer;)V", "GetClearAllBut_arrayLjava_lang_Integer_Handler")]
		public virtual unsafe void ClearAllBut (params global::Java.Lang.Integer[] viewTypes)
		{
			// NewArray creates a Java Integer[] local reference from the managed array. Because of
			// params, calling ClearAllBut() with no arguments sends an empty array, not null; only
			// an explicit null gives a zero handle.
			IntPtr native_viewTypes = JNIEnv.NewArray (viewTypes);
			// The try ensures that the copy-back and the local-reference cleanup in finally run
			// even when the Java call throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_viewTypes);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("clearAllBut.([Ljava/lang/Integer;)V", this, __args);
			} finally {
				// When viewTypes is null no Java array was created, so there is nothing to copy or
				// delete.
				if (viewTypes != null) {
					// Copies Java-side changes back into the caller's managed array. It must run
					// before DeleteLocalRef, which makes the handle invalid.
					JNIEnv.CopyArray (native_viewTypes, viewTypes);
					JNIEnv.DeleteLocalRef (native_viewTypes);
				}
			}
		}

		static Delegate GetCollapse_IHandler ()
		{
			if (cb_collapse_I == null)
				cb_collapse_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_Collapse_I);
			return cb_collapse_I;
		}

		/// <summary>
		/// Forwards collapse(int) from Java to the virtual C# Collapse(int) and returns its int to
		/// Java.
		/// </summary>
		static int n_Collapse_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Collapse (position);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='collapse' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("collapse", "(I)I", "GetCollapse_IHandler")]
		public virtual unsafe int Collapse (int position)
		{
			// One int slot holds the adapter position; "(I)I" means it takes an int and returns an
			// int.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (position);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("collapse.(I)I", this, __args);
		}

		static Delegate GetCollapse_IZHandler ()
		{
			if (cb_collapse_IZ == null)
				cb_collapse_IZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool, int>) n_Collapse_IZ);
			return cb_collapse_IZ;
		}

		/// <summary>
		/// The JNI boolean arrives as a C# bool and is passed on with the position to the
		/// two-argument overload.
		/// </summary>
		static int n_Collapse_IZ (IntPtr jnienv, IntPtr native__this, int position, bool notifyParent)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Collapse (position, notifyParent);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='collapse' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("collapse", "(IZ)I", "GetCollapse_IZHandler")]
		public virtual unsafe int Collapse (int position, bool notifyParent)
		{
			// Position goes in slot 0 and notifyParent in slot 1, as in the "(IZ)I" signature;
			// reordering them would send the wrong values.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (position);
			__args [1] = new JniArgumentValue (notifyParent);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("collapse.(IZ)I", this, __args);
		}

		static Delegate GetCollapseAllHandler ()
		{
			if (cb_collapseAll == null)
				cb_collapseAll = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_CollapseAll);
			return cb_collapseAll;
		}

		/// <summary>
		/// Forwards the no-argument collapseAll to the virtual C# CollapseAll and returns its int
		/// result.
		/// </summary>
		static int n_CollapseAll (IntPtr jnienv, IntPtr native__this)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.CollapseAll ();
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='collapseAll' and count(parameter)=0]"
		[Register ("collapseAll", "()I", "GetCollapseAllHandler")]
		public virtual unsafe int CollapseAll ()
		{
			// No arguments; the Java int result is returned directly.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("collapseAll.()I", this, null);
		}

		static Delegate GetCollapseAll_IHandler ()
		{
			if (cb_collapseAll_I == null)
				cb_collapseAll_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_CollapseAll_I);
			return cb_collapseAll_I;
		}

		/// <summary>
		/// Passes the int level straight to the virtual CollapseAll(int) overload.
		/// </summary>
		static int n_CollapseAll_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.CollapseAll (level);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='collapseAll' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("collapseAll", "(I)I", "GetCollapseAll_IHandler")]
		public virtual unsafe int CollapseAll (int level)
		{
			// The level is the only argument and is sent as a JNI int.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (level);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("collapseAll.(I)I", this, __args);
		}

		static Delegate GetConfirmDeletionHandler ()
		{
			if (cb_confirmDeletion == null)
				cb_confirmDeletion = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ConfirmDeletion);
			return cb_confirmDeletion;
		}

		/// <summary>
		/// Routes Java's confirmDeletion to the virtual C# ConfirmDeletion on the resolved peer.
		/// </summary>
		static void n_ConfirmDeletion (IntPtr jnienv, IntPtr native__this)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ConfirmDeletion ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='confirmDeletion' and count(parameter)=0]"
		[Register ("confirmDeletion", "()V", "GetConfirmDeletionHandler")]
		public virtual unsafe void ConfirmDeletion ()
		{
			// Void call with no arguments, made on this adapter's Java object.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("confirmDeletion.()V", this, null);
		}

		static Delegate GetContains_Leu_davidea_flexibleadapter_items_IFlexible_Handler ()
		{
			if (cb_contains_Leu_davidea_flexibleadapter_items_IFlexible_ == null)
				cb_contains_Leu_davidea_flexibleadapter_items_IFlexible_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Contains_Leu_davidea_flexibleadapter_items_IFlexible_);
			return cb_contains_Leu_davidea_flexibleadapter_items_IFlexible_;
		}

		/// <summary>
		/// Java passes an IFlexible item handle, which is wrapped as a Java.Lang.Object without
		/// taking ownership before the C# Contains runs.
		/// </summary>
		static bool n_Contains_Leu_davidea_flexibleadapter_items_IFlexible_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Contains (item);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='eu.davidea.flexibleadapter.items.IFlexible']]"
		[Register ("contains", "(Leu/davidea/flexibleadapter/items/IFlexible;)Z", "GetContains_Leu_davidea_flexibleadapter_items_IFlexible_Handler")]
		public virtual unsafe bool Contains (global::Java.Lang.Object item)
		{
			// The C# parameter is Java.Lang.Object while the signature names IFlexible, so the
			// compiler does not check that the argument implements IFlexible. ToLocalJniHandle
			// creates a new local reference, zero for null, which is why this wrapper must delete
			// it afterwards, unlike the direct Handle use in CalculatePositionFor.
			IntPtr native_item = JNIEnv.ToLocalJniHandle (item);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_item);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("contains.(Leu/davidea/flexibleadapter/items/IFlexible;)Z", this, __args);
			} finally {
				// Frees the local reference on every path, including when the Java call throws, so
				// repeated calls do not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_item);
			}
		}

		static Delegate GetEmptyBinHandler ()
		{
			if (cb_emptyBin == null)
				cb_emptyBin = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EmptyBin);
			return cb_emptyBin;
		}

		/// <summary>
		/// Resolves the peer and runs the virtual EmptyBin so overrides apply to calls that come
		/// from Java.
		/// </summary>
		static void n_EmptyBin (IntPtr jnienv, IntPtr native__this)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EmptyBin ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='emptyBin' and count(parameter)=0]"
		[Register ("emptyBin", "()V", "GetEmptyBinHandler")]
		public virtual unsafe void EmptyBin ()
		{
			// Void call with no arguments on the Java emptyBin method.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("emptyBin.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='ensureHeaderParent' and count(parameter)=0]"
		[Register ("ensureHeaderParent", "()V", "")]
		public unsafe void EnsureHeaderParent ()
		{
			// The Register attribute names no connector and the method is not virtual, so C#
			// cannot override it. The nonvirtual invoke always runs the Java class's own
			// ensureHeaderParent body.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("ensureHeaderParent.()V", this, null);
		}

		static Delegate GetExpand_IHandler ()
		{
			if (cb_expand_I == null)
				cb_expand_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_Expand_I);
			return cb_expand_I;
		}

		/// <summary>
		/// Forwards expand(int) to the virtual C# Expand(int) and returns its int to Java.
		/// </summary>
		static int n_Expand_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Expand (position);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='expand' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("expand", "(I)I", "GetExpand_IHandler")]
		public virtual unsafe int Expand (int position)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (position);
			// The position is sent as the single int argument of "(I)I".
			return _members.InstanceMethods.InvokeVirtualInt32Method ("expand.(I)I", this, __args);
		}

		static Delegate GetExpand_IZHandler ()
		{
			if (cb_expand_IZ == null)
				cb_expand_IZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool, int>) n_Expand_IZ);
			return cb_expand_IZ;
		}

		/// <summary>
		/// The JNI boolean arrives as a C# bool and is forwarded with the position to Expand(int,
		/// bool).
		/// </summary>
		static int n_Expand_IZ (IntPtr jnienv, IntPtr native__this, int position, bool notifyParent)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Expand (position, notifyParent);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='expand' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("expand", "(IZ)I", "GetExpand_IZHandler")]
		public virtual unsafe int Expand (int position, bool notifyParent)
		{
			// Slot order follows "(IZ)I": position first, then notifyParent.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (position);
			__args [1] = new JniArgumentValue (notifyParent);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("expand.(IZ)I", this, __args);
		}

		static Delegate GetExpand_Leu_davidea_flexibleadapter_items_IFlexible_Handler ()
		{
			if (cb_expand_Leu_davidea_flexibleadapter_items_IFlexible_ == null)
				cb_expand_Leu_davidea_flexibleadapter_items_IFlexible_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_Expand_Leu_davidea_flexibleadapter_items_IFlexible_);
			return cb_expand_Leu_davidea_flexibleadapter_items_IFlexible_;
		}

		/// <summary>
		/// Wraps the incoming item handle without ownership and calls the Expand overload that
		/// takes an object, not a position.
		/// </summary>
		static int n_Expand_Leu_davidea_flexibleadapter_items_IFlexible_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Expand (item);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='expand' and count(parameter)=1 and parameter[1][@type='eu.davidea.flexibleadapter.items.IFlexible']]"
		[Register ("expand", "(Leu/davidea/flexibleadapter/items/IFlexible;)I", "GetExpand_Leu_davidea_flexibleadapter_items_IFlexible_Handler")]
		public virtual unsafe int Expand (global::Java.Lang.Object item)
		{
			// Creates a local reference for the item, zero for null, which the finally block
			// releases.
			IntPtr native_item = JNIEnv.ToLocalJniHandle (item);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_item);
				// The signature picks the IFlexible overload of Java expand, separate from the
				// int-position overloads even though both are named expand.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("expand.(Leu/davidea/flexibleadapter/items/IFlexible;)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_item);
			}
		}

		static Delegate GetExpand_Leu_davidea_flexibleadapter_items_IFlexible_ZHandler ()
		{
			if (cb_expand_Leu_davidea_flexibleadapter_items_IFlexible_Z == null)
				cb_expand_Leu_davidea_flexibleadapter_items_IFlexible_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, int>) n_Expand_Leu_davidea_flexibleadapter_items_IFlexible_Z);
			return cb_expand_Leu_davidea_flexibleadapter_items_IFlexible_Z;
		}

		/// <summary>
		/// The extra JNI boolean becomes the init argument of the two-argument item overload.
		/// </summary>
		static int n_Expand_Leu_davidea_flexibleadapter_items_IFlexible_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_item, bool init)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Expand (item, init);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='expand' and count(parameter)=2 and parameter[1][@type='eu.davidea.flexibleadapter.items.IFlexible'] and parameter[2][@type='boolean']]"
		[Register ("expand", "(Leu/davidea/flexibleadapter/items/IFlexible;Z)I", "GetExpand_Leu_davidea_flexibleadapter_items_IFlexible_ZHandler")]
		public virtual unsafe int Expand (global::Java.Lang.Object item, bool init)
		{
			// Local reference for the item; it is released in finally after the call, whether the
			// call returns or throws.
			IntPtr native_item = JNIEnv.ToLocalJniHandle (item);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_item);
				// init fills slot 1, matching the "Z" that follows the object type in the
				// signature.
				__args [1] = new JniArgumentValue (init);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("expand.(Leu/davidea/flexibleadapter/items/IFlexible;Z)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_item);
			}
		}

		static Delegate GetExpandAllHandler ()
		{
			if (cb_expandAll == null)
				cb_expandAll = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ExpandAll);
			return cb_expandAll;
		}

		/// <summary>
		/// Forwards expandAll to the virtual C# ExpandAll and returns its int result.
		/// </summary>
		static int n_ExpandAll (IntPtr jnienv, IntPtr native__this)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ExpandAll ();
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='expandAll' and count(parameter)=0]"
		[Register ("expandAll", "()I", "GetExpandAllHandler")]
		public virtual unsafe int ExpandAll ()
		{
			// No arguments; returns the Java int unchanged.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("expandAll.()I", this, null);
		}

		static Delegate GetExpandAll_IHandler ()
		{
			if (cb_expandAll_I == null)
				cb_expandAll_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_ExpandAll_I);
			return cb_expandAll_I;
		}

		/// <summary>
		/// Passes the int level on to the virtual ExpandAll(int).
		/// </summary>
		static int n_ExpandAll_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ExpandAll (level);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='expandAll' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("expandAll", "(I)I", "GetExpandAll_IHandler")]
		public virtual unsafe int ExpandAll (int level)
		{
			// The level is sent as the only JNI int argument.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (level);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("expandAll.(I)I", this, __args);
		}

		static Delegate GetExpandItemsAtStartUpHandler ()
		{
			if (cb_expandItemsAtStartUp == null)
				cb_expandItemsAtStartUp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ExpandItemsAtStartUp);
			return cb_expandItemsAtStartUp;
		}

		/// <summary>
		/// Java expects an object handle back, so the managed result is turned into a new local
		/// reference; a null result becomes a zero handle, which Java sees as null.
		/// </summary>
		static IntPtr n_ExpandItemsAtStartUp (IntPtr jnienv, IntPtr native__this)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __ret = __this.ExpandItemsAtStartUp ();
			// JNI releases this local reference when the native callback returns to Java, so it is
			// not deleted here.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='expandItemsAtStartUp' and count(parameter)=0]"
		[Register ("expandItemsAtStartUp", "()Leu/davidea/flexibleadapter/FlexibleAdapter;", "GetExpandItemsAtStartUpHandler")]
		public virtual unsafe global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter ExpandItemsAtStartUp ()
		{
			// The returned reference is a local reference. TransferLocalRef gives ownership of it
			// to GetObject, which either wraps it in the returned peer or releases it when a peer
			// already exists, so the caller has nothing to delete.
			return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (_members.InstanceMethods.InvokeVirtualObjectMethod ("expandItemsAtStartUp.()Leu/davidea/flexibleadapter/FlexibleAdapter;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetFilterItemsHandler ()
		{
			if (cb_filterItems == null)
				cb_filterItems = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FilterItems);
			return cb_filterItems;
		}

		/// <summary>
		/// Routes the no-argument filterItems from Java to the virtual C# FilterItems.
		/// </summary>
		static void n_FilterItems (IntPtr jnienv, IntPtr native__this)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FilterItems ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='filterItems' and count(parameter)=0]"
		[Register ("filterItems", "()V", "GetFilterItemsHandler")]
		public virtual unsafe void FilterItems ()
		{
			// Void call with no arguments, one of four filterItems overloads that JNI tells apart
			// by signature.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("filterItems.()V", this, null);
		}

		static Delegate GetFilterItems_Ljava_util_List_Handler ()
		{
			if (cb_filterItems_Ljava_util_List_ == null)
				cb_filterItems_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FilterItems_Ljava_util_List_);
			return cb_filterItems_Ljava_util_List_;
		}

		/// <summary>
		/// The Java List handle is presented to the override as a System.Collections.IList, without
		/// taking ownership of the caller's reference.
		/// </summary>
		static void n_FilterItems_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unfilteredItems)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IList unfilteredItems = global::Android.Runtime.JavaList.FromJniHandle (native_unfilteredItems, JniHandleOwnership.DoNotTransfer);
			__this.FilterItems (unfilteredItems);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='filterItems' and count(parameter)=1 and (parameter[1][@type='java.util.List'] or parameter[1][@type='java.util.List<T>'])]"
		[Register ("filterItems", "(Ljava/util/List;)V", "GetFilterItems_Ljava_util_List_Handler")]
		public virtual unsafe void FilterItems (global::System.Collections.IList unfilteredItems)
		{
			// JavaList.ToLocalJniHandle turns the managed IList into a Java List local reference,
			// which must be deleted after the call.
			IntPtr native_unfilteredItems = global::Android.Runtime.JavaList.ToLocalJniHandle (unfilteredItems);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_unfilteredItems);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("filterItems.(Ljava/util/List;)V", this, __args);
			} finally {
				// Deletes the list reference on every path, even if the Java filterItems throws.
				JNIEnv.DeleteLocalRef (native_unfilteredItems);
			}
		}

		static Delegate GetFilterItems_Ljava_util_List_JHandler ()
		{
			if (cb_filterItems_Ljava_util_List_J == null)
				cb_filterItems_Ljava_util_List_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_FilterItems_Ljava_util_List_J);
			return cb_filterItems_Ljava_util_List_J;
		}

		/// <summary>
		/// The Java long arrives as a C# long and is passed unchanged, with the wrapped list, to
		/// FilterItems(IList, long).
		/// </summary>
		static void n_FilterItems_Ljava_util_List_J (IntPtr jnienv, IntPtr native__this, IntPtr native_unfilteredItems, long delay)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IList unfilteredItems = global::Android.Runtime.JavaList.FromJniHandle (native_unfilteredItems, JniHandleOwnership.DoNotTransfer);
			__this.FilterItems (unfilteredItems, delay);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='filterItems' and count(parameter)=2 and (parameter[1][@type='java.util.List'] or parameter[1][@type='java.util.List<T>']) and parameter[2][@type='long']]"
		[Register ("filterItems", "(Ljava/util/List;J)V", "GetFilterItems_Ljava_util_List_JHandler")]
		public virtual unsafe void FilterItems (global::System.Collections.IList unfilteredItems, long delay)
		{
			// Java List local reference for the unfiltered items; it is released in finally.
			IntPtr native_unfilteredItems = global::Android.Runtime.JavaList.ToLocalJniHandle (unfilteredItems);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_unfilteredItems);
				// The delay fills slot 1, matching the "J" (long) after the List type in the
				// signature.
				__args [1] = new JniArgumentValue (delay);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("filterItems.(Ljava/util/List;J)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_unfilteredItems);
			}
		}

		static Delegate GetFilterItems_JHandler ()
		{
			if (cb_filterItems_J == null)
				cb_filterItems_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_FilterItems_J);
			return cb_filterItems_J;
		}

		/// <summary>
		/// Forwards the one-argument filterItems(long) to its virtual C# overload.
		/// </summary>
		static void n_FilterItems_J (IntPtr jnienv, IntPtr native__this, long delay)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FilterItems (delay);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='filterItems' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("filterItems", "(J)V", "GetFilterItems_JHandler")]
		public virtual unsafe void FilterItems (long delay)
		{
			// The delay is the only argument, sent as a JNI long; "(J)V" separates this overload
			// from the List and no-argument forms.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (delay);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("filterItems.(J)V", this, __args);
		}
	}
}
