/*
 * Adapts a .NET event handler to the Java keyboard-open listener. Construction creates the Java
 * peer and stores the sender. Each OnKeyboardOpen callback then raises Handler with that sender
 * and the integer wrapped in SoftKeyboardOpenEventArgs.
 */
using System;
using Android.Runtime;

namespace Prismoji.Xamarin.Listeners {
	/// <summary>
	/// Used to listen to
	/// <see cref="M:Prismoji.Xamarin.Listeners.IOnSoftKeyboardOpenListener.OnKeyboardOpen(System.Int32)" /> events.
	/// </summary>
	/// <remarks>
	/// <para>Used to listen to
	/// <see cref="M:Prismoji.Xamarin.Listeners.IOnSoftKeyboardOpenListener.OnKeyboardOpen(System.Int32)" /> events.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("mono/com/lanvavia/prismoji/listeners/OnSoftKeyboardOpenListenerImplementor")]
	internal sealed class IOnSoftKeyboardOpenListenerImplementor : global::Java.Lang.Object, global::Prismoji.Xamarin.Listeners.IOnSoftKeyboardOpenListener {
		/// <summary>
		/// Reports whether no handler is attached, in which case callbacks raise nothing.
		/// </summary>
		internal static bool __IsEmpty (IOnSoftKeyboardOpenListenerImplementor value)
		{
			return value.Handler == null;
		}

		object sender;
		public EventHandler<SoftKeyboardOpenEventArgs> Handler;

		public IOnSoftKeyboardOpenListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/lanvavia/prismoji/listeners/OnSoftKeyboardOpenListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// The base constructor has already taken ownership of the new local handle, so Java
			// construction is completed on that handle here.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}
		
		public void OnKeyboardOpen (int p0)
		{
			// Handler is read into a local first, so clearing it between the null check and the
			// call cannot cause a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new SoftKeyboardOpenEventArgs (p0));
		}
	}
}

namespace Prismoji.Xamarin.Listeners {
	public class SoftKeyboardOpenEventArgs : global::System.EventArgs {

		public SoftKeyboardOpenEventArgs (int p0)
		{
			this.p0 = p0;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}
	}
}
