namespace Bellanex.Chat.Common.Protocol
{
    /// <summary>
    /// A message from the client. Type is 1 for a chat message and 2 for a system notification.
    /// </summary>
    public class SendMessage
    {
        public long ClientTrackID;
        public long ReceiverID;
        public byte ReceiverType;
        public byte CompositedContent;
        public byte[] Content;
        public long RouteBy;
        public int Type;
    }
}
