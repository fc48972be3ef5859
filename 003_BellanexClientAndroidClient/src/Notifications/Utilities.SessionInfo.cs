using Bellanex.Client.AndroidClient.Models;
using Bellanex.Interfaces;

namespace Bellanex.Client.AndroidClient.Notifications
{
    public static partial class Utilities
    {
        /// <summary>
        /// The session a pushed message belongs to, by the rule of the client's
        /// CalculateSessionInfo for a message this user received: one sent to a group belongs to
        /// the group, one sent to the user to its sender. The channel follows the session: group,
        /// person to person, or system for any other sender (a school, an announcement).
        /// </summary>
        public static void ParseSessionInfo(MessageInfo info, out long sessionId, out UidType sessionType, out string channel)
        {
            if (info.ReceiverType == (byte)UidType.GroupChat)
            {
                sessionId = info.ReceiverId;
                sessionType = UidType.GroupChat;
                channel = ChannelGroup;
                return;
            }

            sessionId = info.SenderId;
            sessionType = (UidType)info.SenderType;
            channel = sessionType == UidType.User ? ChannelP2P : ChannelSystem;
        }
    }
}
