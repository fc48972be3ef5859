/*
 * Common base for chat message list items. At construction it copies identifiers, session, time
 * and delivery status out of a stored chat message. It also binds the sender picture and nickname
 * that every message layout shares. Subclasses call this BindViewHolder first and then fill their
 * own views.
 */
using Bellanex.ChatClient.VM;
using Bellanex.Interfaces;
using FlexibleAdapter.Xamarin.Adapters;
using FlexibleAdapter.Xamarin.Adapters.Items;
using System;
using System.Collections.Generic;
using Object = Java.Lang.Object;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public abstract class AbstractMessageItem : AbstractFlexibleItem
    {
        public long ClientId { get; }
        public long ServerId { get; }
        public long SenderId { get; }
        public long SessionId { get; }
        public UidType SessionType { get; }
        public DateTime Time { get; }
        /// <summary>
        /// Unlike the other properties this one is settable, so a delivery status change can be
        /// applied to an existing item; it also takes part in Equals.
        /// </summary>
        public MessageStatus Status { get; set; }
        public bool ShowSender { get; }

        protected AbstractMessageItem(SQLiteChatMessage message, bool showSender)
        {
            ClientId = message.ClientTrackID;
            ServerId = message.InstanceReceiveTime;
            SenderId = message.SenderID;
            SessionId = message.SessionID;
            SessionType = (UidType)message.SessionType;
            // The stored timestamp is read as a Windows file time, counted in 100-nanosecond ticks
            // since 1601 UTC.
            Time = DateTime.FromFileTimeUtc(message.TimeStamp);
            Status = (MessageStatus)message.Status;
            ShowSender = showSender;
        }

        #region IFlexible implementation

        /// <summary>
        /// Two items match only when both IDs, status, time and the sender flag all agree, so a
        /// status change makes the old and new item unequal. GetHashCode uses ClientId alone, which
        /// equal items always share.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (obj is AbstractMessageItem other)
            {
                return ClientId == other.ClientId
                    && ServerId == other.ServerId
                    && Status == other.Status
                    && Time == other.Time
                    && ShowSender == other.ShowSender;
            }

            return false;
        }

        public override int GetHashCode() => ClientId.GetHashCode();

        public override void BindViewHolder(FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter, Object viewHolder, int position, IList<Object> payloads)
        {
            if (!(viewHolder is AbstractMessageHolder holder)) return;

            Utils.UI.SetProfilePicture(SenderId, UidType.User, holder.Icon);
            // In group chats the nickname is resolved for the group session, otherwise from the
            // sender's user profile. When ShowSender is false the nickname view is removed from
            // the layout.
            if (ShowSender)
            {
                if (SessionType == UidType.GroupChat)
                {
                    Utils.UI.SetUserNickname(SenderId, SessionId, holder.Nickname);
                }
                else
                {
                    Utils.UI.SetProfileNickname(SenderId, UidType.User, holder.Nickname);
                }
                holder.Nickname.Visibility = Android.Views.ViewStates.Visible;
            }
            else
            {
                holder.Nickname.Visibility = Android.Views.ViewStates.Gone;
            }

        }

        #endregion IFlexible implementation
    }
}
