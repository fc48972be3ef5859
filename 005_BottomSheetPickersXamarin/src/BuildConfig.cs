/*
 * Mirrors a Java class of build constants as C# constants and gives it the peer plumbing to wrap
 * or create Java instances of it. The values are C# const fields, so they are compiled into every
 * assembly that reads them. Changing one means rebuilding those callers, and reading one never
 * involves Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BottomSheetPickers.Xamarin {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/ixlevik/bottomsheetpickers/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "com.ixlevik.bottomsheetpickers";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[Register ("FLAVOR")]
		public const string Flavor = (string) "";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[Register ("VERSION_CODE")]
		public const int VersionCode = (int) 11;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = (string) "2.4.1";

		/// <summary>
		/// Table binding this wrapper to the Java class; here only the constructor uses it to
		/// create instances.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/ixlevik/bottomsheetpickers/BuildConfig", typeof (BuildConfig));

		internal static new IntPtr class_ref {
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
		/// Internal, so only this assembly can wrap existing Java references of this type.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixlevik.bottomsheetpickers']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Nonzero when the Java side made the object first and is attaching this wrapper, so
			// no new Java instance is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Creates the Java instance for the runtime type and attaches its handle before
			// FinishCreateInstance runs the Java constructor.
			JniObjectReference native__p0 = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (native__p0.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
