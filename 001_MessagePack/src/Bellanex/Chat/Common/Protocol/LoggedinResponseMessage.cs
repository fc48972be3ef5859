/*
 * Holds a logged-in user's uid, session key bytes and device id.
 */
namespace Bellanex.Chat.Common.Protocol
{
    public class LoggedinResponseMessage
    {
        public long Uid;
        public byte[] SessionKey;
        public long DeviceID;
    }
}
