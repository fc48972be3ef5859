/*
 * Data decoded from a push payload's msg_info entry; NotificationReceiver posts a per-session
 * notification from it only when Type is 0.
 */
using System;

namespace Bellanex.Client.AndroidClient.Models
{
    public class MessageInfo
    {
        public long SenderId { get; set; }
        public byte SenderType { get; set; }
        public long ReceiverId { get; set; }
        public byte ReceiverType { get; set; }
        public long InstanceReceiveTime { get; set; }
        public long BadgeNumber { get; set; }
        public byte Type { get; set; }
    }
}
