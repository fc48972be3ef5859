/*
 * Selectable list row for a group chat, drawn with the generic item layout. It can be built from
 * either of two group models. It keeps the group's ID, school and class links, name and type, and
 * binds the group picture, the name and a check box driven by the adapter's selection.
 */
using AccessPoint.API.Models;
using Bellanex.ChatClient.VM;
using Bellanex.Interfaces;
using FlexibleAdapter.Xamarin.Adapters;
using FlexibleAdapter.Xamarin.Adapters.Items;
using Java.Lang;
using System.Collections.Generic;
using Android.Views;
using Android.Widget;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public sealed class GroupChat : AbstractFlexibleItem
    {
        public long Id { get; }
        public long Owner { get; }
        /// <summary>
        /// These are null when the source model has no value for them.
        /// </summary>
        public long? SchoolId { get; }
        public long? ClassId { get; }
        public string Name { get; }
        public ChatGroupType Type { get; }

        public GroupChat(APIGroupChatInfo group, bool selectable)
        {
            Id = group.GID;
            Owner = group.Owner_User_ID;
            SchoolId = group.School_ID;
            ClassId = group.School_Class_ID;
            Name = group.Name;
            Type = group.ChatGroupType;
            Selectable = selectable;
        }

        /// <summary>
        /// This model provides no owner, so Owner keeps its default of 0 for items built here.
        /// </summary>
        public GroupChat(ChatGroupInfo group, bool selectable)
        {
            Id = group.GID;
            SchoolId = group.School_ID;
            ClassId = group.School_Class_ID;
            Name = group.Name;
            Type = group.ChatGroupType;
            Selectable = selectable;
        }

        #region IFlexible implementation

        public override int LayoutRes => Resource.Layout.generic_item;

        public override void BindViewHolder(FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter, Object viewHolder, int position, IList<Object> payloads)
        {
            if (!(viewHolder is GenericItemHolder holder)) return;

            Utils.UI.SetProfilePicture(this.Id, UidType.GroupChat, holder.Icon);

            holder.Name.Text = this.Name;
            // The checked state follows the adapter selection, so a recycled holder shows this group's state.
            holder.Checkbox.Checked = adapter.IsSelected(position);
            holder.Checkbox.Visibility = Selectable ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
        }

        public override Object CreateViewHolder(View view, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter)
        {
            return new GenericItemHolder(view, adapter);
        }

        /// <summary>
        /// Equality needs both ID and owner to match, so an item built from the second model only
        /// equals one built from the first when that one's owner is also 0. The hash uses the ID
        /// alone, which equal items always share.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (obj is GroupChat other)
            {
                return Id == other.Id && Owner == other.Owner;
            }

            return false;
        }

        public override int GetHashCode() => Id.GetHashCode();

        public override string ToString() => Name;

        #endregion IFlexible implementation
    }
}
