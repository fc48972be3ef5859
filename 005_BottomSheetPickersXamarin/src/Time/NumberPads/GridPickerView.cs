/*
 * Wraps a Java grid-layout view of number-pad buttons so that C# code can create it and drive it
 * through JNI. Every constructor and method packs its arguments into a stack-allocated
 * JniArgumentValue array and calls the matching Java signature. These calls resolve through the
 * static _members table, which ties this type to its Java class name. Constructors create a Java
 * object only when no handle is bound yet. The protected methods call the Java implementations
 * nonvirtually, so they read and set button text and click listeners on the Java side.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.Content;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using Android.Util;
using Android.Support.V7.Widget;
using Java.Interop;
using Java.Lang;
using Object = Java.Lang.Object;
using StringBuilder = Java.Lang.StringBuilder;
using Exception = Java.Lang.Exception;
using Android.Graphics;

namespace BottomSheetPickers.Xamarin.Time.NumberPads
{
    //
    // Summary:
    //     Container with a modifiable set of number pads for user input.
    [global::Android.Runtime.Register("com/ixlevik/bottomsheetpickers/time/numberpad/GridPickerView" +
        "", DoNotGenerateAcw = true)]
    public class GridPickerView : global::Android.Support.V7.Widget.GridLayout
    {
        /// <summary>
        /// Resolves the Java class handle from the shared _members table, so it always refers to
        /// the same class as the instance members.
        /// </summary>
        internal new static nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands _members to the base JNI plumbing, so inherited calls look up methods on this Java
        /// class and not on the GridLayout base.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, this is the class the runtime compares against when it
        /// decides how to dispatch calls for managed subclasses.
        /// </summary>
        protected override nint ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used when a Java object already exists and only needs a managed wrapper; transfer says
        /// whether this wrapper takes over the reference.
        /// </summary>
        protected GridPickerView(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        //
        // Summary:
        //     Constructs a GridPickerView with the given Android context.
        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe GridPickerView(Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java peer is already bound, so creating another one here
            // would leave two Java objects for one wrapper.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* parameters = stackalloc JniArgumentValue[1];
            // A null context is passed to Java as a null reference instead of throwing here.
            parameters[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((Object)context).Handle);
            // The runtime type of this is passed, not typeof(GridPickerView), so a managed
            // subclass gets a peer matching its own type.
            global::Java.Interop.JniObjectReference val = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;)V", ((Object)this).GetType(), parameters);
            // The new local reference must be bound before FinishCreateInstance runs, because that
            // call receives this and uses its handle.
            SetHandle(val.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;)V", this, parameters);
        }
        //
        // Summary:
        //     Constructs a GridPickerView with the given Android context and Android attribute
        //     set. This constructor is used by the layout inflater.
        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe GridPickerView(Context context, IAttributeSet attrs) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same guard as the single-argument constructor; it stops a second Java object being
            // created when a handle is already set.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* parameters = stackalloc JniArgumentValue[2];
            parameters[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((Object)context).Handle);
            // The attribute set may be null, for example when the view is built in code and not
            // inflated from a layout, and is then sent as a null reference.
            parameters[1] = new JniArgumentValue((attrs == null) ? IntPtr.Zero : ((Object)attrs).Handle);
            global::Java.Interop.JniObjectReference val = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;)V", ((Object)this).GetType(), parameters);
            SetHandle(val.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, parameters);
        }
        //
        // Summary:
        //     Constructs a GridPickerView with the given Android context, Android attribute
        //     set, and a style.
        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public unsafe GridPickerView(Context context, IAttributeSet attrs, int defStyle) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* parameters = stackalloc JniArgumentValue[3];
            parameters[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((Object)context).Handle);
            parameters[1] = new JniArgumentValue((attrs == null) ? IntPtr.Zero : ((Object)attrs).Handle);
            // defStyle is sent as a raw int, so 0 reaches Java unchanged.
            parameters[2] = new JniArgumentValue(defStyle);
            global::Java.Interop.JniObjectReference val = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", ((Object)this).GetType(), parameters);
            SetHandle(val.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, parameters);
        }
        //
        // Summary:
        //     Returns the Android.Widget.TextView associated the given index. This is used to
        //     modify the TextView and its click listener.
        [Register("getButton", "(I)Landroid/widget/TextView;", "")]
        protected unsafe TextView GetButton(int i)
        {
            JniArgumentValue* parameters = stackalloc JniArgumentValue[1];
            parameters[0] = new JniArgumentValue(i);
            // TransferLocalRef lets the returned wrapper own the local reference Java returned, so
            // no separate delete is needed here.
            return Object.GetObject<TextView>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getButton.(I)Landroid/widget/TextView;", this, parameters).Handle, JniHandleOwnership.TransferLocalRef);
        }
        //
        // Summary:
        //     Registers an android.view.View.OnClickListener that will be invoked on every
        //     TextView held by GridPickerView.
        [Register("setOnButtonClickListener", "(Landroid/view/View$OnClickListener;)V", "")]
        protected unsafe void SetOnButtonClickListener(global::Android.Views.View.IOnClickListener l)
        {
            JniArgumentValue* parameters = stackalloc JniArgumentValue[1];
            // Passing null sends a null listener to Java, which is how a caller clears it.
            parameters[0] = new JniArgumentValue((l == null) ? IntPtr.Zero : ((Object)l).Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("setOnButtonClickListener.(Landroid/view/View$OnClickListener;)V", this, parameters);
        }
        //
        // Summary:
        //     Set the text for a TextView at a particular position.
        [Register("setTextForPosition", "(ILjava/lang/CharSequence;)V", "")]
        protected unsafe void SetTextForPosition(int i, Java.Lang.ICharSequence text)
        {
            // The text becomes a local JNI reference that only this call uses.
            IntPtr native_text = CharSequence.ToLocalJniHandle(text);
            try
            {
                JniArgumentValue* parameters = stackalloc JniArgumentValue[2];
                parameters[0] = new JniArgumentValue(i);
                parameters[1] = new JniArgumentValue(native_text);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setTextForPosition.(ILjava/lang/CharSequence;)V", this, parameters);
            }
            finally
            {
                // The reference is released in finally, so it is freed even when the Java call
                // throws.
                JNIEnv.DeleteLocalRef(native_text);
            }
        }
        //
        // Summary:
        //     Set the text for a TextView at a particular position.
        protected void SetTextForPosition(int i, string text)
        {
            // For example, SetTextForPosition(3, "7") wraps "7" in a temporary Java string. A null
            // string becomes a null CharSequence rather than an empty one.
            Java.Lang.String jls_text = ((text == null) ? null : new Java.Lang.String(text));
            SetTextForPosition(i, jls_text);
            // The temporary Java string is disposed once the overload above has passed it to Java.
            jls_text?.Dispose();
        }

        /// <summary>
        /// The only binding between this managed type and the Java class. Every constructor and
        /// method above resolves its JNI signature through it.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/ixlevik/bottomsheetpickers/time/numberpad/GridPickerView", typeof(GridPickerView));
    }
}
