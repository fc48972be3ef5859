/*
 * Wraps the Java CropImageActivity, a subclass of the base picker activity, exposing its two
 * string key constants and two static StartImageCrop overloads. The overloads differ only in
 * whether an Activity or a support-library Fragment starts the crop. Each one turns both path
 * strings into Java string references, packs four arguments in signature order, makes a static
 * Java call and frees the strings. The layout id getter is bridged both ways, as in the base
 * class, through this class's own _members table.
 */
using System;
using System.Runtime.CompilerServices;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Java.Interop;
using Java.Lang;

namespace SImagePicker.Xamarin.Activities
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='CropImageActivity']"
	[global::Android.Runtime.Register("com/elraro/imagepicker/activity/CropImageActivity", DoNotGenerateAcw=true)]
	public class CropImageActivity : global::SImagePicker.Xamarin.Activities.BasePickerActivity {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='CropImageActivity']/field[@name='PARAM_AVATAR_PATH']"
		[Register ("PARAM_AVATAR_PATH")]
		public const string ParamAvatarPath = "param_path";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='CropImageActivity']/field[@name='RESULT_PATH']"
		[Register ("RESULT_PATH")]
		public const string ResultPath = "crop_image";

		/// <summary>
		/// Built once and reused; it lets Java reach the managed LayoutResId getter of a
		/// CropImageActivity peer.
		/// </summary>
		static Delegate cb_getLayoutResId;
		static Delegate GetGetLayoutResIdHandler ()
		{
			if (cb_getLayoutResId == null)
				cb_getLayoutResId = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int>(n_GetLayoutResId));
			return cb_getLayoutResId;
		}

		/// <summary>
		/// Java entry point: it resolves the peer without taking ownership of the reference and
		/// returns its LayoutResId.
		/// </summary>
		static int n_GetLayoutResId (IntPtr jnienv, IntPtr native__this)
		{
			global::SImagePicker.Xamarin.Activities.CropImageActivity __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Activities.CropImageActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LayoutResId;
		}

		protected override int LayoutResId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='CropImageActivity']/method[@name='getLayoutResId' and count(parameter)=0]"
			[Register ("getLayoutResId", "()I", "GetGetLayoutResIdHandler")] get {
				// A virtual call, so a Java subclass override supplies the value.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getLayoutResId.()I", this, null);
			}
		}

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
		/// Used by the runtime to wrap an existing Java object.
		/// </summary>
		protected CropImageActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='CropImageActivity']/constructor[@name='CropImageActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CropImageActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound to this peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// Creates the Java object through ()V, adopts its local reference, then completes
			// construction.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register ("startImageCrop", "(Landroid/app/Activity;Ljava/lang/String;ILjava/lang/String;)V", "")]
		public static unsafe void StartImageCrop (global::Android.App.Activity activity, string originPhotoPath, int requestCode, string dstFilePath) {
			// Both strings become Java string local references before the try, so the finally can
			// always delete them.
			IntPtr native_originPhotoPath = JNIEnv.NewString (originPhotoPath);
			IntPtr native_dstFilePath = JNIEnv.NewString (dstFilePath);
			try {
				// Four slots in signature order: Activity, String, int, String; the activity is
				// passed as a zero handle when null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_originPhotoPath);
				__args [2] = new JniArgumentValue (requestCode);
				__args [3] = new JniArgumentValue (native_dstFilePath);
				// Static call; the signature selects the Activity overload of startImageCrop.
				_members.StaticMethods.InvokeVoidMethod ("startImageCrop.(Landroid/app/Activity;Ljava/lang/String;ILjava/lang/String;)V", __args);
			} finally {
				// Deleting both local references in finally keeps them from piling up when this is
				// called repeatedly or the Java call throws.
				JNIEnv.DeleteLocalRef (native_originPhotoPath);
				JNIEnv.DeleteLocalRef (native_dstFilePath);
			}
		}

		/// <summary>
		/// The Fragment overload: same argument order and string handling, but its JNI signature
		/// selects the Java overload that takes android/support/v4/app/Fragment.
		/// </summary>
		[Register ("startImageCrop", "(Landroid/support/v4/app/Fragment;Ljava/lang/String;ILjava/lang/String;)V", "")]
		public static unsafe void StartImageCrop (global::Android.Support.V4.App.Fragment fragment, string originPhotoPath, int requestCode, string dstFilePath) {
			IntPtr native_originPhotoPath = JNIEnv.NewString (originPhotoPath);
			IntPtr native_dstFilePath = JNIEnv.NewString (dstFilePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// The fragment is passed as its raw handle, or as a zero handle when null.
				__args [0] = new JniArgumentValue ((fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
				__args [1] = new JniArgumentValue (native_originPhotoPath);
				__args [2] = new JniArgumentValue (requestCode);
				__args [3] = new JniArgumentValue (native_dstFilePath);
				_members.StaticMethods.InvokeVoidMethod ("startImageCrop.(Landroid/support/v4/app/Fragment;Ljava/lang/String;ILjava/lang/String;)V", __args);
			} finally {
				// Frees both string references whether or not the Java call succeeds.
				JNIEnv.DeleteLocalRef (native_originPhotoPath);
				JNIEnv.DeleteLocalRef (native_dstFilePath);
			}
		}

		/// <summary>
		/// Hides the base table so these static calls bind to the CropImageActivity Java class.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/elraro/imagepicker/activity/CropImageActivity", typeof (CropImageActivity));
	}
}
