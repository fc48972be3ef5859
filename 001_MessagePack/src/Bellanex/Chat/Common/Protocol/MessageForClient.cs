namespace Bellanex.Chat.Common.Protocol
{
    /// <summary>
    /// A stored message as delivered to a client. InstanceReceiveTime is the server's unique,
    /// rising id of the message.
    /// </summary>
    public class MessageForClient
    {
        public byte Type;
        public byte CompositedContent;
        public byte[] Content;
        public long SenderID;
        public byte SenderType;
        public long ReceiverID;
        public byte ReceiverType;
        public long TimeStamp;
        public long InstanceReceiveTime;
    }
}
