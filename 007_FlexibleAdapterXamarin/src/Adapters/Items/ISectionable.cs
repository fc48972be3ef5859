/*
 * Extends IFlexible with a header link, so a sectioned item keeps every flag and view-holder
 * callback and can also read and replace its header.
 */
using Android.Runtime;
using Java.Interop;

namespace FlexibleAdapter.Xamarin.Adapters.Items
{
    [Register("eu/davidea/flexibleadapter/items/ISectionable", "", "FlexibleAdapter.Xamarin.Adapters.Items.ISectionableInvoker")]
    [global::Java.Interop.JavaTypeParameters(new string[] { "VH extends android.support.v7.widget.RecyclerView.ViewHolder", "T extends eu.davidea.flexibleadapter.items.IHeader" })]
    public interface ISectionable : IFlexible
    {
        // Java types this value as IHeader through the bound on T, but C# exposes
        // Java.Lang.Object. Any value assigned must therefore implement the Java IHeader interface
        // for the "setHeader" signature to accept it.
        global::Java.Lang.Object Header {
            [Register("getHeader", "()Leu/davidea/flexibleadapter/items/IHeader;", "GetGetHeaderHandler:FlexibleAdapter.Xamarin.Adapters.Items.ISectionableInvoker, FlexibleAdapter")]
            get;
            [Register("setHeader", "(Leu/davidea/flexibleadapter/items/IHeader;)V", "GetSetHeader_Leu_davidea_flexibleadapter_items_IHeader_Handler:FlexibleAdapter.Xamarin.Adapters.Items.ISectionableInvoker, FlexibleAdapter")]
            set;
        }
    }
}
