/*
 * Wraps a Java touch listener built from two long intervals and a click listener. The managed
 * object only holds the Java peer, and OnTouch forwards each touch to the Java onTouch through JNI
 * and returns its boolean result.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Prismoji.Xamarin.Listeners {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanvavia.prismoji.listeners']/class[@name='RepeatListener']"
	[global::Android.Runtime.Register ("com/lanvavia/prismoji/listeners/RepeatListener", DoNotGenerateAcw=true)]
	public sealed class RepeatListener : global::Java.Lang.Object, global::Android.Views.View.IOnTouchListener {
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

		internal RepeatListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(JJLandroid/view/View$OnClickListener;)V", "")]
		public unsafe RepeatListener (long initialInterval, long normalInterval, global::Android.Views.View.IOnClickListener clickListener)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Handle is already set, the Java peer exists, so construction must not run a
			// second time.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(JJLandroid/view/View$OnClickListener;)V";
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (initialInterval);
			__args [1] = new JniArgumentValue (normalInterval);
			// A null click listener is passed to Java as a null reference instead of failing on
			// the cast.
			__args [2] = new JniArgumentValue ((clickListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clickListener).Handle);
			var __o = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
			// Takes ownership of the local reference from StartCreateInstance before
			// FinishCreateInstance runs the Java constructor with the same arguments.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		[Register ("onTouch", "(Landroid/view/View;Landroid/view/MotionEvent;)Z", "")]
		public unsafe bool OnTouch (Android.Views.View view, Android.Views.MotionEvent motionEvent)
		{
			const string __id = "onTouch.(Landroid/view/View;Landroid/view/MotionEvent;)Z";

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((Java.Lang.Object)view).Handle);
			__args [1] = new JniArgumentValue ((motionEvent == null) ? IntPtr.Zero : ((Java.Lang.Object)motionEvent).Handle);
			// Calls the Java onTouch on this peer; a null view or event reaches Java as a null
			// reference.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Caches the JNI class and method lookups for the Java RepeatListener class, shared by the
		/// constructor and OnTouch.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanvavia/prismoji/listeners/RepeatListener", typeof (RepeatListener));
	}
}
