/*
 * List row for an incoming friend request. It copies the sender, introduction text and request
 * state from the request model. It binds the sender's nickname and picture, the text, and an
 * accept button whose label and enabled state follow the request state. Swiping and selection are
 * disabled, and the row uses its own holder type.
 */
using Android.Views;
using AndroidWidget = Android.Widget;
using Bellanex.ChatClient.VM;
using Bellanex.Interfaces;
using FlexibleAdapter.Xamarin.Adapters;
using FlexibleAdapter.Xamarin.Adapters.Items;
using Java.Lang;
using AccessPoint.API.Models;
using System.Collections.Generic;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public sealed class FriendRequest : AbstractFlexibleItem
    {
        /// <summary>
        /// Timestamp of the request
        /// </summary>
        public long Id { get; }

        public long SenderId { get; }
        public string Message { get; }
        public AddFriendsRequestStatus Status { get; }

        public FriendRequest(AddFriendsRequest request)
        {
            // The receive time becomes the identity used by Equals and GetHashCode.
            Id = request.InstanceReceiveTime;
            SenderId = request.Uid;
            Message = request.Introduce;
            // The raw status value is cast to the enum without a range check, so an unknown value
            // falls through to the default branch in BindViewHolder.
            Status = (AddFriendsRequestStatus)request.Status;

            Swipeable = false;
            Selectable = false;
        }

        #region IFlexible implementation

        public override int LayoutRes => Resource.Layout.friend_request_item;

        public override void BindViewHolder(FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter, Object viewHolder, int position, IList<Object> payloads)
        {
            if (!(viewHolder is FriendRequestHolder holder)) return;

            Utils.UI.SetProfileNickname(SenderId, UidType.User, holder.Title);
            Utils.UI.SetProfilePicture(SenderId, UidType.User, holder.Icon);
            holder.Body.Text = Message;

            // Ongoing is the only state in which the button can be pressed.
            switch (this.Status)
            {
                case AddFriendsRequestStatus.Ongoing:
                    holder.AcceptButton.Enabled = true;
                    holder.AcceptButton.Text = holder.AcceptButton.Context.GetString(Resource.String.accept_request);
                    break;

                // Accepted and expired requests keep the button visible but disabled, with a label
                // that names the outcome.
                case AddFriendsRequestStatus.Accept:
                    holder.AcceptButton.Enabled = false;
                    holder.AcceptButton.Text = holder.AcceptButton.Context.GetString(Resource.String.accepted);
                    break;

                case AddFriendsRequestStatus.Expired:
                    holder.AcceptButton.Enabled = false;
                    holder.AcceptButton.Text = holder.AcceptButton.Context.GetString(Resource.String.expired);
                    break;

                // Other states disable the button; a recycled holder keeps the text from its last
                // binding.
                default:
                    holder.AcceptButton.Enabled = false;
                    break;
            }
        }

        public override Object CreateViewHolder(View view, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter)
        {
            return new FriendRequestHolder(view, adapter);
        }

        #endregion IFlexible implementation

        #region Overrides and Operators

        /// <summary>
        /// Only the ID is compared, so two instances of one request are equal even when their
        /// Status or Message differ; GetHashCode uses the same ID.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (obj is FriendRequest other)
            {
                return Id == other.Id;
            }

            return false;
        }

        public override int GetHashCode() => Id.GetHashCode();

        #endregion Overrides
    }
}
