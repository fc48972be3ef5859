using System;
using Android.Runtime;
using Java.Interop;

namespace Prismoji.Xamarin.EmojiOne {
	/// <summary>
	/// Emoji provider for EmojiOne 2.2.7
	/// </summary>
	/// <remarks>
	/// <para>Emoji provider for EmojiOne 2.2.7</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/lanvavia/prismoji/one/PrismojiOneProvider", DoNotGenerateAcw=true)]
	public sealed class PrismojiOneProvider : global::Java.Lang.Object, global::Prismoji.Xamarin.IPrismojiProvider {
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Used by the runtime to wrap an existing Java provider instance.
		/// </summary>
		internal PrismojiOneProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanvavia.prismoji.one']/class[@name='PrismojiOneProvider']/constructor[@name='PrismojiOneProvider' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PrismojiOneProvider ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this is activation of a Java-created instance, so the Java
			// constructor is skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// <para>Returns the categories associated with this family.</para>
		/// </summary>
		/// <returns>
		///   <c>IEmojiCategory[]</c> Set of the categories in the emoji set
		/// </returns>
		/// <remarks>
		/// <para>Returns the categories associated with this family.</para>
		/// </remarks>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvavia.prismoji.one']/class[@name='PrismojiOneProvider']/method[@name='getCategories' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getCategories", "()[Lcom/lanvavia/prismoji/emoji/EmojiCategory;", "")]
		public unsafe global::Prismoji.Xamarin.Emojis.IEmojiCategory[] GetCategories ()
		{
			const string __id = "getCategories.()[Lcom/lanvavia/prismoji/emoji/EmojiCategory;";
		
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Each element may be any Java EmojiCategory implementation; elements without a
			// managed type come back wrapped through the interface invoker.
			return (global::Prismoji.Xamarin.Emojis.IEmojiCategory[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Prismoji.Xamarin.Emojis.IEmojiCategory));
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanvavia/prismoji/one/PrismojiOneProvider", typeof (PrismojiOneProvider));
	}
}
