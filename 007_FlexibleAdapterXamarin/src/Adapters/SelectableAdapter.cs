/*
 * Exposes a Java adapter that tracks selected positions and the selection mode to C# through JNI.
 * Each public member forwards to the Java method with the same name and signature through the
 * shared _members table. Each static n_* callback runs when Java calls the method, finds the C#
 * object for the Java handle and invokes its member, so C# overrides take effect on the Java side.
 * The Get*Handler methods build these callbacks lazily, and the Register attributes name them so
 * the runtime can bind each Java method to its callback.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FlexibleAdapter.Xamarin.Adapters {
	/// <summary>
	/// Base of the adapters: keeps which positions are selected and in which mode (idle, single or multiple) selection works.
	/// </summary>
	[global::Android.Runtime.Register ("eu/davidea/flexibleadapter/SelectableAdapter", DoNotGenerateAcw=true)]
	public abstract class SelectableAdapter : global::Android.Support.V7.Widget.RecyclerView.Adapter {
		// Metadata.xml XPath field reference: path="/api/package[@name='eu.davidea.flexibleadapter']/class[@name='SelectableAdapter']/field[@name='MODE_MULTI']"
		[Register ("MODE_MULTI")]
		public const int ModeMultiple = (int) 2;

		/// <summary>
		/// One table per class, keyed by the Java class name; every member looks up its Java method
		/// by a "name.signature" string such as "isSelected.(I)Z", so a mistake in one of those
		/// strings only shows when that member is called.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("eu/davidea/flexibleadapter/SelectableAdapter", typeof (SelectableAdapter));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, lets the runtime tell this exact type from a C# subclass,
		/// so a base call from an override reaches the Java body instead of re-entering the
		/// override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether this wrapper takes over the
		/// reference it is given.
		/// </summary>
		protected SelectableAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Null until the handler below first runs; the delegate is then reused for the adapter's
		/// lifetime.
		/// </summary>
		static Delegate cb_isSelectable_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of IsSelectable, so the runtime calls it when binding
		/// the Java method to managed code.
		/// </summary>
		static Delegate GetIsSelectable_IHandler ()
		{
			if (cb_isSelectable_I == null)
				cb_isSelectable_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsSelectable_I);
			return cb_isSelectable_I;
		}

		static bool n_IsSelectable_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			// DoNotTransfer because the reference belongs to the incoming JNI call and is released
			// when that call returns.
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.SelectableAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSelectable (position);
		}
#pragma warning restore 0169

		/// <summary>
		/// "(I)Z" means one int in and a boolean out; being abstract, every subclass must supply
		/// the answer, and Java reaches it through n_IsSelectable_I.
		/// </summary>
		[Register ("isSelectable", "(I)Z", "GetIsSelectable_IHandler")]
		public abstract bool IsSelectable (int position);

		static Delegate cb_isSelected_I;
#pragma warning disable 0169
		static Delegate GetIsSelected_IHandler ()
		{
			if (cb_isSelected_I == null)
				cb_isSelected_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsSelected_I);
			return cb_isSelected_I;
		}

		static bool n_IsSelected_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.SelectableAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSelected (position);
		}
#pragma warning restore 0169

		[Register ("isSelected", "(I)Z", "GetIsSelected_IHandler")]
		public virtual unsafe bool IsSelected (int position)
		{
			const string __id = "isSelected.(I)Z";
			// The array length must match the one int parameter in the signature, and the slot
			// order must follow the Java parameters.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (position);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		static Delegate cb_toggleSelection_I;
#pragma warning disable 0169
		static Delegate GetToggleSelection_IHandler ()
		{
			if (cb_toggleSelection_I == null)
				cb_toggleSelection_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ToggleSelection_I);
			return cb_toggleSelection_I;
		}

		static void n_ToggleSelection_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.SelectableAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ToggleSelection (position);
		}
#pragma warning restore 0169

		/// <summary>
		/// "(I)V" is an int parameter with no result; the call is dispatched virtually, so a C#
		/// override of ToggleSelection is what Java runs too.
		/// </summary>
		[Register ("toggleSelection", "(I)V", "GetToggleSelection_IHandler")]
		public virtual unsafe void ToggleSelection (int position)
		{
			const string __id = "toggleSelection.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (position);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_getMode;
#pragma warning disable 0169
		static Delegate GetGetModeHandler ()
		{
			if (cb_getMode == null)
				cb_getMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMode);
			return cb_getMode;
		}

		static int n_GetMode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.SelectableAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Mode;
		}
#pragma warning restore 0169

		static Delegate cb_setMode_I;
#pragma warning disable 0169
		static Delegate GetSetMode_IHandler ()
		{
			if (cb_setMode_I == null)
				cb_setMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMode_I);
			return cb_setMode_I;
		}

		static void n_SetMode_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.SelectableAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Mode = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both accessors go to Java; ModeMultiple (2) is one of the values passed to the setter.
		/// </summary>
		public virtual unsafe int Mode {
			[Register ("getMode", "()I", "GetGetModeHandler")]
			get {
				const string __id = "getMode.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setMode", "(I)V", "GetSetMode_IHandler")]
			set {
				const string __id = "setMode.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getFlexibleLayoutManager;
#pragma warning disable 0169
		static Delegate GetGetFlexibleLayoutManagerHandler ()
		{
			if (cb_getFlexibleLayoutManager == null)
				cb_getFlexibleLayoutManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFlexibleLayoutManager);
			return cb_getFlexibleLayoutManager;
		}

		static IntPtr n_GetFlexibleLayoutManager (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.SelectableAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives a new local reference to the managed value's Java object as the return
			// value of its call.
			return JNIEnv.ToLocalJniHandle (__this.FlexibleLayoutManager);
		}
#pragma warning restore 0169

		public virtual unsafe global::FlexibleAdapter.Xamarin.Adapters.Common.IFlexibleLayoutManager FlexibleLayoutManager {
			[Register ("getFlexibleLayoutManager", "()Leu/davidea/flexibleadapter/common/IFlexibleLayoutManager;", "GetGetFlexibleLayoutManagerHandler")]
			get {
				const string __id = "getFlexibleLayoutManager.()Leu/davidea/flexibleadapter/common/IFlexibleLayoutManager;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference returned by the call to the wrapper,
				// so it is released with the wrapper rather than left open.
				return global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Common.IFlexibleLayoutManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
