/*
 * A school class row in the shared GenericItemHolder layout, showing the class picture and name
 * with an optional checkbox. It keeps the class id, its school id and its group chat id. Two
 * classes are equal only when both the class and school ids match.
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
using AccessPoint.API.Models;
using Bellanex.Interfaces;
using Bellanex.Client.AndroidClient.Utils;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public sealed class SchoolClass : AbstractFlexibleItem
    {
        public long Id { get; }
        public long SchoolId { get; }
        public long ChatId { get; }
        public string Name { get; }

        /// <summary>
        /// ChatId and SchoolId are stored for callers; the binding uses only Id and Name.
        /// </summary>
        public SchoolClass(APIRespClassInfo info, bool selectable)
        {
            Id = info.ClassID;
            ChatId = info.GroupChatID;
            SchoolId = info.School_ID;
            Name = info.ClassName;
            Selectable = selectable;
        }

        public override int LayoutRes => Resource.Layout.group_recycler_row;

        public override void BindViewHolder(FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter, Java.Lang.Object viewHolder, int position, IList<Java.Lang.Object> payloads)
        {
            if (viewHolder is GenericItemHolder h)
            {
                // The picture is looked up by class id with the SchoolClass type.
                UI.SetProfilePicture(Id, UidType.SchoolClass, h.Icon);
                h.Name.Text = Name;
                // The check state is rebound from the adapter's selection, as in Recipient and SelectableItem.
                h.Checkbox.Visibility = Selectable ? ViewStates.Visible : ViewStates.Gone;
                h.Checkbox.Checked = adapter.IsSelected(position);
            }
        }

        public override Java.Lang.Object CreateViewHolder(View view, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter)
        {
            return new GenericItemHolder(view, adapter);
        }

        public override bool Equals(Java.Lang.Object obj)
        {
            if (obj is SchoolClass other)
            {
                // Both ids must match; the hash below uses Id only, which still gives equal items
                // the same hash.
                return Id == other.Id && SchoolId == other.SchoolId;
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
