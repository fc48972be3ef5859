/*
 * Exposes Java item classes of a RecyclerView adapter library to C#: abstract managed peers for
 * header and sectionable items, plus internal invoker classes that stand in for Java instances
 * whose concrete class has no managed peer. Each member packs its arguments into JNI argument
 * values, calls the Java method or field through its class's static _members table, and turns the
 * result back into a managed object with Java.Lang.Object.GetObject. Local references made for
 * arguments are deleted in finally blocks once the call returns or throws. Java calls to the
 * header accessors reach managed code through lazily cached delegates and the n_ callbacks, which
 * find the managed peer and forward to the Header property.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace FlexibleAdapter.Xamarin.Adapters.Items {
	/// <summary>
	/// Wraps a Java object typed as AbstractFlexibleItem whose actual class has no managed peer of
	/// its own; DoNotGenerateAcw means no Java callable wrapper is produced for this type, so the
	/// Java class named in the attribute is used directly.
	/// </summary>
	[Register ("eu/davidea/flexibleadapter/items/AbstractFlexibleItem", DoNotGenerateAcw=true)]
	internal class AbstractFlexibleItemInvoker : AbstractFlexibleItem {
		/// <summary>
		/// Adopts an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of the handle and later releases it, or leaves it with the caller.
		/// </summary>
		public AbstractFlexibleItemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returns the invoker's own table rather than the base class's, so method ids are looked
		/// up on the Java AbstractFlexibleItem class with the invoker as the managed type.
		/// </summary>
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reporting the invoker as the threshold type makes calls dispatch virtually on the Java
		/// object, so the concrete Java subclass's implementation runs.
		/// </summary>
		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.items']/class[@name='AbstractFlexibleItem']/method[@name='bindViewHolder' and count(parameter)=4 and parameter[1][@type='eu.davidea.flexibleadapter.FlexibleAdapter'] and parameter[2][@type='android.support.v7.widget.RecyclerView.ViewHolder'] and parameter[3][@type='int'] and parameter[4][@type='java.util.List&lt;java.lang.Object&gt;']]"
		[Register ("bindViewHolder", "(Leu/davidea/flexibleadapter/FlexibleAdapter;Landroid/support/v7/widget/RecyclerView$ViewHolder;ILjava/util/List;)V", "GetBindViewHolder_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_Handler")]
		public override unsafe void BindViewHolder (global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter p0, global::Java.Lang.Object? p1, int p2, IList<global::Java.Lang.Object>? p3)
		{
			// p1 becomes a new local reference and p3 is turned into a Java list reference; both
			// are released in the finally block even if the Java call throws, because unreleased
			// local references pile up until the current JNI frame ends.
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			IntPtr native_p3 = global::Android.Runtime.JavaList<global::Java.Lang.Object>.ToLocalJniHandle (p3);
			try {
				// Four stack slots in the order of the Java signature: adapter, view holder, int,
				// list. p0 is passed through its existing handle with no new local reference, or
				// as a null reference when p0 is null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				// The key is the method name, a dot, then the JNI signature; the abstract
				// invocation dispatches on the Java object, so the concrete class's bindViewHolder
				// runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("bindViewHolder.(Leu/davidea/flexibleadapter/FlexibleAdapter;Landroid/support/v7/widget/RecyclerView$ViewHolder;ILjava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.items']/class[@name='AbstractFlexibleItem']/method[@name='createViewHolder' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='eu.davidea.flexibleadapter.FlexibleAdapter']]"
		[Register ("createViewHolder", "(Landroid/view/View;Leu/davidea/flexibleadapter/FlexibleAdapter;)Landroid/support/v7/widget/RecyclerView$ViewHolder;", "GetCreateViewHolder_Landroid_view_View_Leu_davidea_flexibleadapter_FlexibleAdapter_Handler")]
		public override unsafe global::Java.Lang.Object CreateViewHolder (global::Android.Views.View p0, global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter p1)
		{
			// Both arguments reuse handles the managed objects already hold, so nothing here needs
			// deleting afterwards.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The view holder comes back as a local reference; TransferLocalRef lets GetObject
			// take ownership and release it, returning the existing managed peer, a new wrapper,
			// or null when Java returns null.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeAbstractObjectMethod ("createViewHolder.(Landroid/view/View;Leu/davidea/flexibleadapter/FlexibleAdapter;)Landroid/support/v7/widget/RecyclerView$ViewHolder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Lookup table keyed by the Java class name; new hides the base class's table so every
		/// call in this invoker resolves against AbstractFlexibleItem with the invoker as managed
		/// type.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("eu/davidea/flexibleadapter/items/AbstractFlexibleItem", typeof (AbstractFlexibleItemInvoker));

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.items']/class[@name='AbstractFlexibleItem']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler")]
		public override unsafe bool Equals (global::Java.Lang.Object? p0)
		{
			// A null p0 is sent as a null Java reference, leaving the result to the Java equals
			// implementation.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("equals.(Ljava/lang/Object;)Z", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.items']/class[@name='AbstractFlexibleItem']/method[@name='getLayoutRes' and count(parameter)=0]"
		public override unsafe int LayoutRes {
			[Register ("getLayoutRes", "()I", "GetGetLayoutResHandler")]
			get {
				// getLayoutRes takes no arguments, so the argument pointer is null; the int result
				// is returned as is.
				const string __id = "getLayoutRes.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

	}
}

namespace FlexibleAdapter.Xamarin.Adapters.Items {
	// Metadata.xml XPath class reference: path="/api/package[@name='eu.davidea.flexibleadapter.items']/class[@name='AbstractHeaderItem']"
	[global::Java.Interop.JavaTypeParameters (new string [] {"VH extends eu.davidea.viewholders.FlexibleViewHolder"})]
	[Register ("eu/davidea/flexibleadapter/items/AbstractHeaderItem", DoNotGenerateAcw=true)]
	public abstract class AbstractHeaderItem : global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractFlexibleItem, IHeader {
		// XAPeerMembers, unlike the plain tables in the invokers, uses the threshold class and
		// type to choose the dispatch: on a managed subclass, calls go to this Java class's
		// implementation instead of back into the managed override.
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("eu/davidea/flexibleadapter/items/AbstractHeaderItem", typeof (AbstractHeaderItem));

		// Handle of the Java AbstractHeaderItem class reference held by the member table.
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// ThresholdClass and ThresholdType mark the level of this binding; an instance whose
		// runtime type differs from ThresholdType, such as a managed subclass, receives
		// non-virtual calls into this Java class.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Used when a Java instance already exists and a managed wrapper has to adopt its
		// reference rather than create a new object.
		protected AbstractHeaderItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='eu.davidea.flexibleadapter.items']/class[@name='AbstractHeaderItem']/constructor[@name='AbstractHeaderItem' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AbstractHeaderItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java object came first and this constructor is
			// building its managed peer; making another Java instance here would leave two objects
			// for one peer.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance receives the runtime type, so a managed subclass gets an
			// instance of its own Java class rather than a plain AbstractHeaderItem. SetHandle
			// binds the returned local reference to this peer and takes ownership of it before
			// FinishCreateInstance completes the ()V construction.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}

	/// <summary>
	/// Stands in for Java AbstractHeaderItem instances whose concrete class has no managed peer;
	/// its members match the flexible-item invoker and differ only in the Java class their table
	/// resolves against.
	/// </summary>
	[Register ("eu/davidea/flexibleadapter/items/AbstractHeaderItem", DoNotGenerateAcw=true)]
	internal class AbstractHeaderItemInvoker : global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractHeaderItem {
		/// <summary>
		/// Adopts an existing Java reference under the given ownership rule.
		/// </summary>
		public AbstractHeaderItemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Points lookups at the invoker's own table for AbstractHeaderItem.
		/// </summary>
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Makes calls dispatch virtually on the wrapped Java object.
		/// </summary>
		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.items']/class[@name='AbstractHeaderItem']/method[@name='bindViewHolder' and count(parameter)=4 and parameter[1][@type='eu.davidea.flexibleadapter.FlexibleAdapter'] and parameter[2][@type='android.support.v7.widget.RecyclerView.ViewHolder'] and parameter[3][@type='int'] and parameter[4][@type='java.util.List&lt;java.lang.Object&gt;']]"
		[Register ("bindViewHolder", "(Leu/davidea/flexibleadapter/FlexibleAdapter;Landroid/support/v7/widget/RecyclerView$ViewHolder;ILjava/util/List;)V", "GetBindViewHolder_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_Handler")]
		public override unsafe void BindViewHolder (global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter p0, global::Java.Lang.Object? p1, int p2, IList<global::Java.Lang.Object>? p3)
		{
			// Same marshalling as the flexible-item invoker: p1 and p3 get local references before
			// the try and are freed in finally, even when the Java call throws.
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			IntPtr native_p3 = global::Android.Runtime.JavaList<global::Java.Lang.Object>.ToLocalJniHandle (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				// Runs the concrete Java class's bindViewHolder for this header item.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("bindViewHolder.(Leu/davidea/flexibleadapter/FlexibleAdapter;Landroid/support/v7/widget/RecyclerView$ViewHolder;ILjava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.items']/class[@name='AbstractHeaderItem']/method[@name='createViewHolder' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='eu.davidea.flexibleadapter.FlexibleAdapter']]"
		[Register ("createViewHolder", "(Landroid/view/View;Leu/davidea/flexibleadapter/FlexibleAdapter;)Landroid/support/v7/widget/RecyclerView$ViewHolder;", "GetCreateViewHolder_Landroid_view_View_Leu_davidea_flexibleadapter_FlexibleAdapter_Handler")]
		public override unsafe global::Java.Lang.Object CreateViewHolder (global::Android.Views.View p0, global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter p1)
		{
			// A null p0 or p1 is passed as a null reference; the Java method decides how it
			// handles them.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// GetObject owns and releases the returned local reference, and yields null for a null
			// result.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeAbstractObjectMethod ("createViewHolder.(Landroid/view/View;Leu/davidea/flexibleadapter/FlexibleAdapter;)Landroid/support/v7/widget/RecyclerView$ViewHolder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
			/// <summary>
			/// Hides AbstractHeaderItem's XAPeerMembers so calls made through this invoker dispatch
			/// virtually on the Java object.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new JniPeerMembers ("eu/davidea/flexibleadapter/items/AbstractHeaderItem", typeof (AbstractHeaderItemInvoker));

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.items']/class[@name='AbstractHeaderItem']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler")]
		public override unsafe bool Equals (global::Java.Lang.Object? p0)
		{
			// The argument reuses p0's handle, so no local reference needs deleting.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("equals.(Ljava/lang/Object;)Z", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.items']/class[@name='AbstractHeaderItem']/method[@name='getLayoutRes' and count(parameter)=0]"
		public override unsafe int LayoutRes {
			[Register ("getLayoutRes", "()I", "GetGetLayoutResHandler")]
			get {
				// Abstract call into the concrete Java class's getLayoutRes.
				const string __id = "getLayoutRes.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

	}
}

namespace FlexibleAdapter.Xamarin.Adapters.Items {
	// Metadata.xml XPath class reference: path="/api/package[@name='eu.davidea.flexibleadapter.items']/class[@name='AbstractSectionableItem']"
	[global::Java.Interop.JavaTypeParameters (new string [] {"VH extends android.support.v7.widget.RecyclerView.ViewHolder", "H extends eu.davidea.flexibleadapter.items.IHeader"})]
	[Register ("eu/davidea/flexibleadapter/items/AbstractSectionableItem", DoNotGenerateAcw=true)]
	public abstract class AbstractSectionableItem : global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractFlexibleItem, ISectionable {

		// Metadata.xml XPath field reference: path="/api/package[@name='eu.davidea.flexibleadapter.items']/class[@name='AbstractSectionableItem']/field[@name='header']"
		[Register ("header")]
		protected IHeader? SectionHeader {
			// Reads the Java header field directly by name and type signature, bypassing getHeader
			// and any override of it; GetObject owns the returned local reference, and a null
			// field gives null.
			get {
				const string __id = "header.Leu/davidea/flexibleadapter/items/IHeader;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.IHeader> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the field directly; the temporary local reference to value is deleted
			// afterwards, since the field store keeps the Java object reachable on its own.
			set {
				const string __id = "header.Leu/davidea/flexibleadapter/items/IHeader;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Subclass-aware table for AbstractSectionableItem; it decides between virtual and
		// non-virtual calls for managed subclasses as in the header item class.
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("eu/davidea/flexibleadapter/items/AbstractSectionableItem", typeof (AbstractSectionableItem));

		// Handle of the Java AbstractSectionableItem class reference.
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Java class and managed type that mark this binding's level for the dispatch choice.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Used when a Java instance already exists and a managed wrapper adopts its reference.
		protected AbstractSectionableItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='eu.davidea.flexibleadapter.items']/class[@name='AbstractSectionableItem']/constructor[@name='AbstractSectionableItem' and count(parameter)=1 and parameter[1][@type='eu.davidea.flexibleadapter.items.IHeader&lt;eu.davidea.viewholders.FlexibleViewHolder&gt;']]"
		[Register (".ctor", "(Leu/davidea/flexibleadapter/items/IHeader;)V", "")]
		public unsafe AbstractSectionableItem (global::Java.Lang.Object? header) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java object already exists and only its managed peer is
			// being built.
			if (Handle != IntPtr.Zero)
				return;

			// header becomes a local reference for the constructor call and is released in finally
			// whether construction succeeds or throws; StartCreateInstance and
			// FinishCreateInstance get the same argument array, matching the one-parameter IHeader
			// constructor signature.
			IntPtr native_header = JNIEnv.ToLocalJniHandle (header);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_header);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Leu/davidea/flexibleadapter/items/IHeader;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Leu/davidea/flexibleadapter/items/IHeader;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_header);
			}
		}

		// Cached delegate through which Java calls to getHeader reach managed code; null until
		// first requested.
		static Delegate? cb_getHeader;
#pragma warning disable 0169
		// Named by the connector string on the getHeader Register attribute; builds the wrapper
		// once and returns the cached one afterwards. JNINativeWrapper.CreateDelegate wraps
		// n_GetHeader so managed exceptions are handled at the JNI boundary.
		static Delegate GetGetHeaderHandler ()
		{
			if (cb_getHeader == null)
				cb_getHeader = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHeader);
			return cb_getHeader;
		}

		// Entry from Java: finds the managed peer without taking ownership, since the reference
		// belongs to the JNI call, reads Header, which may run a managed override, and returns a
		// new local reference as the Java result; a null Header gives a null reference.
		static IntPtr n_GetHeader (IntPtr jnienv, IntPtr native__this)
		{
			global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractSectionableItem __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractSectionableItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Header);
		}
#pragma warning restore 0169


#pragma warning disable 0169
		// Named by the setHeader connector string; builds the callback delegate once and reuses
		// it.
		static Delegate GetSetHeader_Leu_davidea_flexibleadapter_items_IHeader_Handler ()
		{
			if (cb_setHeader_Leu_davidea_flexibleadapter_items_IHeader_ == null)
				cb_setHeader_Leu_davidea_flexibleadapter_items_IHeader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHeader_Leu_davidea_flexibleadapter_items_IHeader_);
			return cb_setHeader_Leu_davidea_flexibleadapter_items_IHeader_;
		}

		// Both incoming references are wrapped with DoNotTransfer because the JNI frame owns them,
		// then the value is assigned through Header so a managed override of the setter runs.
		static void n_SetHeader_Leu_davidea_flexibleadapter_items_IHeader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_header)
		{
			global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractSectionableItem __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractSectionableItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_header, JniHandleOwnership.DoNotTransfer);
			__this.Header = value;
		}
#pragma warning restore 0169
		// Static cache for the setHeader callback delegate, shared by every instance.
		static Delegate? cb_setHeader_Leu_davidea_flexibleadapter_items_IHeader_;
		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.items']/class[@name='AbstractSectionableItem']/method[@name='getHeader' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Object? Header {
			// Invoked as a virtual call, with XAPeerMembers choosing whether to call this Java
			// class's getHeader directly for a managed subclass; GetObject owns and releases the
			// local result.
			[Register ("getHeader", "()Leu/davidea/flexibleadapter/items/IHeader;", "GetGetHeaderHandler")]
			get {
				const string __id = "getHeader.()Leu/davidea/flexibleadapter/items/IHeader;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// value is marshalled to a local reference, passed to Java setHeader, and freed in
			// finally even if the call throws.
			[Register ("setHeader", "(Leu/davidea/flexibleadapter/items/IHeader;)V", "GetSetHeader_Leu_davidea_flexibleadapter_items_IHeader_Handler")]
			set {
				const string __id = "setHeader.(Leu/davidea/flexibleadapter/items/IHeader;)V";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}

namespace FlexibleAdapter.Xamarin.Adapters.Items {
	/// <summary>
	/// Stands in for Java AbstractSectionableItem instances whose concrete class has no managed
	/// peer; it inherits the header accessors and adds forwarding for the abstract members.
	/// </summary>
	[Register ("eu/davidea/flexibleadapter/items/AbstractSectionableItem", DoNotGenerateAcw=true)]
	internal class AbstractSectionableItemInvoker : global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractSectionableItem {
		/// <summary>
		/// Adopts an existing Java reference under the given ownership rule.
		/// </summary>
		public AbstractSectionableItemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Points lookups at the invoker's own table for AbstractSectionableItem.
		/// </summary>
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Makes calls dispatch virtually on the wrapped Java object.
		/// </summary>
		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.items']/class[@name='AbstractSectionableItem']/method[@name='bindViewHolder' and count(parameter)=4 and parameter[1][@type='eu.davidea.flexibleadapter.FlexibleAdapter'] and parameter[2][@type='android.support.v7.widget.RecyclerView.ViewHolder'] and parameter[3][@type='int'] and parameter[4][@type='java.util.List&lt;java.lang.Object&gt;']]"
		[Register ("bindViewHolder", "(Leu/davidea/flexibleadapter/FlexibleAdapter;Landroid/support/v7/widget/RecyclerView$ViewHolder;ILjava/util/List;)V", "GetBindViewHolder_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_Handler")]
		public override unsafe void BindViewHolder (global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter p0, global::Java.Lang.Object? p1, int p2, IList<global::Java.Lang.Object>? p3)
		{
			// p1 and p3 get local references before the try and are freed in finally, whether or
			// not the Java call throws.
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			IntPtr native_p3 = global::Android.Runtime.JavaList<global::Java.Lang.Object>.ToLocalJniHandle (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				// Runs the concrete Java class's bindViewHolder with adapter, view holder, int and
				// list, in that order.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("bindViewHolder.(Leu/davidea/flexibleadapter/FlexibleAdapter;Landroid/support/v7/widget/RecyclerView$ViewHolder;ILjava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.items']/class[@name='AbstractSectionableItem']/method[@name='createViewHolder' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='eu.davidea.flexibleadapter.FlexibleAdapter']]"
		[Register ("createViewHolder", "(Landroid/view/View;Leu/davidea/flexibleadapter/FlexibleAdapter;)Landroid/support/v7/widget/RecyclerView$ViewHolder;", "GetCreateViewHolder_Landroid_view_View_Leu_davidea_flexibleadapter_FlexibleAdapter_Handler")]
		public override unsafe global::Java.Lang.Object CreateViewHolder (global::Android.Views.View p0, global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter p1)
		{
			// Arguments reuse existing handles, and a null argument is passed as a null reference.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The returned local reference is owned and released by GetObject; a null result gives
			// null.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeAbstractObjectMethod ("createViewHolder.(Landroid/view/View;Leu/davidea/flexibleadapter/FlexibleAdapter;)Landroid/support/v7/widget/RecyclerView$ViewHolder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
			/// <summary>
			/// Hides AbstractSectionableItem's XAPeerMembers so calls made through this invoker
			/// dispatch virtually on the Java object.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new JniPeerMembers ("eu/davidea/flexibleadapter/items/AbstractSectionableItem", typeof (AbstractSectionableItemInvoker));

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.items']/class[@name='AbstractSectionableItem']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler")]
		public override unsafe bool Equals (global::Java.Lang.Object? p0)
		{
			// A null p0 is sent as a null Java reference, and Java's equals decides the result.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("equals.(Ljava/lang/Object;)Z", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.items']/class[@name='AbstractSectionableItem']/method[@name='getLayoutRes' and count(parameter)=0]"
		public override unsafe int LayoutRes {
			[Register ("getLayoutRes", "()I", "GetGetLayoutResHandler")]
			get {
				// Abstract call with no arguments into the concrete Java class's getLayoutRes.
				const string __id = "getLayoutRes.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

	}
}
