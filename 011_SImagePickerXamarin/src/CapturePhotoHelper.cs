/*
 * Gives managed code a typed wrapper around an existing Java helper object. No methods are bound,
 * only the peer plumbing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SImagePicker.Xamarin {
	/// <summary>
	/// Takes a photo with the camera for PhotoController.OnCreate; it only comes from Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/elraro/imagepicker/CapturePhotoHelper", DoNotGenerateAcw=true)]
	public class CapturePhotoHelper : global::Java.Lang.Object {
		/// <summary>
		/// Per-type JNI table for the Java class, read by class_ref and by both threshold
		/// properties.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elraro/imagepicker/CapturePhotoHelper", typeof (CapturePhotoHelper));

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

		/// <summary>
		/// The only constructor takes an existing JNI handle, so instances come from wrapping Java
		/// objects.
		/// </summary>
		protected CapturePhotoHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
