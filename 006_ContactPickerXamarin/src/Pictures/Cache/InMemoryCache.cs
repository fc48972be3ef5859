/*
 * Gives managed code a non-generic wrapper for a Java cache class that is generic in K and V. It
 * carries the usual peer-member table and threshold overrides, which let the runtime map Java
 * instances to this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ContactPicker.Xamarin.Pictures.Cache {
	/// <summary>
	/// The Java base of ContactPictureCache, generic in K and V; only its constructor is reached from
	/// managed code.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/onegravity/contactpicker/picture/cache/InMemoryCache", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[]{ "K","V" })]
	public abstract class InMemoryCache : global::Java.Lang.Object {
		// Resolves JNI lookups against this Java class; the threshold properties below take its
		// handle and the managed peer type from here.
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/onegravity/contactpicker/picture/cache/InMemoryCache", typeof (InMemoryCache));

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

		protected InMemoryCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
