/*
 * A school row in the shared GenericItemHolder layout. It shows the school's picture and display
 * name, with a checkbox when selectable. Equality and hash use only Id, and ToString gives the
 * name.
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
using DSchool = Bellanex.ChatClient.VM.School;
using Bellanex.Interfaces;
using Bellanex.Client.AndroidClient.Utils;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public sealed class School : AbstractFlexibleItem
    {
        public long Id { get; }
        public string Name { get; }
        public UserRoleInSchool Role { get; }

        public School(DSchool school, bool selectable)
        {
            // The source property name is kept as it stands.
            Id = school.SchooldID;
            Name = school.DisplayName;
            // Role is copied for callers and isn't used by the binding.
            Role = school.Roles;
            Selectable = selectable;
        }

        public override int LayoutRes => Resource.Layout.group_recycler_row;

        public override void BindViewHolder(FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter, Java.Lang.Object viewHolder, int position, IList<Java.Lang.Object> payloads)
        {
            if (viewHolder is GenericItemHolder h)
            {
                // The picture is looked up by school id with the School type.
                UI.SetProfilePicture(Id, UidType.School, h.Icon);
                h.Name.Text = Name;
                // The check state is bound from the adapter's selection, not the recycled view.
                h.Checkbox.Checked = adapter.IsSelected(position);
                h.Checkbox.Visibility = Selectable ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        public override Java.Lang.Object CreateViewHolder(View view, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter)
        {
            return new GenericItemHolder(view, adapter);
        }

        public override bool Equals(Java.Lang.Object obj)
        {
            if (obj is School other)
            {
                // Same Id means equal, even when name or role differ.
                return Id == other.Id;
            }
            else
            {
                return false;
            }
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
