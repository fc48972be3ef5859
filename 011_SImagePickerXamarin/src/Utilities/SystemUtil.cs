/*
 * Gives .NET code access to a Java helper class that keeps display and thread state in static
 * fields and offers static helper methods. Every member is static and goes through the shared
 * _members table: field properties read or write the Java statics on each access, and method
 * wrappers pass their arguments as local JNI references, call the Java method, and release those
 * references. The state lives only on the Java side, so a write here is seen by Java code reading
 * the same field. The class has no constructor that creates a Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SImagePicker.Xamarin.Utilities {

// Metadata.xml XPath class reference: path="/api/package[@name='com.elraro.imagepicker.util']/class[@name='SystemUtil']"
[global::Android.Runtime.Register ("com/elraro/imagepicker/util/SystemUtil", DoNotGenerateAcw=true)]
public class SystemUtil : global::Java.Lang.Object {

	/// <summary>
	/// Lookup table for the Java class; every static field and method below resolves its ID through
	/// it.
	/// </summary>
	internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elraro/imagepicker/util/SystemUtil", typeof (SystemUtil));

	/// <summary>
	/// Raw handle of the bound Java class.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Makes the base type use this class's table for member lookups.
	/// </summary>
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// The base type compares against this class and ThresholdType to tell an exact SystemUtil from
	/// a managed subclass.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used when a Java SystemUtil reference is wrapped for .NET; it binds the peer without
	/// creating a Java object.
	/// </summary>
	protected SystemUtil (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.util']/class[@name='SystemUtil']/field[@name='density']"
	[Register ("density")]
	public static float Density {
		get {
			// "F" is the JNI descriptor for a Java float, read by value.
			const string __id = "density.F";
			return _members.StaticFields.GetSingleValue (__id);
		}
		// Writes straight into the Java static field, so Java code reading density afterwards sees
		// this value.
		set {
			const string __id = "density.F";
			_members.StaticFields.SetValue (__id, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.util']/class[@name='SystemUtil']/field[@name='displayMetrics']"
	[Register ("displayMetrics")]
	public static global::Android.Util.DisplayMetrics DisplayMetrics {
		get {
			// Descriptor for an android.util.DisplayMetrics reference.
			const string __id = "displayMetrics.Landroid/util/DisplayMetrics;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			// Each read wraps the Java object the field currently holds; GetObject takes over the
			// local reference.
			return global::Java.Lang.Object.GetObject<global::Android.Util.DisplayMetrics> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Storing a reference needs a JNI handle, so the managed object is first turned into a
		// temporary local reference.
		set {
			const string __id = "displayMetrics.Landroid/util/DisplayMetrics;";
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				// Once set, the field holds its own reference to the Java object, so the temporary
				// one can go.
				_members.StaticFields.SetValue (__id, new global::Java.Interop.JniObjectReference (native_value));
			} finally {
				// The finally releases the temporary reference even if setting the field throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.util']/class[@name='SystemUtil']/field[@name='displaySize']"
	[Register ("displaySize")]
	public static global::Android.Graphics.Point DisplaySize {
		get {
			const string __id = "displaySize.Landroid/graphics/Point;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Same pattern as the DisplayMetrics setter, applied to a Point.
		set {
			const string __id = "displaySize.Landroid/graphics/Point;";
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.StaticFields.SetValue (__id, new global::Java.Interop.JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.util']/class[@name='SystemUtil']/field[@name='statusBarHeight']"
	[Register ("statusBarHeight")]
	public static int StatBarHeight {
		// Reads the statusBarHeight field directly, whereas StatusBarHeight below calls the Java
		// getStatusBarHeight method instead.
		get {
			const string __id = "statusBarHeight.I";
			return _members.StaticFields.GetInt32Value (__id);
		}
		// An int setter passes the value directly and needs no reference handling.
		set {
			const string __id = "statusBarHeight.I";
			_members.StaticFields.SetValue (__id, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.util']/class[@name='SystemUtil']/field[@name='uiHandler']"
	[Register ("uiHandler")]
	public static global::Android.OS.Handler UiHandler {
		// Only a getter is exposed, so .NET can read the Handler field but not replace it.
		get {
			const string __id = "uiHandler.Landroid/os/Handler;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.util']/class[@name='SystemUtil']/method[@name='cancelTask' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
	[Register ("cancelTask", "(Ljava/lang/Runnable;)V", "")]
	public static unsafe void CancelTask (global::Java.Lang.IRunnable? runnable)
	{
		const string __id = "cancelTask.(Ljava/lang/Runnable;)V";
		// The runnable goes over as a local reference and is released right after the call.
		var native_runnable = global::Android.Runtime.JNIEnv.ToLocalJniHandle (runnable);
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (native_runnable);
		// Void static call, so there is no result to convert.
		_members.StaticMethods.InvokeVoidMethod (__id, __args);
		global::Android.Runtime.JNIEnv.DeleteLocalRef (native_runnable);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.util']/class[@name='SystemUtil']/method[@name='checkDisplaySize' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
	[Register ("checkDisplaySize", "(Landroid/content/Context;)V", "")]
	public static unsafe void CheckDisplaySize (global::Android.Content.Context? context)
	{
		const string __id = "checkDisplaySize.(Landroid/content/Context;)V";
		// The Context is passed as a local reference that lives only for the duration of the call.
		var native_context = global::Android.Runtime.JNIEnv.ToLocalJniHandle (context);
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (native_context);
		_members.StaticMethods.InvokeVoidMethod (__id, __args);
		global::Android.Runtime.JNIEnv.DeleteLocalRef (native_context);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.util']/class[@name='SystemUtil']/method[@name='dp' and count(parameter)=1 and parameter[1][@type='float']]"
	[Register ("dp", "(F)I", "")]
	public static unsafe int Dp (float value)
	{
		// The float is passed by value and the Java method returns an int; how it is computed is
		// left to the Java side.
		const string __id = "dp.(F)I";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (value);
		var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
		return __rm;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.util']/class[@name='SystemUtil']/method[@name='getSdkVersion' and count(parameter)=0]"
	public static unsafe global::System.String? SdkVersion {
		// Although declared as a property, each read calls the Java getSdkVersion method rather
		// than reading a field.
		[Register ("getSdkVersion", "()Ljava/lang/String;", "GetGetSdkVersionHandler")]
		get {
			const string __id = "getSdkVersion.()Ljava/lang/String;";

			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The returned String reference is copied into a .NET string and freed.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.util']/class[@name='SystemUtil']/method[@name='getSdkVersionInt' and count(parameter)=0]"
	public static unsafe int SdkVersionInt {
		[Register ("getSdkVersionInt", "()I", "GetGetSdkVersionIntHandler")]
		get {
			const string __id = "getSdkVersionInt.()I";

			// Returned as a plain int, with no reference to release.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.util']/class[@name='SystemUtil']/method[@name='getStatusBarHeight' and count(parameter)=0]"
	public static unsafe int StatusBarHeight {
		[Register ("getStatusBarHeight", "()I", "GetGetStatusBarHeightHandler")]
		get {
			const string __id = "getStatusBarHeight.()I";

			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.util']/class[@name='SystemUtil']/method[@name='getStoreDir' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
	[Register ("getStoreDir", "(Landroid/content/Context;)Ljava/io/File;", "")]
	public static unsafe global::Java.IO.File? GetStoreDir (global::Android.Content.Context? applicationContext)
	{
		const string __id = "getStoreDir.(Landroid/content/Context;)Ljava/io/File;";
		// The context reference is released after the call; the File result is a separate
		// reference.
		var native_applicationContext = global::Android.Runtime.JNIEnv.ToLocalJniHandle (applicationContext);
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (native_applicationContext);
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
		global::Android.Runtime.JNIEnv.DeleteLocalRef (native_applicationContext);
		// The returned File reference is wrapped as Java.IO.File, with GetObject taking it over.
		return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.util']/class[@name='SystemUtil']/method[@name='init' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
	[Register ("init", "(Landroid/content/Context;)V", "")]
	public static unsafe void Init (global::Android.Content.Context? context)
	{
		// Same shape as CheckDisplaySize: a Context argument and a void result.
		const string __id = "init.(Landroid/content/Context;)V";
		var native_context = global::Android.Runtime.JNIEnv.ToLocalJniHandle (context);
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (native_context);
		_members.StaticMethods.InvokeVoidMethod (__id, __args);
		global::Android.Runtime.JNIEnv.DeleteLocalRef (native_context);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.util']/class[@name='SystemUtil']/method[@name='runOnUIThread' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
	[Register ("runOnUIThread", "(Ljava/lang/Runnable;)V", "")]
	public static unsafe void RunOnUIThread (global::Java.Lang.IRunnable? runnable)
	{
		const string __id = "runOnUIThread.(Ljava/lang/Runnable;)V";
		// This overload maps to the Java runOnUIThread that takes only a Runnable.
		var native_runnable = global::Android.Runtime.JNIEnv.ToLocalJniHandle (runnable);
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (native_runnable);
		_members.StaticMethods.InvokeVoidMethod (__id, __args);
		global::Android.Runtime.JNIEnv.DeleteLocalRef (native_runnable);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.util']/class[@name='SystemUtil']/method[@name='runOnUIThread' and count(parameter)=2 and parameter[1][@type='java.lang.Runnable'] and parameter[2][@type='long']]"
	[Register ("runOnUIThread", "(Ljava/lang/Runnable;J)V", "")]
	public static unsafe void RunOnUIThread (global::Java.Lang.IRunnable? runnable, long delay)
	{
		// This overload maps to the Java runOnUIThread that also takes a long, written as J in the
		// descriptor.
		const string __id = "runOnUIThread.(Ljava/lang/Runnable;J)V";
		var native_runnable = global::Android.Runtime.JNIEnv.ToLocalJniHandle (runnable);
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (native_runnable);
		// delay is passed unchanged as a Java long, in whatever unit the Java method expects.
		__args [1] = new JniArgumentValue (delay);
		_members.StaticMethods.InvokeVoidMethod (__id, __args);
		global::Android.Runtime.JNIEnv.DeleteLocalRef (native_runnable);
	}
}
}
