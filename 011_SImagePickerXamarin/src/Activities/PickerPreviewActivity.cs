/*
 * Exposes the Java image-picker preview activity to C# through JNI, so managed code can call its
 * Java methods and Java can call back into managed overrides. Every call, constructor and type
 * lookup goes through the single static _members table, which names the Java class and pairs it
 * with this managed type. Outgoing calls pack their arguments into a stack array of
 * JniArgumentValue and invoke the Java method by name and signature. List arguments become
 * temporary local Java references, which are deleted in a finally block. Incoming calls arrive
 * through cached static delegates whose n_ targets find the managed peer and forward to the
 * virtual member, so a managed subclass override runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SImagePicker.Xamarin.Activities {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='PickerPreviewActivity']"
	[global::Android.Runtime.Register ("com/elraro/imagepicker/activity/PickerPreviewActivity", DoNotGenerateAcw=true)]
	public partial class PickerPreviewActivity : global::SImagePicker.Xamarin.Activities.BasePickerActivity, global::SImagePicker.Xamarin.IPickerAction {

		/// <summary>
		/// The Register attribute ties each constant to the Java static field of that name; the
		/// value is held here as a C# constant, so reading it needs no JNI call.
		/// </summary>
		[Register ("KEY_ANCHOR_INFO")]
		public const string KeyAnchorInfo = "anchor_info";

		[Register ("KEY_CURRENT_POSITION")]
		public const string KeyCurrentPosition = "current_position";

		[Register ("KEY_FILE_CHOOSE_INTERCEPTOR")]
		public const string KeyFileChooseInterceptor = "file_choose_interceptor";

		[Register ("KEY_MAX_COUNT")]
		public const string KeyMaxCount = "max_count";

		[Register ("KEY_ROW_COUNT")]
		public const string KeyRowCount = "row_count";

		[Register ("KEY_SELECTED")]
		public const string KeySelected = "picture_selected";

		[Register ("KEY_SELECTED_ORIGINAL")]
		public const string KeySelectedOriginal = "select_original";

		[Register ("KEY_URIS")]
		public const string KeyUris = "picture_uri";

		[Register ("PARAM_CUSTOM_PICK_TEXT_RES")]
		public const string ParamCustomPickTextRes = "PARAM_CUSTOM_PICK_TEXT_RES";

		/// <summary>
		/// Returns the JNI class handle of the Java peer type, read from _members on each access.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the runtime at this type's own member table rather than the one inherited from
		/// BasePickerActivity.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and which managed
		/// type this binding stands for; both come from _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Invoked from generated code.")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Invoked from generated code.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This method isn't overridden by this type, but listed to ensure the method override
		// not pruned when consumed from Java land.
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='PickerPreviewActivity']/method[@name='getLayoutResId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getLayoutResId", "()I", "GetGetLayoutResIdHandler")]
		protected override int LayoutResId {
			// Calls getLayoutResId on the Java object through JNI; the value is whatever the Java
			// side reports.
			get { return _members.InstanceMethods.InvokeVirtualInt32Method ("getLayoutResId.()I", this, null); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// JNI reference.
		/// </summary>
		protected PickerPreviewActivity (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate cached on first request and reused for every later Java callback to
		/// getLayoutResId.
		/// </summary>
		static Delegate cb_getLayoutResId;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on LayoutResId, so the runtime calls it when it
		/// registers the native method; the null check builds the wrapper delegate only once.
		/// </summary>
		static Delegate GetGetLayoutResIdHandler ()
		{
			if (cb_getLayoutResId == null)
				cb_getLayoutResId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLayoutResId);
			return cb_getLayoutResId;
		}

		/// <summary>
		/// Entry point for Java calling getLayoutResId on an object that has a managed peer.
		/// </summary>
		static int n_GetLayoutResId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the JNI caller's frame, and
			// the wrapper must not release it.
			global::SImagePicker.Xamarin.Activities.PickerPreviewActivity __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Activities.PickerPreviewActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a managed subclass override supplies the value.
			return __this.LayoutResId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='PickerPreviewActivity']/method[@name='proceedResultAndFinish' and count(parameter)=3 and parameter[1][@type='java.util.ArrayList&lt;java.lang.String&gt;'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("proceedResultAndFinish", "(Ljava/util/ArrayList;ZI)V", "GetProceedResultAndFinish_Ljava_util_ArrayList_ZIHandler")]
		public virtual unsafe void ProceedResultAndFinish (global::System.Collections.Generic.IList<string> selected, bool original, int resultCode)
		{
			// Copies the managed list into a new Java list and returns a local reference that this
			// method owns until the finally block.
			IntPtr native_selected = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (selected);
			try {
				// Three slots in the order of the Java signature (ArrayList, boolean, int); a
				// different order or type would pass the wrong values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_selected);
				__args [1] = new JniArgumentValue (original);
				__args [2] = new JniArgumentValue (resultCode);
				// Virtual invocation by a name-and-signature string, which must match the Java
				// method exactly or the lookup fails.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("proceedResultAndFinish.(Ljava/util/ArrayList;ZI)V", this, __args);
			} finally {
				// Deleted in finally so the local reference is freed even when the Java call
				// throws; otherwise repeated calls would fill the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_selected);
			}
		}

		/// <summary>
		/// Callback delegate for proceedResultAndFinish, built on first use and then reused.
		/// </summary>
		static Delegate cb_proceedResultAndFinish_Ljava_util_ArrayList_ZI;
#pragma warning disable 0169
		static Delegate GetProceedResultAndFinish_Ljava_util_ArrayList_ZIHandler ()
		{
			if (cb_proceedResultAndFinish_Ljava_util_ArrayList_ZI == null)
				cb_proceedResultAndFinish_Ljava_util_ArrayList_ZI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, int>) n_ProceedResultAndFinish_Ljava_util_ArrayList_ZI);
			return cb_proceedResultAndFinish_Ljava_util_ArrayList_ZI;
		}

		/// <summary>
		/// Java-to-managed entry point: wraps the incoming Java list and forwards the call to the
		/// virtual managed method.
		/// </summary>
		static void n_ProceedResultAndFinish_Ljava_util_ArrayList_ZI (IntPtr jnienv, IntPtr native__this, IntPtr native_selected, bool original, int resultCode)
		{
			global::SImagePicker.Xamarin.Activities.PickerPreviewActivity __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Activities.PickerPreviewActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java list without taking ownership of the reference, since the caller's
			// frame still holds it.
			global::System.Collections.Generic.IList<string> __arg_selected = global::Android.Runtime.JavaList<string>.FromJniHandle (native_selected, JniHandleOwnership.DoNotTransfer);
			__this.ProceedResultAndFinish (__arg_selected, original, resultCode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='PickerPreviewActivity']/method[@name='startPicturePreviewFromPicker' and count(parameter)=12 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.util.ArrayList&lt;android.net.Uri&gt;'] and parameter[3][@type='java.util.ArrayList&lt;java.lang.String&gt;'] and parameter[4][@type='int'] and parameter[5][@type='boolean'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='com.elraro.imagepicker.FileChooseInterceptor'] and parameter[9][@type='int'] and parameter[10][@type='int'] and parameter[11][@type='com.elraro.imagepicker.activity.PickerPreviewActivity.AnchorInfo'] and parameter[12][@type='int']]"
		[global::Android.Runtime.Register ("startPicturePreviewFromPicker", "(Landroid/app/Activity;Ljava/util/ArrayList;Ljava/util/ArrayList;IZIILcom/elraro/imagepicker/FileChooseInterceptor;IILcom/elraro/imagepicker/activity/PickerPreviewActivity$AnchorInfo;I)V", "")]
		public static unsafe void StartPicturePreviewFromPicker (global::Android.App.Activity activityContext, global::System.Collections.Generic.IList<global::Android.Net.Uri> pictures, global::System.Collections.Generic.IList<string> selected, int currentPosition, bool selectOriginal, int maxCount, int rowCount, global::SImagePicker.Xamarin.IFileChooseInterceptor fileChooseInterceptor, int pickRes, int pickNumRes, global::SImagePicker.Xamarin.Activities.PickerPreviewActivity.AnchorInfo anchorInfo, int requestCode)
		{
			// Both lists are converted before the call; the finally block below releases both
			// local references whatever the Java call does.
			IntPtr native_pictures = global::Android.Runtime.JavaList<global::Android.Net.Uri>.ToLocalJniHandle (pictures);
			IntPtr native_selected = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (selected);
			try {
				// Twelve slots filled in the exact order of the Java signature; null object
				// arguments are passed as IntPtr.Zero, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [12];
				// The cast to object makes the null test a plain reference check that bypasses any
				// overloaded ==; a non-null activity contributes its Java handle.
				__args [0] = new JniArgumentValue (((object) activityContext) == null ? IntPtr.Zero : ((global::Java.Lang.Object) activityContext).Handle);
				__args [1] = new JniArgumentValue (native_pictures);
				__args [2] = new JniArgumentValue (native_selected);
				__args [3] = new JniArgumentValue (currentPosition);
				__args [4] = new JniArgumentValue (selectOriginal);
				__args [5] = new JniArgumentValue (maxCount);
				__args [6] = new JniArgumentValue (rowCount);
				__args [7] = new JniArgumentValue (((object) fileChooseInterceptor) == null ? IntPtr.Zero : ((global::Java.Lang.Object) fileChooseInterceptor).Handle);
				__args [8] = new JniArgumentValue (pickRes);
				__args [9] = new JniArgumentValue (pickNumRes);
				__args [10] = new JniArgumentValue (((object) anchorInfo) == null ? IntPtr.Zero : ((global::Java.Lang.Object) anchorInfo).Handle);
				__args [11] = new JniArgumentValue (requestCode);
				// A static call has no instance argument; the Java class is resolved through
				// _members.
				_members.StaticMethods.InvokeVoidMethod ("startPicturePreviewFromPicker.(Landroid/app/Activity;Ljava/util/ArrayList;Ljava/util/ArrayList;IZIILcom/elraro/imagepicker/FileChooseInterceptor;IILcom/elraro/imagepicker/activity/PickerPreviewActivity$AnchorInfo;I)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pictures);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_selected);
			}
		}

		/// <summary>
		/// Default constructor that creates a fresh Java instance when no Java object is bound yet.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe PickerPreviewActivity ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this wrapper, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance is given GetType, so a managed subclass gets an instance of
				// its own Java class rather than of this base.
				JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The wrapper takes over the new local reference and stores the handle before
				// FinishCreateInstance completes creation, so it is bound to the Java object from
				// then on.
				SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Shared JNI member table for this class; every field, method and constructor access above
		/// finds its Java member through it by name and signature.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elraro/imagepicker/activity/PickerPreviewActivity", typeof (PickerPreviewActivity));
	}
}
