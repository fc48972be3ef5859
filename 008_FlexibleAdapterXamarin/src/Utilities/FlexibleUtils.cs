/*
 * Exposes the static utilities of a Java class to C# by forwarding each call across JNI. The
 * static `_members` table is shared by every member and is created once, when the type
 * initializes, so it exists before any wrapper runs. Each wrapper puts its arguments in order into
 * a small argument array on the stack. Managed strings first become Java string local references,
 * which are deleted in `finally`. The wrapper then calls the Java static method through
 * `_members`, using a key of method name plus JNI signature. Object results come back as local
 * references and are converted to .NET strings or wrapped as managed peers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FlexibleAdapter.Xamarin.Utilities {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='eu.davidea.flexibleadapter.utils']/class[@name='FlexibleUtils']"
	[global::Android.Runtime.Register ("eu/davidea/flexibleadapter/utils/FlexibleUtils", DoNotGenerateAcw=true)]
	public sealed class FlexibleUtils : global::Java.Lang.Object {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='eu.davidea.flexibleadapter.utils']/class[@name='FlexibleUtils']/field[@name='DATE_TIME_FORMAT']"
		[Register ("DATE_TIME_FORMAT")]
		public const string DateTimeFormat = (string) "dd MMM yyyy HH:mm:ss z";
		// Metadata.xml XPath field reference: path="/api/package[@name='eu.davidea.flexibleadapter.utils']/class[@name='FlexibleUtils']/field[@name='INVALID_COLOR']"
		[Register ("INVALID_COLOR")]
		public const int InvalidColor = (int) -1;
		// Metadata.xml XPath field reference: path="/api/package[@name='eu.davidea.flexibleadapter.utils']/class[@name='FlexibleUtils']/field[@name='SPLIT_EXPRESSION']"
		[Register ("SPLIT_EXPRESSION")]
		public const string SplitExpression = (string) "([, ]+)";

		// Metadata.xml XPath field reference: path="/api/package[@name='eu.davidea.flexibleadapter.utils']/class[@name='FlexibleUtils']/field[@name='colorAccent']"
		[Register ("colorAccent")]
		public static int ColorAccent {
			// Reads the Java static int field through the shared member table; the key is the
			// field name, a dot, then the JNI type code `I` for int.
			get {
				// Every read crosses JNI and nothing is cached here, so a value written by Java
				// code shows up on the next read.
				return _members.StaticFields.GetInt32Value ("colorAccent.I");
			}
			// Writes straight into the Java static field, so the new value is shared with all Java
			// code that reads `colorAccent`, not just with managed callers.
			set {
				// The key here must match the getter's `colorAccent.I` exactly. Any other name or
				// type code would refer to a different field, and the lookup would fail.
				_members.StaticFields.SetValue ("colorAccent.I", value);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared member table. The table holds
		/// this reference for the life of the type, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Returns the one static member table, so instance-level lookups for any `FlexibleUtils`
		/// object resolve against the same Java class as the static wrappers.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class that the runtime compares against when deciding how to dispatch
		/// calls on this peer. It comes from the same shared table as `class_ref`.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of `ThresholdClass`, which is the `FlexibleUtils` type that was
		/// passed when `_members` was built.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds the Java class name, written in JNI slash form, to this managed type. Every field,
		/// constructor and method key used in this class is resolved through this one object, so
		/// the class name must match the Java class exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("eu/davidea/flexibleadapter/utils/FlexibleUtils", typeof (FlexibleUtils));

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. `transfer` tells the
		/// base class whether it takes ownership of `javaReference` and releases it, or leaves it
		/// with the caller.
		/// </summary>
		internal FlexibleUtils (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='eu.davidea.flexibleadapter.utils']/class[@name='FlexibleUtils']/constructor[@name='FlexibleUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FlexibleUtils () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle at this point means the base constructor has already bound a Java
			// object. Returning here avoids creating a second Java instance for the same peer.
			if (Handle != IntPtr.Zero)
				return;

			// Starts creating the Java object through its no-argument constructor (signature
			// `()V`), passing the runtime type so the member table knows which type is being
			// built.
			global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binds the new reference to this peer. `TransferLocalRef` makes the peer take
			// ownership of the local reference, so the caller must not delete it afterwards.
			SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Finishes construction once the handle is bound, so `this` already owns the new Java
			// object when it is passed in. Swapping this line with the one above would hand over a
			// peer with no handle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.utils']/class[@name='FlexibleUtils']/method[@name='hasJellyBean' and count(parameter)=0]"
		public static bool HasJellyBean {
			// Maps the getter to the Java static method `hasJellyBean`, where `()Z` means no
			// parameters and a boolean result.
			[Register ("hasJellyBean", "()Z", "GetHasJellyBeanHandler")]
			get {
				// Passes null as the argument pointer because the method takes no arguments. The
				// result is not cached, so each property read makes a fresh JNI call.
				return _members.StaticMethods.InvokeBooleanMethod ("hasJellyBean.()Z", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.utils']/class[@name='FlexibleUtils']/method[@name='hasLollipop' and count(parameter)=0]"
		public static bool HasLollipop {
			// Same pattern as `HasJellyBean`, bound to the Java method `hasLollipop` with no
			// arguments and a boolean result.
			[Register ("hasLollipop", "()Z", "GetHasLollipopHandler")]
			get {
				// Each read calls Java again; callers that check this value in a loop pay one JNI
				// crossing per check.
				return _members.StaticMethods.InvokeBooleanMethod ("hasLollipop.()Z", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.utils']/class[@name='FlexibleUtils']/method[@name='hasMarshmallow' and count(parameter)=0]"
		public static bool HasMarshmallow {
			// Binds the getter to the Java method `hasMarshmallow`, again with signature `()Z`.
			[Register ("hasMarshmallow", "()Z", "GetHasMarshmallowHandler")]
			get {
				// The boolean comes straight from Java with no conversion or defaulting on this
				// side.
				return _members.StaticMethods.InvokeBooleanMethod ("hasMarshmallow.()Z", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.utils']/class[@name='FlexibleUtils']/method[@name='hasNougat' and count(parameter)=0]"
		public static bool HasNougat {
			// Binds to the Java method `hasNougat`; the `()Z` signature must stay in step with the
			// key string below.
			[Register ("hasNougat", "()Z", "GetHasNougatHandler")]
			get {
				// The key must repeat the `()Z` signature from the attribute; a mismatch makes the
				// lookup fail on the first read.
				return _members.StaticMethods.InvokeBooleanMethod ("hasNougat.()Z", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.utils']/class[@name='FlexibleUtils']/method[@name='hasOreo' and count(parameter)=0]"
		public static bool HasOreo {
			// Binds to the Java method `hasOreo`, the last of the parameterless boolean queries.
			[Register ("hasOreo", "()Z", "GetHasOreoHandler")]
			get {
				// Like the other queries, this returns whatever Java reports, live on every
				// access.
				return _members.StaticMethods.InvokeBooleanMethod ("hasOreo.()Z", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.utils']/class[@name='FlexibleUtils']/method[@name='adjustAlpha' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("adjustAlpha", "(II)I", "")]
		public static unsafe int AdjustAlpha (int color, int alpha)
		{
			// The key is the Java method name, a dot and the JNI signature. `(II)I` means two int
			// parameters and an int result, and it must match the Java method exactly.
			const string __id = "adjustAlpha.(II)I";
			try {
				// Both arguments fit in a two-slot array on the stack, which is freed when the
				// method returns, so nothing needs to be released.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot order must follow the Java parameter order. Swapping `color` and `alpha`
				// would still compile and run, but Java would receive the values reversed.
				__args [0] = new JniArgumentValue (color);
				__args [1] = new JniArgumentValue (alpha);
				// The int returned by Java is passed back unchanged; any colour arithmetic happens
				// on the Java side.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.utils']/class[@name='FlexibleUtils']/method[@name='dpToPx' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='float']]"
		[Register ("dpToPx", "(Landroid/content/Context;F)I", "")]
		public static unsafe int DpToPx (global::Android.Content.Context context, float dp)
		{
			// `Landroid/content/Context;F` in the signature means the context goes as an object
			// reference and `dp` as a Java float, with an int result.
			const string __id = "dpToPx.(Landroid/content/Context;F)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The context goes across as a reference to its Java object, so Java works with
				// the same context instance.
				__args [0] = new JniArgumentValue (context);
				__args [1] = new JniArgumentValue (dp);
				// Java computes the pixel value and returns it as an int. Any rounding or
				// truncation of the float input happens in Java, not here.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.utils']/class[@name='FlexibleUtils']/method[@name='fetchAccentColor' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("fetchAccentColor", "(Landroid/content/Context;I)I", "")]
		public static unsafe int FetchAccentColor (global::Android.Content.Context context, int defColor)
		{
			// Signature `(Landroid/content/Context;I)I` takes a context and an int default and
			// returns an int.
			const string __id = "fetchAccentColor.(Landroid/content/Context;I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context);
				// `defColor` is passed through unchanged. Whether and when Java returns it instead
				// of another colour is decided in Java.
				__args [1] = new JniArgumentValue (defColor);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.utils']/class[@name='FlexibleUtils']/method[@name='formatDateTime' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("formatDateTime", "(Ljava/util/Date;)Ljava/lang/String;", "")]
		public static unsafe string FormatDateTime (global::Java.Util.Date date)
		{
			// This one-argument overload binds to a separate Java method from the two-argument
			// version below, told apart only by the signature in the key.
			const string __id = "formatDateTime.(Ljava/util/Date;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The date goes across as a reference to its Java `Date` object.
				__args [0] = new JniArgumentValue (date);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Java returns a local reference to a string. `GetString` with `TransferLocalRef`
				// turns it into a .NET string and takes over releasing that reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.utils']/class[@name='FlexibleUtils']/method[@name='formatDateTime' and count(parameter)=2 and parameter[1][@type='java.util.Date'] and parameter[2][@type='java.lang.String']]"
		[Register ("formatDateTime", "(Ljava/util/Date;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string FormatDateTime (global::Java.Util.Date date, string format)
		{
			// The key's signature adds a `java.lang.String` parameter, and JNI uses it to pick
			// this overload over the one-argument form.
			const string __id = "formatDateTime.(Ljava/util/Date;Ljava/lang/String;)Ljava/lang/String;";
			// The format string is converted to a Java local reference before the `try` block. If
			// that conversion throws, there is nothing to release, and `finally` never sees a
			// half-made reference.
			IntPtr native_format = global::Android.Runtime.JNIEnv.NewString (format);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (date);
				// The raw handle is passed, not the managed string, because JNI arguments must be
				// Java references.
				__args [1] = new JniArgumentValue (native_format);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is converted and its local reference released before `finally`
				// deletes the argument reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the format's local reference even when the Java call throws. Without
				// this, repeated calls would pile up local references until the JNI local table
				// overflows.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_format);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.utils']/class[@name='FlexibleUtils']/method[@name='fromHtmlCompat' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromHtmlCompat", "(Ljava/lang/String;)Landroid/text/Spanned;", "")]
		public static unsafe global::Android.Text.ISpanned FromHtmlCompat (string text)
		{
			// Signature `(Ljava/lang/String;)Landroid/text/Spanned;` takes a string and returns a
			// `Spanned` object rather than a string.
			const string __id = "fromHtmlCompat.(Ljava/lang/String;)Landroid/text/Spanned;";
			// The input text is copied into a new Java string whose local reference this method
			// owns until `finally`.
			IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// `GetObject` wraps the returned reference as a managed `ISpanned` and, with
				// `TransferLocalRef`, takes responsibility for releasing the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Text.ISpanned> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the argument reference is deleted here; the result's reference was already
				// handed to `GetObject`.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.utils']/class[@name='FlexibleUtils']/method[@name='getClassName' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("getClassName", "(Ljava/lang/Object;)Ljava/lang/String;", "")]
		public static unsafe string GetClassName (global::Java.Lang.Object o)
		{
			// Takes any Java object and returns a string; signature
			// `(Ljava/lang/Object;)Ljava/lang/String;`.
			const string __id = "getClassName.(Ljava/lang/Object;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// `o` is passed as its underlying Java reference, so only Java-backed objects can
				// be passed in.
				__args [0] = new JniArgumentValue (o);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The string result is converted and its local reference released in one step.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.utils']/class[@name='FlexibleUtils']/method[@name='getDisplayMetrics' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getDisplayMetrics", "(Landroid/content/Context;)Landroid/util/DisplayMetrics;", "")]
		public static unsafe global::Android.Util.DisplayMetrics GetDisplayMetrics (global::Android.Content.Context context)
		{
			// Returns an `android.util.DisplayMetrics` object, so the result is wrapped as a peer
			// rather than converted to a value.
			const string __id = "getDisplayMetrics.(Landroid/content/Context;)Landroid/util/DisplayMetrics;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context);
				// `InvokeObjectMethod` returns a JNI reference that must be either wrapped or
				// released; the next line wraps it.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wrapping with `TransferLocalRef` lets the returned peer take over the local
				// reference, so no separate delete is needed.
				return global::Java.Lang.Object.GetObject<global::Android.Util.DisplayMetrics> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.utils']/class[@name='FlexibleUtils']/method[@name='getModeName' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getModeName", "(I)Ljava/lang/String;", "")]
		public static unsafe string GetModeName (int mode)
		{
			// Takes an int and returns a string; signature `(I)Ljava/lang/String;`.
			const string __id = "getModeName.(I)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// `mode` goes across as a plain int. The text that comes back depends only on the
				// Java implementation.
				__args [0] = new JniArgumentValue (mode);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The Java string is converted and its local reference released in one step.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.utils']/class[@name='FlexibleUtils']/method[@name='getScreenDimensions' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getScreenDimensions", "(Landroid/content/Context;)Landroid/graphics/Point;", "")]
		public static unsafe global::Android.Graphics.Point GetScreenDimensions (global::Android.Content.Context context)
		{
			// The result is an `android.graphics.Point` holding the dimensions Java computed from
			// the context.
			const string __id = "getScreenDimensions.(Landroid/content/Context;)Landroid/graphics/Point;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned `Point` as a managed peer that owns the local reference Java
				// handed back.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.utils']/class[@name='FlexibleUtils']/method[@name='getVersionCode' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getVersionCode", "(Landroid/content/Context;)I", "")]
		public static unsafe int GetVersionCode (global::Android.Content.Context context)
		{
			// Signature `(Landroid/content/Context;)I` returns the code as a Java int.
			const string __id = "getVersionCode.(Landroid/content/Context;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context);
				// The int comes straight back from Java; no default is applied here if Java fails,
				// and any Java exception surfaces through the JNI call.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.utils']/class[@name='FlexibleUtils']/method[@name='getVersionName' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getVersionName", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetVersionName (global::Android.Content.Context context)
		{
			// Companion to `GetVersionCode`, but it returns a string, so the result must go
			// through `GetString`.
			const string __id = "getVersionName.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The name string is converted and its reference released before returning.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.utils']/class[@name='FlexibleUtils']/method[@name='hideSoftInput' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("hideSoftInput", "(Landroid/app/Activity;)V", "")]
		public static unsafe void HideSoftInput (global::Android.App.Activity activity)
		{
			// The `V` return type marks a void Java method, so it is called with
			// `InvokeVoidMethod` and nothing is converted back.
			const string __id = "hideSoftInput.(Landroid/app/Activity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the activity's Java reference is passed; no strings are created, so
				// `finally` has nothing to release.
				__args [0] = new JniArgumentValue (activity);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.utils']/class[@name='FlexibleUtils']/method[@name='hideSoftInputFrom' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.view.View']]"
		[Register ("hideSoftInputFrom", "(Landroid/content/Context;Landroid/view/View;)V", "")]
		public static unsafe void HideSoftInputFrom (global::Android.Content.Context context, global::Android.Views.View view)
		{
			// Takes both a context and a view, in that order, matching the
			// `(Landroid/content/Context;Landroid/view/View;)V` signature.
			const string __id = "hideSoftInputFrom.(Landroid/content/Context;Landroid/view/View;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context);
				// The view goes in the second slot; swapping it with the context would not match
				// the Java parameter types.
				__args [1] = new JniArgumentValue (view);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.utils']/class[@name='FlexibleUtils']/method[@name='highlightText' and count(parameter)=3 and parameter[1][@type='android.widget.TextView'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("highlightText", "(Landroid/widget/TextView;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void HighlightText (global::Android.Widget.TextView textView, string originalText, string constraint)
		{
			// This three-parameter overload is a separate Java method from the four-parameter one
			// below, which takes an extra int `color`; this wrapper supplies no colour of its own.
			const string __id = "highlightText.(Landroid/widget/TextView;Ljava/lang/String;Ljava/lang/String;)V";
			// Two strings need Java copies here; each local reference is owned by this method
			// until `finally`.
			IntPtr native_originalText = global::Android.Runtime.JNIEnv.NewString (originalText);
			// If this second conversion throws, the first reference is not yet inside the `try`,
			// so it would not be released by the `finally` below.
			IntPtr native_constraint = global::Android.Runtime.JNIEnv.NewString (constraint);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (textView);
				__args [1] = new JniArgumentValue (native_originalText);
				__args [2] = new JniArgumentValue (native_constraint);
				// Java performs the highlighting on `textView` itself; nothing is returned.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Both argument references are deleted after the call, whether it succeeded or
				// threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_originalText);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_constraint);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.utils']/class[@name='FlexibleUtils']/method[@name='highlightText' and count(parameter)=4 and parameter[1][@type='android.widget.TextView'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int']]"
		[Register ("highlightText", "(Landroid/widget/TextView;Ljava/lang/String;Ljava/lang/String;I)V", "")]
		public static unsafe void HighlightText (global::Android.Widget.TextView textView, string originalText, string constraint, int color)
		{
			// Same as the three-argument overload plus a trailing int, giving signature
			// `(...;I)V`.
			const string __id = "highlightText.(Landroid/widget/TextView;Ljava/lang/String;Ljava/lang/String;I)V";
			IntPtr native_originalText = global::Android.Runtime.JNIEnv.NewString (originalText);
			IntPtr native_constraint = global::Android.Runtime.JNIEnv.NewString (constraint);
			try {
				// Four slots are needed; the colour goes last to match the trailing `I` in the
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (textView);
				__args [1] = new JniArgumentValue (native_originalText);
				__args [2] = new JniArgumentValue (native_constraint);
				// The colour is passed as a raw int with no checking on this side.
				__args [3] = new JniArgumentValue (color);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Cleanup is the same as the three-argument form: the two string references are
				// released and the primitive colour needs no release.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_originalText);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_constraint);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.utils']/class[@name='FlexibleUtils']/method[@name='highlightWords' and count(parameter)=3 and parameter[1][@type='android.widget.TextView'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("highlightWords", "(Landroid/widget/TextView;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void HighlightWords (global::Android.Widget.TextView textView, string originalText, string constraints)
		{
			// Same argument layout as `HighlightText`, but it binds to the Java method
			// `highlightWords`, and the second string is named `constraints`.
			const string __id = "highlightWords.(Landroid/widget/TextView;Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_originalText = global::Android.Runtime.JNIEnv.NewString (originalText);
			// The constraints text is passed as a single Java string; any splitting into words
			// happens in Java.
			IntPtr native_constraints = global::Android.Runtime.JNIEnv.NewString (constraints);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (textView);
				__args [1] = new JniArgumentValue (native_originalText);
				__args [2] = new JniArgumentValue (native_constraints);
				// A void call; the effect is visible only through the state of `textView`.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_originalText);
				// Both local references are released here, even if the call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_constraints);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.utils']/class[@name='FlexibleUtils']/method[@name='highlightWords' and count(parameter)=4 and parameter[1][@type='android.widget.TextView'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int']]"
		[Register ("highlightWords", "(Landroid/widget/TextView;Ljava/lang/String;Ljava/lang/String;I)V", "")]
		public static unsafe void HighlightWords (global::Android.Widget.TextView textView, string originalText, string constraints, int color)
		{
			// Overload with an explicit colour; the extra `I` in the signature separates it from
			// the three-argument form.
			const string __id = "highlightWords.(Landroid/widget/TextView;Ljava/lang/String;Ljava/lang/String;I)V";
			IntPtr native_originalText = global::Android.Runtime.JNIEnv.NewString (originalText);
			IntPtr native_constraints = global::Android.Runtime.JNIEnv.NewString (constraints);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (textView);
				__args [1] = new JniArgumentValue (native_originalText);
				__args [2] = new JniArgumentValue (native_constraints);
				// The colour sits in the fourth slot after the two string handles, matching Java's
				// parameter order.
				__args [3] = new JniArgumentValue (color);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_originalText);
				// The second string reference is deleted alongside the first, leaving no local
				// references from this call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_constraints);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.utils']/class[@name='FlexibleUtils']/method[@name='resetAccentColor' and count(parameter)=0]"
		[Register ("resetAccentColor", "()V", "")]
		public static unsafe void ResetAccentColor ()
		{
			// Takes no arguments and returns nothing, so the argument pointer below is null.
			const string __id = "resetAccentColor.()V";
			try {
				// Any change this makes to Java static state, such as the `colorAccent` field
				// exposed by `ColorAccent`, would only be seen through later reads of that state.
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.utils']/class[@name='FlexibleUtils']/method[@name='reveal' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("reveal", "(Landroid/view/View;II)V", "")]
		public static unsafe void Reveal (global::Android.Views.View view, int centerX, int centerY)
		{
			// Signature `(Landroid/view/View;II)V` takes a view and two int coordinates.
			const string __id = "reveal.(Landroid/view/View;II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (view);
				// `centerX` and `centerY` go in slots one and two in that order; swapping them
				// would move the centre point without any error.
				__args [1] = new JniArgumentValue (centerX);
				__args [2] = new JniArgumentValue (centerY);
				// Void call; the visible change happens on the Java view.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.utils']/class[@name='FlexibleUtils']/method[@name='showSoftInput' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.view.View']]"
		[Register ("showSoftInput", "(Landroid/content/Context;Landroid/view/View;)V", "")]
		public static unsafe void ShowSoftInput (global::Android.Content.Context context, global::Android.Views.View view)
		{
			// Mirrors `HideSoftInputFrom` in its argument layout: context first, then view.
			const string __id = "showSoftInput.(Landroid/content/Context;Landroid/view/View;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context);
				__args [1] = new JniArgumentValue (view);
				// Void call; there is no result to convert and no local reference to release.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.utils']/class[@name='FlexibleUtils']/method[@name='textAppearanceCompat' and count(parameter)=2 and parameter[1][@type='android.widget.TextView'] and parameter[2][@type='int']]"
		[Register ("textAppearanceCompat", "(Landroid/widget/TextView;I)V", "")]
		public static unsafe void TextAppearanceCompat (global::Android.Widget.TextView textView, int resId)
		{
			// Takes a text view and an int resource id; signature `(Landroid/widget/TextView;I)V`.
			const string __id = "textAppearanceCompat.(Landroid/widget/TextView;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (textView);
				// The resource id is passed as a plain int; this wrapper does not check whether it
				// is a valid resource.
				__args [1] = new JniArgumentValue (resId);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.utils']/class[@name='FlexibleUtils']/method[@name='toLowerCase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("toLowerCase", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string ToLowerCase (string text)
		{
			// String in and string out, so this needs both `NewString` for the argument and
			// `GetString` for the result.
			const string __id = "toLowerCase.(Ljava/lang/String;)Ljava/lang/String;";
			// The argument reference is created outside `try` and released in `finally`.
			IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The lowercase conversion is done by Java, so its locale rules apply rather than
				// .NET's; the result is then converted back to a .NET string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes only the argument reference; the result reference was already released
				// by `GetString`.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='eu.davidea.flexibleadapter.utils']/class[@name='FlexibleUtils']/method[@name='unReveal' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("unReveal", "(Landroid/view/View;II)V", "")]
		public static unsafe void UnReveal (global::Android.Views.View view, int centerX, int centerY)
		{
			// Same signature shape as `Reveal`, but it binds to the Java method `unReveal`.
			const string __id = "unReveal.(Landroid/view/View;II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (view);
				__args [1] = new JniArgumentValue (centerX);
				__args [2] = new JniArgumentValue (centerY);
				// Void call with the view and both coordinates in Java parameter order.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}
		
	}
}
