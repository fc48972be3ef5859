/*
 * Binds a Java staggered-grid layout manager class to .NET as a managed peer implementing
 * IFlexibleLayoutManager. Two constructors create the Java object through JNI from a context, a
 * span count and, optionally, an orientation, and a protected one wraps an existing reference.
 * Four position queries cover the first and last visible and completely visible items and call the
 * Java methods of the same names. Each query has a lazily cached callback plus an n_ method, so
 * Java can reach a managed override.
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
	[Register("eu/renvolia/flexibleadapter/common/SmoothScrollStaggeredLayoutManager", DoNotGenerateAcw = true)]
	public class SmoothScrollStaggeredLayoutManager : StaggeredGridLayoutManager, IFlexibleLayoutManager
	{
		/// <summary>
		/// Peer-member table keyed by the JNI class name; the constructors, the position queries
		/// and the threshold values all resolve through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("eu/renvolia/flexibleadapter/common/SmoothScrollStaggeredLayoutManager", typeof(SmoothScrollStaggeredLayoutManager));

		/// <summary>
		/// Cached native callbacks, one per position query. Each is filled on first use by its
		/// matching handler method and is never cleared here.
		/// </summary>
		private static Delegate cb_findFirstCompletelyVisibleItemPosition;
		private static Delegate cb_findFirstVisibleItemPosition;
		private static Delegate cb_findLastCompletelyVisibleItemPosition;
		private static Delegate cb_findLastVisibleItemPosition;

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

		/// <summary>
		/// The class and managed type the binding runtime compares against when it decides how to
		/// dispatch the virtual calls below for instances of managed subclasses.
		/// </summary>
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
		public unsafe SmoothScrollStaggeredLayoutManager(Context context, int spanCount) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Landroid/content/Context;I)V";
			// Set when the runtime is attaching this peer to a Java object that already exists, in
			// which case no Java constructor is called.
			if (Handle != IntPtr.Zero)
			{
				return;
			}
			// Arguments follow the JNI signature order, context then spanCount; a null context
			// becomes a JNI null.
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
			args[1] = new JniArgumentValue(spanCount);
			// Passing GetType() lets a managed subclass be created through its own Java class. The
			// handle is set before FinishCreateInstance runs the Java constructor.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(signature, this, args);
		}

		[Register(".ctor", "(Landroid/content/Context;II)V", "")]
		public unsafe SmoothScrollStaggeredLayoutManager(Context context, int spanCount, int orientation) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Landroid/content/Context;II)V";
			if (Handle != IntPtr.Zero)
			{
				return;
			}
			// Same sequence as the two-argument constructor, with orientation appended to match
			// the (Context;II) signature.
			JniArgumentValue* args = stackalloc JniArgumentValue[3];
			args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
			args[1] = new JniArgumentValue(spanCount);
			args[2] = new JniArgumentValue(orientation);
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(signature, this, args);
		}

		protected SmoothScrollStaggeredLayoutManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Referenced by name from the Register attribute below; every call after the first returns
		/// the same delegate.
		/// </summary>
		private static Delegate GetFindFirstCompletelyVisibleItemPositionHandler()
		{
			if (cb_findFirstCompletelyVisibleItemPosition == null)
			{
				cb_findFirstCompletelyVisibleItemPosition = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_FindFirstCompletelyVisibleItemPosition));
			}
			return cb_findFirstCompletelyVisibleItemPosition;
		}

		private static int n_FindFirstCompletelyVisibleItemPosition(IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer without taking ownership of native__this and calls the
			// virtual method, so a managed override supplies the value Java receives.
			return Java.Lang.Object.GetObject<SmoothScrollStaggeredLayoutManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FindFirstCompletelyVisibleItemPosition();
		}

		[Register("findFirstCompletelyVisibleItemPosition", "()I", "GetFindFirstCompletelyVisibleItemPositionHandler")]
		public virtual unsafe int FindFirstCompletelyVisibleItemPosition()
		{
			// Invokes the Java method by name and signature with no arguments and returns its int
			// result unchanged.
			return _members.InstanceMethods.InvokeVirtualInt32Method("findFirstCompletelyVisibleItemPosition.()I", this, null);
		}

		private static Delegate GetFindFirstVisibleItemPositionHandler()
		{
			if (cb_findFirstVisibleItemPosition == null)
			{
				cb_findFirstVisibleItemPosition = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_FindFirstVisibleItemPosition));
			}
			return cb_findFirstVisibleItemPosition;
		}

		private static int n_FindFirstVisibleItemPosition(IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<SmoothScrollStaggeredLayoutManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FindFirstVisibleItemPosition();
		}

		[Register("findFirstVisibleItemPosition", "()I", "GetFindFirstVisibleItemPositionHandler")]
		public virtual unsafe int FindFirstVisibleItemPosition()
		{
			return _members.InstanceMethods.InvokeVirtualInt32Method("findFirstVisibleItemPosition.()I", this, null);
		}

		private static Delegate GetFindLastCompletelyVisibleItemPositionHandler()
		{
			if (cb_findLastCompletelyVisibleItemPosition == null)
			{
				cb_findLastCompletelyVisibleItemPosition = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_FindLastCompletelyVisibleItemPosition));
			}
			return cb_findLastCompletelyVisibleItemPosition;
		}

		private static int n_FindLastCompletelyVisibleItemPosition(IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<SmoothScrollStaggeredLayoutManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FindLastCompletelyVisibleItemPosition();
		}

		[Register("findLastCompletelyVisibleItemPosition", "()I", "GetFindLastCompletelyVisibleItemPositionHandler")]
		public virtual unsafe int FindLastCompletelyVisibleItemPosition()
		{
			return _members.InstanceMethods.InvokeVirtualInt32Method("findLastCompletelyVisibleItemPosition.()I", this, null);
		}

		private static Delegate GetFindLastVisibleItemPositionHandler()
		{
			if (cb_findLastVisibleItemPosition == null)
			{
				cb_findLastVisibleItemPosition = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_FindLastVisibleItemPosition));
			}
			return cb_findLastVisibleItemPosition;
		}

		private static int n_FindLastVisibleItemPosition(IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<SmoothScrollStaggeredLayoutManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FindLastVisibleItemPosition();
		}

		[Register("findLastVisibleItemPosition", "()I", "GetFindLastVisibleItemPositionHandler")]
		public virtual unsafe int FindLastVisibleItemPosition()
		{
			// Last of the four queries; like the others, it passes a null argument array because
			// the signature takes no parameters.
			return _members.InstanceMethods.InvokeVirtualInt32Method("findLastVisibleItemPosition.()I", this, null);
		}
	}
}
