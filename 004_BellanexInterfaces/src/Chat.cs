/*
 * Numeric codes for chat groups and system notifications: group kinds, notification sub-types
 * grouped by category, and member change kinds. Sub-type numbers restart at 1 in each category, so
 * a sub-type only has meaning together with the notification Type sent with it. Several enums
 * carry alias names that share an earlier member's value, so both names match the same stored
 * number and cannot both be case labels in one switch.
 */
namespace Bellanex.Interfaces
{
    public enum ChatGroupType
    {
        ChatGroup_Public = 1, // chat_group(uid, tenant_id) chat_group_member(uid, member_type) 
        ChatGroup_School = 2, // chat_group(uid, school_id) chat_group_member(uid, member_type) 
        ChatGroup_SchoolClass = 3, // chat_group(uid, class_id) chat_group_member(uid, member_type) 
        ChatGroup_ZhiHui_Group = 4, // 发件箱，chat_group(uid, user_id) chat_group_member(uid, user_id, 群面向收件人类型)  
        Normal = ChatGroup_Public,
    }

    public enum SystemNotificationType_Prompt_SubType
    {
        GroupChatCreated = 1,
    }

    public static class SystemNotificationSubTypes
    {
        /// <summary>
        /// Backed by long so its values line up with the long SubType field of a notification
        /// message.
        /// </summary>
        public enum ReceiverReject : long
        {
            Not_In_Chat_Group = 1,
            Chat_Group_NotAdmin = 2,
            NotFriends = 3,
            UserSentMessageButNotInSession = Not_In_Chat_Group,
            UserRejectMessageAndRequestAdmin = Chat_Group_NotAdmin,
            UserNotInContactList = NotFriends,
        }

        /// <summary>
        /// Kept as long constants rather than an enum so they compare with SubType without a cast.
        /// </summary>
        public static class StatusUpdated
        {
            public const long ContactUpdated = 1;
            public const long SchoolUpdated = 2;
            /// <summary>
            /// 头像，昵称，讲解视频等不需要通过隐私保护的数据项
            /// </summary>
            public const long UserFigureUpdated = 3;
            public const long ChatGroup_Setting_Updated = 4;
            public const long ChatGroup_Member_Updated = 5;
            public const long ChatGroup_Avatar_Updated = 6;
            public const long ZhiHui_Message_Created = 7;
            public const long DeleteFromGroup = 8;
            public const long SchoolCreated = 9;
        }

        public static class Prompt
        {
            public const long Chat_Group_Created = 1;
            public const long Chat_Group_Name_Change = 2; // prompt=uidType.uid|uid.newName
            public const long Chat_Group_Member_Changed = 3; // prompt=uidType.uid|uid.changeType.自己的二维码1.自己的二维码2.自己的二维码2
        }
    }

    public enum ChatGroupMemberChangeType
    {
        UserJoined = 1,
        UserLeaved = 2,
        UserRemoved = 3,
        Joined = UserJoined,
        Left = UserLeaved,
        Removed = UserRemoved,
    };


}
