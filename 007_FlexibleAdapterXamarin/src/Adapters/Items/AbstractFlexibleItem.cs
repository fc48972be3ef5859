/*
 * Binds the abstract Java item base so that managed items can be placed in a flexible adapter.
 * Each overridable Java method pairs a static delegate cache, a Get...Handler connector that fills
 * the cache once, and an n_ entry point. Java calls the n_ entry point, which resolves the managed
 * peer and forwards the call to the matching member below. The non-abstract managed members call
 * back into Java through the virtual-call helpers, so an item without an override gets the Java
 * behaviour. The layout resource, view-holder creation and binding are abstract and must come from
 * the managed subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FlexibleAdapter.Xamarin.Adapters.Items {
	/// <summary>
	/// Base of every item of a FlexibleAdapter: the flags (enabled, hidden, selectable, draggable, swipeable) and the layout and view holder of its row.
	/// </summary>
	[global::Android.Runtime.Register ("eu/davidea/flexibleadapter/items/AbstractFlexibleItem", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"VH extends android.support.v7.widget.RecyclerView.ViewHolder"})]
	public abstract class AbstractFlexibleItem : global::Java.Lang.Object, global::FlexibleAdapter.Xamarin.Adapters.Items.IFlexible {
		// Method IDs are resolved from the name.signature keys in the __id constants below;
		// constructors use the bare signature.
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("eu/davidea/flexibleadapter/items/AbstractFlexibleItem", typeof (AbstractFlexibleItem));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// The threshold pair marks this binding class as the boundary for virtual dispatch: calls
		// made from a managed subclass to these members go non-virtually to the Java
		// implementation.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Runtime wrapper constructor for Java items that already exist.
		protected AbstractFlexibleItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe AbstractFlexibleItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime is activating a peer for a Java object that already
			// exists.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// No arguments are passed, matching the ()V signature; the Java class created is the
			// one for this object's runtime type.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor after the handle is bound, so calls back into managed code
			// during construction reach this object.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Cached callback for isDraggable; the other flag properties follow the same
		// getter-and-setter pattern, each with its own fields.
		static Delegate cb_isDraggable;
#pragma warning disable 0169
		// Connector named by the Register attribute on the getter; the runtime calls it by that
		// name when it registers the Java method.
		static Delegate GetIsDraggableHandler ()
		{
			// Creates the delegate only once; JNINativeWrapper.CreateDelegate wraps n_IsDraggable
			// so that managed exceptions raised in it are handled by the runtime at the JNI
			// boundary.
			if (cb_isDraggable == null)
				cb_isDraggable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDraggable);
			return cb_isDraggable;
		}

		// Java enters here for isDraggable. The receiver handle is borrowed, not owned, so it is
		// wrapped with DoNotTransfer.
		static bool n_IsDraggable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractFlexibleItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Draggable;
		}
#pragma warning restore 0169

		static Delegate cb_setDraggable_Z;
#pragma warning disable 0169
		static Delegate GetSetDraggable_ZHandler ()
		{
			if (cb_setDraggable_Z == null)
				cb_setDraggable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDraggable_Z);
			return cb_setDraggable_Z;
		}

		// Java's setDraggable lands here and is forwarded to the managed setter, which a managed
		// override may replace.
		static void n_SetDraggable_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractFlexibleItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Draggable = value;
		}
#pragma warning restore 0169

		// When a managed subclass overrides this property, Java calls to isDraggable and
		// setDraggable reach the override through the n_ entry points.
		public virtual unsafe bool Draggable {
			[Register ("isDraggable", "()Z", "GetIsDraggableHandler")]
			get {
				const string __id = "isDraggable.()Z";
				// The key pairs the Java name with its JNI signature: no arguments, boolean
				// result.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setDraggable", "(Z)V", "GetSetDraggable_ZHandler")]
			set {
				const string __id = "setDraggable.(Z)V";
				// The single boolean argument sits in a stack buffer that lives only for this
				// call, matching the (Z)V signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Nothing is returned to managed code; an exception thrown by the Java setter
				// surfaces here as a managed exception.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_isEnabled;
#pragma warning disable 0169
		static Delegate GetIsEnabledHandler ()
		{
			if (cb_isEnabled == null)
				cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
			return cb_isEnabled;
		}

		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractFlexibleItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Enabled;
		}
#pragma warning restore 0169

		static Delegate cb_setEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetEnabled_ZHandler ()
		{
			if (cb_setEnabled_Z == null)
				cb_setEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnabled_Z);
			return cb_setEnabled_Z;
		}

		static void n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractFlexibleItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// If the subclass does not override Enabled, the base setter calls Java's setEnabled
			// non-virtually, so the call ends in the Java implementation instead of bouncing back
			// here.
			__this.Enabled = value;
		}
#pragma warning restore 0169

		public virtual unsafe bool Enabled {
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			get {
				const string __id = "isEnabled.()Z";
				// Returns Java's isEnabled result; a managed subclass that overrides Enabled
				// replaces this answer for managed callers and for Java alike.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")]
			set {
				const string __id = "setEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_isHidden;
#pragma warning disable 0169
		static Delegate GetIsHiddenHandler ()
		{
			if (cb_isHidden == null)
				cb_isHidden = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsHidden);
			return cb_isHidden;
		}

		// Java's isHidden arrives here for a managed subclass, and the managed Hidden getter
		// decides the answer.
		static bool n_IsHidden (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractFlexibleItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Hidden;
		}
#pragma warning restore 0169

		static Delegate cb_setHidden_Z;
#pragma warning disable 0169
		static Delegate GetSetHidden_ZHandler ()
		{
			if (cb_setHidden_Z == null)
				cb_setHidden_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHidden_Z);
			return cb_setHidden_Z;
		}

		static void n_SetHidden_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractFlexibleItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Hidden = value;
		}
#pragma warning restore 0169

		// Same shape as Enabled; Java sees a managed override through n_IsHidden and
		// n_SetHidden_Z.
		public virtual unsafe bool Hidden {
			[Register ("isHidden", "()Z", "GetIsHiddenHandler")]
			get {
				const string __id = "isHidden.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setHidden", "(Z)V", "GetSetHidden_ZHandler")]
			set {
				const string __id = "setHidden.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_isSelectable;
#pragma warning disable 0169
		static Delegate GetIsSelectableHandler ()
		{
			if (cb_isSelectable == null)
				cb_isSelectable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSelectable);
			return cb_isSelectable;
		}

		// Returns the managed answer for isSelectable; when there is no managed override, that
		// answer is the Java implementation's value.
		static bool n_IsSelectable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractFlexibleItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Selectable;
		}
#pragma warning restore 0169

		static Delegate cb_setSelectable_Z;
#pragma warning disable 0169
		static Delegate GetSetSelectable_ZHandler ()
		{
			if (cb_setSelectable_Z == null)
				cb_setSelectable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSelectable_Z);
			return cb_setSelectable_Z;
		}

		static void n_SetSelectable_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractFlexibleItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Selectable = value;
		}
#pragma warning restore 0169

		public virtual unsafe bool Selectable {
			[Register ("isSelectable", "()Z", "GetIsSelectableHandler")]
			get {
				const string __id = "isSelectable.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setSelectable", "(Z)V", "GetSetSelectable_ZHandler")]
			set {
				const string __id = "setSelectable.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_isSwipeable;
#pragma warning disable 0169
		static Delegate GetIsSwipeableHandler ()
		{
			if (cb_isSwipeable == null)
				cb_isSwipeable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSwipeable);
			return cb_isSwipeable;
		}

		static bool n_IsSwipeable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractFlexibleItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Swipeable;
		}
#pragma warning restore 0169

		static Delegate cb_setSwipeable_Z;
#pragma warning disable 0169
		static Delegate GetSetSwipeable_ZHandler ()
		{
			if (cb_setSwipeable_Z == null)
				cb_setSwipeable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSwipeable_Z);
			return cb_setSwipeable_Z;
		}

		static void n_SetSwipeable_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractFlexibleItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Swipeable = value;
		}
#pragma warning restore 0169

		// The getter and setter are registered separately, so a managed subclass may override one
		// accessor and keep the Java behaviour for the other.
		public virtual unsafe bool Swipeable {
			[Register ("isSwipeable", "()Z", "GetIsSwipeableHandler")]
			get {
				const string __id = "isSwipeable.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setSwipeable", "(Z)V", "GetSetSwipeable_ZHandler")]
			set {
				const string __id = "setSwipeable.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getItemViewType;
#pragma warning disable 0169
		static Delegate GetGetItemViewTypeHandler ()
		{
			if (cb_getItemViewType == null)
				cb_getItemViewType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetItemViewType);
			return cb_getItemViewType;
		}

		static int n_GetItemViewType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractFlexibleItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Only a getter exists; Java asks for it through getItemViewType and receives the
			// managed value as a plain int.
			return __this.ItemViewType;
		}
#pragma warning restore 0169

		// Virtual with a getter only; overriding it lets a managed item report its own view type
		// to Java.
		public virtual unsafe int ItemViewType {
			[Register ("getItemViewType", "()I", "GetGetItemViewTypeHandler")]
			get {
				const string __id = "getItemViewType.()I";
				// Without a managed override, this returns whatever the Java item reports.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getLayoutRes;
#pragma warning disable 0169
		static Delegate GetGetLayoutResHandler ()
		{
			// Created once, like every connector here, and reused for all instances of every
			// subclass.
			if (cb_getLayoutRes == null)
				cb_getLayoutRes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLayoutRes);
			return cb_getLayoutRes;
		}

		static int n_GetLayoutRes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractFlexibleItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LayoutRes;
		}
#pragma warning restore 0169

		// Abstract, so every managed item must supply the layout resource id that Java requests
		// through getLayoutRes.
		public abstract int LayoutRes {
			[Register ("getLayoutRes", "()I", "GetGetLayoutResHandler")]
			get;
		}

		static Delegate cb_bindViewHolder_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_;
#pragma warning disable 0169
		static Delegate GetBindViewHolder_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_Handler ()
		{
			// The delegate's parameters are the JNI environment, the receiver, the adapter, the
			// holder, the int position and the payload list, in that order.
			if (cb_bindViewHolder_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_ == null)
				cb_bindViewHolder_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_BindViewHolder_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_);
			return cb_bindViewHolder_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_;
		}

		// Entry point for Java's bindViewHolder. The adapter, view holder and payload list are all
		// borrowed from the JNI call, so none of them is released here.
		static void n_BindViewHolder_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter, IntPtr native_holder, int position, IntPtr native_payloads)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractFlexibleItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var adapter = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			// The holder is exposed as a plain Java object, even though the Java signature passes
			// a RecyclerView view holder.
			var holder = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_holder, JniHandleOwnership.DoNotTransfer);
			// Payloads are wrapped as a list view over the Java list passed in, without taking
			// ownership of it.
			var payloads = global::Android.Runtime.JavaList<global::Java.Lang.Object>.FromJniHandle (native_payloads, JniHandleOwnership.DoNotTransfer);
			__this.BindViewHolder (adapter, holder, position, payloads);
		}
#pragma warning restore 0169

		// Abstract, so Java's bindViewHolder on a managed item always ends in the subclass's
		// implementation.
		[Register ("bindViewHolder", "(Leu/davidea/flexibleadapter/FlexibleAdapter;Landroid/support/v7/widget/RecyclerView$ViewHolder;ILjava/util/List;)V", "GetBindViewHolder_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_Handler")]
		public abstract void BindViewHolder (global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter, global::Java.Lang.Object holder, int position, global::System.Collections.Generic.IList<global::Java.Lang.Object> payloads);

		static Delegate cb_createViewHolder_Landroid_view_View_Leu_davidea_flexibleadapter_FlexibleAdapter_;
#pragma warning disable 0169
		static Delegate GetCreateViewHolder_Landroid_view_View_Leu_davidea_flexibleadapter_FlexibleAdapter_Handler ()
		{
			if (cb_createViewHolder_Landroid_view_View_Leu_davidea_flexibleadapter_FlexibleAdapter_ == null)
				cb_createViewHolder_Landroid_view_View_Leu_davidea_flexibleadapter_FlexibleAdapter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateViewHolder_Landroid_view_View_Leu_davidea_flexibleadapter_FlexibleAdapter_);
			return cb_createViewHolder_Landroid_view_View_Leu_davidea_flexibleadapter_FlexibleAdapter_;
		}

		// Java asks the item to create its view holder here; the managed result goes back as a new
		// local reference for Java to own.
		static IntPtr n_CreateViewHolder_Landroid_view_View_Leu_davidea_flexibleadapter_FlexibleAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_adapter)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractFlexibleItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			var adapter = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateViewHolder (view, adapter));
		}
#pragma warning restore 0169

		// Abstract, so each managed item type must build its own holder from the view and adapter
		// it is given.
		[Register ("createViewHolder", "(Landroid/view/View;Leu/davidea/flexibleadapter/FlexibleAdapter;)Landroid/support/v7/widget/RecyclerView$ViewHolder;", "GetCreateViewHolder_Landroid_view_View_Leu_davidea_flexibleadapter_FlexibleAdapter_Handler")]
		public abstract global::Java.Lang.Object CreateViewHolder (global::Android.Views.View view, global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter);

		static Delegate cb_getBubbleText_I;
#pragma warning disable 0169
		static Delegate GetGetBubbleText_IHandler ()
		{
			if (cb_getBubbleText_I == null)
				cb_getBubbleText_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetBubbleText_I);
			return cb_getBubbleText_I;
		}

		// The managed string is turned into a new Java string local reference, which Java then
		// owns.
		static IntPtr n_GetBubbleText_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractFlexibleItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetBubbleText (position));
		}
#pragma warning restore 0169

		// Virtual; without an override, the text comes from Java's getBubbleText for the given
		// position.
		[Register ("getBubbleText", "(I)Ljava/lang/String;", "GetGetBubbleText_IHandler")]
		public virtual unsafe string GetBubbleText (int position)
		{
			const string __id = "getBubbleText.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (position);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Converts the returned Java string and takes over its local reference, which is
			// deleted after the conversion.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getSpanSize_II;
#pragma warning disable 0169
		static Delegate GetGetSpanSize_IIHandler ()
		{
			if (cb_getSpanSize_II == null)
				cb_getSpanSize_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_GetSpanSize_II);
			return cb_getSpanSize_II;
		}

		// Arguments reach the managed override in Java's order: spanCount first, then position.
		static int n_GetSpanSize_II (IntPtr jnienv, IntPtr native__this, int spanCount, int position)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractFlexibleItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetSpanSize (spanCount, position);
		}
#pragma warning restore 0169

		// Virtual; a managed override receives the span count and position from Java and returns
		// the span for that position.
		[Register ("getSpanSize", "(II)I", "GetGetSpanSize_IIHandler")]
		public virtual unsafe int GetSpanSize (int spanCount, int position)
		{
			const string __id = "getSpanSize.(II)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Argument order must follow the (II) signature, with slot 0 for spanCount and slot 1
			// for position; swapping them would hand the values to the wrong Java parameters.
			__args [0] = new JniArgumentValue (spanCount);
			__args [1] = new JniArgumentValue (position);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate cb_onViewAttached_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
#pragma warning disable 0169
		static Delegate GetOnViewAttached_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler ()
		{
			if (cb_onViewAttached_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == null)
				cb_onViewAttached_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_OnViewAttached_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_I);
			return cb_onViewAttached_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
		}

		static void n_OnViewAttached_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_I (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter, IntPtr native_holder, int position)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractFlexibleItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var adapter = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			var holder = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_holder, JniHandleOwnership.DoNotTransfer);
			// Java's onViewAttached arrives here with borrowed handles for the adapter and the
			// holder, plus the int position.
			__this.OnViewAttached (adapter, holder, position);
		}
#pragma warning restore 0169

		[Register ("onViewAttached", "(Leu/davidea/flexibleadapter/FlexibleAdapter;Landroid/support/v7/widget/RecyclerView$ViewHolder;I)V", "GetOnViewAttached_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler")]
		public virtual unsafe void OnViewAttached (global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter, global::Java.Lang.Object holder, int position)
		{
			const string __id = "onViewAttached.(Leu/davidea/flexibleadapter/FlexibleAdapter;Landroid/support/v7/widget/RecyclerView$ViewHolder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null adapter or holder is sent to Java as a null reference; the three slots follow
			// the signature order adapter, holder, position.
			__args [0] = new JniArgumentValue ((adapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adapter).Handle);
			__args [1] = new JniArgumentValue ((holder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
			__args [2] = new JniArgumentValue (position);
			// Goes through the virtual-call helper, so a managed override that calls base ends in
			// Java's onViewAttached.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_onViewDetached_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
#pragma warning disable 0169
		static Delegate GetOnViewDetached_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler ()
		{
			if (cb_onViewDetached_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == null)
				cb_onViewDetached_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_OnViewDetached_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_I);
			return cb_onViewDetached_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
		}

		static void n_OnViewDetached_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_I (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter, IntPtr native_holder, int position)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractFlexibleItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var adapter = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			var holder = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_holder, JniHandleOwnership.DoNotTransfer);
			__this.OnViewDetached (adapter, holder, position);
		}
#pragma warning restore 0169

		// Same argument layout as OnViewAttached, bound to Java's onViewDetached.
		[Register ("onViewDetached", "(Leu/davidea/flexibleadapter/FlexibleAdapter;Landroid/support/v7/widget/RecyclerView$ViewHolder;I)V", "GetOnViewDetached_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler")]
		public virtual unsafe void OnViewDetached (global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter, global::Java.Lang.Object holder, int position)
		{
			const string __id = "onViewDetached.(Leu/davidea/flexibleadapter/FlexibleAdapter;Landroid/support/v7/widget/RecyclerView$ViewHolder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Null arguments become null Java references here as well.
			__args [0] = new JniArgumentValue ((adapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adapter).Handle);
			__args [1] = new JniArgumentValue ((holder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
			__args [2] = new JniArgumentValue (position);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_unbindViewHolder_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
#pragma warning disable 0169
		static Delegate GetUnbindViewHolder_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler ()
		{
			if (cb_unbindViewHolder_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == null)
				cb_unbindViewHolder_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_UnbindViewHolder_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_I);
			return cb_unbindViewHolder_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
		}

		// Entry point for Java's unbindViewHolder; its arguments are borrowed, as in the bind and
		// attach callbacks.
		static void n_UnbindViewHolder_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_I (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter, IntPtr native_holder, int position)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractFlexibleItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var adapter = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			var holder = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_holder, JniHandleOwnership.DoNotTransfer);
			__this.UnbindViewHolder (adapter, holder, position);
		}
#pragma warning restore 0169

		// Virtual; without a managed override, it calls Java's unbindViewHolder with the same
		// three arguments.
		[Register ("unbindViewHolder", "(Leu/davidea/flexibleadapter/FlexibleAdapter;Landroid/support/v7/widget/RecyclerView$ViewHolder;I)V", "GetUnbindViewHolder_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler")]
		public virtual unsafe void UnbindViewHolder (global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter, global::Java.Lang.Object holder, int position)
		{
			const string __id = "unbindViewHolder.(Leu/davidea/flexibleadapter/FlexibleAdapter;Landroid/support/v7/widget/RecyclerView$ViewHolder;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((adapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adapter).Handle);
			__args [1] = new JniArgumentValue ((holder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
			__args [2] = new JniArgumentValue (position);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_shouldNotifyChange_Leu_davidea_flexibleadapter_items_IFlexible_;
#pragma warning disable 0169
		static Delegate GetShouldNotifyChange_Leu_davidea_flexibleadapter_items_IFlexible_Handler ()
		{
			if (cb_shouldNotifyChange_Leu_davidea_flexibleadapter_items_IFlexible_ == null)
				cb_shouldNotifyChange_Leu_davidea_flexibleadapter_items_IFlexible_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShouldNotifyChange_Leu_davidea_flexibleadapter_items_IFlexible_);
			return cb_shouldNotifyChange_Leu_davidea_flexibleadapter_items_IFlexible_;
		}

		// Java's shouldNotifyChange arrives here. The new item is resolved through the IFlexible
		// interface and borrowed from the JNI call.
		static bool n_ShouldNotifyChange_Leu_davidea_flexibleadapter_items_IFlexible_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newItem)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractFlexibleItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var newItem = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Items.IFlexible> (native_newItem, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldNotifyChange (newItem);
		}
#pragma warning restore 0169

		// Virtual; a managed override decides the boolean that Java receives for the given new
		// item.
		[Register ("shouldNotifyChange", "(Leu/davidea/flexibleadapter/items/IFlexible;)Z", "GetShouldNotifyChange_Leu_davidea_flexibleadapter_items_IFlexible_Handler")]
		public virtual unsafe bool ShouldNotifyChange (global::FlexibleAdapter.Xamarin.Adapters.Items.IFlexible newItem)
		{
			const string __id = "shouldNotifyChange.(Leu/davidea/flexibleadapter/items/IFlexible;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null new item is passed to Java as null; otherwise its handle is only borrowed for
			// the duration of the call.
			__args [0] = new JniArgumentValue ((newItem == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newItem).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}
	}
}
