/*
 * Exposes a Java picture cache class to C# as a subclass of the in-memory cache wrapper. Callers
 * get the shared Java instance through GetInstance, which calls a Java static method over JNI and
 * wraps the returned reference. The handle-based constructor lets the runtime wrap a Java object
 * that already exists. The static _members table ties this managed type to its Java class, and
 * every member lookup in the class goes through it.
 */
using Android.Content;
using Android.Runtime;
using Java.Interop;
using System;


namespace ContactPicker.Xamarin.Pictures.Cache
{
    [global::Android.Runtime.RegisterAttribute ("com/onegravity/contactpicker/picture/cache/ContactPictureCache", DoNotGenerateAcw=true)]
    public class ContactPictureCache : global::ContactPicker.Xamarin.Pictures.Cache.InMemoryCache {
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

		protected ContactPictureCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("getInstance", "(Landroid/content/Context;)Lcom/onegravity/contactpicker/picture/cache/ContactPictureCache;", "")]
		public static unsafe global::ContactPicker.Xamarin.Pictures.Cache.ContactPictureCache GetInstance (global::Android.Content.Context context)
		{
			const string __id = "getInstance.(Landroid/content/Context;)Lcom/onegravity/contactpicker/picture/cache/ContactPictureCache;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is sent to Java as a null reference instead of failing on the managed
			// side.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// TransferLocalRef hands the local reference returned by the call to the wrapper,
			// which takes care of releasing it.
			return global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Pictures.Cache.ContactPictureCache> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// new hides the base cache's table so that lookups resolve against this Java class and not
		/// its parent.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/onegravity/contactpicker/picture/cache/ContactPictureCache", typeof (ContactPictureCache));
	}
}
