/*
 * Binds a Java smooth-scroller class derived from LinearSmoothScroller to .NET as a managed peer.
 * The public constructor creates the Java object from a context and a layout manager through JNI,
 * and the protected one wraps an existing reference. MillisecondsPerInch reads and writes a static
 * float field on the Java class through the shared _members table.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Support.V7.Util;
using Android.Support.V7.Widget;
using Android.Util;
using Java.Interop;
using Java.Lang;
using System;
using System.Runtime.Versioning;

namespace FlexibleAdapter.Xamarin.Common
{
	/// <summary>
	/// An implementation of <see cref="Android.Support.V7.Widget.RecyclerView.SmoothScroller" /> that uses a <see cref="Android.Support.V7.Widget.LinearSmoothScroller" />
	/// for all the computation and scrolling, but always scrolls the target to the beginning.
	/// </summary>
	[Register("eu/renvolia/flexibleadapter/common/TopSnappedSmoothScroller", DoNotGenerateAcw = true)]
	public class TopSnappedSmoothScroller : LinearSmoothScroller
	{
		internal static readonly JniPeerMembers _members = new XAPeerMembers("eu/renvolia/flexibleadapter/common/TopSnappedSmoothScroller", typeof(TopSnappedSmoothScroller));

		/// <summary>
		/// This is a static Java field, so setting it changes the value for every instance on the
		/// Java side; the F suffix in the key marks the field as a float.
		/// </summary>
		[Register("MILLISECONDS_PER_INCH")]
		public static float MillisecondsPerInch
		{
			get
			{
				return _members.StaticFields.GetSingleValue("MILLISECONDS_PER_INCH.F");
			}
			set
			{
				_members.StaticFields.SetValue("MILLISECONDS_PER_INCH.F", value);
			}
		}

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

		protected TopSnappedSmoothScroller(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Landroid/content/Context;Landroid/support/v7/widget/RecyclerView$LayoutManager;)V", "")]
		public unsafe TopSnappedSmoothScroller(Context context, RecyclerView.LayoutManager layoutManager) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Landroid/content/Context;Landroid/support/v7/widget/RecyclerView$LayoutManager;)V";
			if (Handle != IntPtr.Zero)
			{
				return;
			}
			// A null context or a null layout manager is passed as a JNI null rather than failing
			// here.
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
			args[1] = new JniArgumentValue(layoutManager == null ? IntPtr.Zero : layoutManager.Handle);
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
			// The local reference from StartCreateInstance becomes this peer's handle before
			// FinishCreateInstance runs the Java constructor.
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(signature, this, args);
		}
	}
}
