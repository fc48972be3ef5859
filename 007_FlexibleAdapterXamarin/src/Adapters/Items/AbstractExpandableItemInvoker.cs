/*
 * Lets managed code call a Java object of the abstract AbstractExpandableItem class when no
 * managed subclass wraps it. Each member packs its arguments into a stack buffer of
 * JniArgumentValue, with a null managed object sent as a zero handle. It then calls the Java
 * method through the shared _members table by its name and JNI signature. Any temporary local
 * references are released, or handed to the returned wrapper, before control comes back to managed
 * code.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Android.Views;

namespace FlexibleAdapter.Xamarin.Adapters.Items
{
    [Register("eu/davidea/flexibleadapter/items/AbstractExpandableItem", DoNotGenerateAcw = true)]
    internal class AbstractExpandableItemInvoker : AbstractExpandableItem
    {
        /// <summary>
        /// Keyed by the Java class name, so every method lookup below resolves against that class;
        /// the managed type is recorded for peer creation.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers("eu/davidea/flexibleadapter/items/AbstractExpandableItem", typeof(AbstractExpandableItemInvoker));
        /// <summary>
        /// Wraps an existing Java handle; transfer tells the runtime whether this wrapper now owns
        /// that reference.
        /// </summary>
        public AbstractExpandableItemInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public override JniPeerMembers JniPeerMembers => _members;
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// The abstract call dispatches virtually, so the concrete Java subclass supplies the
        /// layout id.
        /// </summary>
        public override unsafe int LayoutRes
        {
            [Register("getLayoutRes", "()I", "GetGetLayoutResHandler")]
            get { return _members.InstanceMethods.InvokeAbstractInt32Method("getLayoutRes.()I", this, null); }
        }


        [Register("bindViewHolder", "(Leu/davidea/flexibleadapter/FlexibleAdapter;Landroid/support/v7/widget/RecyclerView$ViewHolder;ILjava/util/List;)V", "GetBindViewHolder_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_Handler")]
        public override unsafe void BindViewHolder(FlexibleAdapter p0, Java.Lang.Object p1, int p2, global::System.Collections.Generic.IList<Java.Lang.Object> p3)
        {
            // Converting p1 and the managed list p3 creates new local references that this method
            // must release, unlike p0, whose existing Handle is borrowed.
            IntPtr native_p1 = JNIEnv.ToLocalJniHandle(p1);
            IntPtr native_p3 = global::Android.Runtime.JavaList<Java.Lang.Object>.ToLocalJniHandle(p3);
            try
            {
                // Slot order must match the JNI signature: adapter, view holder, int position,
                // list.
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(native_p1);
                __args[2] = new JniArgumentValue(p2);
                __args[3] = new JniArgumentValue(native_p3);
                _members.InstanceMethods.InvokeAbstractVoidMethod("bindViewHolder.(Leu/davidea/flexibleadapter/FlexibleAdapter;Landroid/support/v7/widget/RecyclerView$ViewHolder;ILjava/util/List;)V", this, __args);
            }
            finally
            {
                // Runs even if the Java call throws, so the local references are always freed.
                JNIEnv.DeleteLocalRef(native_p1);
                JNIEnv.DeleteLocalRef(native_p3);
            }
        }


        [Register("createViewHolder", "(Landroid/view/View;Leu/davidea/flexibleadapter/FlexibleAdapter;)Landroid/support/v7/widget/RecyclerView$ViewHolder;", "GetCreateViewHolder_Landroid_view_View_Leu_davidea_flexibleadapter_FlexibleAdapter_Handler")]
        public override unsafe global::Java.Lang.Object CreateViewHolder(global::Android.Views.View p0, FlexibleAdapter p1)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
            // TransferLocalRef gives the returned local reference to the wrapper, so no
            // DeleteLocalRef is needed here.
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(_members.InstanceMethods.InvokeAbstractObjectMethod("createViewHolder.(Landroid/view/View;Leu/davidea/flexibleadapter/FlexibleAdapter;)Landroid/support/v7/widget/RecyclerView$ViewHolder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }


        [Register("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler")]
        public override unsafe bool Equals(Java.Lang.Object p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            // Java's equals decides the result; a null p0 reaches Java as null.
            return _members.InstanceMethods.InvokeAbstractBooleanMethod("equals.(Ljava/lang/Object;)Z", this, __args);
        }
    }
}
