/*
 * Wraps the Java PreviewAdapter nested in the preview activity, a PagerAdapter subclass, and
 * exposes its page count and its view-to-page check to C#. Calls from C# reach Java through the
 * static _members table. Cached callback delegates route Java calls back to the virtual managed
 * members, so a managed subclass can override Count and IsViewFromObject.
 */
using System;

using Android.OS;

using Java.Interop;
using Android.Runtime;
using Android.Views;
using Android.Net;
using Android.Support.V4.View;
namespace SImagePicker.Xamarin.Activities
{
	public partial class PickerPreviewActivity
	{

		// Metadata.xml XPath class reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='PickerPreviewActivity.PreviewAdapter']"
		[global::Android.Runtime.Register ("com/elraro/imagepicker/activity/PickerPreviewActivity$PreviewAdapter", DoNotGenerateAcw=true)]
		public partial class PreviewAdapter : global::Android.Support.V4.View.PagerAdapter {
			/// <summary>
			/// JNI class handle of the nested Java adapter class, taken from _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the runtime at this adapter's own member table rather than the one belonging
			/// to PagerAdapter.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Identifies this binding's Java class and managed type to the runtime.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Invoked from generated code.")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Invoked from generated code.")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java adapter object when Java hands one over to managed code.
			/// </summary>
			protected PreviewAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Delegate for getCount callbacks, built on first request and then reused.
			/// </summary>
			static Delegate cb_getCount;
#pragma warning disable 0169
			static Delegate GetGetCountHandler ()
			{
				if (cb_getCount == null)
					cb_getCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCount);
				return cb_getCount;
			}

			/// <summary>
			/// Java calls this when getCount runs on an adapter that has a managed peer; it reads
			/// the virtual Count.
			/// </summary>
			static int n_GetCount (IntPtr jnienv, IntPtr native__this)
			{
				global::SImagePicker.Xamarin.Activities.PickerPreviewActivity.PreviewAdapter __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Activities.PickerPreviewActivity.PreviewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Count;
			}
#pragma warning restore 0169

			static Delegate cb_isViewFromObject_Landroid_view_View_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetIsViewFromObject_Landroid_view_View_Ljava_lang_Object_Handler ()
			{
				if (cb_isViewFromObject_Landroid_view_View_Ljava_lang_Object_ == null)
					cb_isViewFromObject_Landroid_view_View_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsViewFromObject_Landroid_view_View_Ljava_lang_Object_);
				return cb_isViewFromObject_Landroid_view_View_Ljava_lang_Object_;
			}

			/// <summary>
			/// Wraps the view and the page object without taking ownership of either reference,
			/// then calls the virtual IsViewFromObject.
			/// </summary>
			static bool n_IsViewFromObject_Landroid_view_View_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native__object)
			{
				global::SImagePicker.Xamarin.Activities.PickerPreviewActivity.PreviewAdapter __this = global::Java.Lang.Object.GetObject<global::SImagePicker.Xamarin.Activities.PickerPreviewActivity.PreviewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View __arg_view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object __arg__object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.IsViewFromObject (__arg_view, __arg__object);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='PickerPreviewActivity.PreviewAdapter']/method[@name='getCount' and count(parameter)=0]"
			[Register ("getCount", "()I", "GetGetCountHandler")]
			public override int Count {
				get {
					// Each read asks the Java adapter through JNI; the count is not cached.
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getCount.()I", this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elraro.imagepicker.activity']/class[@name='PickerPreviewActivity.PreviewAdapter']/method[@name='isViewFromObject' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='java.lang.Object']]"
			[Register ("isViewFromObject", "(Landroid/view/View;Ljava/lang/Object;)Z", "GetIsViewFromObject_Landroid_view_View_Ljava_lang_Object_Handler")]
			public override unsafe bool IsViewFromObject (global::Android.Views.View view, global::Java.Lang.Object @object)
			{
				// A null view or page object reaches Java as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) view) == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (((object) @object) == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				// The boolean result comes straight from the Java method.
				var __rsval = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isViewFromObject.(Landroid/view/View;Ljava/lang/Object;)Z", this, __args);
				return __rsval;
			}

			/// <summary>
			/// Hides the PagerAdapter table, so the lookups above resolve against the nested Java
			/// adapter class.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/elraro/imagepicker/activity/PickerPreviewActivity$PreviewAdapter", typeof (PreviewAdapter));
		}

	}
}
