/*
 * Wraps the Java AnchorInfo type nested in the preview activity. It is a parcelable object with
 * four integer fields, Left, Top, Width and Height, that C# can read and write. Each property
 * access is a fresh JNI read or write of the Java field, so nothing is cached on the managed side
 * and changes made in Java show up at once. Instances come from the static NewInstance factory,
 * which takes a view, or from the protected constructor, which reads a Parcel. WriteToParcel and
 * DescribeContents forward to Java, and cached callback delegates let Java reach managed overrides
 * of those two methods. All lookups go through the static _members table declared at the end.
 */
using System;

using Android.OS;

using Java.Interop;
using Android.Runtime;
using Android.Views;
using Android.Net;

namespace SImagePicker.Xamarin.Activities
{
	public partial class PickerPreviewActivity
	{

		// Metadata.xml XPath class reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='PickerPreviewActivity.AnchorInfo']"
		[global::Android.Runtime.Register ("com/elraro/imagepicker/activity/PickerPreviewActivity$AnchorInfo", DoNotGenerateAcw=true)]
		public partial class AnchorInfo : global::Java.Lang.Object, global::Android.OS.IParcelable {

			/// <summary>
			/// JNI class handle of the nested Java type, read from _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns this nested type's own table, so lookups use the AnchorInfo class rather
			/// than Java.Lang.Object.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType identify this binding's Java class and managed type
			/// to the runtime.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Invoked from generated code.")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Invoked from generated code.")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='PickerPreviewActivity.AnchorInfo']/field[@name='CREATOR']"
			[Register ("CREATOR")]
			public static global::Android.OS.IParcelableCreator Creator {
				// Reads the static CREATOR field on every access and wraps it as
				// IParcelableCreator; TransferLocalRef hands the returned local reference over to
				// the wrapper.
				get { return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// Wraps an existing Java AnchorInfo, as happens when GetObject turns a Java reference
			/// into a managed object below.
			/// </summary>
			protected AnchorInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Delegate for describeContents callbacks, created on first request and then reused.
			/// </summary>
			static Delegate cb_describeContents;
#pragma warning disable 0169
			static Delegate GetDescribeContentsHandler ()
			{
				if (cb_describeContents == null)
					cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
				return cb_describeContents;
			}

			/// <summary>
			/// Runs when Java calls describeContents on an object with a managed peer, and
			/// dispatches to the virtual DescribeContents.
			/// </summary>
			static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
			{
				global::SImagePicker.Xamarin.Activities.PickerPreviewActivity.AnchorInfo __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Activities.PickerPreviewActivity.AnchorInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.DescribeContents ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='PickerPreviewActivity.AnchorInfo']/field[@name='height']"
			[Register ("height")]
			public int Height {
				// Each read is a JNI field access on the Java object; "height.I" is the field name
				// followed by the JNI type code for int.
				get {
					return _members.InstanceFields.GetInt32Value ("height.I", this);
				}
				set {
					// Writes straight into the Java field, so Java code and the next getter see
					// the value with no managed copy.
					_members.InstanceFields.SetValue ("height.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='PickerPreviewActivity.AnchorInfo']/field[@name='left']"
			[Register ("left")]
			public int Left {
				get {
					// Left, Top and Width work the same way as Height, as direct reads and writes
					// of the Java int fields of those names.
					return _members.InstanceFields.GetInt32Value ("left.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("left.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='PickerPreviewActivity.AnchorInfo']/field[@name='top']"
			[Register ("top")]
			public int Top {
				get {
					return _members.InstanceFields.GetInt32Value ("top.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("top.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='PickerPreviewActivity.AnchorInfo']/field[@name='width']"
			[Register ("width")]
			public int Width {
				get {
					return _members.InstanceFields.GetInt32Value ("width.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("width.I", this, value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='PickerPreviewActivity.AnchorInfo']/method[@name='describeContents' and count(parameter)=0]"
			[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
			public virtual unsafe int DescribeContents ()
			{
				// Returns the Java implementation's result; managed overrides are reached through
				// the callback registered above.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='PickerPreviewActivity.AnchorInfo']/method[@name='newInstance' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register ("newInstance", "(Landroid/view/View;)Lcom/elraro/imagepicker/activity/PickerPreviewActivity$AnchorInfo;", "")]
			public static unsafe global::SImagePicker.Xamarin.Activities.PickerPreviewActivity.AnchorInfo NewInstance (global::Android.Views.View view)
			{
				// One slot for the view; a null view reaches Java as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) view) == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// Calls the static Java factory and wraps the returned reference, taking ownership
				// of the local reference it comes with.
				return global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Activities.PickerPreviewActivity.AnchorInfo> (_members.StaticMethods.InvokeObjectMethod ("newInstance.(Landroid/view/View;)Lcom/elraro/imagepicker/activity/PickerPreviewActivity$AnchorInfo;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
			static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
			{
				if (cb_writeToParcel_Landroid_os_Parcel_I == null)
					cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
				return cb_writeToParcel_Landroid_os_Parcel_I;
			}

			/// <summary>
			/// Turns the raw JNI values into a Parcel wrapper and a flags enum before calling the
			/// virtual WriteToParcel.
			/// </summary>
			static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
			{
				global::SImagePicker.Xamarin.Activities.PickerPreviewActivity.AnchorInfo __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Activities.PickerPreviewActivity.AnchorInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Parcel __arg_dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
				// The int from Java is cast straight to the enum, so flag bits the enum does not
				// name pass through unchanged.
				global::Android.OS.ParcelableWriteFlags __arg_flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
				__this.WriteToParcel (__arg_dest, __arg_flags);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='PickerPreviewActivity.AnchorInfo']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
			[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
			public virtual unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) dest) == null ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				// Flags travel to Java as their underlying int, the reverse of the cast in the
				// callback above.
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			}

			/// <summary>
			/// Builds a new Java AnchorInfo from a Parcel by running the Java constructor with
			/// signature (Landroid/os/Parcel;)V.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Managed peer constructors are never static.")]
			[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
			protected unsafe AnchorInfo (global::Android.OS.Parcel in_) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a Java object is already bound to this wrapper, no second one is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (((object) in_) == null ? IntPtr.Zero : ((global::Java.Lang.Object) in_).Handle);
					// The same argument array goes to both StartCreateInstance and
					// FinishCreateInstance, so the parcel handle must stay valid across both
					// calls.
					JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", this.GetType (), __args);
					SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
				} finally {
				}
			}

			/// <summary>
			/// Declared new so it hides the base class table; every member above finds its Java
			/// counterpart through it.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/elraro/imagepicker/activity/PickerPreviewActivity$AnchorInfo", typeof (AnchorInfo));
		}

	}
}
