namespace Bellanex.Chat.Common.Protocol
{
    /// <summary>
    /// Asks for the messages with LowerBound &lt; InstanceReceiveTime &lt;= UpperBound.
    /// </summary>
    public class SyncRequestMessage
    {
        public long LowerBound;
        public long UpperBound;
        public long uid;
        public byte uidType;
    }
}
