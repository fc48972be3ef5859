/*
 * Binds an abstract Java RecyclerView adapter. Its item count comes from Java, and every managed
 * subclass must supply the binding step, OnBindViewHolder. Java calls reach managed code through
 * the n_ callbacks, which find the managed peer and dispatch to ItemCount or OnBindViewHolder. The
 * handler getters that build those callbacks are named in the Register attributes. The only
 * constructor wraps an existing JNI handle, so managed subclasses chain to it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SImagePicker.Xamarin.Adapters {
	/// <summary>
	/// A RecyclerView adapter over a database cursor; the item count comes from the Java class, and
	/// subclasses bind each row from the cursor.
	/// </summary>
	[global::Android.Runtime.Register ("com/elraro/imagepicker/adapter/BaseRecycleCursorAdapter", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"VH extends android.support.v7.widget.RecyclerView.ViewHolder"})]
	public abstract class BaseRecycleCursorAdapter : global::Android.Support.V7.Widget.RecyclerView.Adapter {
		// Static table of the Java class and its methods. class_ref and both threshold properties
		// read from it. The Java class is generic over its view holder type, which this managed
		// type does not carry.
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elraro/imagepicker/adapter/BaseRecycleCursorAdapter", typeof (BaseRecycleCursorAdapter));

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

		protected BaseRecycleCursorAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Created on the first request and cached, so later lookups reuse the same delegate.
		static Delegate cb_getItemCount;
#pragma warning disable 0169
		static Delegate GetGetItemCountHandler ()
		{
			if (cb_getItemCount == null)
				cb_getItemCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetItemCount);
			return cb_getItemCount;
		}

		// Called from Java. It returns the managed peer's ItemCount, so a managed override of
		// ItemCount decides the count Java sees.
		static int n_GetItemCount (IntPtr jnienv, IntPtr native__this)
		{
			global::SImagePicker.Xamarin.Adapters.BaseRecycleCursorAdapter __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Adapters.BaseRecycleCursorAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ItemCount;
		}
#pragma warning restore 0169

		public override unsafe int ItemCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.adapter']/class[@name='BaseRecycleCursorAdapter']/method[@name='getItemCount' and count(parameter)=0]"
			[Register ("getItemCount", "()I", "GetGetItemCountHandler")]
			get {
				// Calls the Java getItemCount with no arguments and returns its int as is.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getItemCount.()I", this, null);
			}
		}

		static Delegate cb_onBindViewHolder_Landroid_database_Cursor_;
#pragma warning disable 0169
		static Delegate GetOnBindViewHolder_Landroid_database_Cursor_Handler ()
		{
			if (cb_onBindViewHolder_Landroid_database_Cursor_ == null)
				cb_onBindViewHolder_Landroid_database_Cursor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnBindViewHolder_Landroid_database_Cursor_);
			return cb_onBindViewHolder_Landroid_database_Cursor_;
		}

		// The holder parameter arrives as a cursor handle. It is wrapped without taking ownership
		// and passed to the abstract OnBindViewHolder, so the call lands in the managed subclass's
		// implementation.
		static void n_OnBindViewHolder_Landroid_database_Cursor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder)
		{
			global::SImagePicker.Xamarin.Adapters.BaseRecycleCursorAdapter __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Adapters.BaseRecycleCursorAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Database.ICursor holder = global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (native_holder, JniHandleOwnership.DoNotTransfer);
			__this.OnBindViewHolder (holder);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.adapter']/class[@name='BaseRecycleCursorAdapter']/method[@name='onBindViewHolder' and count(parameter)=1 and parameter[1][@type='android.database.Cursor']]"
		[Register ("onBindViewHolder", "(Landroid/database/Cursor;)V", "GetOnBindViewHolder_Landroid_database_Cursor_Handler")]
		public abstract void OnBindViewHolder (global::Android.Database.ICursor holder);
	}
}
