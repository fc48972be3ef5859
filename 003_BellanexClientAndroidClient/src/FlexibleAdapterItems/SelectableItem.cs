/*
 * A generic row showing a drawable resource icon and a label, with a checkbox when selectable. It
 * uses the shared GenericItemHolder layout, and its equality rests on both the icon resource and
 * the name.
 */
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using FlexibleAdapter.Xamarin.Adapters;
using FlexibleAdapter.Xamarin.Adapters.Items;
using FlexibleAdapter.Xamarin.ViewHolders;
using System;
using System.Collections.Generic;
using Bellanex.Client.AndroidClient.Utils;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public sealed class SelectableItem : AbstractFlexibleItem
    {
        public int IconResource { get; }
        public string Name { get; }

        /// <summary>
        /// The icon is an Android drawable resource id, not a profile id.
        /// </summary>
        public SelectableItem(int icon, string name, bool selectable)
        {
            IconResource = icon;
            Name = name;
            Selectable = selectable;
        }

        public override int LayoutRes => Resource.Layout.group_recycler_row;

        public override void BindViewHolder(FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter, Java.Lang.Object viewHolder, int position, IList<Java.Lang.Object> payloads)
        {
            if (viewHolder is GenericItemHolder h)
            {
                // This UI overload takes a drawable resource rather than an id and type.
                UI.SetProfilePicture(IconResource, h.Icon);
                h.Name.Text = Name;
                h.Checkbox.Visibility = Selectable ? ViewStates.Visible : ViewStates.Gone;
                // The check state comes from the adapter's selection on every bind.
                h.Checkbox.Checked = adapter.IsSelected(position);
            }
        }

        public override Java.Lang.Object CreateViewHolder(View view, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter)
        {
            return new GenericItemHolder(view, adapter);
        }

        public override bool Equals(Java.Lang.Object obj)
        {
            if (obj is SelectableItem other)
            {
                return IconResource == other.IconResource
                    && Name == other.Name;
            }
            else
            {
                return false;
            }
        }

        public override int GetHashCode()
        {
            // Hashes the concatenated text, e.g. icon 42 and "Teachers" hash "42Teachers",
            // matching the two fields Equals compares.
            return string.Format("{0}{1}", IconResource, Name).GetHashCode();
        }
    }
}
