using System.Collections.Generic;

namespace Bellanex.Chat.Common.Protocol
{
    /// <summary>
    /// Messages, oldest first, from the range LowerBound to UpperBound.
    /// </summary>
    public class SyncResponseMessage
    {
        public long LowerBound;
        public List<MessageForClient> Messages;
        public long UpperBound;
    }
}
