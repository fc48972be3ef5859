/*
 * Forwards the abstract members of the managed SelectableAdapter binding to the matching Java
 * methods of eu/renvolia/flexibleadapter/SelectableAdapter, so an existing Java instance of that
 * abstract class can be used through a concrete managed type. Each override packs its arguments
 * into a stack-allocated JNI argument array and calls the Java method by name and signature
 * through the shared static _members table. Object arguments go across as their JNI handle, or
 * IntPtr.Zero for null. Object results come back wrapped as managed peers.
 */
using System;

using Android.App;
using Android.OS;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Java.Interop;
using Android.Runtime;
using Android.Support.V7.Widget;

using Android.Util;

namespace FlexibleAdapter.Xamarin.Adapters
{
    /// <summary>
    /// DoNotGenerateAcw=true maps this type onto the existing Java class instead of generating a
    /// Java wrapper class for it.
    /// </summary>
    [global::Android.Runtime.Register ("eu/renvolia/flexibleadapter/SelectableAdapter", DoNotGenerateAcw=true)]
    internal class SelectableAdapterInvoker : global::FlexibleAdapter.Xamarin.Adapters.SelectableAdapter {

        /// <summary>
        /// Declared new to hide the base class's member table: it names the same Java class, but
        /// its ManagedPeerType is this invoker, which ThresholdType then reports.
        /// </summary>
        internal new static readonly JniPeerMembers _members = new JniPeerMembers ("eu/renvolia/flexibleadapter/SelectableAdapter", typeof (SelectableAdapterInvoker));

        /// <summary>
        /// Wraps an existing Java object handle; transfer decides whether this peer takes over the
        /// given reference or leaves it with the caller.
        /// </summary>
        public SelectableAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
        
        // Metadata.xml XPath abstract method declaration path: eu/renvolia/flexibleadapter/SelectableAdapter[@abstract="true"]/method[@abstract="true"][@name="isSelectable" and count(parameter)=1 and parameter[1][@type="int"]]
        [Register ("isSelectable", "(I)Z", "GetIsSelectable_IHandler")]
        public unsafe override bool IsSelectable (int p0)
        {
            JniArgumentValue *__args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            // The key is the Java method name joined to its JNI signature by a dot, where "(I)Z"
            // means int in and boolean out; it must match the Java declaration exactly or the
            // lookup fails.
            bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isSelectable.(I)Z", this, __args);
            return __rm;
        }
        
        // Metadata.xml XPath abstract method declaration path: eu/renvolia/flexibleadapter/SelectableAdapter[@abstract="true"]/method[@abstract="true"][@name="getItemCount" and count(parameter)=0]
        public unsafe override int ItemCount {
            [Register ("getItemCount", "()I", "GetGetItemCountHandler")]
            get {
                // The method has no parameters, so null is passed instead of an argument array.
                return _members.InstanceMethods.InvokeAbstractInt32Method ("getItemCount.()I", this, null);
            }
        }
        
        // Metadata.xml XPath abstract method declaration path: eu/renvolia/flexibleadapter/SelectableAdapter[@abstract="true"]/method[@abstract="true"][@name="onBindViewHolder" and count(parameter)=2 and parameter[1][@type="android.support.v7.widget.RecyclerView.ViewHolder"] and parameter[2][@type="int"]]
        [Register ("onBindViewHolder", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;I)V", "GetOnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler")]
        public unsafe override void OnBindViewHolder (global::Android.Support.V7.Widget.RecyclerView.ViewHolder holder, int position)
        {
            JniArgumentValue *__args = stackalloc JniArgumentValue [2];
            // A null holder is sent to Java as a null reference.
            __args [0] = new JniArgumentValue (holder == null ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
            __args [1] = new JniArgumentValue (position);
            _members.InstanceMethods.InvokeAbstractVoidMethod ("onBindViewHolder.(Landroid/support/v7/widget/RecyclerView$ViewHolder;I)V", this, __args);
        }
        
        // Metadata.xml XPath abstract method declaration path: eu/renvolia/flexibleadapter/SelectableAdapter[@abstract="true"]/method[@abstract="true"][@name="onCreateViewHolder" and count(parameter)=2 and parameter[1][@type="android.view.ViewGroup"] and parameter[2][@type="int"]]
        [Register ("onCreateViewHolder", "(Landroid/view/ViewGroup;I)Landroid/support/v7/widget/RecyclerView$ViewHolder;", "GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler")]
        public unsafe override global::Android.Support.V7.Widget.RecyclerView.ViewHolder OnCreateViewHolder (global::Android.Views.ViewGroup parent, int viewType)
        {
            JniArgumentValue *__args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (parent == null ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
            __args [1] = new JniArgumentValue (viewType);
            // The returned local reference is handed to GetObject with TransferLocalRef, so the
            // managed wrapper takes ownership of it and this method has no reference left to free.
            global::Android.Support.V7.Widget.RecyclerView.ViewHolder __rm = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.ViewHolder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("onCreateViewHolder.(Landroid/view/ViewGroup;I)Landroid/support/v7/widget/RecyclerView$ViewHolder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            return __rm;
        }
        
    }
}
