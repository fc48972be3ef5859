/*
 * Exposes a Java list-item interface to .NET so that a flexible RecyclerView adapter can drive
 * items written in either language. Each member carries a Register attribute with three parts: the
 * Java method name, its JNI signature, and a connector on IFlexibleInvoker that the runtime uses
 * to route calls. Items report state flags, a view type and a layout resource, and they receive
 * view-holder callbacks for creating, binding, attaching, detaching and unbinding. View holders
 * cross as Java.Lang.Object, so the C# compiler cannot check what the JNI signatures require.
 */
using Android.Runtime;
using Android.Views;
using Android.Widget;
using FlexibleAdapter.Xamarin.ViewHolders;
using Java.Interop;
using System.Collections.Generic;

namespace FlexibleAdapter.Xamarin.Adapters.Items
{
    /// <summary>
    /// The empty second argument names no extra connector, and the third names the type that wraps
    /// Java objects implementing this interface when they reach C#. JavaTypeParameters records the
    /// Java bound on VH, because this C# interface is not generic.
    /// </summary>
    [Register("eu/davidea/flexibleadapter/items/IFlexible", "", "FlexibleAdapter.Xamarin.Adapters.Items.IFlexibleInvoker")]
    [global::Java.Interop.JavaTypeParameters(new string[] { "VH extends android.support.v7.widget.RecyclerView.ViewHolder" })]
    public interface IFlexible : IJavaObject, global::System.IDisposable
    {
        // Each Java getter and setter pair becomes one C# property: "()Z" is a no-argument boolean
        // getter and "(Z)V" is a void setter taking a boolean.
        bool Draggable {
            [Register("isDraggable", "()Z", "GetIsDraggableHandler:FlexibleAdapter.Xamarin.Adapters.Items.IFlexibleInvoker, FlexibleAdapter")]
            get;
            [Register("setDraggable", "(Z)V", "GetSetDraggable_ZHandler:FlexibleAdapter.Xamarin.Adapters.Items.IFlexibleInvoker, FlexibleAdapter")]
            set;
        }

        bool Enabled {
            [Register("isEnabled", "()Z", "GetIsEnabledHandler:FlexibleAdapter.Xamarin.Adapters.Items.IFlexibleInvoker, FlexibleAdapter")]
            get;
            [Register("setEnabled", "(Z)V", "GetSetEnabled_ZHandler:FlexibleAdapter.Xamarin.Adapters.Items.IFlexibleInvoker, FlexibleAdapter")]
            set;
        }

        bool Hidden {
            [Register("isHidden", "()Z", "GetIsHiddenHandler:FlexibleAdapter.Xamarin.Adapters.Items.IFlexibleInvoker, FlexibleAdapter")]
            get;
            [Register("setHidden", "(Z)V", "GetSetHidden_ZHandler:FlexibleAdapter.Xamarin.Adapters.Items.IFlexibleInvoker, FlexibleAdapter")]
            set;
        }

        // This property is read-only because only a "()I" getter is registered.
        int ItemViewType {
            [Register("getItemViewType", "()I", "GetGetItemViewTypeHandler:FlexibleAdapter.Xamarin.Adapters.Items.IFlexibleInvoker, FlexibleAdapter")]
            get;
        }

        // This property is getter-only, and the int is passed through with no check on its value.
        int LayoutRes {
            [Register("getLayoutRes", "()I", "GetGetLayoutResHandler:FlexibleAdapter.Xamarin.Adapters.Items.IFlexibleInvoker, FlexibleAdapter")]
            get;
        }

        bool Selectable {
            [Register("isSelectable", "()Z", "GetIsSelectableHandler:FlexibleAdapter.Xamarin.Adapters.Items.IFlexibleInvoker, FlexibleAdapter")]
            get;
            [Register("setSelectable", "(Z)V", "GetSetSelectable_ZHandler:FlexibleAdapter.Xamarin.Adapters.Items.IFlexibleInvoker, FlexibleAdapter")]
            set;
        }

        bool Swipeable {
            [Register("isSwipeable", "()Z", "GetIsSwipeableHandler:FlexibleAdapter.Xamarin.Adapters.Items.IFlexibleInvoker, FlexibleAdapter")]
            get;
            [Register("setSwipeable", "(Z)V", "GetSetSwipeable_ZHandler:FlexibleAdapter.Xamarin.Adapters.Items.IFlexibleInvoker, FlexibleAdapter")]
            set;
        }

        // Java declares an adapter, a RecyclerView.ViewHolder, an int and a java.util.List here.
        // The holder is typed as Java.Lang.Object on this side, so passing a non-ViewHolder is not
        // caught at compile time.
        [Register("bindViewHolder", "(Leu/davidea/flexibleadapter/FlexibleAdapter;Landroid/support/v7/widget/RecyclerView$ViewHolder;ILjava/util/List;)V", "GetBindViewHolder_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_Handler:FlexibleAdapter.Xamarin.Adapters.Items.IFlexibleInvoker, FlexibleAdapter")]
        void BindViewHolder(global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter p0, global::Java.Lang.Object p1, int p2, global::System.Collections.Generic.IList<global::Java.Lang.Object> p3);

        // Java declares the return as a RecyclerView.ViewHolder, but it arrives here as
        // Java.Lang.Object, and callers must cast it themselves.
        [Register("createViewHolder", "(Landroid/view/View;Leu/davidea/flexibleadapter/FlexibleAdapter;)Landroid/support/v7/widget/RecyclerView$ViewHolder;", "GetCreateViewHolder_Landroid_view_View_Leu_davidea_flexibleadapter_FlexibleAdapter_Handler:FlexibleAdapter.Xamarin.Adapters.Items.IFlexibleInvoker, FlexibleAdapter")]
        Java.Lang.Object CreateViewHolder(View p0, global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter p1);

        // The java.lang.String result from "(I)Ljava/lang/String;" is surfaced as a .NET string.
        [Register("getBubbleText", "(I)Ljava/lang/String;", "GetGetBubbleText_IHandler:FlexibleAdapter.Xamarin.Adapters.Items.IFlexibleInvoker, FlexibleAdapter")]
        string GetBubbleText(int p0);

        // "(II)I" means the Java method takes two ints and returns one int.
        [Register("getSpanSize", "(II)I", "GetGetSpanSize_IIHandler:FlexibleAdapter.Xamarin.Adapters.Items.IFlexibleInvoker, FlexibleAdapter")]
        int GetSpanSize(int p0, int p1);

        // Takes the same three argument types as OnViewDetached and UnbindViewHolder: the adapter,
        // a ViewHolder passed as Java.Lang.Object, and an int.
        [Register("onViewAttached", "(Leu/davidea/flexibleadapter/FlexibleAdapter;Landroid/support/v7/widget/RecyclerView$ViewHolder;I)V", "GetOnViewAttached_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler:FlexibleAdapter.Xamarin.Adapters.Items.IFlexibleInvoker, FlexibleAdapter")]
        void OnViewAttached(global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter p0, global::Java.Lang.Object p1, int p2);

        [Register("onViewDetached", "(Leu/davidea/flexibleadapter/FlexibleAdapter;Landroid/support/v7/widget/RecyclerView$ViewHolder;I)V", "GetOnViewDetached_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler:FlexibleAdapter.Xamarin.Adapters.Items.IFlexibleInvoker, FlexibleAdapter")]
        void OnViewDetached(global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter p0, global::Java.Lang.Object p1, int p2);

        // The argument is typed as IFlexible on both sides, so only objects implementing this
        // interface can be compared.
        [Register("shouldNotifyChange", "(Leu/davidea/flexibleadapter/items/IFlexible;)Z", "GetShouldNotifyChange_Leu_davidea_flexibleadapter_items_IFlexible_Handler:FlexibleAdapter.Xamarin.Adapters.Items.IFlexibleInvoker, FlexibleAdapter")]
        bool ShouldNotifyChange(global::FlexibleAdapter.Xamarin.Adapters.Items.IFlexible p0);

        [Register("unbindViewHolder", "(Leu/davidea/flexibleadapter/FlexibleAdapter;Landroid/support/v7/widget/RecyclerView$ViewHolder;I)V", "GetUnbindViewHolder_Leu_davidea_flexibleadapter_FlexibleAdapter_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler:FlexibleAdapter.Xamarin.Adapters.Items.IFlexibleInvoker, FlexibleAdapter")]
        void UnbindViewHolder(global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter p0, global::Java.Lang.Object p1, int p2);
    }
}
