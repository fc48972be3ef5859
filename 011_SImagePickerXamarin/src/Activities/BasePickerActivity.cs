/*
 * Exposes the Java activity class com/elraro/imagepicker/activity/BasePickerActivity to managed
 * code as an abstract AppCompatActivity peer. Every member goes through the shared static _members
 * table, which resolves Java members by name and JNI signature. The contentView field is read and
 * written directly on the Java object. The layout resource id is bridged both ways: Java calls
 * reach a managed override through n_GetLayoutResId, and BasePickerActivityInvoker answers by
 * calling the Java method. Subclasses must override LayoutResId.
 */
using System;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;

namespace SImagePicker.Xamarin.Activities
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='BasePickerActivity']"
	[global::Android.Runtime.Register("com/elraro/imagepicker/activity/BasePickerActivity", DoNotGenerateAcw=true)]
	public abstract class BasePickerActivity : global::Android.Support.V7.App.AppCompatActivity {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='BasePickerActivity']/field[@name='contentView']"
		[Register ("contentView")]
		protected global::Android.Views.View ContentView {
			get {
				// Reads the Java field by name and type signature and wraps the returned local
				// reference; TransferLocalRef hands ownership of that reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View>(_members.InstanceFields.GetObjectValue ("contentView.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Makes a local JNI reference for the view so it can be passed to the field write.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("contentView.Landroid/view/View;", this, new JniObjectReference (native_value));
				} finally {
					// Runs in finally so the temporary local reference is freed even if the field
					// write throws; the Java field holds its own reference afterwards.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate built once, on first request, so Java can call the managed LayoutResId getter;
		/// the Register attribute on the getter names GetGetLayoutResIdHandler as its source.
		/// </summary>
		static Delegate cb_getLayoutResId;
		static Delegate GetGetLayoutResIdHandler ()
		{
			if (cb_getLayoutResId == null)
				cb_getLayoutResId = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int>(n_GetLayoutResId));
			return cb_getLayoutResId;
		}

		/// <summary>
		/// Java entry point: it finds the managed peer for the Java object without taking ownership
		/// of the handle (DoNotTransfer), then returns whatever the managed override yields.
		/// </summary>
		static int n_GetLayoutResId (IntPtr jnienv, IntPtr native__this)
		{
			global::SImagePicker.Xamarin.Activities.BasePickerActivity __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Activities.BasePickerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LayoutResId;
		}

		/// <summary>
		/// Ties this getter to Java getLayoutResId with signature ()I, which takes no arguments and
		/// returns int; each concrete subclass supplies the value.
		/// </summary>
		protected abstract int LayoutResId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='BasePickerActivity']/method[@name='getLayoutResId' and count(parameter)=0]"
			[Register ("getLayoutResId", "()I", "GetGetLayoutResIdHandler")] get;
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and which managed
		/// type this peer layer stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states who owns javaReference.
		/// </summary>
		protected BasePickerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='BasePickerActivity']/constructor[@name='BasePickerActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BasePickerActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so no second
			// Java instance is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// Creates the Java object through its ()V constructor, adopts the returned local
			// reference as this peer's handle, then completes construction on this peer; the three
			// calls run in this order.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Shared by all calls in this class and keyed to the Java class name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elraro/imagepicker/activity/BasePickerActivity", typeof (BasePickerActivity));
	}

	/// <summary>
	/// Concrete wrapper the runtime can instantiate for a Java object of this abstract class when
	/// no managed subclass type applies.
	/// </summary>
	[global::Android.Runtime.Register ("com/elraro/imagepicker/activity/BasePickerActivity", DoNotGenerateAcw=true)]
	internal class BasePickerActivityInvoker : BasePickerActivity {

		public BasePickerActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Keyed to the same Java class but to the invoker type, so ManagedPeerType reports
		/// BasePickerActivityInvoker.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new JniPeerMembers ("com/elraro/imagepicker/activity/BasePickerActivity", typeof (BasePickerActivityInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected override unsafe int LayoutResId {
			[Register ("getLayoutResId", "()I", "GetGetLayoutResIdHandler")]
			get {
				// Calls Java getLayoutResId on the wrapped object, so the Java implementation of
				// the concrete class decides the value.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getLayoutResId.()I", this, null);
			}
		}
	}
}
