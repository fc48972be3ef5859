/*
 * Connects a Java RecyclerView view holder and managed code in both directions. The managed
 * constructors and the OnClick and OnLongClick methods call into the Java class through JNI. The
 * static n_ callbacks let Java click events reach managed overrides. Every JNI lookup here goes
 * through the single static _members table, which is keyed by the Java class name. The public
 * constructors pass the runtime type, so a managed subclass gets its own Java instance. The
 * handler getters are named in the Register attributes and are never called directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FlexibleAdapter.Xamarin.ViewHolders {
	/// <summary>
	/// View holder of a FlexibleAdapter row; it takes the clicks and long clicks of its views and passes them to the adapter.
	/// </summary>
	[global::Android.Runtime.Register ("eu/davidea/viewholders/FlexibleViewHolder", DoNotGenerateAcw=true)]
	public abstract class FlexibleViewHolder : global::Android.Support.V7.Widget.RecyclerView.ViewHolder, global::Android.Views.View.IOnClickListener, global::Android.Views.View.IOnLongClickListener {
		/// <summary>
		/// Static per-type table of the Java class and its method IDs. class_ref, ThresholdClass
		/// and ThresholdType all read from it, so they always describe the same class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("eu/davidea/viewholders/FlexibleViewHolder", typeof (FlexibleViewHolder));

		internal static IntPtr class_ref {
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

		protected FlexibleViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/view/View;Leu/davidea/flexibleadapter/FlexibleAdapter;)V", "")]
		public unsafe FlexibleViewHolder (global::Android.Views.View view, global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance is already attached to this peer, the constructor stops here
			// instead of creating a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/view/View;Leu/davidea/flexibleadapter/FlexibleAdapter;)V";
			// The JNI argument block lives on the stack and is valid only for this call. A null
			// view or adapter is passed as a zero handle, which Java receives as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JniArgumentValue ((adapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adapter).Handle);
			// Passing GetType() lets a managed subclass be created as its own Java type. SetHandle
			// attaches the handle before FinishCreateInstance runs the Java constructor, and
			// TransferLocalRef makes this object own the new local reference.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		[Register (".ctor", "(Landroid/view/View;Leu/davidea/flexibleadapter/FlexibleAdapter;Z)V", "")]
		public unsafe FlexibleViewHolder (global::Android.Views.View view, global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter, bool stickyHeader) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/view/View;Leu/davidea/flexibleadapter/FlexibleAdapter;Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JniArgumentValue ((adapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adapter).Handle);
			// stickyHeader is passed as a Java boolean. The other two arguments and the two-step
			// creation work as in the two-argument constructor.
			__args [2] = new JniArgumentValue (stickyHeader);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed click callback. It is built on the first request
		/// and reused afterwards.
		/// </summary>
		static Delegate cb_onClick_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetOnClick_Landroid_view_View_Handler ()
		{
			if (cb_onClick_Landroid_view_View_ == null)
				cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClick_Landroid_view_View_);
			return cb_onClick_Landroid_view_View_;
		}

		/// <summary>
		/// Entry point when Java calls onClick. It finds the managed peer for the Java object
		/// without taking ownership of either handle, then calls OnClick virtually so that a
		/// managed override runs.
		/// </summary>
		static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.ViewHolders.FlexibleViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.OnClick (view);
		}
#pragma warning restore 0169

		[Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
		public virtual unsafe void OnClick (global::Android.Views.View view)
		{
			const string __id = "onClick.(Landroid/view/View;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_onLongClick_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetOnLongClick_Landroid_view_View_Handler ()
		{
			if (cb_onLongClick_Landroid_view_View_ == null)
				cb_onLongClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnLongClick_Landroid_view_View_);
			return cb_onLongClick_Landroid_view_View_;
		}

		/// <summary>
		/// Follows the same path as the click callback, except that the override's bool goes back
		/// to Java as the long-click result.
		/// </summary>
		static bool n_OnLongClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.ViewHolders.FlexibleViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			return __this.OnLongClick (view);
		}
#pragma warning restore 0169

		[Register ("onLongClick", "(Landroid/view/View;)Z", "GetOnLongClick_Landroid_view_View_Handler")]
		public virtual unsafe bool OnLongClick (global::Android.Views.View view)
		{
			const string __id = "onLongClick.(Landroid/view/View;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			// The Java onLongClick result is returned unchanged.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}
	}
}
