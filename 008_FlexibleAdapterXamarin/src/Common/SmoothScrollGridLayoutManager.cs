/*
 * Exposes a Java grid layout manager class to .NET as a managed peer that also implements
 * IFlexibleLayoutManager. The shared _members table resolves the Java class and its constructors.
 * Each public constructor creates the Java object through JNI and binds its handle to the new
 * managed instance. The protected constructor wraps a Java object that already exists.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using FlexibleAdapter.Xamarin.Adapters.Common;
using Java.Interop;
using Java.Lang;
using System;
using Android.Runtime;
using Android.Support.V7.Widget;

namespace FlexibleAdapter.Xamarin.Common
{
	[Register("eu/renvolia/flexibleadapter/common/SmoothScrollGridLayoutManager", DoNotGenerateAcw = true)]
	public class SmoothScrollGridLayoutManager : GridLayoutManager, IFlexibleLayoutManager
	{
		/// <summary>
		/// One peer-member table for the whole type, keyed by the JNI class name; every handle,
		/// threshold and constructor call below goes through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("eu/renvolia/flexibleadapter/common/SmoothScrollGridLayoutManager", typeof(SmoothScrollGridLayoutManager));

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

		[Register(".ctor", "(Landroid/content/Context;I)V", "")]
		public unsafe SmoothScrollGridLayoutManager(Context context, int spanCount) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Landroid/content/Context;I)V";
			// The handle is already set when the runtime is attaching this peer to a Java object
			// that exists, so the constructor returns without making a second Java instance.
			if (Handle != IntPtr.Zero)
			{
				return;
			}
			// The arguments live on the stack only for this call, in the signature's order; a null
			// context is passed as a JNI null reference.
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
			args[1] = new JniArgumentValue(spanCount);
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
			// Takes ownership of the local reference returned by StartCreateInstance, so it has to
			// run before FinishCreateInstance invokes the Java constructor on that object.
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(signature, this, args);
		}

		[Register(".ctor", "(Landroid/content/Context;IIZ)V", "")]
		public unsafe SmoothScrollGridLayoutManager(Context context, int spanCount, int orientation, bool reverseLayout) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Landroid/content/Context;IIZ)V";
			if (Handle != IntPtr.Zero)
			{
				return;
			}
			JniArgumentValue* args = stackalloc JniArgumentValue[4];
			args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
			args[1] = new JniArgumentValue(spanCount);
			args[2] = new JniArgumentValue(orientation);
			args[3] = new JniArgumentValue(reverseLayout);
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(signature, this, args);
		}

		protected SmoothScrollGridLayoutManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}
}
