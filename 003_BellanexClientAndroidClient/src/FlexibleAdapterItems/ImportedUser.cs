/*
 * A row that can't be selected, showing a name next to the fixed single-user drawable in the
 * shared GenericItemHolder layout.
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
    public sealed class ImportedUser : AbstractFlexibleItem
    {
        public string Name { get; }

        public ImportedUser(string name)
        {
            Name = name;
            // Not selectable, so the adapter's selection never includes this row.
            Selectable = false;
        }

        public override int LayoutRes => Resource.Layout.group_recycler_row;

        public override void BindViewHolder(FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter, Java.Lang.Object viewHolder, int position, IList<Java.Lang.Object> payloads)
        {
            if (viewHolder is GenericItemHolder h)
            {
                UI.SetProfilePicture(Resource.Drawable.user_single, h.Icon);
                // Groups digits 3-4-4, e.g. "13812345678" becomes "138 12345678" and then "138
                // 1234 5678"; a name shorter than seven characters makes the second Insert throw.
                h.Name.Text = Name.Insert(3, " ").Insert(8, " ");
                // The checkbox is hidden on every bind because a recycled GenericItemHolder may
                // have shown it for a selectable row.
                h.Checkbox.Visibility = ViewStates.Gone;
            }
        }

        public override Java.Lang.Object CreateViewHolder(View view, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter)
        {
            return new GenericItemHolder(view, adapter);
        }

        /// <summary>
        /// Two imported users are equal when their raw, unspaced names match, which agrees with the
        /// Name-based hash below.
        /// </summary>
        public override bool Equals(Java.Lang.Object obj)
        {
            if (obj is ImportedUser other)
            {
                return Name == other.Name;
            }
            else
            {
                return false;
            }
        }

        public override int GetHashCode()
        {
            return Name.GetHashCode();
        }
    }
}
