/*
 * Wraps an existing Java image source object so managed code can hold and pass it. No factory
 * methods or fields are bound in this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SImagePicker.Xamarin.Widgets.SubsamplingViews {
	/// <summary>
	/// The image (and optional preview) that SubsamplingScaleImageView.SetImage shows.
	/// </summary>
	[global::Android.Runtime.Register ("com/imnjh/imagepicker/widget/subsamplingview/ImageSource", DoNotGenerateAcw=true)]
	public class ImageSource : global::Java.Lang.Object {
		/// <summary>
		/// Per-type JNI table for the Java class, shared by class_ref and both threshold
		/// properties.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/imnjh/imagepicker/widget/subsamplingview/ImageSource", typeof (ImageSource));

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
		/// The sole constructor wraps an existing JNI handle under the given ownership.
		/// </summary>
		protected ImageSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
