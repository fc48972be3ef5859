/*
 * Links this Java listener interface to managed code in both directions. The invoker wraps a Java
 * object that already exists, so managed code can call onEmojiBackspaceClicked on it through JNI.
 * Its static handler lets Java calls reach a managed implementation of the interface. The
 * implementor is a Java peer created from managed code, and it turns each Java callback into an
 * ordinary EventHandler call carrying EmojiBackspaceClickEventArgs, which just holds the View that
 * Java passed.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Prismoji.Xamarin.Listeners
{
	[global::Android.Runtime.Register ("com/lanvavia/prismoji/listeners/OnEmojiBackspaceClickListener", DoNotGenerateAcw=true)]
	internal class IOnEmojiBackspaceClickListenerInvoker : global::Java.Lang.Object, IOnEmojiBackspaceClickListener {

		/// <summary>
		/// Caches JNI data for the interface class; java_class_ref reads its class handle for the
		/// type check in Validate.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/lanvavia/prismoji/listeners/OnEmojiBackspaceClickListener", typeof (IOnEmojiBackspaceClickListenerInvoker));

		/// <summary>
		/// Holds a global reference to the runtime class of the wrapped object. The constructor
		/// takes it and Dispose releases it, and method lookups use it rather than the interface
		/// class.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new IOnEmojiBackspaceClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Prismoji.Xamarin.Listeners.IOnEmojiBackspaceClickListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Any handle whose object does not implement the Java interface is rejected here with
			// InvalidCastException, rather than failing at a later JNI call.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.lanvavia.prismoji.listeners.OnEmojiBackspaceClickListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete stops a second Dispose from deleting the same
			// global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base constructor arguments, so the type check happens before
		/// the base object takes ownership of the handle.
		/// </summary>
		public IOnEmojiBackspaceClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference only lasts for the current JNI frame, so it is promoted to
			// a global reference and then the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		static Delegate cb_onEmojiBackspaceClicked_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Java reaches this handler through the connector string in the interface's Register
		/// attribute; the delegate is built on first request and reused after that.
		/// </summary>
		static Delegate GetOnEmojiBackspaceClicked_Landroid_view_View_Handler ()
		{
			if (cb_onEmojiBackspaceClicked_Landroid_view_View_ == null)
				cb_onEmojiBackspaceClicked_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEmojiBackspaceClicked_Landroid_view_View_);
			return cb_onEmojiBackspaceClicked_Landroid_view_View_;
		}

		static void n_OnEmojiBackspaceClicked_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles are resolved without taking ownership, since Java still owns them for
			// the length of the call.
			global::Prismoji.Xamarin.Listeners.IOnEmojiBackspaceClickListener __this = global::Java.Lang.Object.GetObject<global::Prismoji.Xamarin.Listeners.IOnEmojiBackspaceClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnEmojiBackspaceClicked (p0);
		}
#pragma warning restore 0169

		IntPtr id_onEmojiBackspaceClicked_Landroid_view_View_;
		public unsafe void OnEmojiBackspaceClicked (global::Android.Views.View p0)
		{
			// The method ID is looked up once per instance, on the first call, and then kept.
			if (id_onEmojiBackspaceClicked_Landroid_view_View_ == IntPtr.Zero)
				id_onEmojiBackspaceClicked_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onEmojiBackspaceClicked", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onEmojiBackspaceClicked_Landroid_view_View_, __args);
		}

	}

	[global::Android.Runtime.Register ("mono/com/lanvavia/prismoji/listeners/OnEmojiBackspaceClickListenerImplementor")]
	internal sealed class IOnEmojiBackspaceClickListenerImplementor : global::Java.Lang.Object, IOnEmojiBackspaceClickListener {
		/// <summary>
		/// Every Handler call receives this object as its sender argument.
		/// </summary>
		object sender;

		public IOnEmojiBackspaceClickListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/lanvavia/prismoji/listeners/OnEmojiBackspaceClickListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// While this field is null, Java callbacks do nothing and __IsEmpty returns true.
		/// </summary>
		public global::System.EventHandler<EmojiBackspaceClickEventArgs> Handler;

		public void OnEmojiBackspaceClicked (global::Android.Views.View p0)
		{
			// The field is read once into a local, so the null check and the call both use the
			// same delegate.
			global::System.EventHandler<EmojiBackspaceClickEventArgs> __h = Handler;
			if (__h != null)
				__h (sender, new EmojiBackspaceClickEventArgs (p0));
		}

		internal static bool __IsEmpty (IOnEmojiBackspaceClickListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
	
	public class EmojiBackspaceClickEventArgs : global::System.EventArgs {
			
		public EmojiBackspaceClickEventArgs (global::Android.Views.View p0)
		{
			this.p0 = p0;
		}
	
		global::Android.Views.View p0;
		public global::Android.Views.View P0 {
			get { return p0; }
		}
	}

}
