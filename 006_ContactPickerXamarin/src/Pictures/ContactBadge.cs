/*
 * Exposes a Java view class for contact badges to C#. Each public member packs its arguments into
 * JNI values and calls the matching Java method, or reads and writes a Java field, through the
 * shared _members lookup. Each handler pair (a cached delegate plus an n_ method) lets Java call
 * back into a C# override of that member. The Java object must exist before any member is used:
 * either one of the public constructors creates it, or the handle constructor wraps one that Java
 * hands over. String and array arguments become JNI local references, which each method releases
 * in a finally block after the call.
 */
using System;
using System.Collections.Generic;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Graphics.Drawables;
using Java.Lang;
using Java.Interop;
using Android.Runtime;
using Android.Util;
using Android.Content.Res;

namespace ContactPicker.Xamarin.Pictures
{
    /// <summary>
    /// The Register attribute binds this type to the named Java class. DoNotGenerateAcw set to true
    /// means no Java wrapper class is produced for it, so the Java class must already be in the
    /// app. Every member below reaches it by name and JNI signature.
    /// </summary>
    [Register("com/zaldero/contactpicker/picture/ContactBadge", DoNotGenerateAcw = true)]
    public class ContactBadge : View, View.IOnClickListener, IJavaObject, IDisposable
    {
        /// <summary>
        /// Mirrors a Java static constant. As a C# const its value is copied into callers at build
        /// time, so if the Java value changes, this literal must be changed to match.
        /// </summary>
        [Register("STANDARD_PICTURE_SIZE")]
        public const float StandardPictureSize = 40.0f;
        /// <summary>
        /// Reads and writes the Java instance field mExcludeMimes, a String array, directly through
        /// JNI rather than through a Java method. Each access crosses JNI and marshals the whole
        /// array.
        /// </summary>
        [Register("mExcludeMimes")]
        protected IList<string> MExcludeMimes
        {
            get
            {
                // The field key has the form name.signature. TransferLocalRef hands ownership of
                // the local reference to the returned list, so the getter does not release it.
                return global::Android.Runtime.JavaArray<string>.FromJniHandle(_members.InstanceFields.GetObjectValue("mExcludeMimes.[Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Creates a fresh local Java array holding the given strings; it must be released
                // after the field store.
                var __v = global::Android.Runtime.JavaArray<string>.ToLocalJniHandle(value);
                try {
                    // The Invalid reference type marks the handle as not owned by this
                    // JniObjectReference, so the store does not free it; the finally block does
                    // that.
                    _members.InstanceFields.SetValue("mExcludeMimes.[Ljava/lang/String;", this, new JniObjectReference(__v, JniObjectReferenceType.Invalid));
                } finally {
                    // Runs even if the store throws. Once stored, the field holds its own
                    // reference to the array, so deleting this local one does not clear the field.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(__v);
                }
            }
        }
        /// <summary>
        /// Raw handle of the Java class object that _members resolved from the registered class
        /// path.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
        /// stands for. The runtime compares them with the actual instance type when it dispatches
        /// the method calls below.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java instance that already exists, for example a
        /// ContactBadge that Java passes into a callback. The transfer value says whether this
        /// wrapper takes over the given reference.
        /// </summary>
        protected ContactBadge(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object through the Java constructor that takes a Context.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe ContactBadge(Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means the Java object already exists, for example because Java
            // created it and activated this managed peer. Building a second Java object here would
            // leave the first without a peer, so the constructor returns early.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Landroid/content/Context;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null context is sent as a null JNI reference instead of being cast and
            // dereferenced.
            __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            // StartCreateInstance uses the runtime type of this, so a C# subclass gets its own
            // matching Java class instead of the base one.
            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
            // Binds the new Java object to this wrapper and takes over its local reference.
            // FinishCreateInstance then completes construction on that handle with the same
            // arguments.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
        }

        /// <summary>
        /// Same creation sequence as the Context constructor, but it also passes the attribute set,
        /// as when a view is inflated from layout XML.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe ContactBadge(Context context, IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            // A null attrs is likewise sent as a null JNI reference.
            __args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
        }

        /// <summary>
        /// Adds defStyle, which is passed to the Java constructor as a plain int with no
        /// conversion.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public unsafe ContactBadge(Context context, IAttributeSet attrs, int defStyle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            __args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
            __args [2] = new JniArgumentValue (defStyle);
            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
        }
        /// <summary>
        /// Cached delegate for the path from Java into the two-argument AssignContactFromEmail. It
        /// stays null until the handler below first builds it.
        /// </summary>
        static Delegate cb_assignContactFromEmail_Ljava_lang_String_Z;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on AssignContactFromEmail names this method. The runtime calls it
        /// when it registers native methods for a C# subclass that overrides
        /// AssignContactFromEmail. The delegate is built once and then reused.
        /// </summary>
        static Delegate GetAssignContactFromEmail_Ljava_lang_String_ZHandler ()
        {
            if (cb_assignContactFromEmail_Ljava_lang_String_Z == null)
                cb_assignContactFromEmail_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_AssignContactFromEmail_Ljava_lang_String_Z);
            return cb_assignContactFromEmail_Ljava_lang_String_Z;
        }

        /// <summary>
        /// Entry point from Java. It finds the managed peer for the Java this, turns the Java
        /// string into a managed string, and calls the virtual method, so a C# override runs.
        /// DoNotTransfer leaves the caller's references owned by the JVM.
        /// </summary>
        static void n_AssignContactFromEmail_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_emailAddress, bool lazyLookup)
        {
            var __this = global::Java.Lang.Object.GetObject<ContactBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var emailAddress = JNIEnv.GetString (native_emailAddress, JniHandleOwnership.DoNotTransfer);
            __this.AssignContactFromEmail (emailAddress, lazyLookup);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java method with the e-mail address and the lazyLookup flag.
        /// </summary>
        [Register ("assignContactFromEmail", "(Ljava/lang/String;Z)V", "GetAssignContactFromEmail_Ljava_lang_String_ZHandler")]
        public virtual unsafe void AssignContactFromEmail (string emailAddress, bool lazyLookup)
        {
            // Copies the managed string into a new Java string, held by a local reference.
            IntPtr native_emailAddress = JNIEnv.NewString (emailAddress);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_emailAddress);
                __args [1] = new JniArgumentValue (lazyLookup);
                // The key joins the method name and its JNI signature; it must match the Java
                // method exactly or the lookup fails when the call is made.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("assignContactFromEmail.(Ljava/lang/String;Z)V", this, __args);
            } finally {
                // JNI local references are limited per frame, so this one is released here even if
                // the call throws.
                JNIEnv.DeleteLocalRef (native_emailAddress);
            }
        }
        /// <summary>
        /// Cached delegate for the overload that also takes a Bundle. It follows the same lazy
        /// pattern as the two-argument handler.
        /// </summary>
        static Delegate cb_assignContactFromEmail_Ljava_lang_String_ZLandroid_os_Bundle_;
#pragma warning disable 0169
        static Delegate GetAssignContactFromEmail_Ljava_lang_String_ZLandroid_os_Bundle_Handler ()
        {
            if (cb_assignContactFromEmail_Ljava_lang_String_ZLandroid_os_Bundle_ == null)
                cb_assignContactFromEmail_Ljava_lang_String_ZLandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_AssignContactFromEmail_Ljava_lang_String_ZLandroid_os_Bundle_);
            return cb_assignContactFromEmail_Ljava_lang_String_ZLandroid_os_Bundle_;
        }

        /// <summary>
        /// Like the two-argument entry point, but it also wraps the incoming Bundle without taking
        /// ownership of its reference.
        /// </summary>
        static void n_AssignContactFromEmail_Ljava_lang_String_ZLandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_emailAddress, bool lazyLookup, IntPtr native_extras)
        {
            var __this = global::Java.Lang.Object.GetObject<ContactBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var emailAddress = JNIEnv.GetString (native_emailAddress, JniHandleOwnership.DoNotTransfer);
            var extras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
            __this.AssignContactFromEmail (emailAddress, lazyLookup, extras);
        }
#pragma warning restore 0169

        /// <summary>
        /// Same as the two-argument AssignContactFromEmail, but it forwards a Bundle of extras to
        /// the Java method as well.
        /// </summary>
        [Register ("assignContactFromEmail", "(Ljava/lang/String;ZLandroid/os/Bundle;)V", "GetAssignContactFromEmail_Ljava_lang_String_ZLandroid_os_Bundle_Handler")]
        public virtual unsafe void AssignContactFromEmail (string emailAddress, bool lazyLookup, global::Android.OS.Bundle extras)
        {
            IntPtr native_emailAddress = JNIEnv.NewString (emailAddress);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_emailAddress);
                __args [1] = new JniArgumentValue (lazyLookup);
                // The Bundle is already a Java object, so it goes across as its handle with no
                // local reference to free; only the string needs the finally block.
                __args [2] = new JniArgumentValue (extras);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("assignContactFromEmail.(Ljava/lang/String;ZLandroid/os/Bundle;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_emailAddress);
            }
        }
        /// <summary>
        /// Cached delegate for the two-argument AssignContactFromPhone, built lazily on first
        /// request.
        /// </summary>
        static Delegate cb_assignContactFromPhone_Ljava_lang_String_Z;
#pragma warning disable 0169
        static Delegate GetAssignContactFromPhone_Ljava_lang_String_ZHandler ()
        {
            if (cb_assignContactFromPhone_Ljava_lang_String_Z == null)
                cb_assignContactFromPhone_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_AssignContactFromPhone_Ljava_lang_String_Z);
            return cb_assignContactFromPhone_Ljava_lang_String_Z;
        }

        /// <summary>
        /// Converts the phone number from Java into a managed string and forwards it, with the
        /// flag, to the virtual managed method.
        /// </summary>
        static void n_AssignContactFromPhone_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_phoneNumber, bool lazyLookup)
        {
            var __this = global::Java.Lang.Object.GetObject<ContactBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var phoneNumber = JNIEnv.GetString (native_phoneNumber, JniHandleOwnership.DoNotTransfer);
            __this.AssignContactFromPhone (phoneNumber, lazyLookup);
        }
#pragma warning restore 0169

        /// <summary>
        /// Phone-number counterpart to AssignContactFromEmail. The number crosses as a new Java
        /// string that is released after the call.
        /// </summary>
        [Register ("assignContactFromPhone", "(Ljava/lang/String;Z)V", "GetAssignContactFromPhone_Ljava_lang_String_ZHandler")]
        public virtual unsafe void AssignContactFromPhone (string phoneNumber, bool lazyLookup)
        {
            IntPtr native_phoneNumber = JNIEnv.NewString (phoneNumber);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_phoneNumber);
                __args [1] = new JniArgumentValue (lazyLookup);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("assignContactFromPhone.(Ljava/lang/String;Z)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_phoneNumber);
            }
        }
        /// <summary>
        /// Cached delegate for the phone overload that also takes a Bundle.
        /// </summary>
        static Delegate cb_assignContactFromPhone_Ljava_lang_String_ZLandroid_os_Bundle_;
#pragma warning disable 0169
        static Delegate GetAssignContactFromPhone_Ljava_lang_String_ZLandroid_os_Bundle_Handler ()
        {
            if (cb_assignContactFromPhone_Ljava_lang_String_ZLandroid_os_Bundle_ == null)
                cb_assignContactFromPhone_Ljava_lang_String_ZLandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_AssignContactFromPhone_Ljava_lang_String_ZLandroid_os_Bundle_);
            return cb_assignContactFromPhone_Ljava_lang_String_ZLandroid_os_Bundle_;
        }

        /// <summary>
        /// Wraps both the Java string and the Bundle without taking ownership, then calls the
        /// managed overload.
        /// </summary>
        static void n_AssignContactFromPhone_Ljava_lang_String_ZLandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_phoneNumber, bool lazyLookup, IntPtr native_extras)
        {
            var __this = global::Java.Lang.Object.GetObject<ContactBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var phoneNumber = JNIEnv.GetString (native_phoneNumber, JniHandleOwnership.DoNotTransfer);
            var extras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
            __this.AssignContactFromPhone (phoneNumber, lazyLookup, extras);
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards the phone number, flag and extras. Only the string allocates a local reference
        /// that must be freed afterwards.
        /// </summary>
        [Register ("assignContactFromPhone", "(Ljava/lang/String;ZLandroid/os/Bundle;)V", "GetAssignContactFromPhone_Ljava_lang_String_ZLandroid_os_Bundle_Handler")]
        public virtual unsafe void AssignContactFromPhone (string phoneNumber, bool lazyLookup, global::Android.OS.Bundle extras)
        {
            IntPtr native_phoneNumber = JNIEnv.NewString (phoneNumber);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_phoneNumber);
                __args [1] = new JniArgumentValue (lazyLookup);
                __args [2] = new JniArgumentValue (extras);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("assignContactFromPhone.(Ljava/lang/String;ZLandroid/os/Bundle;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_phoneNumber);
            }
        }
        /// <summary>
        /// Cached delegate for calls from Java into AssignContactUri.
        /// </summary>
        static Delegate cb_assignContactUri_Landroid_net_Uri_;
#pragma warning disable 0169
        static Delegate GetAssignContactUri_Landroid_net_Uri_Handler ()
        {
            if (cb_assignContactUri_Landroid_net_Uri_ == null)
                cb_assignContactUri_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AssignContactUri_Landroid_net_Uri_);
            return cb_assignContactUri_Landroid_net_Uri_;
        }

        /// <summary>
        /// Wraps the incoming Java Uri as a managed Uri and calls the virtual managed method.
        /// </summary>
        static void n_AssignContactUri_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contactUri)
        {
            var __this = global::Java.Lang.Object.GetObject<ContactBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var contactUri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_contactUri, JniHandleOwnership.DoNotTransfer);
            __this.AssignContactUri (contactUri);
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes the Uri handle straight through. Unlike the string overloads, nothing is
        /// allocated, so there is no finally block.
        /// </summary>
        [Register ("assignContactUri", "(Landroid/net/Uri;)V", "GetAssignContactUri_Landroid_net_Uri_Handler")]
        public virtual unsafe void AssignContactUri (global::Android.Net.Uri contactUri)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (contactUri);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("assignContactUri.(Landroid/net/Uri;)V", this, __args);
        }
        /// <summary>
        /// Cached delegate for calls from Java into OnClick.
        /// </summary>
        static Delegate cb_onClick_Landroid_view_View_;
#pragma warning disable 0169
        static Delegate GetOnClick_Landroid_view_View_Handler ()
        {
            if (cb_onClick_Landroid_view_View_ == null)
                cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClick_Landroid_view_View_);
            return cb_onClick_Landroid_view_View_;
        }

        /// <summary>
        /// Wraps both the badge and the clicked view, then calls the managed OnClick, which may be
        /// a C# override.
        /// </summary>
        static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
        {
            var __this = global::Java.Lang.Object.GetObject<ContactBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var v = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_v, JniHandleOwnership.DoNotTransfer);
            __this.OnClick (v);
        }
#pragma warning restore 0169

        /// <summary>
        /// Implements View.IOnClickListener by forwarding to the Java onClick, so the Java class's
        /// click behaviour runs for the given view.
        /// </summary>
        [Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
        public virtual unsafe void OnClick (global::Android.Views.View v)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (v);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onClick.(Landroid/view/View;)V", this, __args);
        }
        /// <summary>
        /// Cached delegate for calls from Java into OnDestroy.
        /// </summary>
        static Delegate cb_onDestroy;
#pragma warning disable 0169
        static Delegate GetOnDestroyHandler ()
        {
            if (cb_onDestroy == null)
                cb_onDestroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDestroy);
            return cb_onDestroy;
        }

        static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<ContactBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnDestroy ();
        }
#pragma warning restore 0169

        /// <summary>
        /// The Java method takes no arguments, so null is passed in place of an argument array.
        /// </summary>
        [Register ("onDestroy", "()V", "GetOnDestroyHandler")]
        public virtual unsafe void OnDestroy ()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onDestroy.()V", this, null);
        }
        /// <summary>
        /// Cached delegate for calls from Java into SetBadgeType.
        /// </summary>
        static Delegate cb_setBadgeType_Lcom_zaldero_contactpicker_picture_ContactPictureType_;
#pragma warning disable 0169
        static Delegate GetSetBadgeType_Lcom_zaldero_contactpicker_picture_ContactPictureType_Handler ()
        {
            if (cb_setBadgeType_Lcom_zaldero_contactpicker_picture_ContactPictureType_ == null)
                cb_setBadgeType_Lcom_zaldero_contactpicker_picture_ContactPictureType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBadgeType_Lcom_zaldero_contactpicker_picture_ContactPictureType_);
            return cb_setBadgeType_Lcom_zaldero_contactpicker_picture_ContactPictureType_;
        }

        /// <summary>
        /// Wraps the incoming Java ContactPictureType as its managed peer before the virtual call.
        /// </summary>
        static void n_SetBadgeType_Lcom_zaldero_contactpicker_picture_ContactPictureType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contactPictureType)
        {
            var __this = global::Java.Lang.Object.GetObject<ContactBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var contactPictureType = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Pictures.ContactPictureType> (native_contactPictureType, JniHandleOwnership.DoNotTransfer);
            __this.SetBadgeType (contactPictureType);
        }
#pragma warning restore 0169

        /// <summary>
        /// ContactPictureType is itself a Java object wrapper, so it is passed by its handle.
        /// </summary>
        [Register ("setBadgeType", "(Lcom/zaldero/contactpicker/picture/ContactPictureType;)V", "GetSetBadgeType_Lcom_zaldero_contactpicker_picture_ContactPictureType_Handler")]
        public virtual unsafe void SetBadgeType (global::ContactPicker.Xamarin.Pictures.ContactPictureType contactPictureType)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (contactPictureType);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setBadgeType.(Lcom/zaldero/contactpicker/picture/ContactPictureType;)V", this, __args);
        }
        /// <summary>
        /// Cached delegate for calls from Java into SetBitmap.
        /// </summary>
        static Delegate cb_setBitmap_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
        static Delegate GetSetBitmap_Landroid_graphics_Bitmap_Handler ()
        {
            if (cb_setBitmap_Landroid_graphics_Bitmap_ == null)
                cb_setBitmap_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBitmap_Landroid_graphics_Bitmap_);
            return cb_setBitmap_Landroid_graphics_Bitmap_;
        }

        static void n_SetBitmap_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap)
        {
            var __this = global::Java.Lang.Object.GetObject<ContactBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
            __this.SetBitmap (bitmap);
        }
#pragma warning restore 0169

        /// <summary>
        /// Hands the Bitmap's Java handle to the Java setBitmap; the pixels are not copied across
        /// JNI.
        /// </summary>
        [Register ("setBitmap", "(Landroid/graphics/Bitmap;)V", "GetSetBitmap_Landroid_graphics_Bitmap_Handler")]
        public virtual unsafe void SetBitmap (global::Android.Graphics.Bitmap bitmap)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (bitmap);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setBitmap.(Landroid/graphics/Bitmap;)V", this, __args);
        }
        /// <summary>
        /// Cached delegate for calls from Java into SetCharacter. Its JNI signature pairs a boxed
        /// Character with an int.
        /// </summary>
        static Delegate cb_setCharacter_Ljava_lang_Character_I;
#pragma warning disable 0169
        static Delegate GetSetCharacter_Ljava_lang_Character_IHandler ()
        {
            if (cb_setCharacter_Ljava_lang_Character_I == null)
                cb_setCharacter_Ljava_lang_Character_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetCharacter_Ljava_lang_Character_I);
            return cb_setCharacter_Ljava_lang_Character_I;
        }

        /// <summary>
        /// Only the Character needs wrapping; the color arrives as a primitive int.
        /// </summary>
        static void n_SetCharacter_Ljava_lang_Character_I (IntPtr jnienv, IntPtr native__this, IntPtr native_c, int color)
        {
            var __this = global::Java.Lang.Object.GetObject<ContactBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var c = global::Java.Lang.Object.GetObject<global::Java.Lang.Character> (native_c, JniHandleOwnership.DoNotTransfer);
            __this.SetCharacter (c, color);
        }
#pragma warning restore 0169

        /// <summary>
        /// Takes a boxed Java Character, not a C# char, and passes the color as a raw int without
        /// any change.
        /// </summary>
        [Register ("setCharacter", "(Ljava/lang/Character;I)V", "GetSetCharacter_Ljava_lang_Character_IHandler")]
        public virtual unsafe void SetCharacter (global::Java.Lang.Character c, int color)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (c);
            __args [1] = new JniArgumentValue (color);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setCharacter.(Ljava/lang/Character;I)V", this, __args);
        }
        /// <summary>
        /// Cached delegate for calls from Java into SetExcludeMimes.
        /// </summary>
        static Delegate cb_setExcludeMimes_arrayLjava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetExcludeMimes_arrayLjava_lang_String_Handler ()
        {
            if (cb_setExcludeMimes_arrayLjava_lang_String_ == null)
                cb_setExcludeMimes_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExcludeMimes_arrayLjava_lang_String_);
            return cb_setExcludeMimes_arrayLjava_lang_String_;
        }

        static void n_SetExcludeMimes_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_excludeMimes)
        {
            var __this = global::Java.Lang.Object.GetObject<ContactBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetArray builds a managed copy of the Java String array.
            var excludeMimes = (string[]) JNIEnv.GetArray (native_excludeMimes, JniHandleOwnership.DoNotTransfer, typeof (string));
            __this.SetExcludeMimes (excludeMimes);
            // After the managed method returns, its array elements are written back into the Java
            // array, so edits an override makes to the array are seen by the Java caller. This is
            // skipped when Java passed no array.
            if (excludeMimes != null)
                JNIEnv.CopyArray (excludeMimes, native_excludeMimes);
        }
#pragma warning restore 0169

        /// <summary>
        /// Sends the MIME type strings to the Java setExcludeMimes as a new Java String array.
        /// </summary>
        [Register ("setExcludeMimes", "([Ljava/lang/String;)V", "GetSetExcludeMimes_arrayLjava_lang_String_Handler")]
        public virtual unsafe void SetExcludeMimes (string[] excludeMimes)
        {
            // Copies the managed strings into a new Java array, held by a local reference.
            IntPtr native_excludeMimes = JNIEnv.NewArray (excludeMimes);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_excludeMimes);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setExcludeMimes.([Ljava/lang/String;)V", this, __args);
            } finally {
                // With a null array there is nothing to copy back or release.
                if (excludeMimes != null) {
                    // Copies the Java array's elements back into the managed array, so any element
                    // changes Java made are visible to the caller.
                    JNIEnv.CopyArray (native_excludeMimes, excludeMimes);
                    JNIEnv.DeleteLocalRef (native_excludeMimes);
                }
            }
        }

        /// <summary>
        /// Lookup table for this class's Java fields and methods, keyed by the Java class path.
        /// Every name.signature string used above is resolved against this class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaldero/contactpicker/picture/ContactBadge", typeof (ContactBadge));

    }
}
