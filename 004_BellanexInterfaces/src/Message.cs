/*
 * Codes for message status, message kinds, kinds of composite content and the top-level categories
 * of system notifications.
 */
namespace Bellanex.Interfaces
{
    public enum MessageStatus
    {
        /// <summary>
        /// Read is the zero value, so a default or unassigned status counts as Read.
        /// </summary>
        Read = 0x00,
        Sending = 0x01,
        Failed = 0x02,
        Unread = 0x04,
    }

    /// <summary>
    /// SystemNotificationMessage 取 0x02 带code的系统消息
    /// 
    /// 
    /// Chat group message, normal chat message
    /// 
    /// </summary>
    public enum MessageType : byte
    {
        InstantTextMessage = 0x01,
        SystemNotification = 0x02, // 走的是  SystemNotification
    }
    
    /// <summary>
    /// Stored in a byte; Null and Image are aliases for PlainText and Images.
    /// </summary>
    public enum CompositedMessageType:byte
    {
        PlainText = 0, // 纯文本
        Images = 1, // 图文
        Zhihui = 2, // 知回对象
        Null = PlainText,
        Image = Images,
    }

    public static class SystemNotificationType
    {
        public const long ReceiverReject = 1;
        public const long AddFriendsRequest = 2; // prompt=requestUserId|userId, dateTime = given datetime, additionalMessage
        public const long StatusUpdated = 3;
        public const long MessageReadStatusUpdate = 4;
        public const long NotificationMessage = 5;
        public const long MyMessageEcho = 6;
        public const long Prompt = 7;
        public const long DeleteMessage = 8; // prompt=mid

        /// <summary>
        /// These aliases reuse the values above, so either name matches the same stored Type.
        /// </summary>
        public const long InformationAverting = AddFriendsRequest;
        public const long UserStatus = StatusUpdated;
        public const long MessageReadStatus = MessageReadStatusUpdate;
        public const long MyMessage = MyMessageEcho;
        public const long SimplePrompt = Prompt;
        public const long DeleteLocalMessage = DeleteMessage;
    }
}
