/*
 * Wraps an existing Java view-state object. It declares Java serialization support, so it can go
 * wherever a java.io.Serializable is expected.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SImagePicker.Xamarin.Widgets.SubsamplingViews {
	/// <summary>
	/// Scale and center of a SubsamplingScaleImageView, as read from its State and given back to SetImage.
	/// </summary>
	[global::Android.Runtime.Register ("com/imnjh/imagepicker/widget/subsamplingview/ImageViewState", DoNotGenerateAcw=true)]
	public class ImageViewState : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Per-type JNI table for the Java class, which class_ref and the threshold properties
		/// read.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/imnjh/imagepicker/widget/subsamplingview/ImageViewState", typeof (ImageViewState));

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
		/// The only constructor wraps a JNI handle that already exists, with the given ownership
		/// rule.
		/// </summary>
		protected ImageViewState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
