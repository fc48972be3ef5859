/*
 * Header row for a list section, drawn with the generic item layout. It shows a fixed icon and a
 * name, both given as Android resource IDs, and always hides the check box.
 */
using Android.Views;
using Android.Widget;
using FlexibleAdapter.Xamarin.Adapters;
using FlexibleAdapter.Xamarin.Adapters.Items;
using System.Collections.Generic;
using Object = Java.Lang.Object;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public sealed class Header : AbstractHeaderItem
    {
        public int IconResource { get; }
        public int NameResource { get; }

        public Header(int iconResource, int nameResource)
        {
            IconResource = iconResource;
            NameResource = nameResource;
        }

        public override int LayoutRes => Resource.Layout.generic_item;

        public override void BindViewHolder(FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter, Object viewHolder, int position, IList<Object> payloads)
        {
            if (!(viewHolder is GenericItemHolder holder)) return;

            // Uses the overload that takes a resource value rather than an ID and a type.
            Utils.UI.SetProfilePicture(IconResource, holder.Icon);
            holder.Name.Text = holder.Name.Context.GetString(NameResource);
            holder.Checkbox.Visibility = ViewStates.Gone;
        }

        public override Object CreateViewHolder(View view, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter)
        {
            // The holder is created with stickyHeader set, unlike the other items that share this
            // holder.
            return new GenericItemHolder(view, adapter, true);
        }

        /// <summary>
        /// Two headers are equal when both resource IDs match; the hash is the sum of the two.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (obj is Header other)
            {
                return IconResource == other.IconResource && NameResource == other.NameResource;
            }

            return false;
        }

        public override int GetHashCode() => IconResource.GetHashCode() + NameResource.GetHashCode();
    }
}
