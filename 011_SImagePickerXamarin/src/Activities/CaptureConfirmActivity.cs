/*
 * Wraps the Java CaptureConfirmActivity, a subclass of the base picker activity, so managed code
 * can read its constants and start it through Launch. The constants copy Java static fields with
 * the registered names: an intent extra key for the URI, request code 123 and result code 5 for a
 * retry. The layout id getter is bridged both ways, as in the base class. All calls go through
 * this class's own _members table, which hides the base table.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace SImagePicker.Xamarin.Activities
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='CaptureConfirmActivity']"
	[global::Android.Runtime.Register("com/elraro/imagepicker/activity/CaptureConfirmActivity", DoNotGenerateAcw=true)]
	public class CaptureConfirmActivity : global::SImagePicker.Xamarin.Activities.BasePickerActivity {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='CaptureConfirmActivity']/field[@name='EXTRA_URI']"
		[Register ("EXTRA_URI")]
		public const string ExtraUri = (string) "uri";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='CaptureConfirmActivity']/field[@name='REQUEST_CODE_CONFIRM']"
		[Register ("REQUEST_CODE_CONFIRM")]
		public const int RequestCodeConfirm = (int) 123;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='CaptureConfirmActivity']/field[@name='RESULT_CODE_RETRY']"
		[Register ("RESULT_CODE_RETRY")]
		public const int ResultCodeRetry = (int) 5;

		/// <summary>
		/// Kept separate from the base class cache because n_GetLayoutResId here resolves a
		/// CaptureConfirmActivity peer.
		/// </summary>
		static Delegate cb_getLayoutResId;
		static Delegate GetGetLayoutResIdHandler ()
		{
			if (cb_getLayoutResId == null)
				cb_getLayoutResId = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int>(n_GetLayoutResId));
			return cb_getLayoutResId;
		}

		/// <summary>
		/// Java entry point: it looks up the managed peer without taking ownership of the handle
		/// and returns its LayoutResId, which may be a managed override.
		/// </summary>
		static int n_GetLayoutResId (IntPtr jnienv, IntPtr native__this)
		{
			global::SImagePicker.Xamarin.Activities.CaptureConfirmActivity __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Activities.CaptureConfirmActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LayoutResId;
		}

		protected override int LayoutResId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='CaptureConfirmActivity']/method[@name='getLayoutResId' and count(parameter)=0]"
			[Register ("getLayoutResId", "()I", "GetGetLayoutResIdHandler")] get {
				// Invokes the Java method virtually, so an override in a further Java subclass
				// supplies the value.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getLayoutResId.()I", this, null);
			}
		}

		/// <summary>
		/// JNI class handle for CaptureConfirmActivity, taken from this class's table rather than
		/// the base one.
		/// </summary>
		internal new static IntPtr class_ref {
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

		/// <summary>
		/// Wraps an existing Java object; transfer states who owns javaReference.
		/// </summary>
		protected CaptureConfirmActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='CaptureConfirmActivity']/constructor[@name='CaptureConfirmActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CaptureConfirmActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when one is already bound to this peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// Create, adopt the handle, then finish: the same ()V sequence as the base class, but
			// resolved against this class.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register ("launch", "(Landroid/app/Activity;Landroid/net/Uri;)V", "")]
		public static unsafe void Launch (global::Android.App.Activity activity, global::Android.Net.Uri uri) {
			// Both arguments go as raw handles in a two-slot stack array; a null activity or uri
			// becomes a zero handle.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			__args [1] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
			// Static Java call resolved by name and signature; no local references are made here,
			// so nothing needs deleting afterwards.
			_members.StaticMethods.InvokeVoidMethod ("launch.(Landroid/app/Activity;Landroid/net/Uri;)V", __args);
		}

		/// <summary>
		/// Hides the base table so static and instance calls here bind to the
		/// CaptureConfirmActivity Java class.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/elraro/imagepicker/activity/CaptureConfirmActivity", typeof (CaptureConfirmActivity));
	}
}
