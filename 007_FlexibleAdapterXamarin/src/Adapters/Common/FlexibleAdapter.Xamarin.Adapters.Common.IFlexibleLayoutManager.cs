/*
 * Declares the managed form of a Java interface offering orientation, span count and four
 * visible-position queries, together with an invoker class that implements it for any Java object
 * whose class implements that interface. A managed call on the invoker finds the JNI method id on
 * first use, looking it up on the object's own class, caches it per instance, and calls it with
 * CallIntMethod. Calls from Java go the other way: each Register attribute names a static handler
 * on the invoker, whose delegate wraps an n_ method that finds the managed object and calls the
 * interface member. The invoker holds a global reference to the object's class from construction
 * until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FlexibleAdapter.Xamarin.Adapters.Common {
	/// <summary>
	/// The third argument names the invoker type the runtime creates when a Java object has to be
	/// handed to managed code as this interface.
	/// </summary>
	[Register ("eu/renvolia/flexibleadapter/common/IFlexibleLayoutManager", "", "FlexibleAdapter.Xamarin.Adapters.Common.IFlexibleLayoutManagerInvoker")]
	public interface IFlexibleLayoutManager : IJavaObject {

		int Orientation {
			// The handler string, written as "method:type, assembly", tells the runtime which
			// static method on the invoker supplies the delegate for Java calls to getOrientation.
			[Register ("getOrientation", "()I", "GetGetOrientationHandler:FlexibleAdapter.Xamarin.Adapters.Common.IFlexibleLayoutManagerInvoker, FlexibleAdapter")]
			get;
		}

		int SpanCount {
			[Register ("getSpanCount", "()I", "GetGetSpanCountHandler:FlexibleAdapter.Xamarin.Adapters.Common.IFlexibleLayoutManagerInvoker, FlexibleAdapter")]
			get;
		}

		[Register ("findFirstCompletelyVisibleItemPosition", "()I", "GetFindFirstCompletelyVisibleItemPositionHandler:FlexibleAdapter.Xamarin.Adapters.Common.IFlexibleLayoutManagerInvoker, FlexibleAdapter")]
		int FindFirstCompletelyVisibleItemPosition ();

		[Register ("findFirstVisibleItemPosition", "()I", "GetFindFirstVisibleItemPositionHandler:FlexibleAdapter.Xamarin.Adapters.Common.IFlexibleLayoutManagerInvoker, FlexibleAdapter")]
		int FindFirstVisibleItemPosition ();

		[Register ("findLastCompletelyVisibleItemPosition", "()I", "GetFindLastCompletelyVisibleItemPositionHandler:FlexibleAdapter.Xamarin.Adapters.Common.IFlexibleLayoutManagerInvoker, FlexibleAdapter")]
		int FindLastCompletelyVisibleItemPosition ();

		[Register ("findLastVisibleItemPosition", "()I", "GetFindLastVisibleItemPositionHandler:FlexibleAdapter.Xamarin.Adapters.Common.IFlexibleLayoutManagerInvoker, FlexibleAdapter")]
		int FindLastVisibleItemPosition ();

	}

	/// <summary>
	/// Managed wrapper for a Java object known only by this interface; each member forwards to the
	/// object's own Java implementation.
	/// </summary>
	[Register ("eu/renvolia/flexibleadapter/common/IFlexibleLayoutManager", DoNotGenerateAcw=true)]
	internal class IFlexibleLayoutManagerInvoker : Java.Lang.Object, IFlexibleLayoutManager {

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, created in the
		/// constructor and freed in Dispose; method ids are looked up on it, so they resolve to the
		/// implementing class's methods.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Describes the interface type itself; here it supplies java_class_ref for Validate and
		/// the ThresholdType.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("eu/renvolia/flexibleadapter/common/IFlexibleLayoutManager", typeof (IFlexibleLayoutManagerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance concrete class rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the inherited static GetObject and returns the peer for handle typed as this
		/// interface; transfer decides who owns handle afterwards.
		/// </summary>
		public static new IFlexibleLayoutManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFlexibleLayoutManager> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument, so a handle to an object that does not
		/// implement the interface throws InvalidCastException, naming its real Java class, before
		/// any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "eu.renvolia.flexibleadapter.common.IFlexibleLayoutManager"));
			return handle;
		}

		/// <summary>
		/// Frees the class global reference first and zeroes it, so a second Dispose does not
		/// delete it twice; the base then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that stays valid only for the current JNI
		/// frame, so it is promoted to a global one for the wrapper's lifetime and the local is
		/// deleted at once.
		/// </summary>
		public IFlexibleLayoutManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}


		/// <summary>
		/// The delegate cache is static and shared, but each id_ field is per instance because it
		/// is looked up on that instance's class_ref; IntPtr.Zero means not looked up yet.
		/// </summary>
		static Delegate cb_getOrientation;
		IntPtr id_getOrientation;

		static Delegate cb_getSpanCount;
		IntPtr id_getSpanCount;

		static Delegate cb_findFirstCompletelyVisibleItemPosition;
		IntPtr id_findFirstCompletelyVisibleItemPosition;

		static Delegate cb_findFirstVisibleItemPosition;
		IntPtr id_findFirstVisibleItemPosition;

		static Delegate cb_findLastCompletelyVisibleItemPosition;
		IntPtr id_findLastCompletelyVisibleItemPosition;

		static Delegate cb_findLastVisibleItemPosition;
		IntPtr id_findLastVisibleItemPosition;

		#pragma warning disable 0169, 0414
		/// <summary>
		/// Builds the delegate around n_GetOrientation on first request and returns the cached one
		/// after that.
		/// </summary>
		static Delegate GetGetOrientationHandler ()
		{
			if (cb_getOrientation == null)
				cb_getOrientation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOrientation);
			return cb_getOrientation;
		}

		/// <summary>
		/// Looks up the peer as the interface, so a Java call reaches whichever managed type
		/// implements Orientation.
		/// </summary>
		static int n_GetOrientation (IntPtr jnienv, IntPtr native__this)
		{
			global::FlexibleAdapter.Xamarin.Adapters.Common.IFlexibleLayoutManager __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Common.IFlexibleLayoutManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Orientation;
		}
		#pragma warning restore 0169

		public int Orientation {
			get {
				if (id_getOrientation == IntPtr.Zero)
					id_getOrientation = JNIEnv.GetMethodID (class_ref, "getOrientation", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getOrientation);
			}
		}

		#pragma warning disable 0169, 0414
		/// <summary>
		/// Same lazy, cached delegate pattern, wrapping n_GetSpanCount.
		/// </summary>
		static Delegate GetGetSpanCountHandler ()
		{
			if (cb_getSpanCount == null)
				cb_getSpanCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSpanCount);
			return cb_getSpanCount;
		}

		/// <summary>
		/// Java-to-managed entry for getSpanCount, dispatched through the interface.
		/// </summary>
		static int n_GetSpanCount (IntPtr jnienv, IntPtr native__this)
		{
			global::FlexibleAdapter.Xamarin.Adapters.Common.IFlexibleLayoutManager __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Common.IFlexibleLayoutManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SpanCount;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Resolves the getSpanCount id once per instance, then calls it on each read.
		/// </summary>
		public int SpanCount {
			get {
				if (id_getSpanCount == IntPtr.Zero)
					id_getSpanCount = JNIEnv.GetMethodID (class_ref, "getSpanCount", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getSpanCount);
			}
		}

		#pragma warning disable 0169, 0414
		/// <summary>
		/// Same cached-delegate pattern, wrapping n_FindFirstCompletelyVisibleItemPosition.
		/// </summary>
		static Delegate GetFindFirstCompletelyVisibleItemPositionHandler ()
		{
			if (cb_findFirstCompletelyVisibleItemPosition == null)
				cb_findFirstCompletelyVisibleItemPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_FindFirstCompletelyVisibleItemPosition);
			return cb_findFirstCompletelyVisibleItemPosition;
		}

		static int n_FindFirstCompletelyVisibleItemPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::FlexibleAdapter.Xamarin.Adapters.Common.IFlexibleLayoutManager __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Common.IFlexibleLayoutManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FindFirstCompletelyVisibleItemPosition ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Looks up the method id on first call only, then returns the Java int unchanged.
		/// </summary>
		public unsafe int FindFirstCompletelyVisibleItemPosition ()
		{
			if (id_findFirstCompletelyVisibleItemPosition == IntPtr.Zero)
				id_findFirstCompletelyVisibleItemPosition = JNIEnv.GetMethodID (class_ref, "findFirstCompletelyVisibleItemPosition", "()I");
			return JNIEnv.CallIntMethod  (Handle, id_findFirstCompletelyVisibleItemPosition);
		}

		#pragma warning disable 0169, 0414
		/// <summary>
		/// Same cached-delegate pattern, wrapping n_FindFirstVisibleItemPosition.
		/// </summary>
		static Delegate GetFindFirstVisibleItemPositionHandler ()
		{
			if (cb_findFirstVisibleItemPosition == null)
				cb_findFirstVisibleItemPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_FindFirstVisibleItemPosition);
			return cb_findFirstVisibleItemPosition;
		}

		static int n_FindFirstVisibleItemPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::FlexibleAdapter.Xamarin.Adapters.Common.IFlexibleLayoutManager __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Common.IFlexibleLayoutManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FindFirstVisibleItemPosition ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Same lazy id lookup and direct int call as the other queries.
		/// </summary>
		public unsafe int FindFirstVisibleItemPosition ()
		{
			if (id_findFirstVisibleItemPosition == IntPtr.Zero)
				id_findFirstVisibleItemPosition = JNIEnv.GetMethodID (class_ref, "findFirstVisibleItemPosition", "()I");
			return JNIEnv.CallIntMethod  (Handle, id_findFirstVisibleItemPosition);
		}

		#pragma warning disable 0169, 0414
		/// <summary>
		/// Same cached-delegate pattern, wrapping n_FindLastCompletelyVisibleItemPosition.
		/// </summary>
		static Delegate GetFindLastCompletelyVisibleItemPositionHandler ()
		{
			if (cb_findLastCompletelyVisibleItemPosition == null)
				cb_findLastCompletelyVisibleItemPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_FindLastCompletelyVisibleItemPosition);
			return cb_findLastCompletelyVisibleItemPosition;
		}

		static int n_FindLastCompletelyVisibleItemPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::FlexibleAdapter.Xamarin.Adapters.Common.IFlexibleLayoutManager __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Common.IFlexibleLayoutManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FindLastCompletelyVisibleItemPosition ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Same lazy id lookup and direct int call as the other queries.
		/// </summary>
		public unsafe int FindLastCompletelyVisibleItemPosition ()
		{
			if (id_findLastCompletelyVisibleItemPosition == IntPtr.Zero)
				id_findLastCompletelyVisibleItemPosition = JNIEnv.GetMethodID (class_ref, "findLastCompletelyVisibleItemPosition", "()I");
			return JNIEnv.CallIntMethod  (Handle, id_findLastCompletelyVisibleItemPosition);
		}

		#pragma warning disable 0169, 0414
		/// <summary>
		/// Same cached-delegate pattern, wrapping n_FindLastVisibleItemPosition.
		/// </summary>
		static Delegate GetFindLastVisibleItemPositionHandler ()
		{
			if (cb_findLastVisibleItemPosition == null)
				cb_findLastVisibleItemPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_FindLastVisibleItemPosition);
			return cb_findLastVisibleItemPosition;
		}

		static int n_FindLastVisibleItemPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::FlexibleAdapter.Xamarin.Adapters.Common.IFlexibleLayoutManager __this = global::Java.Lang.Object.GetObject<global::FlexibleAdapter.Xamarin.Adapters.Common.IFlexibleLayoutManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FindLastVisibleItemPosition ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Same lazy id lookup and direct int call; the id stays cached for as long as this invoker
		/// lives.
		/// </summary>
		public unsafe int FindLastVisibleItemPosition ()
		{
			if (id_findLastVisibleItemPosition == IntPtr.Zero)
				id_findLastVisibleItemPosition = JNIEnv.GetMethodID (class_ref, "findLastVisibleItemPosition", "()I");
			return JNIEnv.CallIntMethod  (Handle, id_findLastVisibleItemPosition);
		}

	}
}
