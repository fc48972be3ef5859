/*
 * Wraps a Java URI helper class: string constants name URI schemes, and static methods pass an
 * Android Uri or a string to Java and return a scheme, a Uri or a yes-or-no answer. Each static
 * method converts its argument to a local JNI reference, calls the Java method by its signature
 * through _members, frees that reference, and converts the result. The schemes are compile-time
 * constants here, so reading them never crosses into Java. A public constructor can create a Java
 * instance, though every method is static.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SImagePicker.Xamarin.Utilities {

// Metadata.xml XPath class reference: path="/api/package[@name='com.elraro.imagepicker.util']/class[@name='UriUtil']"
[global::Android.Runtime.Register ("com/elraro/imagepicker/util/UriUtil", DoNotGenerateAcw=true)]
public class UriUtil : global::Java.Lang.Object {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.util']/class[@name='UriUtil']/field[@name='DATA_SCHEME']"
	[Register ("DATA_SCHEME")]
	public const string DataScheme = (string) "data";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.util']/class[@name='UriUtil']/field[@name='HTTPS_SCHEME']"
	[Register ("HTTPS_SCHEME")]
	public const string HttpsScheme = (string) "https";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.util']/class[@name='UriUtil']/field[@name='HTTP_SCHEME']"
	[Register ("HTTP_SCHEME")]
	public const string HttpScheme = (string) "http";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.util']/class[@name='UriUtil']/field[@name='LOCAL_ASSET_SCHEME']"
	[Register ("LOCAL_ASSET_SCHEME")]
	public const string LocalAssetScheme = (string) "asset";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.util']/class[@name='UriUtil']/field[@name='LOCAL_CONTENT_SCHEME']"
	[Register ("LOCAL_CONTENT_SCHEME")]
	public const string LocalContentScheme = (string) "content";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.util']/class[@name='UriUtil']/field[@name='LOCAL_FILE_SCHEME']"
	[Register ("LOCAL_FILE_SCHEME")]
	public const string LocalFileScheme = (string) "file";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.util']/class[@name='UriUtil']/field[@name='LOCAL_RESOURCE_SCHEME']"
	[Register ("LOCAL_RESOURCE_SCHEME")]
	public const string LocalResourceScheme = (string) "res";

	/// <summary>
	/// Lookup table for the Java class; the scheme constants above do not use it because C# inlines
	/// const values into each caller, so they match the Java fields only while both are kept in
	/// step.
	/// </summary>
	internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elraro/imagepicker/util/UriUtil", typeof (UriUtil));

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elraro.imagepicker.util']/class[@name='UriUtil']/constructor[@name='UriUtil' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe UriUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle means a Java object is already bound, as when Java created it and
		// activated this peer, so no second object is created.
		if (Handle != IntPtr.Zero)
			return;

		// "()V" is the JNI descriptor of a constructor with no arguments and a void result.
		const string __id = "()V";
		// No argument array is needed, so null is passed; the runtime type selects the matching
		// Java class for managed subclasses.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
		// Binds the new Java object to this peer and keeps a lasting reference in place of the
		// local one.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		// Runs the Java no-argument constructor on the allocated object.
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	/// <summary>
	/// Raw handle of the bound Java class.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// The base type compares against this class and ThresholdType to tell an exact UriUtil from a
	/// managed subclass.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java UriUtil reference without creating a Java object.
	/// </summary>
	protected UriUtil (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.util']/class[@name='UriUtil']/method[@name='getSchemeOrNull' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
	[Register ("getSchemeOrNull", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
	public static unsafe string? GetSchemeOrNull (global::Android.Net.Uri? uri)
	{
		// Descriptor takes a Uri and returns a String.
		const string __id = "getSchemeOrNull.(Landroid/net/Uri;)Ljava/lang/String;";
		// The Uri goes over as a local reference, freed right after the call.
		var native_uri = global::Android.Runtime.JNIEnv.ToLocalJniHandle (uri);
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (native_uri);
		// Static call on the class; the result is a String reference or null.
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
		global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uri);
		// Copies the string into .NET and frees the reference; a null Java result comes back as
		// null.
		return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.util']/class[@name='UriUtil']/method[@name='isDataUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
	[Register ("isDataUri", "(Landroid/net/Uri;)Z", "")]
	public static unsafe bool IsDataUri (global::Android.Net.Uri? uri)
	{
		// The Z in the descriptor marks a boolean result.
		const string __id = "isDataUri.(Landroid/net/Uri;)Z";
		var native_uri = global::Android.Runtime.JNIEnv.ToLocalJniHandle (uri);
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (native_uri);
		// The boolean comes back by value, so only the argument reference needs cleanup.
		var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uri);
		return __rm;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.util']/class[@name='UriUtil']/method[@name='isLocalAssetUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
	[Register ("isLocalAssetUri", "(Landroid/net/Uri;)Z", "")]
	public static unsafe bool IsLocalAssetUri (global::Android.Net.Uri? uri)
	{
		// Same shape as IsDataUri; only the Java method named in the signature differs, so the
		// answer for asset URIs is decided entirely in Java.
		const string __id = "isLocalAssetUri.(Landroid/net/Uri;)Z";
		var native_uri = global::Android.Runtime.JNIEnv.ToLocalJniHandle (uri);
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (native_uri);
		var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uri);
		return __rm;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.util']/class[@name='UriUtil']/method[@name='isLocalCameraUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
	[Register ("isLocalCameraUri", "(Landroid/net/Uri;)Z", "")]
	public static unsafe bool IsLocalCameraUri (global::Android.Net.Uri? uri)
	{
		// The argument is passed as given; the camera check, including what a null Uri yields, is
		// left to the Java method.
		const string __id = "isLocalCameraUri.(Landroid/net/Uri;)Z";
		var native_uri = global::Android.Runtime.JNIEnv.ToLocalJniHandle (uri);
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (native_uri);
		var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uri);
		return __rm;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.util']/class[@name='UriUtil']/method[@name='isLocalContactUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
	[Register ("isLocalContactUri", "(Landroid/net/Uri;)Z", "")]
	public static unsafe bool IsLocalContactUri (global::Android.Net.Uri? uri)
	{
		// Contact URIs are tested on the Java side; .NET sees only the returned boolean.
		const string __id = "isLocalContactUri.(Landroid/net/Uri;)Z";
		var native_uri = global::Android.Runtime.JNIEnv.ToLocalJniHandle (uri);
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (native_uri);
		var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uri);
		return __rm;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.util']/class[@name='UriUtil']/method[@name='isLocalContentUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
	[Register ("isLocalContentUri", "(Landroid/net/Uri;)Z", "")]
	public static unsafe bool IsLocalContentUri (global::Android.Net.Uri? uri)
	{
		// The local reference is deleted after the Java call and before the result is returned.
		const string __id = "isLocalContentUri.(Landroid/net/Uri;)Z";
		var native_uri = global::Android.Runtime.JNIEnv.ToLocalJniHandle (uri);
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (native_uri);
		var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uri);
		return __rm;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.util']/class[@name='UriUtil']/method[@name='isLocalFileUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
	[Register ("isLocalFileUri", "(Landroid/net/Uri;)Z", "")]
	public static unsafe bool IsLocalFileUri (global::Android.Net.Uri? uri)
	{
		// LocalFileScheme above holds "file", which .NET code can also compare with
		// GetSchemeOrNull's result.
		const string __id = "isLocalFileUri.(Landroid/net/Uri;)Z";
		var native_uri = global::Android.Runtime.JNIEnv.ToLocalJniHandle (uri);
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (native_uri);
		var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uri);
		return __rm;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.util']/class[@name='UriUtil']/method[@name='isLocalResourceUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
	[Register ("isLocalResourceUri", "(Landroid/net/Uri;)Z", "")]
	public static unsafe bool IsLocalResourceUri (global::Android.Net.Uri? uri)
	{
		// LocalResourceScheme above holds "res" for comparisons made in .NET.
		const string __id = "isLocalResourceUri.(Landroid/net/Uri;)Z";
		var native_uri = global::Android.Runtime.JNIEnv.ToLocalJniHandle (uri);
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (native_uri);
		var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uri);
		return __rm;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.util']/class[@name='UriUtil']/method[@name='isNetworkUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
	[Register ("isNetworkUri", "(Landroid/net/Uri;)Z", "")]
	public static unsafe bool IsNetworkUri (global::Android.Net.Uri? uri)
	{
		// HttpScheme and HttpsScheme above hold "http" and "https" for comparisons made in .NET.
		const string __id = "isNetworkUri.(Landroid/net/Uri;)Z";
		var native_uri = global::Android.Runtime.JNIEnv.ToLocalJniHandle (uri);
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (native_uri);
		var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uri);
		return __rm;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.util']/class[@name='UriUtil']/method[@name='parseUriOrNull' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("parseUriOrNull", "(Ljava/lang/String;)Landroid/net/Uri;", "")]
	public static unsafe global::Android.Net.Uri? ParseUriOrNull (string? uriAsString)
	{
		// Descriptor takes a String and returns a Uri.
		const string __id = "parseUriOrNull.(Ljava/lang/String;)Landroid/net/Uri;";
		// The .NET string is copied into a new Java string whose local reference must be freed.
		var native_uriAsString = JNIEnv.NewString (uriAsString);
		// The try/finally frees the string reference even if the Java call throws or the result
		// cannot be wrapped.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_uriAsString);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// GetObject runs inside the try, so the Uri is wrapped before the string reference is
			// freed; a null Java result becomes a null Uri.
			return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Runs after the return value has been computed, whether or not an exception was
			// thrown.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uriAsString);
		}
	}
}
}
