/*
 * Binds the abstract Java class eu/davidea/viewholders/ExpandableViewHolder to managed code over
 * JNI. Calls run both ways. Constructors and the virtual members invoke the Java implementation
 * through the shared _members table, each keyed by a "name.signature" id. For each Java method, a
 * static n_ callback lets Java call back into a managed override; it is reached through a cached
 * delegate whose getter is named in the Register attribute. A managed instance is usable only once
 * it holds a Java handle, which the protected constructor receives and the public constructors
 * create.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FlexibleAdapter.Xamarin.ViewHolders {

	// Metadata.xml XPath class reference: path="/api/package[@name='eu.davidea.viewholders']/class[@name='ExpandableViewHolder']"
	[global::Android.Runtime.Register ("eu/davidea/viewholders/ExpandableViewHolder", DoNotGenerateAcw=true)]
	public abstract class ExpandableViewHolder : FlexibleViewHolder {


		/// <summary>
		/// Hides the base class's class_ref, so code in this class gets the JNI class handle of
		/// ExpandableViewHolder rather than that of FlexibleViewHolder.
		/// </summary>
		internal new static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both describe this class, so the runtime treats members
		/// invoked through _members as declared here.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One table per class, shared by every instance. It is keyed by the JNI class name and the
		/// managed type, and it resolves the methods and constructors named by each __id string.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("eu/davidea/viewholders/ExpandableViewHolder", typeof (ExpandableViewHolder));

		/// <summary>
		/// Wraps an existing Java object; transfer tells the instance whether it takes over the
		/// given reference. Subclasses such as the invoker use this path.
		/// </summary>
		protected ExpandableViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='eu.davidea.viewholders']/class[@name='ExpandableViewHolder']/constructor[@name='ExpandableViewHolder' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='eu.davidea.flexibleadapter.FlexibleAdapter']]"
		[Register (".ctor", "(Landroid/view/View;Leu/davidea/flexibleadapter/FlexibleAdapter;)V", "")]
		public unsafe ExpandableViewHolder (global::Android.Views.View view, global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given IntPtr.Zero, so Handle is nonzero here only if a Java
			// object is already bound to this instance; in that case no new Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// JNI constructor signature: a View, then a FlexibleAdapter, returning void (V).
			const string __id = "(Landroid/view/View;Leu/davidea/flexibleadapter/FlexibleAdapter;)V";
			try {
				// Two argument slots on the stack, in the order of the signature; they live only
				// for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null view is sent as IntPtr.Zero, which Java receives as null; the same holds
				// for adapter below.
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue ((adapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adapter).Handle);
				// GetType() passes the runtime type rather than ExpandableViewHolder, so a managed
				// subclass is reported as itself. The handle is set between the start and finish
				// calls, with TransferLocalRef handing the local reference to this instance, so
				// FinishCreateInstance acts on the object this wrapper already owns.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='eu.davidea.viewholders']/class[@name='ExpandableViewHolder']/constructor[@name='ExpandableViewHolder' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='eu.davidea.flexibleadapter.FlexibleAdapter'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(Landroid/view/View;Leu/davidea/flexibleadapter/FlexibleAdapter;Z)V", "")]
		public unsafe ExpandableViewHolder (global::Android.Views.View view, global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter, bool stickyHeader) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same steps as the two-argument constructor, with the flag appended as a JNI boolean
			// (Z) in the third slot.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/view/View;Leu/davidea/flexibleadapter/FlexibleAdapter;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue ((adapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adapter).Handle);
				__args [2] = new JniArgumentValue (stickyHeader);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Built once and kept in this static field, so every request for the handler returns the
		/// same delegate and it stays referenced.
		/// </summary>
		static Delegate cb_isViewCollapsibleOnClick;
#pragma warning disable 0169
		/// <summary>
		/// Its name is the third argument of the Register attribute on IsViewCollapsibleOnClick,
		/// which is how the Java method is tied to n_IsViewCollapsibleOnClick.
		/// </summary>
		static Delegate GetIsViewCollapsibleOnClickHandler ()
		{
			if (cb_isViewCollapsibleOnClick == null)
				cb_isViewCollapsibleOnClick = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsViewCollapsibleOnClick);
			return cb_isViewCollapsibleOnClick;
		}

		/// <summary>
		/// Entry point when Java calls isViewCollapsibleOnClick. GetObject finds the managed object
		/// behind native__this without taking ownership of the reference (DoNotTransfer), and
		/// reading the virtual property lets a managed override supply the answer.
		/// </summary>
		static bool n_IsViewCollapsibleOnClick (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ExpandableViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsViewCollapsibleOnClick;
		}
#pragma warning restore 0169

		protected virtual bool IsViewCollapsibleOnClick {
			// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.viewholders']/class[@name='ExpandableViewHolder']/method[@name='isViewCollapsibleOnClick' and count(parameter)=0 and return-type[@jni-type='Z']]"
			[Register ("isViewCollapsibleOnClick", "()Z", "GetIsViewCollapsibleOnClickHandler")]
			get {
				const string __id = "isViewCollapsibleOnClick.()Z";
				try {
					// Calls the Java method by its "name.signature" id with no arguments (null);
					// ()Z means no parameters and a boolean result.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_isViewCollapsibleOnLongClick;
#pragma warning disable 0169
		static Delegate GetIsViewCollapsibleOnLongClickHandler ()
		{
			if (cb_isViewCollapsibleOnLongClick == null)
				cb_isViewCollapsibleOnLongClick = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsViewCollapsibleOnLongClick);
			return cb_isViewCollapsibleOnLongClick;
		}

		/// <summary>
		/// Same bridge as above, for the long-click variant.
		/// </summary>
		static bool n_IsViewCollapsibleOnLongClick (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ExpandableViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsViewCollapsibleOnLongClick;
		}
#pragma warning restore 0169

		protected virtual bool IsViewCollapsibleOnLongClick {
			// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.viewholders']/class[@name='ExpandableViewHolder']/method[@name='isViewCollapsibleOnLongClick' and count(parameter)=0 and return-type[@jni-type='Z']]"
			[Register ("isViewCollapsibleOnLongClick", "()Z", "GetIsViewCollapsibleOnLongClickHandler")]
			get {
				const string __id = "isViewCollapsibleOnLongClick.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_isViewExpandableOnClick;
#pragma warning disable 0169
		static Delegate GetIsViewExpandableOnClickHandler ()
		{
			if (cb_isViewExpandableOnClick == null)
				cb_isViewExpandableOnClick = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsViewExpandableOnClick);
			return cb_isViewExpandableOnClick;
		}

		/// <summary>
		/// Java-to-managed bridge for isViewExpandableOnClick; a subclass that overrides the
		/// property answers here.
		/// </summary>
		static bool n_IsViewExpandableOnClick (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ExpandableViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsViewExpandableOnClick;
		}
#pragma warning restore 0169

		protected virtual bool IsViewExpandableOnClick {
			// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.viewholders']/class[@name='ExpandableViewHolder']/method[@name='isViewExpandableOnClick' and count(parameter)=0 and return-type[@jni-type='Z']]"
			[Register ("isViewExpandableOnClick", "()Z", "GetIsViewExpandableOnClickHandler")]
			get {
				const string __id = "isViewExpandableOnClick.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_collapseView_I;
#pragma warning disable 0169
		static Delegate GetCollapseView_IHandler ()
		{
			if (cb_collapseView_I == null)
				cb_collapseView_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_CollapseView_I);
			return cb_collapseView_I;
		}

		/// <summary>
		/// Forwards the int position from Java unchanged to the virtual CollapseView.
		/// </summary>
		static void n_CollapseView_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			var __this = global::Java.Lang.Object.GetObject<ExpandableViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CollapseView (position);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.viewholders']/class[@name='ExpandableViewHolder']/method[@name='collapseView' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("collapseView", "(I)V", "GetCollapseView_IHandler")]
		protected virtual unsafe void CollapseView (int position)
		{
			const string __id = "collapseView.(I)V";
			try {
				// One slot for the int position, matching the (I)V signature: one int in, nothing
				// out.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (position);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_expandView_I;
#pragma warning disable 0169
		static Delegate GetExpandView_IHandler ()
		{
			if (cb_expandView_I == null)
				cb_expandView_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ExpandView_I);
			return cb_expandView_I;
		}

		static void n_ExpandView_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			var __this = global::Java.Lang.Object.GetObject<ExpandableViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ExpandView (position);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.viewholders']/class[@name='ExpandableViewHolder']/method[@name='expandView' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("expandView", "(I)V", "GetExpandView_IHandler")]
		protected virtual unsafe void ExpandView (int position)
		{
			// Mirror of CollapseView: same (I)V shape, different Java method.
			const string __id = "expandView.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (position);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_shouldNotifyParentOnClick;
#pragma warning disable 0169
		static Delegate GetShouldNotifyParentOnClickHandler ()
		{
			if (cb_shouldNotifyParentOnClick == null)
				cb_shouldNotifyParentOnClick = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldNotifyParentOnClick);
			return cb_shouldNotifyParentOnClick;
		}

		/// <summary>
		/// Unlike the three properties above, this member is a method, so the bridge calls
		/// ShouldNotifyParentOnClick().
		/// </summary>
		static bool n_ShouldNotifyParentOnClick (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ExpandableViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldNotifyParentOnClick ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.viewholders']/class[@name='ExpandableViewHolder']/method[@name='shouldNotifyParentOnClick' and count(parameter)=0 and return-type[@jni-type='Z']]"
		[Register ("shouldNotifyParentOnClick", "()Z", "GetShouldNotifyParentOnClickHandler")]
		protected virtual unsafe bool ShouldNotifyParentOnClick ()
		{
			const string __id = "shouldNotifyParentOnClick.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_toggleExpansion;
#pragma warning disable 0169
		static Delegate GetToggleExpansionHandler ()
		{
			if (cb_toggleExpansion == null)
				cb_toggleExpansion = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ToggleExpansion);
			return cb_toggleExpansion;
		}

		static void n_ToggleExpansion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ExpandableViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ToggleExpansion ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.viewholders']/class[@name='ExpandableViewHolder']/method[@name='toggleExpansion' and count(parameter)=0]"
		[Register ("toggleExpansion", "()V", "GetToggleExpansionHandler")]
		protected virtual unsafe void ToggleExpansion ()
		{
			// No parameters and a void result, so no argument buffer is allocated and null is
			// passed.
			const string __id = "toggleExpansion.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}
}
