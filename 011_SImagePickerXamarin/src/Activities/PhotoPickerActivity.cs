/*
 * Wraps the Java PhotoPickerActivity, the base picker subclass that implements IPickerAction, so
 * managed code can use its keys and result call. The constants copy Java static fields: result
 * extra names, parameter keys such as max count, mode, row count and show camera, and request
 * codes 100 and 101. ProceedResultAndFinish is bridged both ways. A Java call enters
 * n_ProceedResultAndFinish_Ljava_util_ArrayList_ZI, wraps the Java list and calls the managed
 * virtual method. The managed method converts the list back and calls Java proceedResultAndFinish.
 * The layout id getter follows the same pattern as the other picker activities, and all lookups go
 * through this class's own _members table.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace SImagePicker.Xamarin.Activities
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='PhotoPickerActivity']"
	[global::Android.Runtime.Register("com/elraro/imagepicker/activity/PhotoPickerActivity", DoNotGenerateAcw=true)]
	public class PhotoPickerActivity : global::SImagePicker.Xamarin.Activities.BasePickerActivity, global::SImagePicker.Xamarin.IPickerAction {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='PhotoPickerActivity']/field[@name='EXTRA_RESULT_ORIGINAL']"
		[Register ("EXTRA_RESULT_ORIGINAL")]
		public const string ExtraResultOriginal = (string) "EXTRA_RESULT_ORIGINAL";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='PhotoPickerActivity']/field[@name='EXTRA_RESULT_SELECTION']"
		[Register ("EXTRA_RESULT_SELECTION")]
		public const string ExtraResultSelection = (string) "EXTRA_RESULT_SELECTION";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='PhotoPickerActivity']/field[@name='PARAM_CUSTOM_PICK_TEXT_RES']"
		[Register ("PARAM_CUSTOM_PICK_TEXT_RES")]
		public const string ParamCustomPickTextRes = (string) "PARAM_CUSTOM_PICK_TEXT_RES";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='PhotoPickerActivity']/field[@name='PARAM_FILE_CHOOSE_INTERCEPTOR']"
		[Register ("PARAM_FILE_CHOOSE_INTERCEPTOR")]
		public const string ParamFileChooseInterceptor = (string) "PARAM_FILE_CHOOSE_INTERCEPTOR";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='PhotoPickerActivity']/field[@name='PARAM_MAX_COUNT']"
		[Register ("PARAM_MAX_COUNT")]
		public const string ParamMaxCount = (string) "PARAM_MAX_COUNT";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='PhotoPickerActivity']/field[@name='PARAM_MODE']"
		[Register ("PARAM_MODE")]
		public const string ParamMode = (string) "PARAM_MODE";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='PhotoPickerActivity']/field[@name='PARAM_ROW_COUNT']"
		[Register ("PARAM_ROW_COUNT")]
		public const string ParamRowCount = (string) "PARAM_ROW_COUNT";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='PhotoPickerActivity']/field[@name='PARAM_SELECTED']"
		[Register ("PARAM_SELECTED")]
		public const string ParamSelected = (string) "PARAM_SELECTED";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='PhotoPickerActivity']/field[@name='PARAM_SHOW_CAMERA']"
		[Register ("PARAM_SHOW_CAMERA")]
		public const string ParamShowCamera = (string) "PARAM_SHOW_CAMERA";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='PhotoPickerActivity']/field[@name='REQUEST_CODE_CROP_IMAGE']"
		[Register ("REQUEST_CODE_CROP_IMAGE")]
		public const int RequestCodeCropImage = (int) 101;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='PhotoPickerActivity']/field[@name='REQUEST_CODE_PICKER_PREVIEW']"
		[Register ("REQUEST_CODE_PICKER_PREVIEW")]
		public const int RequestCodePickerPreview = (int) 100;

		/// <summary>
		/// Cached per class; n_GetLayoutResId here resolves a PhotoPickerActivity peer.
		/// </summary>
		static Delegate cb_getLayoutResId;
		static Delegate GetGetLayoutResIdHandler ()
		{
			if (cb_getLayoutResId == null)
				cb_getLayoutResId = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int>(n_GetLayoutResId));
			return cb_getLayoutResId;
		}

		/// <summary>
		/// Java entry point: it returns the managed LayoutResId of the peer, found without taking
		/// ownership of the reference.
		/// </summary>
		static int n_GetLayoutResId (IntPtr jnienv, IntPtr native__this)
		{
			global::SImagePicker.Xamarin.Activities.PhotoPickerActivity __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Activities.PhotoPickerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LayoutResId;
		}

		protected override int LayoutResId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='PhotoPickerActivity']/method[@name='getLayoutResId' and count(parameter)=0]"
			[Register ("getLayoutResId", "()I", "GetGetLayoutResIdHandler")] get {
				// A virtual Java call, so an override in a Java subclass decides the layout id.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getLayoutResId.()I", this, null);
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed direction of proceedResultAndFinish, built once on
		/// first request and named by the method's Register attribute.
		/// </summary>
		static Delegate cb_proceedResultAndFinish_Ljava_util_ArrayList_ZI;
		static Delegate GetProceedResultAndFinish_Ljava_util_ArrayList_ZIHandler ()
		{
			if (cb_proceedResultAndFinish_Ljava_util_ArrayList_ZI == null)
				cb_proceedResultAndFinish_Ljava_util_ArrayList_ZI = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, bool, int>(n_ProceedResultAndFinish_Ljava_util_ArrayList_ZI));
			return cb_proceedResultAndFinish_Ljava_util_ArrayList_ZI;
		}

		/// <summary>
		/// Receives the Java ArrayList handle plus the raw boolean and int in the order of the
		/// signature (Ljava/util/ArrayList;ZI)V.
		/// </summary>
		static void n_ProceedResultAndFinish_Ljava_util_ArrayList_ZI (IntPtr jnienv, IntPtr native__this, IntPtr native_selected, bool original, int resultCode)
		{
			// DoNotTransfer: the Java caller still owns both the activity and list references, so
			// neither is deleted here.
			global::SImagePicker.Xamarin.Activities.PhotoPickerActivity __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Activities.PhotoPickerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Presents the Java ArrayList as an IList<string> so the managed method can use it.
			global::System.Collections.Generic.IList<string> value = global::Android.Runtime.JavaList<string>.FromJniHandle (native_selected, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual managed method, so a managed subclass override receives
			// Java's call.
			__this.ProceedResultAndFinish (value, original, resultCode);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='PhotoPickerActivity']/method[@name='proceedResultAndFinish' and count(parameter)=3 and parameter[1][@type='java.util.ArrayList&lt;java.lang.String&gt;'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
		[Register ("proceedResultAndFinish", "(Ljava/util/ArrayList;ZI)V", "GetProceedResultAndFinish_Ljava_util_ArrayList_ZIHandler")]
		public virtual unsafe void ProceedResultAndFinish (global::System.Collections.Generic.IList<string> selected, bool original, int resultCode)
		{
			// Name plus JNI signature; both must match the Java method or the lookup fails.
			const string __id = "proceedResultAndFinish.(Ljava/util/ArrayList;ZI)V";
			// Obtains a local JNI reference to a Java list holding the selected strings, for
			// passing as the ArrayList argument.
			IntPtr native_selected = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (selected);
			try {
				// Three slots in signature order: list handle, boolean original, int resultCode.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_selected);
				__args [1] = new JniArgumentValue (original);
				__args [2] = new JniArgumentValue (resultCode);
				// Virtual invocation on this object, so a Java-side override of
				// proceedResultAndFinish runs if one exists.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The local list reference is freed in finally, even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_selected);
			}
		}

		/// <summary>
		/// JNI class handle of PhotoPickerActivity, resolved from this class's own table.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These overrides report PhotoPickerActivity, not the base class, as the Java class and
		/// managed type for this layer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer states who owns
		/// javaReference.
		/// </summary>
		protected PhotoPickerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='PhotoPickerActivity']/constructor[@name='PhotoPickerActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PhotoPickerActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means Java already created the object, so no second instance is
			// made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// Creates the Java object with ()V, adopts the local reference as the handle, then
			// finishes construction on this peer.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Hides the base table so every call here binds to the PhotoPickerActivity Java class.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/elraro/imagepicker/activity/PhotoPickerActivity", typeof (PhotoPickerActivity));
	}
}
