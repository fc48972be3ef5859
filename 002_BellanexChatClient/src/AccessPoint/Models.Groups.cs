/*
 * Plain data shapes, with no behaviour of their own, for the web API's group chat, school, class
 * and teacher calls. Group creation nests one APICreateGroupChatItem per member. Mute settings go
 * out as int pairs in APIChatGroupUpdateMute and come back as SilentTimeSpan items in
 * APIGroupChatSettings.
 */
using System;
using System.Collections.Generic;
using Bellanex.Interfaces;

namespace AccessPoint.API.Models
{
    /// <summary>
    /// GroupChatType is a bare int here, whereas APIGroupChatInfo reads it back as a ChatGroupType.
    /// </summary>
    public class APICreateGroupChat
    {
        public string Name { get; set; }
        public List<APICreateGroupChatItem> Members { get; set; }
        public int GroupChatType { get; set; }
        public long SchoolID { get; set; }
    }

    /// <summary>
    /// One member of a new group chat and how the creator knows them.
    /// </summary>
    public class APICreateGroupChatItem
    {
        public bool IsAdmin { get; set; }
        public long Uid { get; set; }
        /// <summary>
        /// A raw byte, not the UidType enum that the user figure models use.
        /// </summary>
        public byte UidType { get; set; }
        public APIRelationshipVia Relationship { get; set; }
        /// <summary>
        /// RelationshipVia holds the group, message or school id that Relationship names; this
        /// string carries text instead, such as the mobile number of a CanNotBe entry.
        /// </summary>
        public string RelationshipViaStr { get; set; }
        public long RelationshipVia { get; set; }
    }

    /// <summary>
    /// Unlike APIAddUserToChatGroup, it carries no Relationship fields.
    /// </summary>
    public class APIAddUserInGroupChat
    {
        public long GroupID { get; set; }
        public long UserID { get; set; }
        /// <summary>1 joins as an administrator.</summary>
        public byte JoinType { get; set; }
    }

    public class APIRemoveUserInGroupChat
    {
        public long GroupID { get; set; }
        public long UserID { get; set; }
    }

    public class APIGroupChatInfo
    {
        public long GID { get; set; }
        public ChatGroupType ChatGroupType { get; set; }
        public string Name { get; set; }
        public string Avatar { get; set; }
        /// <summary>
        /// These three ids are nullable, so a group need not belong to a school or class.
        /// </summary>
        public long? School_ID { get; set; }
        public long? School_Class_ID { get; set; }
        public long? ZhiHui_ID { get; set; }
        public long Owner_User_ID { get; set; }
    }

    /// <summary>
    /// Same fields as APIChatGroupSetDisplayName; only the type tells the two requests apart.
    /// </summary>
    public class APIChatGroupSetUserDisplayName
    {
        public long Gid { get; set; }
        public string DisplayName { get; set; }
    }

    public class APIChatGroupSetDisplayName
    {
        public long Gid { get; set; }
        public string DisplayName { get; set; }
    }

    public class APIChatGroupUpdateMute
    {
        public long Gid { get; set; }
        public bool MuteButAdmin { get; set; }
        /// <summary>
        /// Pairs of ints, while APIGroupChatSettings returns the same setting as SilentTimeSpan
        /// items.
        /// </summary>
        public List<Tuple<int, int>> MuteUtcTime { get; set; }
    }

    public class APIChatGroupUpdateReject
    {
        public long Gid { get; set; }
        public bool RejectButAdmin { get; set; }
    }

    public class APIGroupChatSettings
    {
        public bool MuteButAdmin { get; set; }
        public bool RejectButAdmin { get; set; }
        public IList<SilentTimeSpan> MuteUtcTime { get; set; }
    }

    /// <summary>
    /// Prompt of a group member change notice: who joined, left or was removed, and who did it.
    /// </summary>
    public class APIChatGroupMemberChangeInfo
    {
        public ChatGroupMemberChangeType Type { get; set; }
        public List<long> Users { get; set; }
        public long RequestBy { get; set; }
    }

    /// <summary>
    /// Prompt of the notice that the user was taken out of a group: what the group looked like.
    /// </summary>
    public class APIGroupInfoSnapshot
    {
        public int Version { get; set; }
        public string AvatarUri { get; set; }
        public int ChatGroupType { get; set; }
        public string DisplayName { get; set; }
    }

    public class APISchool
    {
        public long SchoolID { get; set; }
        public string DisplayName { get; set; }
        public UserRoleInSchool Roles { get; set; }
    }

    /// <summary>
    /// Each class has its own chat group, named by GroupChatID.
    /// </summary>
    public class APIRespClassInfo
    {
        public long ClassID { get; set; }
        public long GroupChatID { get; set; }
        public long School_ID { get; set; }
        public string ClassName { get; set; }
    }

    public class APIReqCreateClass
    {
        public string ClassName { get; set; }
        public long SchoolID { get; set; }
    }

    public class APIReqAddTeachers
    {
        public long SchoolID { get; set; }
        /// <summary>
        /// User ids to be added as teachers of SchoolID.
        /// </summary>
        public List<long> Ids { get; set; }
    }
}
