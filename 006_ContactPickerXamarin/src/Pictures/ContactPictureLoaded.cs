/*
 * Gives C# a typed handle to a Java class. It has no public constructor and no members of its own,
 * so instances reach C# only when the runtime wraps an object that Java passes across.
 */
using System;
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
    /// Bound to an existing Java class; DoNotGenerateAcw means no Java wrapper is produced for it.
    /// </summary>
    [Register("com/zaldero/contactpicker/picture/ContactPictureLoaded", DoNotGenerateAcw = true)]
    public class ContactPictureLoaded : Java.Lang.Object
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

        /// <summary>
        /// The only constructor. The runtime uses it to wrap an existing Java instance, with
        /// transfer deciding who owns the reference.
        /// </summary>
        protected ContactPictureLoaded(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Resolves this class's Java members by the registered class path.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaldero/contactpicker/picture/ContactPictureLoaded", typeof (ContactPictureLoaded));

    }
}
