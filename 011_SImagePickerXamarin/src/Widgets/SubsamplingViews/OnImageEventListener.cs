/*
 * Managed peer of a Java listener class with no state of its own; each of its JNI lookups goes
 * through the one static member table that names that Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SImagePicker.Xamarin.Widgets.SubsamplingViews {
	/// <summary>
	/// The image event listener of SubsamplingScaleImageView, bound as a class (see SetOnImageEventListener).
	/// </summary>
	[global::Android.Runtime.Register ("com/imnjh/imagepicker/widget/subsamplingview/OnImageEventListener", DoNotGenerateAcw=true)]
	public class OnImageEventListener : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/imnjh/imagepicker/widget/subsamplingview/OnImageEventListener", typeof (OnImageEventListener));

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
		/// Wraps an existing Java object handle; transfer says whether this wrapper takes over
		/// ownership of that JNI reference.
		/// </summary>
		protected OnImageEventListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
