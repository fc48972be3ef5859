/*
 * Wraps a user as a FlexibleAdapter list row. Either user model is reduced to id, display name and
 * avatar, and binding draws the profile picture, the name and an optional selection checkbox.
 */
using System;
using System.Collections.Generic;
using Android.Views;
using Bellanex.ChatClient.VM;
using Bellanex.Client.AndroidClient.Utils;
using FlexibleAdapter.Xamarin.Adapters;
using FlexibleAdapter.Xamarin.Adapters.Items;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public sealed class User : AbstractFlexibleItem
    {
        public User(UserInfo user, bool selectable)
        {
            Id = user.Uid;
            Name = user.DisplayName;
            Avatar = user.AvatarUri;
            Selectable = selectable;
        }

        /// <summary>
        /// Copies the same three fields as the UserInfo constructor, so rows from either source
        /// compare alike.
        /// </summary>
        public User(global::AccessPoint.API.Models.APIUserInfo user, bool selectable)
        {
            Id = user.Uid;
            Name = user.DisplayName;
            Avatar = user.AvatarUri;
            Selectable = selectable;
        }

        public long Id { get; }
        public string Name { get; }
        public string Avatar { get; }

        public override int LayoutRes => Resource.Layout.GenericItem;

        public override void BindViewHolder(FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter, Java.Lang.Object viewHolder, int position, IList<Java.Lang.Object> payloads)
        {
            if ((viewHolder is GenericItemHolder cellView))
            {
                UI.SetProfilePicture(Id, Interfaces.UidType.User, cellView.Icon);
                cellView.Name.Text = Name;

                // The checkbox only mirrors the adapter's selection for this position, and it is
                // removed from the layout when the row is not selectable.
                cellView.Checkbox.Visibility = Selectable ? ViewStates.Visible : ViewStates.Gone;
                cellView.Checkbox.Checked = adapter.IsSelected(position);
            }
        }

        public override Java.Lang.Object CreateViewHolder(View view, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter) => new GenericItemHolder(view, adapter);

        /// <summary>
        /// Two rows are equal only when id, name and avatar all match. Hashing on Id alone stays
        /// consistent, since equal rows share an Id.
        /// </summary>
        public override bool Equals(Java.Lang.Object obj) => obj is User ? (((User)obj).Id == Id) && (((User)obj).Name == Name) && (((User)obj).Avatar == Avatar) : false;
        public override int GetHashCode() => Id.GetHashCode();
        public override string ToString() => Name;
    }
}
