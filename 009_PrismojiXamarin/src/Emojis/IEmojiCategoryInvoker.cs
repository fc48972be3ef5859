/*
 * Wraps a Java object that implements the emoji category interface, so managed code can read its
 * icon and emojis. The n_ callbacks give Java a way to reach managed implementations. The
 * constructor checks the handle's class, then keeps a global reference to the object's own runtime
 * class. Method IDs are looked up against that class on first use and cached, and Dispose releases
 * the global reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prismoji.Xamarin.Emojis {
	[global::Android.Runtime.Register ("com/lanvavia/prismoji/emoji/EmojiCategory", DoNotGenerateAcw=true)]
	internal class IEmojiCategoryInvoker : global::Java.Lang.Object, IEmojiCategory {

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/lanvavia/prismoji/emoji/EmojiCategory", typeof (IEmojiCategoryInvoker));

		/// <summary>
		/// The static class reference is used only by Validate. ThresholdClass returns the instance
		/// field class_ref, which holds the object's runtime class.
		/// </summary>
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

		public static new IEmojiCategory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IEmojiCategory> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor. A handle whose Java object is not an instance of the
		/// interface is rejected with an InvalidCastException that names both types.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.lanvavia.prismoji.emoji.EmojiCategory"));
			return handle;
		}

		/// <summary>
		/// class_ref is zeroed after the delete, so a second Dispose does not free the same global
		/// reference again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		IntPtr class_ref;

		public IEmojiCategoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so that it stays valid after
			// this call, and the local one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getIcon;
#pragma warning disable 0169
		static Delegate GetGetIconHandler ()
		{
			if (cb_getIcon == null)
				cb_getIcon = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIcon);
			return cb_getIcon;
		}

		static int n_GetIcon (IntPtr jnienv, IntPtr native__this)
		{
			global::Prismoji.Xamarin.Emojis.IEmojiCategory __this = global::Java.Lang.Object.GetObject<global::Prismoji.Xamarin.Emojis.IEmojiCategory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Icon;
		}
#pragma warning restore 0169

		IntPtr id_getIcon;
		public int Icon {
			get {
				// The method ID is looked up on the first read and reused on every later read.
				if (id_getIcon == IntPtr.Zero)
					id_getIcon = JNIEnv.GetMethodID (class_ref, "getIcon", "()I");
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getIcon);
			}
		}

		static Delegate cb_getEmojis;
#pragma warning disable 0169
		static Delegate GetGetEmojisHandler ()
		{
			if (cb_getEmojis == null)
				cb_getEmojis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEmojis);
			return cb_getEmojis;
		}

		static IntPtr n_GetEmojis (IntPtr jnienv, IntPtr native__this)
		{
			global::Prismoji.Xamarin.Emojis.IEmojiCategory __this = global::Java.Lang.Object.GetObject<global::Prismoji.Xamarin.Emojis.IEmojiCategory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed array into a new Java array and returns its reference to the Java
			// caller.
			return JNIEnv.NewArray (__this.GetEmojis ());
		}
#pragma warning restore 0169

		IntPtr id_getEmojis;
		public unsafe global::Prismoji.Xamarin.Emojis.Emoji[] GetEmojis ()
		{
			if (id_getEmojis == IntPtr.Zero)
				id_getEmojis = JNIEnv.GetMethodID (class_ref, "getEmojis", "()[Lcom/lanvavia/prismoji/emoji/Emoji;");
			// The returned local reference is handed to GetArray with TransferLocalRef, which
			// converts each element to a managed Emoji.
			return (global::Prismoji.Xamarin.Emojis.Emoji[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getEmojis), JniHandleOwnership.TransferLocalRef, typeof (global::Prismoji.Xamarin.Emojis.Emoji));
		}
	}

}
