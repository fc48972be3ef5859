/*
 * Wraps the Java CaptureTempActivity, another subclass of the base picker activity, exposing its
 * CAPTURE_URI key constant, the layout id getter and constructors. Java calls to getLayoutResId
 * arrive through n_GetLayoutResId, and the managed getter calls back into Java. Both directions go
 * through this class's own _members table.
 */
using System;
using System.Runtime.CompilerServices;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace SImagePicker.Xamarin.Activities
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='CaptureTempActivity']"
	[global::Android.Runtime.Register("com/elraro/imagepicker/activity/CaptureTempActivity", DoNotGenerateAcw=true)]
	public class CaptureTempActivity : global::SImagePicker.Xamarin.Activities.BasePickerActivity {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='CaptureTempActivity']/field[@name='CAPTURE_URI']"
		[Register ("CAPTURE_URI")]
		public const string CaptureUri = "capture_uri";

		/// <summary>
		/// Cached on first request; the getter's Register attribute names GetGetLayoutResIdHandler,
		/// so Java lookups land here instead of the base class handler.
		/// </summary>
		static Delegate cb_getLayoutResId;
		static Delegate GetGetLayoutResIdHandler ()
		{
			if (cb_getLayoutResId == null)
				cb_getLayoutResId = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int>(n_GetLayoutResId));
			return cb_getLayoutResId;
		}

		/// <summary>
		/// Resolves the CaptureTempActivity peer with DoNotTransfer, so the Java reference stays
		/// owned by the caller.
		/// </summary>
		static int n_GetLayoutResId (IntPtr jnienv, IntPtr native__this)
		{
			global::SImagePicker.Xamarin.Activities.CaptureTempActivity __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Activities.CaptureTempActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LayoutResId;
		}

		protected override int LayoutResId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='CaptureTempActivity']/method[@name='getLayoutResId' and count(parameter)=0]"
			[Register ("getLayoutResId", "()I", "GetGetLayoutResIdHandler")] get {
				// A virtual Java call, so a Java subclass override of getLayoutResId decides the
				// result.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getLayoutResId.()I", this, null);
			}
		}

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Used by the runtime to wrap an existing Java object.
		/// </summary>
		protected CaptureTempActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='CaptureTempActivity']/constructor[@name='CaptureTempActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CaptureTempActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists for this peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// Builds the Java object with the ()V constructor and binds it to this peer before
			// finishing construction.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Hides the base table so lookups bind to the CaptureTempActivity Java class.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/elraro/imagepicker/activity/CaptureTempActivity", typeof (CaptureTempActivity));
	}
}
