/*
 * Exposes the static helpers of the Java class eu/renvolia/flexibleadapter/utils/LayoutUtils to
 * C#. They query a RecyclerView's visible item positions, orientation and span count, and give
 * names for objects and scroll states. Every static method follows the same path: it puts its one
 * argument into a stack-allocated JNI argument array and calls the Java static method through the
 * shared _members table by its "name.signature" key. It then returns the int unchanged or converts
 * the returned Java string into a .NET string. A public constructor can also create a Java
 * instance of the class.
 */
using System;
using System.Text;

using Android.App;
using Android.OS;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Java.Interop;
using Android.Runtime;
using Android.Support.V7.Widget;

namespace FlexibleAdapter.Xamarin.Adapters.Utilities {
    /// <summary>
    /// DoNotGenerateAcw=true binds this type to the existing Java class instead of generating a
    /// Java wrapper for it; being sealed, no managed subclass can change the class and type
    /// reported below.
    /// </summary>
    [global::Android.Runtime.Register ("eu/renvolia/flexibleadapter/utils/LayoutUtils", DoNotGenerateAcw=true)]
    public sealed class LayoutUtils : global::Java.Lang.Object {

        /// <summary>
        /// Single member table for the Java class, shared by the constructor and every static
        /// method; each call site looks its method up in it by name plus JNI signature.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("eu/renvolia/flexibleadapter/utils/LayoutUtils", typeof (LayoutUtils));

        /// <summary>
        /// Raw JNI handle of the Java class, read from the same member table.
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
        /// Both threshold members report the Java class and managed type held in _members.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java LayoutUtils object that already exists; transfer says how ownership of the
        /// handle's reference is handled.
        /// </summary>
        internal LayoutUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        
        [Register (".ctor", "()V", "")]
        public unsafe LayoutUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call leaves Handle at zero, so a nonzero handle here means the instance is
            // already bound to a Java object and no second one is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniObjectReference o;
                // Creation runs in three ordered steps: StartCreateInstance allocates the Java
                // object for the runtime type and returns a local reference, SetHandle binds this
                // peer to it and takes over that reference, and FinishCreateInstance runs the Java
                // no-argument constructor. The handle must be set before the finish step, because
                // that step calls through this peer.
                o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        [Register ("findFirstCompletelyVisibleItemPosition", "(Landroid/support/v7/widget/RecyclerView;)I", "")]
        public static unsafe int FindFirstCompletelyVisibleItemPosition (global::Android.Support.V7.Widget.RecyclerView recyclerView)
        {
            try {
                JniArgumentValue *__args = stackalloc JniArgumentValue [1];
                // A null RecyclerView is passed as a null Java reference; what happens then is
                // decided by the Java method.
                __args [0] = new JniArgumentValue (recyclerView == null ? IntPtr.Zero : ((global::Java.Lang.Object) recyclerView).Handle);
                // The position comes back from Java unchanged, with no mapping or range check on
                // the managed side.
                var __rm = _members.StaticMethods.InvokeInt32Method ("findFirstCompletelyVisibleItemPosition.(Landroid/support/v7/widget/RecyclerView;)I", __args);
                return __rm;
            } finally {
            }
        }

        [Register ("findFirstVisibleItemPosition", "(Landroid/support/v7/widget/RecyclerView;)I", "")]
        public static unsafe int FindFirstVisibleItemPosition (global::Android.Support.V7.Widget.RecyclerView recyclerView)
        {
            try {
                JniArgumentValue *__args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (recyclerView == null ? IntPtr.Zero : ((global::Java.Lang.Object) recyclerView).Handle);
                var __rm = _members.StaticMethods.InvokeInt32Method ("findFirstVisibleItemPosition.(Landroid/support/v7/widget/RecyclerView;)I", __args);
                return __rm;
            } finally {
            }
        }

        [Register ("findLastCompletelyVisibleItemPosition", "(Landroid/support/v7/widget/RecyclerView;)I", "")]
        public static unsafe int FindLastCompletelyVisibleItemPosition (global::Android.Support.V7.Widget.RecyclerView recyclerView)
        {
            try {
                JniArgumentValue *__args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (recyclerView == null ? IntPtr.Zero : ((global::Java.Lang.Object) recyclerView).Handle);
                var __rm = _members.StaticMethods.InvokeInt32Method ("findLastCompletelyVisibleItemPosition.(Landroid/support/v7/widget/RecyclerView;)I", __args);
                return __rm;
            } finally {
            }
        }

        [Register ("findLastVisibleItemPosition", "(Landroid/support/v7/widget/RecyclerView;)I", "")]
        public static unsafe int FindLastVisibleItemPosition (global::Android.Support.V7.Widget.RecyclerView recyclerView)
        {
            try {
                JniArgumentValue *__args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (recyclerView == null ? IntPtr.Zero : ((global::Java.Lang.Object) recyclerView).Handle);
                var __rm = _members.StaticMethods.InvokeInt32Method ("findLastVisibleItemPosition.(Landroid/support/v7/widget/RecyclerView;)I", __args);
                return __rm;
            } finally {
            }
        }

        [Register ("getClassName", "(Ljava/lang/Object;)Ljava/lang/String;", "")]
        public static unsafe string GetClassName (global::Java.Lang.Object o)
        {
            try {
                JniArgumentValue *__args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (o == null ? IntPtr.Zero : ((global::Java.Lang.Object) o).Handle);
                // The returned string's local reference is passed with TransferLocalRef, so
                // GetString copies its text into a .NET string and takes over that reference.
                var __rm = JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getClassName.(Ljava/lang/Object;)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// The IntDef attribute marks mode as one of the RecyclerView SCROLL_STATE constants, but
        /// nothing here checks it and any int is passed on.
        /// </summary>
        [Register ("getModeName", "(I)Ljava/lang/String;", "")]
        public static unsafe string GetModeName ([global::Android.Runtime.IntDef (Type="Android.Support.V7.Widget.RecyclerView", Fields=new string[] {"SCROLL_STATE_DRAGGING","SCROLL_STATE_IDLE","SCROLL_STATE_SETTLING"})] int mode)
        {
            try {
                JniArgumentValue *__args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (mode);
                var __rm = JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getModeName.(I)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
                return __rm;
            } finally {
            }
        }

        [Register ("getOrientation", "(Landroid/support/v7/widget/RecyclerView;)I", "")]
        public static unsafe int GetOrientation (global::Android.Support.V7.Widget.RecyclerView recyclerView)
        {
            try {
                JniArgumentValue *__args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (recyclerView == null ? IntPtr.Zero : ((global::Java.Lang.Object) recyclerView).Handle);
                // The orientation value is returned exactly as the Java method gives it.
                var __rm = _members.StaticMethods.InvokeInt32Method ("getOrientation.(Landroid/support/v7/widget/RecyclerView;)I", __args);
                return __rm;
            } finally {
            }
        }

        [Register ("getSpanCount", "(Landroid/support/v7/widget/RecyclerView;)I", "")]
        public static unsafe int GetSpanCount (global::Android.Support.V7.Widget.RecyclerView recyclerView)
        {
            try {
                JniArgumentValue *__args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (recyclerView == null ? IntPtr.Zero : ((global::Java.Lang.Object) recyclerView).Handle);
                // The span count is whatever the Java method computes for the given RecyclerView;
                // no range is enforced here.
                var __rm = _members.StaticMethods.InvokeInt32Method ("getSpanCount.(Landroid/support/v7/widget/RecyclerView;)I", __args);
                return __rm;
            } finally {
            }
        }

    }
}
