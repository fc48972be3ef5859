/*
 * Binds a Java object built from a minimum and a maximum vertical scroll value, both floats, which
 * is passed to the position and progress calculators when they are built. Managed code reads the
 * two values through MinimumScrollY and MaximumScrollY, which call the Java getters. A managed
 * subclass can override either property, and Java then reaches the override through the matching
 * handler and n_ method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace RecyclerViewFastScroller.Xamarin.Calculations
{
	// Metadata.xml XPath class reference: path="/api/package[@name='xyz.galravel.recyclerviewfastscroller.calculation']/class[@name='VerticalScrollBoundsProvider']"
	[global::Android.Runtime.Register ("xyz/galravel/recyclerviewfastscroller/calculation/VerticalScrollBoundsProvider", DoNotGenerateAcw=true)]
	public class VerticalScrollBoundsProvider : global::Java.Lang.Object {
		/// <summary>
		/// One lazily built callback wrapper per getter.
		/// </summary>
		static global::System.Delegate cb_getMaximumScrollY;
		static global::System.Delegate cb_getMinimumScrollY;

		/// <summary>
		/// Peer members for this class; both getters and the constructor resolve their Java methods
		/// through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("xyz/galravel/recyclerviewfastscroller/calculation/VerticalScrollBoundsProvider", typeof (VerticalScrollBoundsProvider));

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

		protected VerticalScrollBoundsProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='xyz.galravel.recyclerviewfastscroller.calculation']/class[@name='VerticalScrollBoundsProvider']/method[@name='getMaximumScrollY' and count(parameter)=0]"
		public virtual unsafe float MaximumScrollY {
			[Register ("getMaximumScrollY", "()F", "GetGetMaximumScrollYHandler")]
			get {
				// Calls getMaximumScrollY with no arguments, hence the null argument pointer; the
				// signature ()F means no parameters and a float result.
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getMaximumScrollY.()F", this, null);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute; used when a managed subclass overrides
		/// MaximumScrollY.
		/// </summary>
		static Delegate GetGetMaximumScrollYHandler ()
		{
			if (cb_getMaximumScrollY == null)
				cb_getMaximumScrollY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMaximumScrollY);
			return cb_getMaximumScrollY;
		}

		static float n_GetMaximumScrollY (IntPtr jnienv, IntPtr native__this)
		{
			// Reads the property on the managed peer, so an overriding subclass supplies the value
			// Java sees.
			global::RecyclerViewFastScroller.Xamarin.Calculations.VerticalScrollBoundsProvider __this = global::Java.Lang.Object.GetObject<global::RecyclerViewFastScroller.Xamarin.Calculations.VerticalScrollBoundsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaximumScrollY;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='xyz.galravel.recyclerviewfastscroller.calculation']/class[@name='VerticalScrollBoundsProvider']/method[@name='getMinimumScrollY' and count(parameter)=0]"
		public virtual unsafe float MinimumScrollY {
			[Register ("getMinimumScrollY", "()F", "GetGetMinimumScrollYHandler")]
			get {
				// Same call shape as MaximumScrollY, made for getMinimumScrollY.
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getMinimumScrollY.()F", this, null);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetMinimumScrollYHandler ()
		{
			if (cb_getMinimumScrollY == null)
				cb_getMinimumScrollY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMinimumScrollY);
			return cb_getMinimumScrollY;
		}

		static float n_GetMinimumScrollY (IntPtr jnienv, IntPtr native__this)
		{
			global::RecyclerViewFastScroller.Xamarin.Calculations.VerticalScrollBoundsProvider __this = global::Java.Lang.Object.GetObject<global::RecyclerViewFastScroller.Xamarin.Calculations.VerticalScrollBoundsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinimumScrollY;
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='xyz.galravel.recyclerviewfastscroller.calculation']/class[@name='VerticalScrollBoundsProvider']/constructor[@name='VerticalScrollBoundsProvider' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register (".ctor", "(FF)V", "")]
		public unsafe VerticalScrollBoundsProvider (float minimumScrollY, float maximumScrollY)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if the runtime has already bound a Java object to this wrapper, so no
			// second object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments follow the order of the (FF)V signature, minimum first and maximum second.
			// Swapping them would swap which value Java receives as the minimum, and neither value
			// is checked here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (minimumScrollY);
			__args [1] = new JniArgumentValue (maximumScrollY);
			// Creates the Java object for the runtime type and takes over its local reference,
			// then runs the Java constructor with both floats.
			var __r = _members.InstanceMethods.StartCreateInstance ("(FF)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(FF)V", this, __args);
		}

	}
}
