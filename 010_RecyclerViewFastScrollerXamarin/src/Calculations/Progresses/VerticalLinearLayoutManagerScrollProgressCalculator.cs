/*
 * Binds a concrete Java subclass of VerticalScrollProgressCalculator that computes scroll progress
 * for a RecyclerView and is built from a VerticalScrollBoundsProvider. It redeclares _members and
 * class_ref so that calls and construction use this subclass's Java class instead of the abstract
 * parent's. Managed code calls the RecyclerView overload through _members. A managed subclass that
 * overrides it is reached from Java through the handler and n_ callback here, while the
 * MotionEvent overload comes from the parent unchanged.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace RecyclerViewFastScroller.Xamarin.Calculations.Progresses
{
	// Metadata.xml XPath class reference: path="/api/package[@name='xyz.galravel.recyclerviewfastscroller.calculation.progress']/class[@name='VerticalLinearLayoutManagerScrollProgressCalculator']"
	[global::Android.Runtime.Register ("xyz/galravel/recyclerviewfastscroller/calculation/progress/VerticalLinearLayoutManagerScrollProgressCalculator", DoNotGenerateAcw=true)]
	public class VerticalLinearLayoutManagerScrollProgressCalculator : global::RecyclerViewFastScroller.Xamarin.Calculations.Progresses.VerticalScrollProgressCalculator {
		/// <summary>
		/// Callback wrapper for the RecyclerView overload, built on first request and reused.
		/// </summary>
		static global::System.Delegate cb_calculateScrollProgress_Landroid_support_v7_widget_RecyclerView_;

		/// <summary>
		/// Hides the parent's peer members with this class's own, so the override below and the
		/// constructor resolve methods against this subclass's Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("xyz/galravel/recyclerviewfastscroller/calculation/progress/VerticalLinearLayoutManagerScrollProgressCalculator", typeof (VerticalLinearLayoutManagerScrollProgressCalculator));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold points at this subclass, so calls on a further managed subclass reach this
		/// Java body instead of re-entering the override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance and passes the handle unchanged to the abstract parent's
		/// matching constructor.
		/// </summary>
		protected VerticalLinearLayoutManagerScrollProgressCalculator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='xyz.galravel.recyclerviewfastscroller.calculation.progress']/class[@name='VerticalLinearLayoutManagerScrollProgressCalculator']/method[@name='calculateScrollProgress' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView']]"
		[Register ("calculateScrollProgress", "(Landroid/support/v7/widget/RecyclerView;)F", "GetCalculateScrollProgress_Landroid_support_v7_widget_RecyclerView_Handler")]
		public override unsafe float CalculateScrollProgress (Android.Support.V7.Widget.RecyclerView recyclerView)
		{
			// Fills in the parent's abstract member by calling this class's Java method. A null
			// RecyclerView is passed as a null reference, and the returned float is neither
			// checked nor clamped here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((recyclerView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recyclerView).Handle);
			return _members.InstanceMethods.InvokeVirtualSingleMethod ("calculateScrollProgress.(Landroid/support/v7/widget/RecyclerView;)F", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute above; the runtime calls it when a managed subclass
		/// overrides this method.
		/// </summary>
		static Delegate GetCalculateScrollProgress_Landroid_support_v7_widget_RecyclerView_Handler ()
		{
			if (cb_calculateScrollProgress_Landroid_support_v7_widget_RecyclerView_ == null)
				cb_calculateScrollProgress_Landroid_support_v7_widget_RecyclerView_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float>) n_CalculateScrollProgress_Landroid_support_v7_widget_RecyclerView_);
			return cb_calculateScrollProgress_Landroid_support_v7_widget_RecyclerView_;
		}

		static float n_CalculateScrollProgress_Landroid_support_v7_widget_RecyclerView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recyclerView)
		{
			// Resolves the managed peer and the argument without taking their references, then
			// dispatches virtually so a managed override runs if one exists.
			global::RecyclerViewFastScroller.Xamarin.Calculations.Progresses.VerticalLinearLayoutManagerScrollProgressCalculator __this = global::Java.Lang.Object.GetObject<global::RecyclerViewFastScroller.Xamarin.Calculations.Progresses.VerticalLinearLayoutManagerScrollProgressCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V7.Widget.RecyclerView p0 = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView> (native_recyclerView, JniHandleOwnership.DoNotTransfer);
			return __this.CalculateScrollProgress (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='xyz.galravel.recyclerviewfastscroller.calculation.progress']/class[@name='VerticalLinearLayoutManagerScrollProgressCalculator']/constructor[@name='VerticalLinearLayoutManagerScrollProgressCalculator' and count(parameter)=1 and parameter[1][@type='xyz.galravel.recyclerviewfastscroller.calculation.VerticalScrollBoundsProvider']]"
		[Register (".ctor", "(Lxyz/galravel/recyclerviewfastscroller/calculation/VerticalScrollBoundsProvider;)V", "")]
		public unsafe VerticalLinearLayoutManagerScrollProgressCalculator (global::RecyclerViewFastScroller.Xamarin.Calculations.VerticalScrollBoundsProvider scrollBoundsProvider)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime has already attached a Java object to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The base constructor got IntPtr.Zero, so the Java object is made here. It is
			// allocated for the runtime type, the wrapper takes over its local reference, and then
			// the Java constructor runs with the provider or null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((scrollBoundsProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scrollBoundsProvider).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lxyz/galravel/recyclerviewfastscroller/calculation/VerticalScrollBoundsProvider;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lxyz/galravel/recyclerviewfastscroller/calculation/VerticalScrollBoundsProvider;)V", this, __args);
		}

	}
}
