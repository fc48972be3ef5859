/*
 * Binds a Java linear layout manager class to .NET as a managed peer implementing
 * IFlexibleLayoutManager. Two constructors create the Java object through JNI, and a third wraps
 * an existing reference. Its only added member, SpanCount, calls the Java getSpanCount method.
 * When Java calls that method on an object whose managed type overrides it, the registered handler
 * routes the call back through n_GetSpanCount to the managed property.
 */
using Android.Content;
using Android.Support.V7.Widget;
using FlexibleAdapter.Xamarin.Adapters.Common;
using Java.Interop;
using Java.Lang;
using System;
using System.Runtime.Versioning;
using Android.Runtime;

namespace FlexibleAdapter.Xamarin.Common
{
	[Register("eu/renvolia/flexibleadapter/common/SmoothScrollLinearLayoutManager", DoNotGenerateAcw = true)]
	public class SmoothScrollLinearLayoutManager : LinearLayoutManager, IFlexibleLayoutManager
	{
		internal static readonly JniPeerMembers _members = new XAPeerMembers("eu/renvolia/flexibleadapter/common/SmoothScrollLinearLayoutManager", typeof(SmoothScrollLinearLayoutManager));

		/// <summary>
		/// Cached native callback for getSpanCount, built the first time GetGetSpanCountHandler is
		/// asked for it.
		/// </summary>
		private static Delegate cb_getSpanCount;

		internal static IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override JniPeerMembers JniPeerMembers
		{
			get
			{
				return _members;
			}
		}

		protected override IntPtr ThresholdClass
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override Type ThresholdType
		{
			get
			{
				return _members.ManagedPeerType;
			}
		}

		[Register(".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe SmoothScrollLinearLayoutManager(Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Landroid/content/Context;)V";
			// Skips creation when the runtime has already attached an existing Java object to this
			// peer.
			if (Handle != IntPtr.Zero)
			{
				return;
			}
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(signature, this, args);
		}

		[Register(".ctor", "(Landroid/content/Context;IZ)V", "")]
		public unsafe SmoothScrollLinearLayoutManager(Context context, int orientation, bool reverseLayout) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Landroid/content/Context;IZ)V";
			if (Handle != IntPtr.Zero)
			{
				return;
			}
			JniArgumentValue* args = stackalloc JniArgumentValue[3];
			args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
			args[1] = new JniArgumentValue(orientation);
			args[2] = new JniArgumentValue(reverseLayout);
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(signature, this, args);
		}

		protected SmoothScrollLinearLayoutManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Named as the handler in the Register attribute on SpanCount. It creates the JNI-callable
		/// delegate once and then returns that same instance, and the static field keeps the
		/// delegate reachable while Java may still call it.
		/// </summary>
		private static Delegate GetGetSpanCountHandler()
		{
			if (cb_getSpanCount == null)
			{
				cb_getSpanCount = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetSpanCount));
			}
			return cb_getSpanCount;
		}

		private static int n_GetSpanCount(IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer for the Java object without taking ownership of the
			// reference, then reads the virtual SpanCount, so a managed override is the one that
			// answers.
			return Java.Lang.Object.GetObject<SmoothScrollLinearLayoutManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SpanCount;
		}

		public virtual unsafe int SpanCount
		{
			[Register("getSpanCount", "()I", "GetGetSpanCountHandler")]
			get
			{
				// The key is the Java method name plus its JNI signature, which takes no arguments
				// and returns int; null means no argument array is passed.
				return _members.InstanceMethods.InvokeVirtualInt32Method("getSpanCount.()I", this, null);
			}
		}
	}
}
