/*
 * Gives C# access to a Java Runnable class that loads contact pictures. RetrievePicture calls a
 * static Java method and wraps the Bitmap it returns. Run forwards to the Java run method, and its
 * handler lets Java reach a C# override. Instances come only from Java, through the handle
 * constructor.
 */
using System;
using Android.OS;
using Android.Provider;
using Android.Net;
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
    /// Bound to an existing Java class that implements Runnable; no Java wrapper is produced for
    /// this type.
    /// </summary>
    [global::Android.Runtime.Register("com/zaldero/contactpicker/picture/ContactPictureLoader", DoNotGenerateAcw = true)]
    public class ContactPictureLoader : global::Java.Lang.Object, global::Java.Lang.IRunnable, global::Android.Runtime.IJavaObject, IDisposable
    {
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

        protected ContactPictureLoader(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Static call, so no instance is needed. The context and photo Uri go across as handles
        /// and the rounding flag as a boolean.
        /// </summary>
        [Register ("retrievePicture", "(Landroid/content/Context;Landroid/net/Uri;Z)Landroid/graphics/Bitmap;", "")]
        public static unsafe global::Android.Graphics.Bitmap RetrievePicture (global::Android.Content.Context context, global::Android.Net.Uri photoUri, bool roundContactPictures)
        {
            const string __id = "retrievePicture.(Landroid/content/Context;Landroid/net/Uri;Z)Landroid/graphics/Bitmap;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (context);
            __args [1] = new JniArgumentValue (photoUri);
            __args [2] = new JniArgumentValue (roundContactPictures);
            // InvokeObjectMethod returns a local reference to the Bitmap that Java returns.
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            // TransferLocalRef makes the Bitmap wrapper own that local reference, so it is not
            // deleted here.
            return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        /// <summary>
        /// Cached delegate for calls from Java into Run, built on first request.
        /// </summary>
        static Delegate cb_run;
#pragma warning disable 0169
        static Delegate GetRunHandler ()
        {
            if (cb_run == null)
                cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
            return cb_run;
        }

        /// <summary>
        /// Finds the managed peer for the Java object and calls its virtual Run, so a C# override
        /// runs when Java invokes run.
        /// </summary>
        static void n_Run (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::ContactPicker.Xamarin.Pictures.ContactPictureLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Run ();
        }
#pragma warning restore 0169

        /// <summary>
        /// As IRunnable, this object can be handed to anything that runs Runnables. Calling it from
        /// C# executes the Java run body.
        /// </summary>
        [Register ("run", "()V", "GetRunHandler")]
        public virtual unsafe void Run ()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
        }

        /// <summary>
        /// Member lookup keyed by this class's Java path; both the static and instance calls above
        /// resolve through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaldero/contactpicker/picture/ContactPictureLoader", typeof (ContactPictureLoader));

    }
}
