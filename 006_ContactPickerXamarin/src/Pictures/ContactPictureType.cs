/*
 * Exposes a Java enum of contact picture shapes as a sealed Java.Lang.Enum wrapper with three
 * constants. Each static property reads the matching Java static field over JNI and wraps it.
 * Lookup and ValueOf pass a name to Java static methods, and Values fetches the whole array of
 * constants. The internal constructor means instances only ever wrap Java objects that already
 * exist.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace ContactPicker.Xamarin.Pictures
{
    [global::Android.Runtime.RegisterAttribute ("com/onegravity/contactpicker/picture/ContactPictureType", DoNotGenerateAcw=true)]
    public sealed class ContactPictureType : global::Java.Lang.Enum {
		[global::Android.Runtime.RegisterAttribute ("NONE")]
		public static global::ContactPicker.Xamarin.Pictures.ContactPictureType None {
			get {
				// Every access does a fresh JNI field read. TransferLocalRef hands the local
				// reference to the wrapper, which releases it.
				return global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Pictures.ContactPictureType> (_members.StaticFields.GetObjectValue ("NONE.Lcom/onegravity/contactpicker/picture/ContactPictureType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		[global::Android.Runtime.RegisterAttribute ("ROUND")]
		public static global::ContactPicker.Xamarin.Pictures.ContactPictureType Round {
			get {
				return global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Pictures.ContactPictureType> (_members.StaticFields.GetObjectValue ("ROUND.Lcom/onegravity/contactpicker/picture/ContactPictureType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		[global::Android.Runtime.RegisterAttribute ("SQUARE")]
		public static global::ContactPicker.Xamarin.Pictures.ContactPictureType Square {
			get {
				return global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Pictures.ContactPictureType> (_members.StaticFields.GetObjectValue ("SQUARE.Lcom/onegravity/contactpicker/picture/ContactPictureType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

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
		/// Internal, so callers can only get values that come from Java and can never construct new
		/// ones.
		/// </summary>
		internal ContactPictureType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[global::Android.Runtime.RegisterAttribute ("lookup", "(Ljava/lang/String;)Lcom/onegravity/contactpicker/picture/ContactPictureType;", "")]
		public static unsafe ContactPictureType Lookup (string name)
		{
			// The Java string is created before the try block so that the finally block can delete
			// its local reference whether or not the call throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The combined name-and-signature string identifies the Java method in the member
				// table.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("lookup.(Ljava/lang/String;)Lcom/onegravity/contactpicker/picture/ContactPictureType;", __args);
				return global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Pictures.ContactPictureType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/onegravity/contactpicker/picture/ContactPictureType;", "")]
		public static unsafe ContactPictureType ValueOf (string name)
		{
			// Same string conversion and cleanup as Lookup; only the Java method that is called
			// differs.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/onegravity/contactpicker/picture/ContactPictureType;", __args);
				return global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Pictures.ContactPictureType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/onegravity/contactpicker/picture/ContactPictureType;", "")]
		public static unsafe ContactPictureType[] Values ()
		{
			// Null means no arguments. GetArray turns the returned Java array into a managed array
			// of wrappers and, because of TransferLocalRef, releases the array reference.
			return (ContactPictureType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/onegravity/contactpicker/picture/ContactPictureType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (ContactPictureType));
		}

		/// <summary>
		/// Hides the base enum's member table so that field and method lookups resolve against this
		/// Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/onegravity/contactpicker/picture/ContactPictureType", typeof (ContactPictureType));
	}
}
