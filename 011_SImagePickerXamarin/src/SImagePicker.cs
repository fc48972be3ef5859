/*
 * Binds the Java picker entry class. It has two static calls: Init takes a PickerConfig, and From
 * takes a support Fragment. Each instance call passes one option to Java and wraps the picker
 * object it returns, so option calls can be chained after From and closed with ForResult, which
 * returns nothing. Every instance call is non-virtual, so the Java class's own method runs even
 * for a managed subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SImagePicker.Xamarin {
	/// <summary>
	/// Entry point of the picker: Init sets the library-wide PickerConfig once, From starts a pick
	/// request whose setters return the same request, and ForResult opens the picker.
	/// </summary>
	[global::Android.Runtime.Register ("com/elraro/imagepicker/SImagePicker", DoNotGenerateAcw=true)]
	public class SImagePicker : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker']/class[@name='SImagePicker']/field[@name='MODE_IMAGE']"
		[Register ("MODE_IMAGE")]
		public const int ModeImage = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker']/class[@name='SImagePicker']/field[@name='MODE_AVATAR']"
		[Register ("MODE_AVATAR")]
		public const int ModeAvatar = (int) 2;

		/// <summary>
		/// Static table for the Java class. The static and instance calls below resolve their
		/// method IDs through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elraro/imagepicker/SImagePicker", typeof (SImagePicker));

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

		protected SImagePicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("init", "(Lcom/elraro/imagepicker/PickerConfig;)V", "")]
		public static unsafe void Init (global::SImagePicker.Xamarin.PickerConfig config)
		{
			const string __id = "init.(Lcom/elraro/imagepicker/PickerConfig;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Static call on the Java class, so no picker instance is needed. A null config is
			// passed as a zero handle.
			__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		[Register ("from", "(Landroid/support/v4/app/Fragment;)Lcom/elraro/imagepicker/SImagePicker;", "")]
		public static unsafe global::SImagePicker.Xamarin.SImagePicker From (global::Android.Support.V4.App.Fragment fragment)
		{
			const string __id = "from.(Landroid/support/v4/app/Fragment;)Lcom/elraro/imagepicker/SImagePicker;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
			// The returned local reference goes to GetObject with TransferLocalRef, which wraps it
			// as a managed SImagePicker and takes over freeing the reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.SImagePicker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("pickMode", "(I)Lcom/elraro/imagepicker/SImagePicker;", "")]
		public unsafe global::SImagePicker.Xamarin.SImagePicker PickMode ([global::Android.Runtime.IntDef (Type = "SImagePicker.Xamarin.SImagePicker", Fields = new string [] {"ModeImage", "ModeAvatar"})] int mode)
		{
			// mode is sent unchanged. The IntDef attribute only records ModeImage (1) and
			// ModeAvatar (2) as the intended values: PickMode(ModeAvatar) sends 2, and any other
			// int also reaches Java.
			const string __id = "pickMode.(I)Lcom/elraro/imagepicker/SImagePicker;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (mode);
			// Non-virtual call: the Java class's pickMode runs directly, and its result is wrapped
			// the same way as in From.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.SImagePicker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("showCamera", "(Z)Lcom/elraro/imagepicker/SImagePicker;", "")]
		public unsafe global::SImagePicker.Xamarin.SImagePicker ShowCamera (bool showCamera)
		{
			// showCamera is sent as a Java boolean, and the returned picker is wrapped like the
			// other option calls.
			const string __id = "showCamera.(Z)Lcom/elraro/imagepicker/SImagePicker;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (showCamera);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.SImagePicker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("cropFilePath", "(Ljava/lang/String;)Lcom/elraro/imagepicker/SImagePicker;", "")]
		public unsafe global::SImagePicker.Xamarin.SImagePicker CropFilePath (string filePath)
		{
			const string __id = "cropFilePath.(Ljava/lang/String;)Lcom/elraro/imagepicker/SImagePicker;";
			// The path becomes a new Java string local reference, which the finally block frees
			// whether the call returns or throws.
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filePath);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.SImagePicker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		[Register ("pickText", "(I)Lcom/elraro/imagepicker/SImagePicker;", "")]
		public unsafe global::SImagePicker.Xamarin.SImagePicker PickText (int pickTextRes)
		{
			// pickTextRes is passed through as a plain int, and nothing here checks that it names
			// a resource.
			const string __id = "pickText.(I)Lcom/elraro/imagepicker/SImagePicker;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (pickTextRes);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.SImagePicker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("forResult", "(I)V", "")]
		public unsafe void ForResult (int requestCode)
		{
			// requestCode is sent unchanged. ForResult returns void, so it ends any chain of
			// option calls.
			const string __id = "forResult.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (requestCode);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}
}
