/*
 * Exposes a Java album model to .NET as a managed peer: each property or method packs its
 * arguments into JNI values, calls the Java member named by its signature string through the
 * shared _members table, turns the result back into a .NET value, and releases the temporary local
 * references it made. Two constructors create a new Java object, one from a Parcel and one from
 * four values; the protected handle constructor wraps a Java object that already exists. The
 * handler getters and n_ callbacks run the other way, letting Java reach overrides in managed
 * subclasses.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SImagePicker.Xamarin.Models {

// Metadata.xml XPath class reference: path="/api/package[@name='com.elraro.imagepicker.model']/class[@name='Album']"
[global::Android.Runtime.Register ("com/elraro/imagepicker/model/Album", DoNotGenerateAcw=true)]
public class Album : global::Java.Lang.Object, global::Android.OS.IParcelable {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.model']/class[@name='Album']/field[@name='ALBUM_ID_ALL']"
	[Register ("ALBUM_ID_ALL")]
	public static string AlbumIdAll {
		get {
			// The identifier joins the Java field name and its JNI type descriptor with a dot,
			// here a String reference; _members uses it to find the field.
			const string __id = "ALBUM_ID_ALL.Ljava/lang/String;";
			// The field is read anew on each access, so the value is whatever the Java class holds
			// at that moment.
			var __v = _members.StaticFields.GetObjectValue (__id);
			// TransferLocalRef hands the local reference to GetString, which copies the characters
			// into a .NET string and releases the reference, so the getter leaves no JNI reference
			// behind.
			return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.model']/class[@name='Album']/field[@name='ALBUM_NAME_ALL_RES_ID']"
	[Register ("ALBUM_NAME_ALL_RES_ID")]
	public static int AlbumNameAllResId {
		get {
			// The ".I" descriptor marks a Java int, so the value comes back directly as an Int32
			// with no reference to release.
			const string __id = "ALBUM_NAME_ALL_RES_ID.I";
			return _members.StaticFields.GetInt32Value (__id);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.model']/class[@name='Album']/field[@name='CREATOR']"
	[Register ("CREATOR")]
	public static global::Android.OS.IParcelableCreator Creator {
		get {
			// The descriptor spells the nested Parcelable Creator interface with a dollar sign, as
			// JNI names inner types.
			const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			// GetObject wraps the returned reference in a managed object implementing
			// IParcelableCreator and takes over the local reference.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Shared lookup table for the Java class bound to Album; every field read, constructor and
	/// method call in this file goes through it to resolve the class and the member named by each
	/// signature string.
	/// </summary>
	internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elraro/imagepicker/model/Album", typeof (Album));

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elraro.imagepicker.model']/class[@name='Album']/constructor[@name='Album' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
	[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
	protected unsafe Album (global::Android.OS.Parcel? @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle here means a Java object is already bound to this instance, as when
		// Java created it and activated the managed peer, so returning avoids building a second
		// Java object.
		if (Handle != IntPtr.Zero)
			return;

		// JNI descriptor of the Java constructor: one Parcel argument and a void result.
		const string __id = "(Landroid/os/Parcel;)V";
		// The Parcel is passed as a new local reference, which this constructor deletes once the
		// Java constructor has run.
		var native_in = global::Android.Runtime.JNIEnv.ToLocalJniHandle (@in);
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (native_in);
		// Passing the runtime type rather than typeof(Album) lets a managed subclass get a Java
		// object of its own matching class instead of a plain Album.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
		// Binds the new Java object to this peer and keeps a lasting reference in place of the
		// local one before the Java constructor runs.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		// Runs the Java constructor with the packed arguments on the object allocated in the
		// previous steps.
		_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		// Frees the local reference to the Parcel now that the Java constructor has returned.
		global::Android.Runtime.JNIEnv.DeleteLocalRef (native_in);
	}

	/// <summary>
	/// Raw handle of the bound Java class, for code that needs the class itself rather than an
	/// instance.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Makes the base type use this class's table for member lookups instead of the one for
	/// Java.Lang.Object.
	/// </summary>
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// The base type compares the object against this class and ThresholdType to tell an exact
	/// Album from a managed subclass, which decides how calls are dispatched.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java object without creating one; GetObject&lt;Album&gt; in ValueOf and in
	/// the callbacks below can reach Album through this constructor, and transfer says whether the
	/// peer takes over the reference.
	/// </summary>
	protected Album (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elraro.imagepicker.model']/class[@name='Album']/constructor[@name='Album' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='long']]"
	[Register (".ctor", "(Ljava/lang/String;JLjava/lang/String;J)V", "")]
	public unsafe Album (string? id, long coverId, string? albumName, long count) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Same guard as the Parcel constructor: an already bound Java object is kept as it is.
		if (Handle != IntPtr.Zero)
			return;

		// Descriptor order is String, long, String, long with a void result; J is the JNI letter
		// for long, and the argument array below must follow this order.
		const string __id = "(Ljava/lang/String;JLjava/lang/String;J)V";
		// Both strings are copied into new Java strings; each is a local reference released in the
		// finally block.
		var native_id = JNIEnv.NewString (id);
		var native_albumName = JNIEnv.NewString (albumName);
		// The try/finally keeps the two string references from leaking if creation or the Java
		// constructor throws.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (native_id);
			// Longs go into the argument array by value; only the strings need references.
			__args [1] = new JniArgumentValue (coverId);
			__args [2] = new JniArgumentValue (native_albumName);
			__args [3] = new JniArgumentValue (count);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Deleted only after FinishCreateInstance, since the Java constructor reads the
			// strings during the call.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_albumName);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.model']/class[@name='Album']/method[@name='getCount' and count(parameter)=0]"
	public virtual unsafe long Count {
		// The Register attribute on the getter lets the runtime pair the Java getCount method with
		// GetGetCountHandler when a managed subclass overrides Count.
		[Register ("getCount", "()J", "GetGetCountHandler")]
		get {
			const string __id = "getCount.()J";

			// The null argument pointer matches the empty parameter list; the long comes back by
			// value.
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			return __rm;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.model']/class[@name='Album']/method[@name='getDisplayName' and count(parameter)=0]"
	public virtual unsafe string? DisplayName {
		[Register ("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler")]
		get {
			const string __id = "getDisplayName.()Ljava/lang/String;";

			// When the object is a managed subclass, virtual invocation through _members calls
			// this class's Java implementation directly, so an override that reads
			// base.DisplayName does not loop back into itself.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Converts the returned String reference into a .NET string and frees the reference.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.model']/class[@name='Album']/method[@name='getId' and count(parameter)=0]"
	public virtual unsafe string? Id {
		[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
		get {
			const string __id = "getId.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.model']/class[@name='Album']/method[@name='isAll' and count(parameter)=0]"
	public virtual unsafe bool IsAll {
		[Register ("isAll", "()Z", "GetIsAllHandler")]
		get {
			const string __id = "isAll.()Z";

			// The Java boolean comes back as a .NET bool with no conversion step.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.model']/class[@name='Album']/method[@name='buildCoverUri' and count(parameter)=0]"
	[Register ("buildCoverUri", "()Landroid/net/Uri;", "GetBuildCoverUriHandler")]
	public virtual unsafe global::Android.Net.Uri? BuildCoverUri ()
	{
		const string __id = "buildCoverUri.()Landroid/net/Uri;";

		// Uses the same virtual routing as DisplayName, so a subclass override calling the base
		// method reaches Java.
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		// GetObject wraps the Uri reference in an Android.Net.Uri and takes over the local
		// reference.
		return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.model']/class[@name='Album']/method[@name='describeContents' and count(parameter)=0]"
	[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
	public virtual unsafe int DescribeContents ()
	{
		const string __id = "describeContents.()I";

		// The int from the Java describeContents method is returned unchanged for the IParcelable
		// interface.
		var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		return __rm;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.model']/class[@name='Album']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='android.database.Cursor']]"
	[Register ("valueOf", "(Landroid/database/Cursor;)Lcom/elraro/imagepicker/model/Album;", "")]
	public static unsafe Album? ValueOf (global::Android.Database.ICursor? cursor)
	{
		const string __id = "valueOf.(Landroid/database/Cursor;)Lcom/elraro/imagepicker/model/Album;";
		// The cursor interface is turned into a local handle that is released after the static
		// call.
		var native_cursor = global::Android.Runtime.JNIEnv.ToLocalJniHandle (cursor);
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (native_cursor);
		// Static call on the class; no Album instance is involved.
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
		global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cursor);
		// GetObject wraps the returned Java Album, or reuses a peer already bound to it, and takes
		// over the local reference.
		return global::Java.Lang.Object.GetObject<Album> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.model']/class[@name='Album']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
	[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
	public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnumAttribute] global::Android.OS.ParcelableWriteFlags flags)
	{
		// Descriptor takes a Parcel and an int and returns void.
		const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
		var native_dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (dest);
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (native_dest);
		// The enum is cast to int because the Java method takes a plain int flag word.
		__args [1] = new JniArgumentValue ((int) flags);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dest);
	}

#pragma warning disable 0169
	/// <summary>
	/// Delegate for the getCount callback, built on the first request and reused afterwards.
	/// </summary>
	static Delegate? cb_getCount;
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute on Count; the runtime calls it to get the native method body
	/// Java uses when a managed subclass overrides Count.
	/// </summary>
	static Delegate GetGetCountHandler ()
	{
		// JNINativeWrapper.CreateDelegate wraps n_GetCount so it can be handed to Java as a native
		// method.
		if (cb_getCount == null)
			cb_getCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCount);
		return cb_getCount;
	}

	/// <summary>
	/// Entry point from Java: jnienv is the calling thread's JNI environment and native__this the
	/// Java object whose method was invoked.
	/// </summary>
	static long n_GetCount (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer because the reference belongs to the calling JNI frame; the ! assumes a
		// managed peer exists for the object Java passed in.
		global::SImagePicker.Xamarin.Models.Album __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Models.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Reads through the virtual property, which reaches the subclass override.
		return __this.Count;
	}
#pragma warning restore 0169

#pragma warning disable 0169
	static Delegate? cb_getDisplayName;
#pragma warning restore 0169

#pragma warning disable 0169
	static Delegate GetGetDisplayNameHandler ()
	{
		if (cb_getDisplayName == null)
			cb_getDisplayName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayName);
		return cb_getDisplayName;
	}

	static IntPtr n_GetDisplayName (IntPtr jnienv, IntPtr native__this)
	{
		global::SImagePicker.Xamarin.Models.Album __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Models.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// NewString hands Java a new local reference as the method's return value.
		return JNIEnv.NewString (__this.DisplayName);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	static Delegate? cb_getId;
#pragma warning restore 0169

#pragma warning disable 0169
	static Delegate GetGetIdHandler ()
	{
		if (cb_getId == null)
			cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
		return cb_getId;
	}

	static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
	{
		global::SImagePicker.Xamarin.Models.Album __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Models.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Same conversion as n_GetDisplayName, applied to the Id value.
		return JNIEnv.NewString (__this.Id);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	static Delegate? cb_isAll;
#pragma warning restore 0169

#pragma warning disable 0169
	static Delegate GetIsAllHandler ()
	{
		if (cb_isAll == null)
			cb_isAll = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAll);
		return cb_isAll;
	}

	static bool n_IsAll (IntPtr jnienv, IntPtr native__this)
	{
		global::SImagePicker.Xamarin.Models.Album __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Models.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsAll;
	}
#pragma warning restore 0169

#pragma warning disable 0169
	static Delegate? cb_buildCoverUri;
#pragma warning restore 0169

#pragma warning disable 0169
	static Delegate GetBuildCoverUriHandler ()
	{
		if (cb_buildCoverUri == null)
			cb_buildCoverUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_BuildCoverUri);
		return cb_buildCoverUri;
	}

	static IntPtr n_BuildCoverUri (IntPtr jnienv, IntPtr native__this)
	{
		global::SImagePicker.Xamarin.Models.Album __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Models.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The Uri goes back to Java as a new local reference produced by ToLocalJniHandle.
		return JNIEnv.ToLocalJniHandle (__this.BuildCoverUri ());
	}
#pragma warning restore 0169

#pragma warning disable 0169
	static Delegate? cb_describeContents;
#pragma warning restore 0169

#pragma warning disable 0169
	static Delegate GetDescribeContentsHandler ()
	{
		if (cb_describeContents == null)
			cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
		return cb_describeContents;
	}

	static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
	{
		global::SImagePicker.Xamarin.Models.Album __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Models.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.DescribeContents ();
	}
#pragma warning restore 0169

#pragma warning disable 0169
	static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning restore 0169

#pragma warning disable 0169
	static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
	{
		if (cb_writeToParcel_Landroid_os_Parcel_I == null)
			cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
		return cb_writeToParcel_Landroid_os_Parcel_I;
	}

	/// <summary>
	/// native_flags arrives as the raw Java int the caller passed.
	/// </summary>
	static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
	{
		global::SImagePicker.Xamarin.Models.Album __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Models.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The Parcel reference also belongs to the caller, so it is wrapped without transfer.
		global::Android.OS.Parcel? dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
		// Cast back to the enum so the override receives the same type as the managed
		// WriteToParcel signature.
		global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
		// The ! only silences the nullable warning; a null Parcel from Java still reaches the
		// override as null.
		__this.WriteToParcel (dest!, flags);
	}
#pragma warning restore 0169
}
}
