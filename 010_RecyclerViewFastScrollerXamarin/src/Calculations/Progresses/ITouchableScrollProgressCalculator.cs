/*
 * Extends the scroll progress interface with a second calculateScrollProgress overload that takes
 * a MotionEvent, so an implementation can turn either a RecyclerView or a touch event into a float
 * progress. ITouchableScrollProgressCalculatorInvoker wraps Java objects that implement it. It
 * validates each object against the interface, keeps a global reference to the object's class, and
 * calls each overload through its own cached method ID. Two n_ callbacks let Java reach managed
 * implementations of both overloads.
 */
using System;
using Java.Interop;
using Android.Runtime;
namespace RecyclerViewFastScroller.Xamarin.Calculations.Progresses
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='xyz.galravel.recyclerviewfastscroller.calculation.progress']/interface[@name='TouchableScrollProgressCalculator']"
	[Register ("xyz/galravel/recyclerviewfastscroller/calculation/progress/TouchableScrollProgressCalculator", "", "RecyclerViewFastScroller.Xamarin.Calculations.Progresses.ITouchableScrollProgressCalculatorInvoker")]
	public interface ITouchableScrollProgressCalculator : global::RecyclerViewFastScroller.Xamarin.Calculations.Progresses.IScrollProgressCalculator, IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='xyz.galravel.recyclerviewfastscroller.calculation.progress']/interface[@name='TouchableScrollProgressCalculator']/method[@name='calculateScrollProgress' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("calculateScrollProgress", "(Landroid/view/MotionEvent;)F", "GetCalculateScrollProgress_Landroid_view_MotionEvent_Handler:RecyclerViewFastScroller.Xamarin.Calculations.Progresses.ITouchableScrollProgressCalculatorInvoker, RecyclerViewFastScroller.Xamarin")]
		float CalculateScrollProgress (global::Android.Views.MotionEvent p0);
	}

	/// <summary>
	/// Registered under the same Java interface name as the interface, so the runtime can wrap Java
	/// objects that implement it.
	/// </summary>
	[global::Android.Runtime.Register ("xyz/galravel/recyclerviewfastscroller/calculation/progress/TouchableScrollProgressCalculator", DoNotGenerateAcw=true)]
	internal class ITouchableScrollProgressCalculatorInvoker : global::Java.Lang.Object, ITouchableScrollProgressCalculator {

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("xyz/galravel/recyclerviewfastscroller/calculation/progress/TouchableScrollProgressCalculator", typeof (ITouchableScrollProgressCalculatorInvoker));

		/// <summary>
		/// Interface class reference, used only by Validate to check incoming objects.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		/// <summary>
		/// Global reference to the object's concrete class. Both cached method IDs are looked up
		/// against it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		public static new ITouchableScrollProgressCalculator GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<RecyclerViewFastScroller.Xamarin.Calculations.Progresses.ITouchableScrollProgressCalculator> (handle, transfer);
		}

		/// <summary>
		/// Evaluated as the base constructor's argument, so an object that does not implement this
		/// interface fails with InvalidCastException before the wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "xyz.galravel.recyclerviewfastscroller.calculation.progress.TouchableScrollProgressCalculator"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference once and zeroes it, then lets the base class release the
		/// object itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITouchableScrollProgressCalculatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is promoted to a global one and freed
			// at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_calculateScrollProgress_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		/// <summary>
		/// The interface's Register attribute names this handler for the MotionEvent overload; the
		/// runtime calls it to bind a managed implementation.
		/// </summary>
		static Delegate GetCalculateScrollProgress_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_calculateScrollProgress_Landroid_view_MotionEvent_ == null)
				cb_calculateScrollProgress_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float>) n_CalculateScrollProgress_Landroid_view_MotionEvent_);
			return cb_calculateScrollProgress_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Java's arguments stay owned by the caller, so both wrappers use DoNotTransfer; the
		/// parameter type sends the call to the MotionEvent overload.
		/// </summary>
		static float n_CalculateScrollProgress_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::RecyclerViewFastScroller.Xamarin.Calculations.Progresses.ITouchableScrollProgressCalculator __this = global::Java.Lang.Object.GetObject<global::RecyclerViewFastScroller.Xamarin.Calculations.Progresses.ITouchableScrollProgressCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.CalculateScrollProgress (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each overload keeps its own method ID because the JNI signature, not only the shared
		/// name calculateScrollProgress, picks the Java method; both are cached per instance after
		/// first use.
		/// </summary>
		IntPtr id_calculateScrollProgress_Landroid_view_MotionEvent_;
		public unsafe float CalculateScrollProgress (global::Android.Views.MotionEvent p0)
		{
			if (id_calculateScrollProgress_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_calculateScrollProgress_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "calculateScrollProgress", "(Landroid/view/MotionEvent;)F");
			JValue* __args = stackalloc JValue [1];
			// A null MotionEvent reaches Java as a null reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallFloatMethod  (Handle, id_calculateScrollProgress_Landroid_view_MotionEvent_, __args);
		}

		static Delegate cb_calculateScrollProgress_Landroid_support_v7_widget_RecyclerView_;
#pragma warning disable 0169
		static Delegate GetCalculateScrollProgress_Landroid_support_v7_widget_RecyclerView_Handler ()
		{
			if (cb_calculateScrollProgress_Landroid_support_v7_widget_RecyclerView_ == null)
				cb_calculateScrollProgress_Landroid_support_v7_widget_RecyclerView_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float>) n_CalculateScrollProgress_Landroid_support_v7_widget_RecyclerView_);
			return cb_calculateScrollProgress_Landroid_support_v7_widget_RecyclerView_;
		}

		/// <summary>
		/// The cast names the base interface, where the RecyclerView overload is declared, so the
		/// call binds to that member.
		/// </summary>
		static float n_CalculateScrollProgress_Landroid_support_v7_widget_RecyclerView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::RecyclerViewFastScroller.Xamarin.Calculations.Progresses.ITouchableScrollProgressCalculator __this = global::Java.Lang.Object.GetObject<global::RecyclerViewFastScroller.Xamarin.Calculations.Progresses.ITouchableScrollProgressCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V7.Widget.RecyclerView p0 = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView> (native_p0, JniHandleOwnership.DoNotTransfer);
			return ((global::RecyclerViewFastScroller.Xamarin.Calculations.Progresses.IScrollProgressCalculator) __this).CalculateScrollProgress (p0);
		}
#pragma warning restore 0169

		IntPtr id_calculateScrollProgress_Landroid_support_v7_widget_RecyclerView_;
		public unsafe float CalculateScrollProgress (global::Android.Support.V7.Widget.RecyclerView p0)
		{
			// Looked up with the RecyclerView signature, so it finds a different Java method from
			// the MotionEvent one despite the shared name.
			if (id_calculateScrollProgress_Landroid_support_v7_widget_RecyclerView_ == IntPtr.Zero)
				id_calculateScrollProgress_Landroid_support_v7_widget_RecyclerView_ = JNIEnv.GetMethodID (class_ref, "calculateScrollProgress", "(Landroid/support/v7/widget/RecyclerView;)F");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Virtual call on the wrapped object; whatever float its implementation returns comes
			// back unchanged.
			return JNIEnv.CallFloatMethod  (Handle, id_calculateScrollProgress_Landroid_support_v7_widget_RecyclerView_, __args);
		}

	}

}
