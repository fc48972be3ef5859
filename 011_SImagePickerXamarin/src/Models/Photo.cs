/*
 * Wraps an existing Java photo object so managed code can hold and pass it. No fields or methods
 * are bound here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SImagePicker.Xamarin.Models {
	/// <summary>
	/// A picked photo that PhotoAdapter hands to its preview listener; it only comes from Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/elraro/imagepicker/model/Photo", DoNotGenerateAcw=true)]
	public class Photo : global::Java.Lang.Object {
		/// <summary>
		/// Per-type JNI table for the Java class. class_ref and the threshold properties all come
		/// from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elraro/imagepicker/model/Photo", typeof (Photo));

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
		/// This is the only constructor, and it wraps a JNI handle that already exists.
		/// </summary>
		protected Photo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
