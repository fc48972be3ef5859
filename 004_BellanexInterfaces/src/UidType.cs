/*
 * Byte codes for what a uid refers to; ChatGroup and ChatGroupClass are aliases.
 */
namespace Bellanex.Interfaces
{
    public enum UidType : byte
    {
        User = 0x00,
        GroupChat = 0x01,
        School = 0x02,
        SchoolClass = 0x03,
        Zhihui = 0x04,
        Notification = 0x05,
        System = 0x06,
        ChatGroup = GroupChat,
        ChatGroupClass = SchoolClass,
    }
}
