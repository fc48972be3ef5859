namespace Bellanex.Interfaces
{
    /// <summary>
    /// Read is zero, so a status with no flags set counts as read.
    /// </summary>
    public enum MessageStatus
    {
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
    
    public enum CompositedMessageType:byte
    {
        PlainText = 0, // 纯文本
        Images = 1, // 图文
        Zhihui = 2, // 知回对象
    }

    /// <summary>
    /// These values go in SystemNotificationMessage.Type, which is long.
    /// </summary>
    public enum SystemNotificationType
    {
        ReceiverReject = 1,
        AddFriendsRequest = 2, // prompt=requestUserId|userId, dateTime = given datetime, additionalMessage
        StatusUpdated = 3,
        MessageReadStatusUpdate = 4,
        NotificationMessage = 5,
        MyMessageEcho = 6,
        Prompt = 7,
        DeleteMessage = 8, // prompt=mid
    }
}
