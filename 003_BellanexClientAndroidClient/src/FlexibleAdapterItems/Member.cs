/*
 * List row for a group member, drawn with the generic item layout and never selectable. It can be
 * built from either of two user models and keeps the user and group IDs, the nickname and the
 * admin flag. It binds the picture and a name line with the admin marker appended.
 */
using Android.Views;
using Android.Widget;
using AccessPoint.API.Models;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Interfaces;
using FlexibleAdapter.Xamarin.Adapters;
using FlexibleAdapter.Xamarin.Adapters.Items;
using System.Collections.Generic;
using Java.Lang;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public sealed class Member : AbstractFlexibleItem
    {
        /// <summary>
        /// Read from the global configuration on construction; it is used only to resolve a display
        /// name when the nickname is null.
        /// </summary>
        private readonly ViewModelClient Client = GlobalConfig.GetConfiguration().VMClient;
        private readonly string _adminIndicator;

        public long Id { get; }
        public long GroupId { get; }
        public string Name { get; }
        public bool IsAdmin { get; }

        public Member(GroupMember user, string adminText)
        { 
            Id = user.Uid;
            GroupId = user.Gid;
            Name = user.Nickname;
            IsAdmin = user.IsAdmin;
            _adminIndicator = adminText;

            Selectable = false;
        }

        public Member(APIUserInfo user, long groupId, string adminText)
        {
            Id = user.Uid;
            GroupId = groupId;
            Name = user.NickNameInGroupChat;
            // This model gives the admin flag as a number, and only 1 counts as admin.
            IsAdmin = user.IsAdmin == 1;
            _adminIndicator = adminText;

            Selectable = false;
        }

        #region IFlexible implementation

        public override int LayoutRes => Resource.Layout.generic_item;

        public override void BindViewHolder(FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter, Object viewHolder, int position, IList<Object> payloads)
        {
            if (!(viewHolder is GenericItemHolder holder)) return;

            Utils.UI.SetProfilePicture(this.Id, UidType.User, holder.Icon);

            // A null nickname falls back to the client's display name for the user in this group.
            // For example, with IsAdmin true and an admin text of " (admin)", the name Ann shows
            // as Ann (admin).
            holder.Name.Text = (this.Name ?? Client.GetUserDisplayName(Id, GroupId)) + (IsAdmin ? _adminIndicator : string.Empty);
            holder.Checkbox.Visibility = Selectable ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
            holder.Checkbox.Checked = adapter.IsSelected(position);
        }

        public override Object CreateViewHolder(View view, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter)
        {
            return new GenericItemHolder(view, adapter);
        }

        /// <summary>
        /// All four fields must match; the hash uses Id only, which equal items always share.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (obj is Member other)
            {
                return Id == other.Id && GroupId == other.GroupId && Name == other.Name && IsAdmin == other.IsAdmin;
            }

            return false;
        }

        public override int GetHashCode() => Id.GetHashCode();

        public override string ToString() => Name;

        #endregion IFlexible implementation
    }
}
