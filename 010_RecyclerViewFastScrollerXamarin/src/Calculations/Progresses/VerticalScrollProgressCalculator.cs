/*
 * Binds an abstract Java class that implements both scroll progress interfaces and is built from a
 * VerticalScrollBoundsProvider. The MotionEvent overload has a Java body, which managed code calls
 * through _members. The RecyclerView overload is abstract, so managed subclasses must supply it.
 * When Java holds an instance whose class has no managed binding,
 * VerticalScrollProgressCalculatorInvoker wraps it and forwards the abstract call to Java. Each
 * overload has its own lazily built callback delegate, handler and n_ method, which let Java calls
 * reach a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace RecyclerViewFastScroller.Xamarin.Calculations.Progresses
{
	// Metadata.xml XPath class reference: path="/api/package[@name='xyz.galravel.recyclerviewfastscroller.calculation.progress']/class[@name='VerticalScrollProgressCalculator']"
	[global::Android.Runtime.Register ("xyz/galravel/recyclerviewfastscroller/calculation/progress/VerticalScrollProgressCalculator", DoNotGenerateAcw=true)]
	public abstract class VerticalScrollProgressCalculator : global::Java.Lang.Object, global::RecyclerViewFastScroller.Xamarin.Calculations.Progresses.IScrollProgressCalculator, global::RecyclerViewFastScroller.Xamarin.Calculations.Progresses.ITouchableScrollProgressCalculator {
		/// <summary>
		/// One callback wrapper per overload, each created the first time its handler is asked for.
		/// </summary>
		static global::System.Delegate cb_calculateScrollProgress_Landroid_view_MotionEvent_;
		static global::System.Delegate cb_calculateScrollProgress_Landroid_support_v7_widget_RecyclerView_;

		/// <summary>
		/// Peer members for the abstract class; VerticalLinearLayoutManagerScrollProgressCalculator
		/// and the invoker below each hide these with their own.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("xyz/galravel/recyclerviewfastscroller/calculation/progress/VerticalScrollProgressCalculator", typeof (VerticalScrollProgressCalculator));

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

		/// <summary>
		/// Wraps an existing Java instance; both the invoker and the linear layout subclass chain
		/// to it.
		/// </summary>
		protected VerticalScrollProgressCalculator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='xyz.galravel.recyclerviewfastscroller.calculation.progress']/class[@name='VerticalScrollProgressCalculator']/method[@name='calculateScrollProgress' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("calculateScrollProgress", "(Landroid/view/MotionEvent;)F", "GetCalculateScrollProgress_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe float CalculateScrollProgress (global::Android.Views.MotionEvent e)
		{
			// Calls the Java implementation of the MotionEvent overload, passing a null event as a
			// null reference. Because the threshold is this class, a managed override that calls
			// here does not re-enter itself.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			return _members.InstanceMethods.InvokeVirtualSingleMethod ("calculateScrollProgress.(Landroid/view/MotionEvent;)F", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Looked up by name from the Register attribute on the MotionEvent overload.
		/// </summary>
		static Delegate GetCalculateScrollProgress_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_calculateScrollProgress_Landroid_view_MotionEvent_ == null)
				cb_calculateScrollProgress_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float>) n_CalculateScrollProgress_Landroid_view_MotionEvent_);
			return cb_calculateScrollProgress_Landroid_view_MotionEvent_;
		}

		static float n_CalculateScrollProgress_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			// The peer found here may be any managed subclass, so the virtual call lands on its
			// override if it has one.
			global::RecyclerViewFastScroller.Xamarin.Calculations.Progresses.VerticalScrollProgressCalculator __this = global::Java.Lang.Object.GetObject<global::RecyclerViewFastScroller.Xamarin.Calculations.Progresses.VerticalScrollProgressCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			return __this.CalculateScrollProgress (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract member with no Java body to call. Managed subclasses implement it, and Java
		/// reaches their implementation through the handler named here and the matching n_ method.
		/// </summary>
		[Register ("calculateScrollProgress", "(Landroid/support/v7/widget/RecyclerView;)F", "GetCalculateScrollProgress_Landroid_support_v7_widget_RecyclerView_Handler")]
		public abstract float CalculateScrollProgress (global::Android.Support.V7.Widget.RecyclerView p0);

#pragma warning disable 0169
		static Delegate GetCalculateScrollProgress_Landroid_support_v7_widget_RecyclerView_Handler ()
		{
			if (cb_calculateScrollProgress_Landroid_support_v7_widget_RecyclerView_ == null)
				cb_calculateScrollProgress_Landroid_support_v7_widget_RecyclerView_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float>) n_CalculateScrollProgress_Landroid_support_v7_widget_RecyclerView_);
			return cb_calculateScrollProgress_Landroid_support_v7_widget_RecyclerView_;
		}

		/// <summary>
		/// Same pattern as the MotionEvent callback, but it dispatches to the abstract RecyclerView
		/// overload.
		/// </summary>
		static float n_CalculateScrollProgress_Landroid_support_v7_widget_RecyclerView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::RecyclerViewFastScroller.Xamarin.Calculations.Progresses.VerticalScrollProgressCalculator __this = global::Java.Lang.Object.GetObject<global::RecyclerViewFastScroller.Xamarin.Calculations.Progresses.VerticalScrollProgressCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V7.Widget.RecyclerView p0 = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.CalculateScrollProgress (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='xyz.galravel.recyclerviewfastscroller.calculation.progress']/class[@name='VerticalScrollProgressCalculator']/constructor[@name='VerticalScrollProgressCalculator' and count(parameter)=1 and parameter[1][@type='xyz.galravel.recyclerviewfastscroller.calculation.VerticalScrollBoundsProvider']]"
		[Register (".ctor", "(Lxyz/galravel/recyclerviewfastscroller/calculation/VerticalScrollBoundsProvider;)V", "")]
		public unsafe VerticalScrollProgressCalculator (global::RecyclerViewFastScroller.Xamarin.Calculations.VerticalScrollBoundsProvider scrollBoundsProvider)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Construction stops here if the runtime has already attached a Java object. Otherwise
			// GetType() is always a concrete managed subclass, since this C# class is abstract, so
			// the Java object made below belongs to that subclass's Java type.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((scrollBoundsProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scrollBoundsProvider).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lxyz/galravel/recyclerviewfastscroller/calculation/VerticalScrollBoundsProvider;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lxyz/galravel/recyclerviewfastscroller/calculation/VerticalScrollBoundsProvider;)V", this, __args);
		}

	}

	/// <summary>
	/// Concrete wrapper for Java instances of this class whose actual class has no managed binding;
	/// it supplies the abstract RecyclerView overload.
	/// </summary>
	[global::Android.Runtime.Register ("xyz/galravel/recyclerviewfastscroller/calculation/progress/VerticalScrollProgressCalculator", DoNotGenerateAcw=true)]
	internal class VerticalScrollProgressCalculatorInvoker : global::RecyclerViewFastScroller.Xamarin.Calculations.Progresses.VerticalScrollProgressCalculator {

		public VerticalScrollProgressCalculatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Redeclared so calls from this wrapper resolve against the abstract class's Java name,
		/// and ThresholdType reports the invoker type.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("xyz/galravel/recyclerviewfastscroller/calculation/progress/VerticalScrollProgressCalculator", typeof (VerticalScrollProgressCalculatorInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='xyz.galravel.recyclerviewfastscroller.calculation.progress']/class[@name='VerticalScrollProgressCalculator']/method[@name='calculateScrollProgress' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView']]"
		[Register ("calculateScrollProgress", "(Landroid/support/v7/widget/RecyclerView;)F", "GetCalculateScrollProgress_Landroid_support_v7_widget_RecyclerView_Handler")]
		public override unsafe float CalculateScrollProgress (global::Android.Support.V7.Widget.RecyclerView p0)
		{
			// InvokeAbstractSingleMethod makes a virtual call, which reaches the implementation in
			// the wrapped object's actual Java class; a null RecyclerView is passed as a null
			// reference.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return _members.InstanceMethods.InvokeAbstractSingleMethod ("calculateScrollProgress.(Landroid/support/v7/widget/RecyclerView;)F", this, __args);
		}

	}

}
