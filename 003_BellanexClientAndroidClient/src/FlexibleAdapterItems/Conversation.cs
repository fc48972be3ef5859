/*
 * Selectable list row for a home page conversation with a user or a group, drawn with the generic
 * item layout. It keeps the typed ID, type and title. It binds the picture, the name and a check
 * box whose checked state is read from the adapter's selection by position.
 */
using Android.Views;
using Android.Widget;
using Bellanex.Interfaces;
using FlexibleAdapter.Xamarin.Adapters;
using FlexibleAdapter.Xamarin.Adapters.Items;
using Java.Lang;
using System.Collections.Generic;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public sealed class Conversation : AbstractFlexibleItem
    {
        public long Id { get; }
        public UidType Type { get; }
        public string Name { get; }

        public Conversation(ChatClient.VM.HomePageItem item, bool selectable)
        {
            Id = item.TypedID;
            Type = (UidType)item.Type;
            Name = item.Title;
            Selectable = selectable;
        }

        #region IFlexible implementation

        public override int LayoutRes => Resource.Layout.generic_item;

        public override void BindViewHolder(FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter, Object viewHolder, int position, IList<Object> payloads)
        {
            if (!(viewHolder is GenericItemHolder holder)) return;

            Utils.UI.SetProfilePicture(Id, Type, holder.Icon);
            holder.Name.Text = Name;
            // The check box only appears when the item was built as selectable.
            holder.Checkbox.Visibility = Selectable ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
            holder.Checkbox.Checked = adapter.IsSelected(position);
        }

        public override Object CreateViewHolder(View view, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter)
        {
            return new GenericItemHolder(view, adapter);
        }

        /// <summary>
        /// Identity is the ID together with its type, so a user and a group that share one numeric
        /// ID stay distinct. The hash adds both parts, which equal items always share.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (obj is Conversation other)
            {
                return Id == other.Id && Type == other.Type;
            }

            return false;
        }

        public override int GetHashCode() => Id.GetHashCode() + Type.GetHashCode();

        public override string ToString() => Name;

        #endregion IFlexible implementation
    }
}
