namespace Bellanex.Interfaces
{
    /// <summary>
    ///   系统消息格式:   
    /// 【类别】.【子类型】.【version】:消息内容
    /// 
    /// 系统消息类别 （第一级）分为
    /// 
    /// 1. ReceiverReject：回复这条消息的人出了问题
    /// 子类别
    ///  -2 不在Chat Group里面，（可以不发这个系统消息）
    ///  -3 非好友
    ///  -4 非chat group 管理员
    ///
    /// 2. StatusUpdated ：服务器端数据更新
    /// 子类别
    ///  -5 联系人
    ///  -6 学校
    ///
    /// 3 MessageReadStatusUpdate: 消息阅读状态更新
    ///
    /// 4   NotificationMessage ：群发通知消息
    ///
    /// 5. MyMessageEcho： 同一个account的设备之间的消息实时同步
    /// 子类别
    ///  消息类型 - 参加Bellanex.Schema.Message.MessageType类型定义
    /// </summary>
    public class SystemNotificationMessage
    {
        /// <summary>
        /// SystemNotification 类型，比如 ReceiverReject. 定义在 SystemNotificationType
        /// </summary>
        public long Type;
        /// <summary>
        /// SystemNotification 子类型，比如 ReceiverReject.子类型
        /// </summary>
        public long SubType;
        /// <summary>
        /// 显示消息内容
        /// </summary>
        public string Prompt;
    }
}
