/*
 * Bridges configuration and item-moving calls on a FlexibleAdapter between managed C# code and its
 * Java counterpart through JNI. Each public method packs its arguments into a stack-allocated
 * JniArgumentValue array. It finds the Java method by a name-plus-signature string, invokes it
 * through the shared _members accessor, and wraps any returned Java reference as a managed object.
 * For methods Java may call back, a static Get…Handler lazily builds and caches a delegate to a
 * static n_… method; that method recovers the managed peer from the raw handle and forwards to the
 * public virtual method, so C# overrides run when Java dispatches. Methods registered with an
 * empty handler name are non-virtual in C# and called non-virtually in Java, so Java has no path
 * back into managed code for them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace FlexibleAdapter.Xamarin.Adapters {
	public partial class FlexibleAdapter : global::FlexibleAdapter.Xamarin.Adapters.AnimatorAdapter, global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback.IAdapterCallback {

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='setEndlessTargetCount' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setEndlessTargetCount", "(I)Leu/davidea/flexibleadapter/FlexibleAdapter;", "GetSetEndlessTargetCount_IHandler")]
		public virtual unsafe global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter SetEndlessTargetCount (int endlessTargetCount)
		{
			// The id joins the Java method name with its JNI signature: (I) is one int parameter,
			// and the type after the parenthesis is the Java FlexibleAdapter class it returns. It
			// must match the Java declaration exactly, or the method lookup fails when the call is
			// made.
			const string __id = "setEndlessTargetCount.(I)Leu/davidea/flexibleadapter/FlexibleAdapter;";
			// The only argument is a primitive, so this method creates no local reference of its
			// own and the finally block has nothing to release.
			try {
				// One slot per Java parameter. stackalloc keeps the array in this stack frame, so
				// it needs no freeing and cannot outlive the call; that is why the method is
				// marked unsafe.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (endlessTargetCount);
				// Virtual invocation lets Java dispatch choose an override in a Java subclass
				// instead of always running FlexibleAdapter's own body.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the local reference returned by Java to GetObject, which
				// then owns it and releases it. A Java null comes back as a null managed result.
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The Android runtime asks for this delegate by the name given in the Register attribute
		/// on SetFilter when it binds native methods. The delegate is built once and kept in a
		/// static field, so every later request gets the same instance and it stays reachable while
		/// Java can call it.
		/// </summary>
		private static Delegate GetSetFilter_Ljava_io_Serializable_Handler ()
		{
			// There is no lock around this check. Two threads racing here could each build a
			// delegate, but both wrap the same static method, and the last assignment wins.
			if (cb_setFilter_Ljava_io_Serializable_ == null)
				cb_setFilter_Ljava_io_Serializable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFilter_Ljava_io_Serializable_);
			// The cached field is returned on every call after the first, so CreateDelegate runs
			// at most once per successful check.
			return cb_setFilter_Ljava_io_Serializable_;
		}

		/// <summary>
		/// Native entry point bound through the handler above. It receives the JNI environment, the
		/// Java this handle and the filter handle, and returns nothing because the Java setFilter
		/// is void.
		/// </summary>
		static void n_SetFilter_Ljava_io_Serializable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filter)
		{
			// DoNotTransfer is used because the handle belongs to the Java caller for the length
			// of the call, so the lookup must not free it. It yields the managed object paired
			// with that Java instance.
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero filter handle produces a null ISerializable, which is passed on unchanged.
			global::Java.IO.ISerializable filter = global::Java.Lang.Object.GetObject<global::Java.IO.ISerializable> (native_filter, JniHandleOwnership.DoNotTransfer);
			// Going through the public virtual method lets a managed override run. Without an
			// override, the base body below calls back into Java.
			__this.SetFilter (filter);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='setFilter' and count(parameter)=1 and parameter[1][@type='java.io.Serializable']]"
		[global::Android.Runtime.Register ("setFilter", "(Ljava/io/Serializable;)V", "GetSetFilter_Ljava_io_Serializable_Handler")]
		public virtual unsafe void SetFilter (global::Java.IO.ISerializable filter)
		{
			// The trailing V marks a void return, so the call uses InvokeVirtualVoidMethod and
			// there is no result to wrap.
			const string __id = "setFilter.(Ljava/io/Serializable;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null filter becomes IntPtr.Zero, which Java sees as null. Otherwise the cast
				// to Java.Lang.Object reaches the JNI handle of the object behind the interface.
				__args [0] = new global::Java.Interop.JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='setHandleDragEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setHandleDragEnabled", "(Z)Leu/davidea/flexibleadapter/FlexibleAdapter;", "")]
		public unsafe global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter SetHandleDragEnabled (bool handleDragEnabled)
		{
			// Z is the JNI code for boolean. The handler name is empty, so no native callback is
			// bound for this method and it is not virtual in C#.
			const string __id = "setHandleDragEnabled.(Z)Leu/davidea/flexibleadapter/FlexibleAdapter;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (handleDragEnabled);
				// Nonvirtual invocation runs FlexibleAdapter's own Java body even if a Java
				// subclass overrides setHandleDragEnabled. This matches the non-virtual C#
				// declaration.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned reference is wrapped the same way as in the other setters that
				// return the adapter type, so calls can be chained on the result.
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Same lazy, cached pattern as the setFilter handler. The delegate is typed as a Func
		/// returning IntPtr because setHeadersShown hands an object handle back to Java.
		/// </summary>
		private static Delegate GetSetHeadersShown_ZHandler ()
		{
			if (cb_setHeadersShown_Z == null)
				cb_setHeadersShown_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetHeadersShown_Z);
			return cb_setHeadersShown_Z;
		}

		/// <summary>
		/// The boolean arrives already converted from the JNI value, so only the this handle needs
		/// a lookup.
		/// </summary>
		static IntPtr n_SetHeadersShown_Z (IntPtr jnienv, IntPtr native__this, bool headersShown)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result into a new local reference that Java
			// receives as the return value. A null result becomes a Java null.
			return JNIEnv.ToLocalJniHandle (__this.SetHeadersShown (headersShown));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='setHeadersShown' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setHeadersShown", "(Z)Leu/davidea/flexibleadapter/FlexibleAdapter;", "GetSetHeadersShown_ZHandler")]
		public virtual unsafe global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter SetHeadersShown (bool headersShown)
		{
			// Same signature shape as the other boolean setters that return the adapter: one Z in,
			// the FlexibleAdapter class out.
			const string __id = "setHeadersShown.(Z)Leu/davidea/flexibleadapter/FlexibleAdapter;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (headersShown);
				// The call is virtual because this method is virtual in C# and has a bound
				// callback. An override reached from Java and one called from C# therefore resolve
				// the same way.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='setItemTouchHelperCallback' and count(parameter)=1 and parameter[1][@type='eu.davidea.flexibleadapter.helpers.ItemTouchHelperCallback']]"
		[global::Android.Runtime.Register ("setItemTouchHelperCallback", "(Leu/davidea/flexibleadapter/helpers/ItemTouchHelperCallback;)Leu/davidea/flexibleadapter/FlexibleAdapter;", "")]
		public unsafe global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter SetItemTouchHelperCallback (global::FlexibleAdapter.Xamarin.Adapters.Helpers.ItemTouchHelperCallback itemTouchHelperCallback)
		{
			// Both the parameter and the return type appear as L…; object descriptors, written
			// with slashes in place of package dots.
			const string __id = "setItemTouchHelperCallback.(Leu/davidea/flexibleadapter/helpers/ItemTouchHelperCallback;)Leu/davidea/flexibleadapter/FlexibleAdapter;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null callback maps to Java null before the call. Only the callback's handle
				// crosses to Java; no managed reference to it is kept in this method.
				__args [0] = new global::Java.Interop.JniArgumentValue ((itemTouchHelperCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) itemTouchHelperCallback).Handle);
				// Nonvirtual, like the other setters registered without a handler, so Java
				// subclass overrides of setItemTouchHelperCallback are bypassed.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Handler for setLoadingMoreAtStartUp. The cached delegate mirrors the boolean-in,
		/// handle-out shape of n_SetLoadingMoreAtStartUp_Z.
		/// </summary>
		private static Delegate GetSetLoadingMoreAtStartUp_ZHandler ()
		{
			if (cb_setLoadingMoreAtStartUp_Z == null)
				cb_setLoadingMoreAtStartUp_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetLoadingMoreAtStartUp_Z);
			return cb_setLoadingMoreAtStartUp_Z;
		}

		static IntPtr n_SetLoadingMoreAtStartUp_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Whatever adapter the managed method returns is handed back to Java as a fresh local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.SetLoadingMoreAtStartUp (enable));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='setLoadingMoreAtStartUp' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setLoadingMoreAtStartUp", "(Z)Leu/davidea/flexibleadapter/FlexibleAdapter;", "GetSetLoadingMoreAtStartUp_ZHandler")]
		public virtual unsafe global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter SetLoadingMoreAtStartUp (bool enable)
		{
			const string __id = "setLoadingMoreAtStartUp.(Z)Leu/davidea/flexibleadapter/FlexibleAdapter;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (enable);
				// Dispatched virtually, so a managed override registered through the handler above
				// also runs for calls made from C#.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='setLongPressDragEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setLongPressDragEnabled", "(Z)Leu/davidea/flexibleadapter/FlexibleAdapter;", "")]
		public unsafe global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter SetLongPressDragEnabled (bool longPressDragEnabled)
		{
			// Non-virtual and without a handler, like SetHandleDragEnabled and SetSwipeEnabled. C#
			// offers no override point here.
			const string __id = "setLongPressDragEnabled.(Z)Leu/davidea/flexibleadapter/FlexibleAdapter;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (longPressDragEnabled);
				// Nonvirtual, so FlexibleAdapter's own setLongPressDragEnabled runs whatever the
				// runtime class of this instance is.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Handler for setMinCollapsibleLevel. The delegate's int parameter carries the level
		/// straight from the Java int with no conversion.
		/// </summary>
		private static Delegate GetSetMinCollapsibleLevel_IHandler ()
		{
			if (cb_setMinCollapsibleLevel_I == null)
				cb_setMinCollapsibleLevel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetMinCollapsibleLevel_I);
			return cb_setMinCollapsibleLevel_I;
		}

		/// <summary>
		/// The int parameter keeps its Java name, minCollapsibleLevel. Across JNI only its position
		/// and type matter.
		/// </summary>
		static IntPtr n_SetMinCollapsibleLevel_I (IntPtr jnienv, IntPtr native__this, int minCollapsibleLevel)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual C# method and returns its result to Java as a local handle.
			return JNIEnv.ToLocalJniHandle (__this.SetMinCollapsibleLevel (minCollapsibleLevel));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='setMinCollapsibleLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setMinCollapsibleLevel", "(I)Leu/davidea/flexibleadapter/FlexibleAdapter;", "GetSetMinCollapsibleLevel_IHandler")]
		public virtual unsafe global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter SetMinCollapsibleLevel (int minCollapsibleLevel)
		{
			// The level crosses as a Java int. No range check happens on the managed side, so any
			// value, including a negative one, reaches Java unchanged.
			const string __id = "setMinCollapsibleLevel.(I)Leu/davidea/flexibleadapter/FlexibleAdapter;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (minCollapsibleLevel);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='setNotifyChangeOfUnfilteredItems' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setNotifyChangeOfUnfilteredItems", "(Z)Leu/davidea/flexibleadapter/FlexibleAdapter;", "")]
		public unsafe global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter SetNotifyChangeOfUnfilteredItems (bool notifyChange)
		{
			// Non-virtual setter with a boolean flag. The id must stay in step with the Register
			// attribute above.
			const string __id = "setNotifyChangeOfUnfilteredItems.(Z)Leu/davidea/flexibleadapter/FlexibleAdapter;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (notifyChange);
				// Nonvirtual call, matching the empty handler name in the Register attribute.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='setNotifyMoveOfFilteredItems' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setNotifyMoveOfFilteredItems", "(Z)Leu/davidea/flexibleadapter/FlexibleAdapter;", "")]
		public unsafe global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter SetNotifyMoveOfFilteredItems (bool notifyMove)
		{
			// Same shape as setNotifyChangeOfUnfilteredItems: one boolean in, the adapter class
			// out.
			const string __id = "setNotifyMoveOfFilteredItems.(Z)Leu/davidea/flexibleadapter/FlexibleAdapter;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (notifyMove);
				// Nonvirtual, so only FlexibleAdapter's own Java implementation runs.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Handler for setPermanentDelete, cached in its own static field so it never collides with
		/// the other setters' delegates.
		/// </summary>
		private static Delegate GetSetPermanentDelete_ZHandler ()
		{
			if (cb_setPermanentDelete_Z == null)
				cb_setPermanentDelete_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetPermanentDelete_Z);
			return cb_setPermanentDelete_Z;
		}

		/// <summary>
		/// The Java parameter name permanentDelete is not used by JNI. Only the boolean type in the
		/// delegate signature must match.
		/// </summary>
		static IntPtr n_SetPermanentDelete_Z (IntPtr jnienv, IntPtr native__this, bool permanentDelete)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetPermanentDelete (permanentDelete));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='setPermanentDelete' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setPermanentDelete", "(Z)Leu/davidea/flexibleadapter/FlexibleAdapter;", "GetSetPermanentDelete_ZHandler")]
		public virtual unsafe global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter SetPermanentDelete (bool permanentDelete)
		{
			// Boolean in, adapter out. The id is resolved by name and signature together.
			const string __id = "setPermanentDelete.(Z)Leu/davidea/flexibleadapter/FlexibleAdapter;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (permanentDelete);
				// Virtual call, so a managed or Java override of setPermanentDelete takes effect.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Handler for setRecursiveCollapse, built lazily on first request from the runtime.
		/// </summary>
		private static Delegate GetSetRecursiveCollapse_ZHandler ()
		{
			if (cb_setRecursiveCollapse_Z == null)
				cb_setRecursiveCollapse_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetRecursiveCollapse_Z);
			return cb_setRecursiveCollapse_Z;
		}

		/// <summary>
		/// The managed parameter is named collapseSubLevels while the Java method is
		/// setRecursiveCollapse. Only the boolean type links them across JNI.
		/// </summary>
		static IntPtr n_SetRecursiveCollapse_Z (IntPtr jnienv, IntPtr native__this, bool collapseSubLevels)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the flag to the virtual managed method and returns its adapter result as a
			// local handle.
			return JNIEnv.ToLocalJniHandle (__this.SetRecursiveCollapse (collapseSubLevels));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='setRecursiveCollapse' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setRecursiveCollapse", "(Z)Leu/davidea/flexibleadapter/FlexibleAdapter;", "GetSetRecursiveCollapse_ZHandler")]
		public virtual unsafe global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter SetRecursiveCollapse (bool collapseSubLevels)
		{
			// One boolean parameter, adapter class returned.
			const string __id = "setRecursiveCollapse.(Z)Leu/davidea/flexibleadapter/FlexibleAdapter;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (collapseSubLevels);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Handler for setRestoreSelectionOnUndo, following the same lazy build-and-cache pattern.
		/// </summary>
		private static Delegate GetSetRestoreSelectionOnUndo_ZHandler ()
		{
			if (cb_setRestoreSelectionOnUndo_Z == null)
				cb_setRestoreSelectionOnUndo_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetRestoreSelectionOnUndo_Z);
			return cb_setRestoreSelectionOnUndo_Z;
		}

		/// <summary>
		/// The boolean restoreSelection comes in already converted, so only the this handle needs a
		/// lookup.
		/// </summary>
		static IntPtr n_SetRestoreSelectionOnUndo_Z (IntPtr jnienv, IntPtr native__this, bool restoreSelection)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed method's adapter to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetRestoreSelectionOnUndo (restoreSelection));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='setRestoreSelectionOnUndo' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setRestoreSelectionOnUndo", "(Z)Leu/davidea/flexibleadapter/FlexibleAdapter;", "GetSetRestoreSelectionOnUndo_ZHandler")]
		public virtual unsafe global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter SetRestoreSelectionOnUndo (bool restoreSelection)
		{
			// Boolean in, adapter out; the id must match the Register attribute's signature
			// exactly.
			const string __id = "setRestoreSelectionOnUndo.(Z)Leu/davidea/flexibleadapter/FlexibleAdapter;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (restoreSelection);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Handler for setStickyHeaderElevation, using the int-taking delegate shape.
		/// </summary>
		private static Delegate GetSetStickyHeaderElevation_IHandler ()
		{
			if (cb_setStickyHeaderElevation_I == null)
				cb_setStickyHeaderElevation_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetStickyHeaderElevation_I);
			return cb_setStickyHeaderElevation_I;
		}

		/// <summary>
		/// The elevation arrives as a plain Java int. This method applies no unit conversion or
		/// clamping.
		/// </summary>
		static IntPtr n_SetStickyHeaderElevation_I (IntPtr jnienv, IntPtr native__this, int stickyElevation)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetStickyHeaderElevation (stickyElevation));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='setStickyHeaderElevation' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setStickyHeaderElevation", "(I)Leu/davidea/flexibleadapter/FlexibleAdapter;", "GetSetStickyHeaderElevation_IHandler")]
		public virtual unsafe global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter SetStickyHeaderElevation (int stickyElevation)
		{
			// (I) marks the single int elevation argument.
			const string __id = "setStickyHeaderElevation.(I)Leu/davidea/flexibleadapter/FlexibleAdapter;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (stickyElevation);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Handler for the one-argument setStickyHeaders overload. It is kept separate from the
		/// two-argument overload's handler below.
		/// </summary>
		private static Delegate GetSetStickyHeaders_ZHandler ()
		{
			if (cb_setStickyHeaders_Z == null)
				cb_setStickyHeaders_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetStickyHeaders_Z);
			return cb_setStickyHeaders_Z;
		}

		/// <summary>
		/// Only the boolean sticky flag crosses here; the container overload has its own entry
		/// point.
		/// </summary>
		static IntPtr n_SetStickyHeaders_Z (IntPtr jnienv, IntPtr native__this, bool sticky)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the single-argument managed overload, not the one taking a container.
			return JNIEnv.ToLocalJniHandle (__this.SetStickyHeaders (sticky));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='setStickyHeaders' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setStickyHeaders", "(Z)Leu/davidea/flexibleadapter/FlexibleAdapter;", "GetSetStickyHeaders_ZHandler")]
		public virtual unsafe global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter SetStickyHeaders (bool sticky)
		{
			// The id carries the full signature, which is how JNI tells this overload apart from
			// the ViewGroup one.
			const string __id = "setStickyHeaders.(Z)Leu/davidea/flexibleadapter/FlexibleAdapter;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (sticky);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Each overload needs its own id, delegate and cache field, because JNI resolves overloads
		/// by signature. This field holds the delegate for the boolean-plus-ViewGroup version.
		/// </summary>
		private static Delegate GetSetStickyHeaders_ZLandroid_view_ViewGroup_Handler ()
		{
			if (cb_setStickyHeaders_ZLandroid_view_ViewGroup_ == null)
				cb_setStickyHeaders_ZLandroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_SetStickyHeaders_ZLandroid_view_ViewGroup_);
			return cb_setStickyHeaders_ZLandroid_view_ViewGroup_;
		}

		/// <summary>
		/// Receives both a boolean and a raw ViewGroup handle. Each object handle needs its own
		/// lookup.
		/// </summary>
		static IntPtr n_SetStickyHeaders_ZLandroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, bool sticky, IntPtr native_stickyContainer)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero container handle gives a null ViewGroup, which is passed straight to the
			// two-argument overload.
			global::Android.Views.ViewGroup stickyContainer = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_stickyContainer, JniHandleOwnership.DoNotTransfer);
			// Calls the two-argument virtual overload, so a managed override of that specific
			// overload runs.
			return JNIEnv.ToLocalJniHandle (__this.SetStickyHeaders (sticky, stickyContainer));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='setStickyHeaders' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='android.view.ViewGroup']]"
		[global::Android.Runtime.Register ("setStickyHeaders", "(ZLandroid/view/ViewGroup;)Leu/davidea/flexibleadapter/FlexibleAdapter;", "GetSetStickyHeaders_ZLandroid_view_ViewGroup_Handler")]
		public virtual unsafe global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter SetStickyHeaders (bool sticky, global::Android.Views.ViewGroup stickyContainer)
		{
			// The signature lists Z then the ViewGroup descriptor, in parameter order.
			const string __id = "setStickyHeaders.(ZLandroid/view/ViewGroup;)Leu/davidea/flexibleadapter/FlexibleAdapter;";
			try {
				// Two slots, filled in declaration order. The order must match the signature, or
				// Java reads the boolean as an object handle.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (sticky);
				// A null container becomes IntPtr.Zero, which Java receives as null.
				__args [1] = new global::Java.Interop.JniArgumentValue ((stickyContainer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stickyContainer).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='setSwipeEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setSwipeEnabled", "(Z)Leu/davidea/flexibleadapter/FlexibleAdapter;", "")]
		public unsafe global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter SetSwipeEnabled (bool swipeEnabled)
		{
			// Non-virtual setter without a handler, so C# offers no override point.
			const string __id = "setSwipeEnabled.(Z)Leu/davidea/flexibleadapter/FlexibleAdapter;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (swipeEnabled);
				// Nonvirtual call to FlexibleAdapter's own setSwipeEnabled.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Handler for setUnlinkAllItemsOnRemoveHeaders, cached like the other boolean setters.
		/// </summary>
		private static Delegate GetSetUnlinkAllItemsOnRemoveHeaders_ZHandler ()
		{
			if (cb_setUnlinkAllItemsOnRemoveHeaders_Z == null)
				cb_setUnlinkAllItemsOnRemoveHeaders_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetUnlinkAllItemsOnRemoveHeaders_Z);
			return cb_setUnlinkAllItemsOnRemoveHeaders_Z;
		}

		/// <summary>
		/// The flag parameter's managed name differs from the Java method name; only its boolean
		/// type matters across JNI.
		/// </summary>
		static IntPtr n_SetUnlinkAllItemsOnRemoveHeaders_Z (IntPtr jnienv, IntPtr native__this, bool unlinkOnRemoveHeader)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed method's adapter to Java as a local handle.
			return JNIEnv.ToLocalJniHandle (__this.SetUnlinkAllItemsOnRemoveHeaders (unlinkOnRemoveHeader));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='setUnlinkAllItemsOnRemoveHeaders' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setUnlinkAllItemsOnRemoveHeaders", "(Z)Leu/davidea/flexibleadapter/FlexibleAdapter;", "GetSetUnlinkAllItemsOnRemoveHeaders_ZHandler")]
		public virtual unsafe global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter SetUnlinkAllItemsOnRemoveHeaders (bool unlinkOnRemoveHeader)
		{
			// Boolean in, adapter out.
			const string __id = "setUnlinkAllItemsOnRemoveHeaders.(Z)Leu/davidea/flexibleadapter/FlexibleAdapter;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (unlinkOnRemoveHeader);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The delegate is a Func with a bool result, because shouldMove returns a Java boolean
		/// directly rather than an object handle.
		/// </summary>
		private static Delegate GetShouldMove_IIHandler ()
		{
			if (cb_shouldMove_II == null)
				cb_shouldMove_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_ShouldMove_II);
			return cb_shouldMove_II;
		}

		/// <summary>
		/// Receives the two positions as ints and must return a plain boolean to Java.
		/// </summary>
		static bool n_ShouldMove_II (IntPtr jnienv, IntPtr native__this, int fromPosition, int toPosition)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bool goes back to Java as is; no handle conversion is needed.
			return __this.ShouldMove (fromPosition, toPosition);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='shouldMove' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("shouldMove", "(II)Z", "GetShouldMove_IIHandler")]
		public virtual unsafe bool ShouldMove (int fromPosition, int toPosition)
		{
			// (II)Z means two ints in and a boolean out.
			const string __id = "shouldMove.(II)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// fromPosition goes in slot 0 and toPosition in slot 1. Swapping them would ask
				// Java about the reverse move.
				__args [0] = new global::Java.Interop.JniArgumentValue (fromPosition);
				__args [1] = new global::Java.Interop.JniArgumentValue (toPosition);
				// InvokeVirtualBooleanMethod returns the value directly, so there is no reference
				// to own or release.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// The delegate takes nothing beyond the environment and this handle, matching the
		/// parameterless showAllHeaders.
		/// </summary>
		private static Delegate GetShowAllHeadersHandler ()
		{
			if (cb_showAllHeaders == null)
				cb_showAllHeaders = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ShowAllHeaders);
			return cb_showAllHeaders;
		}

		static IntPtr n_ShowAllHeaders (IntPtr jnienv, IntPtr native__this)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed method's adapter to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.ShowAllHeaders ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='showAllHeaders' and count(parameter)=0]"
		[global::Android.Runtime.Register ("showAllHeaders", "()Leu/davidea/flexibleadapter/FlexibleAdapter;", "GetShowAllHeadersHandler")]
		public virtual unsafe global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter ShowAllHeaders ()
		{
			// The empty parentheses in the signature mean no arguments.
			const string __id = "showAllHeaders.()Leu/davidea/flexibleadapter/FlexibleAdapter;";
			try {
				// null stands in for the argument array because showAllHeaders takes no
				// parameters, so nothing is stack-allocated.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Handler for smoothScrollToPosition. The delegate is an Action because the Java method is
		/// void.
		/// </summary>
		private static Delegate GetSmoothScrollToPosition_IHandler ()
		{
			if (cb_smoothScrollToPosition_I == null)
				cb_smoothScrollToPosition_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SmoothScrollToPosition_I);
			return cb_smoothScrollToPosition_I;
		}

		/// <summary>
		/// Takes one int position and returns nothing to Java.
		/// </summary>
		static void n_SmoothScrollToPosition_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual managed method; there is no result to convert.
			__this.SmoothScrollToPosition (position);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='smoothScrollToPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("smoothScrollToPosition", "(I)V", "GetSmoothScrollToPosition_IHandler")]
		public virtual unsafe void SmoothScrollToPosition (int position)
		{
			// (I)V means one int in, no return value.
			const string __id = "smoothScrollToPosition.(I)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (position);
				// Void call, so no returned reference has to be wrapped.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Handler for swapItems. The delegate carries the list handle plus the two positions and
		/// returns nothing.
		/// </summary>
		private static Delegate GetSwapItems_Ljava_util_List_IIHandler ()
		{
			if (cb_swapItems_Ljava_util_List_II == null)
				cb_swapItems_Ljava_util_List_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_SwapItems_Ljava_util_List_II);
			return cb_swapItems_Ljava_util_List_II;
		}

		static void n_SwapItems_Ljava_util_List_II (IntPtr jnienv, IntPtr native__this, IntPtr native_list, int fromPosition, int toPosition)
		{
			global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList.FromJniHandle wraps the Java list as a non-generic IList without taking
			// over the caller's reference. JNI carries no element type, so the elements come
			// through untyped.
			global::System.Collections.IList list = global::Android.Runtime.JavaList.FromJniHandle (native_list, JniHandleOwnership.DoNotTransfer);
			// Passes the wrapped list and both positions to the virtual managed method, so a
			// managed override sees the same list Java passed.
			__this.SwapItems (list, fromPosition, toPosition);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='FlexibleAdapter']/method[@name='swapItems' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;T&gt;'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("swapItems", "(Ljava/util/List;II)V", "GetSwapItems_Ljava_util_List_IIHandler")]
		public virtual unsafe void SwapItems (global::System.Collections.IList list, int fromPosition, int toPosition)
		{
			// The descriptor uses the erased type java/util/List, because generic parameters do
			// not appear in JNI signatures.
			const string __id = "swapItems.(Ljava/util/List;II)V";
			// The list becomes a local JNI reference before the try. If this conversion throws
			// there is nothing to release; once it succeeds, the finally block releases it.
			var native_list = global::Android.Runtime.JavaList.ToLocalJniHandle (list);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// Slot order must follow the signature: the list handle, then fromPosition, then
				// toPosition.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_list);
				__args [1] = new global::Java.Interop.JniArgumentValue (fromPosition);
				__args [2] = new global::Java.Interop.JniArgumentValue (toPosition);
				// Void virtual call, so a Java subclass override of swapItems takes effect.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the local reference created above even when the Java call throws.
				// Without this, repeated swaps from one managed frame would pile up references in
				// the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_list);
			}
		}

		/// <summary>
		/// Builds and caches the callback delegate for updateDataSet with a List argument. It has
		/// the same void, three-handle shape as the setFilter handler.
		/// </summary>
		private static Delegate GetUpdateDataSet_Ljava_util_List_Handler ()
		{
			// The same unlocked lazy check as the other handlers: a race only builds a second
			// delegate to the same static method.
			if (cb_updateDataSet_Ljava_util_List_ == null)
				cb_updateDataSet_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateDataSet_Ljava_util_List_);
			// Returns the cached delegate so the runtime binds the same instance on every request.
			return cb_updateDataSet_Ljava_util_List_;
		}
	}
}
