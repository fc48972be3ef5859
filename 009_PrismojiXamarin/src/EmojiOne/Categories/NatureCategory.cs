/*
 * Exposes the Java NatureCategory class as a managed IEmojiCategory whose Icon and GetEmojis
 * members call getIcon and getEmojis over JNI. The single static _members table, keyed by the JNI
 * class name and this type, serves every member. A new Java object comes from the public
 * constructor; an existing reference is wrapped by the internal one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prismoji.Xamarin.EmojiOne.Categories {
	[Register ("com/lanvavia/prismoji/one/category/NatureCategory", DoNotGenerateAcw=true)]
	public sealed class NatureCategory : global::Java.Lang.Object, global::Prismoji.Xamarin.Emojis.IEmojiCategory {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification="Type is preserved when the constructor was preserved")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification="Type is preserved when the constructor was preserved")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime's path for an already existing Java reference; transfer decides who owns
		/// that reference afterwards.
		/// </summary>
		internal NatureCategory (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
		[Register (".ctor", "()V", "")]
		public unsafe NatureCategory ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached Java object means creation already happened, so nothing more is done.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);

				// Ownership of the fresh local reference moves to this wrapper before
				// FinishCreateInstance, which needs this bound.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		public int Icon {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvavia.prismoji.one.category']/class[@name='NatureCategory']/method[@name='getIcon' and count(parameter)=0]"
			[Register ("getIcon", "()I", "GetGetIconHandler")]
			get {
				// Dispatched virtually to the Java getIcon, with its int returned as is.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getIcon.()I", this, null);
			}
		}

		[Register ("getEmojis", "()[Lcom/lanvavia/prismoji/emoji/Emoji;", "")]
		public unsafe Prismoji.Xamarin.Emojis.Emoji[] GetEmojis ()
		{
			// The Java array from getEmojis is turned into a managed Emoji[], and the local
			// reference is freed by GetArray.
			return (Prismoji.Xamarin.Emojis.Emoji[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod ("getEmojis.()[Lcom/lanvavia/prismoji/emoji/Emoji;", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Prismoji.Xamarin.Emojis.Emoji));
		}

		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/lanvavia/prismoji/one/category/NatureCategory", typeof (NatureCategory));
	}
}
