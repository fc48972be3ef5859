/*
 * Wraps a Java layout-manager helper so managed code can read its orientation and span count and
 * ask for the first and last (fully) visible item positions. Calls from managed code go through
 * the static _members table, which invokes the Java method named by a "name.signature" id on this
 * object's handle. Calls from Java go the other way: the runtime asks each Get...Handler for a
 * delegate, and the n_ method it wraps finds the managed peer and calls the matching virtual
 * member, so a managed subclass can answer. Two protected properties read and write the Java
 * fields directly. Each constructor must call StartCreateInstance, SetHandle and
 * FinishCreateInstance in that order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FlexibleAdapter.Xamarin.Adapters.Common {
	/// <summary>
	/// Binds this managed type to the Java class at this path; DoNotGenerateAcw=true means the Java
	/// class already exists and no Java wrapper is built for this type.
	/// </summary>
	[global::Android.Runtime.Register ("eu/renvolia/flexibleadapter/common/FlexibleLayoutManager", DoNotGenerateAcw=true)]
	public class FlexibleLayoutManager : global::Java.Lang.Object, global::FlexibleAdapter.Xamarin.Adapters.Common.IFlexibleLayoutManager {

		/// <summary>
		/// Static cache of the JNI-callable delegate made by GetGetOrientationHandler; it stays
		/// null until the runtime first asks for the handler, and every instance shares it.
		/// </summary>
		static Delegate cb_getOrientation;
		static Delegate cb_getSpanCount;
		static Delegate cb_findFirstCompletelyVisibleItemPosition;
		static Delegate cb_findFirstVisibleItemPosition;
		static Delegate cb_findLastCompletelyVisibleItemPosition;
		static Delegate cb_findLastVisibleItemPosition;

		/// <summary>
		/// Reads and writes the Java field directly, bypassing any Java getter; the id joins the
		/// field name and its JNI type signature.
		/// </summary>
		[global::Android.Runtime.Register ("mLayoutManager")]
		protected global::Android.Support.V7.Widget.RecyclerView.LayoutManager MLayoutManager {
			get {
				const string __id = "mLayoutManager.Landroid/support/v7/widget/RecyclerView$LayoutManager;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands the local reference from GetObjectValue to the returned
				// wrapper, so it is not deleted here as well.
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.LayoutManager> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mLayoutManager.Landroid/support/v7/widget/RecyclerView$LayoutManager;";
				// ToLocalJniHandle makes a new local reference that this setter owns; the finally
				// block deletes it even if SetValue throws, so repeated sets do not fill the local
				// reference table.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same field pattern as MLayoutManager, for the Java RecyclerView field; a null value
		/// writes a null reference.
		/// </summary>
		[global::Android.Runtime.Register ("mRecyclerView")]
		protected global::Android.Support.V7.Widget.RecyclerView MRecyclerView {
			get {
				const string __id = "mRecyclerView.Landroid/support/v7/widget/RecyclerView;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mRecyclerView.Landroid/support/v7/widget/RecyclerView;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Per-type table of the JNI class and its cached field, method and constructor ids, keyed
		/// by the Java class path; every field access, call and constructor in this class goes
		/// through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("eu/renvolia/flexibleadapter/common/FlexibleLayoutManager", typeof (FlexibleLayoutManager));
		/// <summary>
		/// Hides the inherited class_ref and returns the JNI class handle held by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares this class and ThresholdType with the instance's real type to
		/// decide whether the Java call must skip managed overrides.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the reference.
		/// </summary>
		protected FlexibleLayoutManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Landroid/support/v7/widget/RecyclerView;)V", "")]
		public unsafe FlexibleLayoutManager (global::Android.Support.V7.Widget.RecyclerView recyclerView) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the base constructor has already bound this peer to a Java
			// object, so building a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// One argument slot per Java constructor parameter; a null recyclerView is passed as a
			// null JNI reference, not rejected here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((recyclerView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recyclerView).Handle);
			// The signature string selects the Java constructor overload, and this.GetType() lets
			// a managed subclass be created as its own Java type. SetHandle must bind the handle
			// before FinishCreateInstance, which completes construction on that handle.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/support/v7/widget/RecyclerView;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/support/v7/widget/RecyclerView;)V", this, __args);
		}

		/// <summary>
		/// Same creation sequence as the RecyclerView constructor; only the signature string
		/// differs, choosing the Java overload that takes a LayoutManager.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/support/v7/widget/RecyclerView$LayoutManager;)V", "")]
		public unsafe FlexibleLayoutManager (global::Android.Support.V7.Widget.RecyclerView.LayoutManager layoutManager) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((layoutManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) layoutManager).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/support/v7/widget/RecyclerView$LayoutManager;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/support/v7/widget/RecyclerView$LayoutManager;)V", this, __args);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Orientation getter; the runtime calls it when
		/// binding the Java method, and it builds the delegate around n_GetOrientation once and
		/// then returns the cached one.
		/// </summary>
		static Delegate GetGetOrientationHandler ()
		{
			if (cb_getOrientation == null)
				cb_getOrientation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOrientation);
			return cb_getOrientation;
		}

		/// <summary>
		/// Entry point for a call from Java: GetObject with DoNotTransfer finds or creates the
		/// managed peer for native__this without taking the caller's reference, and reading the
		/// virtual Orientation lets a managed override supply the value.
		/// </summary>
		static int n_GetOrientation (IntPtr jnienv, IntPtr native__this)
		{
			global::FlexibleAdapter.Xamarin.Adapters.Common.FlexibleLayoutManager __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Common.FlexibleLayoutManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Orientation;
		}
		#pragma warning restore 0169

		public virtual unsafe int Orientation {
			[global::Android.Runtime.Register ("getOrientation", "()I", "GetGetOrientationHandler")]
			get {
				const string __id = "getOrientation.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached delegate as GetGetOrientationHandler, wrapping n_GetSpanCount.
		/// </summary>
		static Delegate GetGetSpanCountHandler ()
		{
			if (cb_getSpanCount == null)
				cb_getSpanCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSpanCount);
			return cb_getSpanCount;
		}

		/// <summary>
		/// Java-to-managed entry for getSpanCount; it reaches managed overrides through the virtual
		/// SpanCount.
		/// </summary>
		static int n_GetSpanCount (IntPtr jnienv, IntPtr native__this)
		{
			global::FlexibleAdapter.Xamarin.Adapters.Common.FlexibleLayoutManager __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Common.FlexibleLayoutManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SpanCount;
		}
		#pragma warning restore 0169

		public virtual unsafe int SpanCount {
			[global::Android.Runtime.Register ("getSpanCount", "()I", "GetGetSpanCountHandler")]
			get {
				const string __id = "getSpanCount.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Builds once and caches the delegate that lets Java calls reach a managed override of
		/// FindFirstCompletelyVisibleItemPosition.
		/// </summary>
		static Delegate GetFindFirstCompletelyVisibleItemPositionHandler ()
		{
			if (cb_findFirstCompletelyVisibleItemPosition == null)
				cb_findFirstCompletelyVisibleItemPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_FindFirstCompletelyVisibleItemPosition);
			return cb_findFirstCompletelyVisibleItemPosition;
		}

		static int n_FindFirstCompletelyVisibleItemPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::FlexibleAdapter.Xamarin.Adapters.Common.FlexibleLayoutManager __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Common.FlexibleLayoutManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed subclass's override answers the Java call.
			return __this.FindFirstCompletelyVisibleItemPosition ();
		}
		#pragma warning restore 0169

		[global::Android.Runtime.Register ("findFirstCompletelyVisibleItemPosition", "()I", "GetFindFirstCompletelyVisibleItemPositionHandler")]
		public virtual unsafe int FindFirstCompletelyVisibleItemPosition ()
		{
			const string __id = "findFirstCompletelyVisibleItemPosition.()I";
			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Same cached-delegate pattern, wrapping n_FindFirstVisibleItemPosition.
		/// </summary>
		static Delegate GetFindFirstVisibleItemPositionHandler ()
		{
			if (cb_findFirstVisibleItemPosition == null)
				cb_findFirstVisibleItemPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_FindFirstVisibleItemPosition);
			return cb_findFirstVisibleItemPosition;
		}

		static int n_FindFirstVisibleItemPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::FlexibleAdapter.Xamarin.Adapters.Common.FlexibleLayoutManager __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Common.FlexibleLayoutManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FindFirstVisibleItemPosition ();
		}
		#pragma warning restore 0169

		[global::Android.Runtime.Register ("findFirstVisibleItemPosition", "()I", "GetFindFirstVisibleItemPositionHandler")]
		public virtual unsafe int FindFirstVisibleItemPosition ()
		{
			const string __id = "findFirstVisibleItemPosition.()I";
			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Same cached-delegate pattern, wrapping n_FindLastCompletelyVisibleItemPosition.
		/// </summary>
		static Delegate GetFindLastCompletelyVisibleItemPositionHandler ()
		{
			if (cb_findLastCompletelyVisibleItemPosition == null)
				cb_findLastCompletelyVisibleItemPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_FindLastCompletelyVisibleItemPosition);
			return cb_findLastCompletelyVisibleItemPosition;
		}

		static int n_FindLastCompletelyVisibleItemPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::FlexibleAdapter.Xamarin.Adapters.Common.FlexibleLayoutManager __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Common.FlexibleLayoutManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FindLastCompletelyVisibleItemPosition ();
		}
		#pragma warning restore 0169

		[global::Android.Runtime.Register ("findLastCompletelyVisibleItemPosition", "()I", "GetFindLastCompletelyVisibleItemPositionHandler")]
		public virtual unsafe int FindLastCompletelyVisibleItemPosition ()
		{
			const string __id = "findLastCompletelyVisibleItemPosition.()I";
			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Same cached-delegate pattern, wrapping n_FindLastVisibleItemPosition.
		/// </summary>
		static Delegate GetFindLastVisibleItemPositionHandler ()
		{
			if (cb_findLastVisibleItemPosition == null)
				cb_findLastVisibleItemPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_FindLastVisibleItemPosition);
			return cb_findLastVisibleItemPosition;
		}

		static int n_FindLastVisibleItemPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::FlexibleAdapter.Xamarin.Adapters.Common.FlexibleLayoutManager __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Common.FlexibleLayoutManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FindLastVisibleItemPosition ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java findLastVisibleItemPosition()I; like the other three queries it passes
		/// no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("findLastVisibleItemPosition", "()I", "GetFindLastVisibleItemPositionHandler")]
		public virtual unsafe int FindLastVisibleItemPosition ()
		{
			const string __id = "findLastVisibleItemPosition.()I";
			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

	}
}
