/*
 * Exposes a Java picker configuration object and its nested builder to C#, so managed code can
 * read the configured context, image loader and toolbar color, and create a configuration through
 * chained setter calls. Each managed member forwards to the Java method named by its JNI
 * signature, through per-class peer members, and wraps the returned local reference. Each static
 * n_ method handles the reverse direction: Java calls it with raw handles, it finds the managed
 * peer, calls the virtual member and returns the result as a new local handle. The Get…Handler
 * methods create and cache the delegates for those callbacks. The usual order is to construct a
 * Builder, call its setters, which each return a builder, and then call Build.
 */
using System;
using Android.Runtime;
using Android.Content;
using Java.Interop;

namespace SImagePicker.Xamarin
{
    [Register("com/imnjh/imagepicker/PickerConfig", DoNotGenerateAcw = true)]
    public unsafe class PickerConfig : Java.Lang.Object
    {
        /// <summary>
        /// Binds this type to its Java class name. Every method lookup and invocation in the outer
        /// class goes through this instance; the nested builder keeps its own.
        /// </summary>
        internal new static readonly JniPeerMembers _members = new XAPeerMembers("com/imnjh/imagepicker/PickerConfig", typeof(PickerConfig));
        /// <summary>
        /// Raw JNI class handle, taken from the same peer members so it always refers to the Java
        /// class named above.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object rather than creating one; transfer decides whether this
        /// wrapper takes over the handle, for example releasing a local reference it was given.
        /// </summary>
        protected PickerConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Filled on the first request and reused after that. The null check has no lock, so two
        /// threads making the first call may each build a delegate, and the one stored last is
        /// kept.
        /// </summary>
        static Delegate cb_getAppContext;
        static Delegate GetGetAppContextHandler()
        {
            if (cb_getAppContext == null)
                cb_getAppContext = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAppContext);
            return cb_getAppContext;
        }

        /// <summary>
        /// DoNotTransfer because the incoming this-handle stays owned by the JNI caller. The
        /// Context the managed property returns is handed back to Java as a fresh local reference.
        /// </summary>
        static IntPtr n_GetAppContext(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<PickerConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AppContext);
        }

        public virtual Context AppContext
        {
            [Register("getAppContext", "()Landroid/content/Context;", "GetGetAppContextHandler")]
            get
            {
                // TransferLocalRef hands the local reference from the Java call to the wrapper, so
                // it is not left open in the JNI frame.
                return Java.Lang.Object.GetObject<Context>(_members.InstanceMethods.InvokeVirtualObjectMethod("getAppContext.()Landroid/content/Context;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getImageLoader;
        static Delegate GetGetImageLoaderHandler()
        {
            if (cb_getImageLoader == null)
                cb_getImageLoader = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetImageLoader);
            return cb_getImageLoader;
        }

        static IntPtr n_GetImageLoader(IntPtr jnienv, IntPtr native__this)
        {
            // Same path as n_GetAppContext: find the managed peer without taking over its handle,
            // read the virtual property, and return its value to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<PickerConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ImageLoader);
        }

        public virtual IImageLoader ImageLoader
        {
            [Register("getImageLoader", "()Lcom/imnjh/imagepicker/ImageLoader;", "GetGetImageLoaderHandler")]
            get
            {
                // The returned reference is wrapped as the interface type, and ownership of the
                // local reference passes to that wrapper.
                return Java.Lang.Object.GetObject<IImageLoader>(_members.InstanceMethods.InvokeVirtualObjectMethod("getImageLoader.()Lcom/imnjh/imagepicker/ImageLoader;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getToolbarColor;
        static Delegate GetGetToolbarColorHandler()
        {
            if (cb_getToolbarColor == null)
                cb_getToolbarColor = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetToolbarColor);
            return cb_getToolbarColor;
        }

        static int n_GetToolbarColor(IntPtr jnienv, IntPtr native__this)
        {
            // An int crosses JNI by value, so no handle conversion or ownership transfer is needed
            // here.
            return Java.Lang.Object.GetObject<PickerConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ToolbarColor;
        }

        public virtual int ToolbarColor
        {
            [Register("getToolbarColor", "()I", "GetGetToolbarColorHandler")]
            get
            {
                // Calls the Java getter through the peer members and returns its int result
                // unchanged.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getToolbarColor.()I", this, null);
            }
        }

        [Register("com/imnjh/imagepicker/PickerConfig$Builder", DoNotGenerateAcw = true)]
        public class Builder : Java.Lang.Object
        {
            /// <summary>
            /// Peer members for the nested Java class, whose name joins the outer and inner names
            /// with a dollar sign, as JNI names nested classes.
            /// </summary>
            internal new static readonly JniPeerMembers _members = new XAPeerMembers("com/imnjh/imagepicker/PickerConfig$Builder", typeof(Builder));
            internal static IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            protected override Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            protected Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "()V", "")]
            public unsafe Builder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A non-zero handle means some other path has already tied this object to a Java
                // instance, so a second Java object must not be created.
                if (Handle != IntPtr.Zero)
                    return;

                // GetType() is passed rather than typeof(Builder), so a managed subclass is
                // created as its own Java type.
                var __rm = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                // The handle is set between the two calls, so the managed object is already bound
                // to the new Java instance when the Java no-argument constructor runs in
                // FinishCreateInstance.
                SetHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }

            static Delegate cb_build;
            static Delegate GetBuildHandler()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_Build);
                return cb_build;
            }

            static IntPtr n_Build(IntPtr jnienv, IntPtr native__this)
            {
                // Callback path for build: find the managed builder, call its virtual Build, and
                // return the PickerConfig as a new local reference.
                return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<PickerConfig.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Build());
            }

            [Register("build", "()Lcom/imnjh/imagepicker/PickerConfig;", "GetBuildHandler")]
            public virtual PickerConfig Build()
            {
                // Wraps the PickerConfig that the Java build method returns and takes over its
                // local reference.
                return Java.Lang.Object.GetObject<PickerConfig>(_members.InstanceMethods.InvokeVirtualObjectMethod("build.()Lcom/imnjh/imagepicker/PickerConfig;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate cb_setAppContext_Landroid_content_Context_;
            static Delegate GetSetAppContext_Landroid_content_Context_Handler()
            {
                if (cb_setAppContext_Landroid_content_Context_ == null)
                    cb_setAppContext_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetAppContext_Landroid_content_Context_);
                return cb_setAppContext_Landroid_content_Context_;
            }

            static IntPtr n_SetAppContext_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_context)
            {
                // Both incoming handles belong to the JNI caller, so they are wrapped with
                // DoNotTransfer.
                PickerConfig.Builder __this = Java.Lang.Object.GetObject<PickerConfig.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Context context = Java.Lang.Object.GetObject<Context>(native_context, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetAppContext(context));
            }

            [Register("setAppContext", "(Landroid/content/Context;)Lcom/imnjh/imagepicker/PickerConfig$Builder;", "GetSetAppContext_Landroid_content_Context_Handler")]
            public virtual PickerConfig.Builder SetAppContext(Context context)
            {
                // The Java name and signature together form the key used to find and cache the
                // Java method ID.
                const string __id = "setAppContext.(Landroid/content/Context;)Lcom/imnjh/imagepicker/PickerConfig$Builder;";
                // One argument slot on the stack; stackalloc and pointer use are why the class is
                // marked unsafe.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null context is sent to Java as a null reference (IntPtr.Zero) instead of
                // throwing on the managed side.
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Wraps the builder Java returns, so a chain of setters keeps going on that
                // object.
                return Java.Lang.Object.GetObject<PickerConfig.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate cb_setImageLoader_Lcom_imnjh_imagepicker_ImageLoader_;
            static Delegate GetSetImageLoader_Lcom_imnjh_imagepicker_ImageLoader_Handler()
            {
                if (cb_setImageLoader_Lcom_imnjh_imagepicker_ImageLoader_ == null)
                    cb_setImageLoader_Lcom_imnjh_imagepicker_ImageLoader_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetImageLoader_Lcom_imnjh_imagepicker_ImageLoader_);
                return cb_setImageLoader_Lcom_imnjh_imagepicker_ImageLoader_;
            }

            static IntPtr n_SetImageLoader_Lcom_imnjh_imagepicker_ImageLoader_(IntPtr jnienv, IntPtr native__this, IntPtr native_imageLoader)
            {
                PickerConfig.Builder __this = Java.Lang.Object.GetObject<PickerConfig.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The loader handle is wrapped as the interface type without taking ownership, and
                // then passed to the managed setter.
                IImageLoader imageLoader = Java.Lang.Object.GetObject<IImageLoader>(native_imageLoader, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetImageLoader(imageLoader));
            }

            [Register("setImageLoader", "(Lcom/imnjh/imagepicker/ImageLoader;)Lcom/imnjh/imagepicker/PickerConfig$Builder;", "GetSetImageLoader_Lcom_imnjh_imagepicker_ImageLoader_Handler")]
            public virtual PickerConfig.Builder SetImageLoader(IImageLoader imageLoader)
            {
                const string __id = "setImageLoader.(Lcom/imnjh/imagepicker/ImageLoader;)Lcom/imnjh/imagepicker/PickerConfig$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The implementation must derive from Java.Lang.Object to provide a handle; any
                // other implementation makes this cast throw InvalidCastException.
                __args[0] = new JniArgumentValue((imageLoader == null) ? IntPtr.Zero : ((Java.Lang.Object)(object)imageLoader).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // As in SetAppContext, the returned builder reference is wrapped and owned by the
                // new wrapper.
                return Java.Lang.Object.GetObject<PickerConfig.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate cb_setToolbaseColor_I;
            static Delegate GetSetToolbaseColor_IHandler()
            {
                if (cb_setToolbaseColor_I == null)
                    cb_setToolbaseColor_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_SetToolbaseColor_I);
                return cb_setToolbaseColor_I;
            }

            static IntPtr n_SetToolbaseColor_I(IntPtr jnienv, IntPtr native__this, int color)
            {
                // The int color reaches the managed setter unchanged; only the builder it returns
                // needs converting to a local handle.
                return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<PickerConfig.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetToolbaseColor(color));
            }

            [Register("setToolbaseColor", "(I)Lcom/imnjh/imagepicker/PickerConfig$Builder;", "GetSetToolbaseColor_IHandler")]
            public virtual PickerConfig.Builder SetToolbaseColor(int color)
            {
                const string __id = "setToolbaseColor.(I)Lcom/imnjh/imagepicker/PickerConfig$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A primitive argument is stored by value in the slot, so it needs no null check
                // or handle lookup.
                __args[0] = new JniArgumentValue(color);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return Java.Lang.Object.GetObject<PickerConfig.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
