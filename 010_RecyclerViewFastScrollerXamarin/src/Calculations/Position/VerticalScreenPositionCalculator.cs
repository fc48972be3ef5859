/*
 * Lets managed code build a Java calculator from a VerticalScrollBoundsProvider and ask it for a Y
 * position for a given scroll progress, both plain floats. Managed calls reach the Java method
 * through _members. When Java calls that method on an object backed by a managed subclass, the
 * runtime gets a delegate from GetGetYPositionFromScrollProgress_FHandler and enters
 * n_GetYPositionFromScrollProgress_F, which forwards to the managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace RecyclerViewFastScroller.Xamarin.Calculations.Position
{
	// Metadata.xml XPath class reference: path="/api/package[@name='xyz.galravel.recyclerviewfastscroller.calculation.position']/class[@name='VerticalScreenPositionCalculator']"
	[global::Android.Runtime.Register ("xyz/galravel/recyclerviewfastscroller/calculation/position/VerticalScreenPositionCalculator", DoNotGenerateAcw=true)]
	public class VerticalScreenPositionCalculator : global::Java.Lang.Object {
		/// <summary>
		/// Wrapper for the native callback, created on first request and reused for later ones.
		/// </summary>
		static global::System.Delegate cb_getYPositionFromScrollProgress_F;

		/// <summary>
		/// Ties this type to its Java class by JNI name; the class reference and method IDs used by
		/// the calls in this class come from here.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("xyz/galravel/recyclerviewfastscroller/calculation/position/VerticalScreenPositionCalculator", typeof (VerticalScreenPositionCalculator));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the class this binding stands for, so a call made
		/// on a managed subclass reaches the Java body instead of looping back into the override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected VerticalScreenPositionCalculator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
		static Delegate GetGetYPositionFromScrollProgress_FHandler ()
		{
			if (cb_getYPositionFromScrollProgress_F == null)
				cb_getYPositionFromScrollProgress_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float>) n_GetYPositionFromScrollProgress_F);
			return cb_getYPositionFromScrollProgress_F;
		}

		/// <summary>
		/// Java's references belong to its call frame, so the managed peer is found without taking
		/// ownership; the float is forwarded unchanged to the virtual method.
		/// </summary>
		static float n_GetYPositionFromScrollProgress_F (IntPtr jnienv, IntPtr native__this, float scrollProgress)
		{
			global::RecyclerViewFastScroller.Xamarin.Calculations.Position.VerticalScreenPositionCalculator __this = global::Java.Lang.Object.GetObject<global::RecyclerViewFastScroller.Xamarin.Calculations.Position.VerticalScreenPositionCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetYPositionFromScrollProgress (scrollProgress);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='xyz.galravel.recyclerviewfastscroller.calculation.position']/class[@name='VerticalScreenPositionCalculator']/method[@name='getYPositionFromScrollProgress' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("getYPositionFromScrollProgress", "(F)F", "GetGetYPositionFromScrollProgress_FHandler")]
		public virtual unsafe float GetYPositionFromScrollProgress (float scrollProgress)
		{
			// The argument block lives on the stack for this call only. The key pairs the method
			// name with its JNI signature, where (F)F means one float in and a float out.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (scrollProgress);
			return _members.InstanceMethods.InvokeVirtualSingleMethod ("getYPositionFromScrollProgress.(F)F", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='xyz.galravel.recyclerviewfastscroller.calculation.position']/class[@name='VerticalScreenPositionCalculator']/constructor[@name='VerticalScreenPositionCalculator' and count(parameter)=1 and parameter[1][@type='xyz.galravel.recyclerviewfastscroller.calculation.VerticalScrollBoundsProvider']]"
		[Register (".ctor", "(Lxyz/galravel/recyclerviewfastscroller/calculation/VerticalScrollBoundsProvider;)V", "")]
		public unsafe VerticalScreenPositionCalculator (global::RecyclerViewFastScroller.Xamarin.Calculations.VerticalScrollBoundsProvider scrollBoundsProvider)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object already exists and this wrapper is being
			// attached to it, so no second object is created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null provider reaches Java as a null reference.
			__args [0] = new JniArgumentValue ((scrollBoundsProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scrollBoundsProvider).Handle);
			// StartCreateInstance allocates a Java object for the runtime type, and SetHandle
			// takes over the returned local reference. FinishCreateInstance then runs the Java
			// constructor with the same argument, so this wrapper already owns the object while
			// that constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lxyz/galravel/recyclerviewfastscroller/calculation/VerticalScrollBoundsProvider;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lxyz/galravel/recyclerviewfastscroller/calculation/VerticalScrollBoundsProvider;)V", this, __args);
		}

	}
}
