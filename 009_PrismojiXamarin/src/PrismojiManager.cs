/*
 * Gives managed code access to a Java manager class: a static Instance property, a static Install
 * that takes a provider, and an instance VerifyInstalled. Each call goes to Java through the
 * shared _members cache, using a string made of the method name and its signature. Instance wraps
 * the object that getInstance returns, and the new managed wrapper takes ownership of the local
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Prismoji.Xamarin
{
	[global::Android.Runtime.Register ("com/lanvavia/prismoji/PrismojiManager", DoNotGenerateAcw=true)]
	public sealed class PrismojiManager : global::Java.Lang.Object {
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/lanvavia/prismoji/PrismojiManager", typeof (PrismojiManager));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		internal PrismojiManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public static unsafe global::Prismoji.Xamarin.PrismojiManager Instance {
			[global::Android.Runtime.Register ("getInstance", "()Lcom/lanvavia/prismoji/PrismojiManager;", "GetGetInstanceHandler")]
			get {
				const string __id = "getInstance.()Lcom/lanvavia/prismoji/PrismojiManager;";
				// Called as a static method with no arguments; GetObject takes ownership of the
				// returned local reference.
				return global::Java.Lang.Object.GetObject<global::Prismoji.Xamarin.PrismojiManager> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		[global::Android.Runtime.Register ("install", "(Lcom/lanvavia/prismoji/PrismojiProvider;)V", "")]
		public static unsafe void Install (global::Prismoji.Xamarin.IPrismojiProvider provider)
		{
			const string __id = "install.(Lcom/lanvavia/prismoji/PrismojiProvider;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null provider is sent to Java as a null reference; nothing on the managed side
			// checks it first.
			__args [0] = new JniArgumentValue ((provider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}
		[global::Android.Runtime.Register ("verifyInstalled", "()V", "")]
		public unsafe void VerifyInstalled ()
		{
			const string __id = "verifyInstalled.()V";
			// The method takes no arguments, so null is passed as the argument pointer.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
	}
}
