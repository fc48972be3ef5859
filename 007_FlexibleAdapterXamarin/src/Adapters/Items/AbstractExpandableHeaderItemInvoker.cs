/*
 * Wraps a Java object whose class is the abstract header item, so it can be called from C# when no
 * concrete C# subclass exists for it. Each override packs its arguments into a stackalloc array of
 * JNI values. It then calls the abstract Java method through the shared _members table, using the
 * method's "name.signature" key, so the object's concrete Java implementation runs. Local
 * references created for converted arguments are deleted in finally blocks once the call returns
 * or throws.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Java.Lang;

namespace FlexibleAdapter.Xamarin.Adapters.Items {
	[Register ("eu/davidea/flexibleadapter/items/AbstractExpandableHeaderItem", DoNotGenerateAcw=true)]
	internal class AbstractExpandableHeaderItemInvoker : global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractExpandableHeaderItem {

		/// <summary>
		/// Adopts an existing Java handle; transfer tells the base class whether it takes over the
		/// passed reference or only borrows it.
		/// </summary>
		public AbstractExpandableHeaderItemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Caches JNI class and method IDs per "name.signature" key, so each key string below must
		/// match the Java signature exactly or the lookup fails when the member is first called.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("eu/davidea/flexibleadapter/items/AbstractExpandableHeaderItem", typeof (AbstractExpandableHeaderItemInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker's own type so the invoke helpers can tell this exact type apart from
		/// managed subclasses when choosing between virtual and non-virtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe int LayoutRes {
			[Register ("getLayoutRes", "()I", "GetGetLayoutResHandler")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getLayoutRes.()I", this, null);
			}
		}

		[Register ("bindViewHolder", "(Leu/davidea/flexibleadapter/FlexibleAdapter;Landroid/support/v7/widget/RecyclerView$ViewHolder;ILjava/util/List;)V", "GetBindViewHolder_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_Handler")]
		public override unsafe void BindViewHolder (FlexibleAdapter adapter, global::Java.Lang.Object holder, int position, global::System.Collections.Generic.IList<global::Java.Lang.Object> payloads)
		{
			// holder and payloads are converted into new local references that this method owns.
			// adapter is passed by its existing Handle, so only these two are deleted afterwards.
			IntPtr native_holder = JNIEnv.ToLocalJniHandle (holder);
			IntPtr native_payloads = global::Android.Runtime.JavaList<global::Java.Lang.Object>.ToLocalJniHandle (payloads);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null adapter becomes IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((adapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adapter).Handle);
				__args [1] = new JniArgumentValue (native_holder);
				__args [2] = new JniArgumentValue (position);
				__args [3] = new JniArgumentValue (native_payloads);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("bindViewHolder.(Leu/davidea/flexibleadapter/FlexibleAdapter;Landroid/support/v7/widget/RecyclerView$ViewHolder;ILjava/util/List;)V", this, __args);
			} finally {
				// Runs even if the Java call throws, so repeated binds do not pile up local
				// references in the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_holder);
				JNIEnv.DeleteLocalRef (native_payloads);
			}
		}

		[Register ("createViewHolder", "(Landroid/view/View;Leu/davidea/flexibleadapter/FlexibleAdapter;)Landroid/support/v7/widget/RecyclerView$ViewHolder;", "GetCreateViewHolder_Landroid_view_View_Leu_davidea_flexibleadapter_FlexibleAdapter_Handler")]
		public override unsafe global::Java.Lang.Object CreateViewHolder (global::Android.Views.View view, FlexibleAdapter adapter)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JniArgumentValue ((adapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adapter).Handle);
			// TransferLocalRef hands the returned local reference to the wrapper, which is why no
			// DeleteLocalRef follows this call.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeAbstractObjectMethod ("createViewHolder.(Landroid/view/View;Leu/davidea/flexibleadapter/FlexibleAdapter;)Landroid/support/v7/widget/RecyclerView$ViewHolder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler")]
		public override unsafe bool Equals (global::Java.Lang.Object other)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Equality is decided by the Java equals implementation, not by managed reference
			// identity.
			__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : other.Handle);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("equals.(Ljava/lang/Object;)Z", this, __args);
		}
	}
}
