using Android.Runtime;
using Java.Interop;

namespace FlexibleAdapter.Xamarin.Adapters.Items
{
    /// <summary>
    /// Marks an item as a section header; sectionable items point at their header. It adds no
    /// member of its own to IFlexible.
    /// </summary>
    [Register("eu/davidea/flexibleadapter/items/IHeader", "", "FlexibleAdapter.Xamarin.Adapters.Items.IHeaderInvoker")]
    [global::Java.Interop.JavaTypeParameters(new string[] { "VH extends android.support.v7.widget.RecyclerView.ViewHolder" })]
    public interface IHeader : IFlexible
    {
    }
}
