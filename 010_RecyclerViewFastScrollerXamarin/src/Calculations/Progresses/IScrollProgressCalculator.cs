/*
 * Declares the managed face of a Java interface with one method that turns a RecyclerView into a
 * float scroll progress, and supplies an invoker class that wraps Java objects implementing it.
 * When Java hands back such an object with no managed peer, IScrollProgressCalculatorInvoker
 * checks the object's type and calls the Java method through raw JNI. When managed code implements
 * the interface, Java reaches that code through the handler and n_ method named in the interface's
 * Register attribute.
 */
using System;
using Java.Interop;
using Android.Runtime;
namespace RecyclerViewFastScroller.Xamarin.Calculations.Progresses
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='xyz.galravel.recyclerviewfastscroller.calculation.progress']/interface[@name='ScrollProgressCalculator']"
	[Register ("xyz/galravel/recyclerviewfastscroller/calculation/progress/ScrollProgressCalculator", "", "RecyclerViewFastScroller.Xamarin.Calculations.Progresses.IScrollProgressCalculatorInvoker")]
	public interface IScrollProgressCalculator : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='xyz.galravel.recyclerviewfastscroller.calculation.progress']/interface[@name='ScrollProgressCalculator']/method[@name='calculateScrollProgress' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView']]"
		[Register ("calculateScrollProgress", "(Landroid/support/v7/widget/RecyclerView;)F", "GetCalculateScrollProgress_Landroid_support_v7_widget_RecyclerView_Handler:RecyclerViewFastScroller.Xamarin.Calculations.Progresses.IScrollProgressCalculatorInvoker, RecyclerViewFastScroller.Xamarin")]
		float CalculateScrollProgress (global::Android.Support.V7.Widget.RecyclerView p0);
	}

	/// <summary>
	/// Registered under the same Java interface name as the interface, so Java objects known only
	/// by that interface can be wrapped by this class.
	/// </summary>
	[global::Android.Runtime.Register ("xyz/galravel/recyclerviewfastscroller/calculation/progress/ScrollProgressCalculator", DoNotGenerateAcw=true)]
	internal class IScrollProgressCalculatorInvoker : global::Java.Lang.Object, IScrollProgressCalculator {

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("xyz/galravel/recyclerviewfastscroller/calculation/progress/ScrollProgressCalculator", typeof (IScrollProgressCalculatorInvoker));

		/// <summary>
		/// Class reference of the interface itself, used only by Validate to check incoming
		/// objects.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike the bound classes, the threshold here is the wrapped object's own runtime class
		/// held in class_ref, not the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. The constructor takes it,
		/// the method ID lookup uses it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		public static new IScrollProgressCalculator GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<RecyclerViewFastScroller.Xamarin.Calculations.Progresses.IScrollProgressCalculator> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument, so a handle whose object does not implement the
		/// Java interface throws InvalidCastException naming both classes before any wrapper state
		/// exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "xyz.galravel.recyclerviewfastscroller.calculation.progress.ScrollProgressCalculator"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base class drops the object handle; zeroing it
		/// stops a second Dispose from deleting it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IScrollProgressCalculatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is promoted to a global one and then
			// freed so it does not outlive this call.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_calculateScrollProgress_Landroid_support_v7_widget_RecyclerView_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the interface's Register attribute; the runtime calls it to bind a managed
		/// implementation's method for Java callers.
		/// </summary>
		static Delegate GetCalculateScrollProgress_Landroid_support_v7_widget_RecyclerView_Handler ()
		{
			if (cb_calculateScrollProgress_Landroid_support_v7_widget_RecyclerView_ == null)
				cb_calculateScrollProgress_Landroid_support_v7_widget_RecyclerView_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float>) n_CalculateScrollProgress_Landroid_support_v7_widget_RecyclerView_);
			return cb_calculateScrollProgress_Landroid_support_v7_widget_RecyclerView_;
		}

		/// <summary>
		/// Both references come from Java's call frame, so neither wrapper takes ownership; a zero
		/// native_p0 gives a null RecyclerView.
		/// </summary>
		static float n_CalculateScrollProgress_Landroid_support_v7_widget_RecyclerView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::RecyclerViewFastScroller.Xamarin.Calculations.Progresses.IScrollProgressCalculator __this = global::Java.Lang.Object.GetObject<global::RecyclerViewFastScroller.Xamarin.Calculations.Progresses.IScrollProgressCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V7.Widget.RecyclerView p0 = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.CalculateScrollProgress (p0);
		}
#pragma warning restore 0169

		IntPtr id_calculateScrollProgress_Landroid_support_v7_widget_RecyclerView_;
		public unsafe float CalculateScrollProgress (global::Android.Support.V7.Widget.RecyclerView p0)
		{
			// The method ID is looked up once per invoker instance on first call and then reused.
			if (id_calculateScrollProgress_Landroid_support_v7_widget_RecyclerView_ == IntPtr.Zero)
				id_calculateScrollProgress_Landroid_support_v7_widget_RecyclerView_ = JNIEnv.GetMethodID (class_ref, "calculateScrollProgress", "(Landroid/support/v7/widget/RecyclerView;)F");
			JValue* __args = stackalloc JValue [1];
			// A null RecyclerView is sent as a null reference. CallFloatMethod makes an ordinary
			// virtual call, so the object's own implementation runs.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallFloatMethod  (Handle, id_calculateScrollProgress_Landroid_support_v7_widget_RecyclerView_, __args);
		}

	}

}
