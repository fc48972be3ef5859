using System.Collections.Generic;
using Bellanex.Interfaces;

namespace AccessPoint.API.Models
{
    /// <summary>
    /// Envelope of every web API answer. ErrorCode 0 is success; Results holds the payload as
    /// JSON text (or a bare number) inside a string.
    /// </summary>
    public class APICommonResponse
    {
        public int ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public string Results { get; set; }
    }

    public class SendRegisterSMSModel
    {
        public string Guid { get; set; }
        public string CaptchaValue { get; set; }
        public string MobileNumber { get; set; }
    }

    public class SendResetPasswordSMSModel
    {
        public string Guid { get; set; }
        public string CaptchaValue { get; set; }
        public string MobileNumber { get; set; }
    }

    public class APIRegisterViewModels
    {
        public string Name { get; set; }
        public string MobileCode { get; set; }
        public string MobileNum { get; set; }
        public string Password { get; set; }
        public string ConfirmPassword { get; set; }
    }

    public class APIResetPasswordViewModels
    {
        public string MobileCode { get; set; }
        public string MobileNum { get; set; }
        public string Password { get; set; }
        public string ConfirmPassword { get; set; }
    }

    public class APIRequestAddFriends
    {
        public string UserName { get; set; }
        public string intro { get; set; }
    }

    public class APIAddFriendsResponse
    {
        public long friendsid { get; set; }
        public long MessageID { get; set; }
    }

    public class APIRequestSearchUsers
    {
        public string query_string { get; set; }
        public long School_ID { get; set; }
    }

    /// <summary>
    /// A user as the web API describes one. AvatarUri is an absolute URL; IsAdmin and
    /// NickNameInGroupChat are filled when the users of a chat group are asked for.
    /// </summary>
    public class APIUserInfo
    {
        public long Uid { get; set; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string AvatarUri { get; set; }
        public string MobileNum { get; set; }
        public int IsAdmin { get; set; }
        public string NickNameInGroupChat { get; set; }
    }

    public class APIFileInfo
    {
        public string Path { get; set; }
    }

    public class APIUpdateUserDisplayName
    {
        public long Uid { get; set; }
        public string DisplayName { get; set; }
    }

    public class APIAvatarInfo
    {
        public string AvatarUri { get; set; }
    }

    /// <summary>
    /// Asks for the users of a chat group (RouteBy ChatGroupID) or of a message (RouteBy
    /// MessageID, Id being the message's InstanceReceiveTime).
    /// </summary>
    public class APIReqGetUsersInfo
    {
        public long Id { get; set; }
        public APIRelationshipVia RouteBy { get; set; }
    }

    /// <summary>
    /// How a user is reached: through a chat group or a message (the id beside it), as a contact
    /// (None), as a teacher of a school (Teaches, the school beside it), or not as a user yet
    /// (CanNotBe: a mobile number, which is not recorded as a group member).
    /// </summary>
    public enum APIRelationshipVia
    {
        CanNotBe = -1,
        None = 0,
        ChatGroupID = 1,
        MessageID = 2,
        Teaches = 3,
    }

    public class APIUpdatePushInfo
    {
        public string Provider { get; set; }
        public string DeviceToken { get; set; }
        public long Devid { get; set; }
        public Platform os { get; set; }
    }

    public class APIRemovePushInfo
    {
        public string Provider { get; set; }
        public string DeviceToken { get; set; }
        public Platform os { get; set; }
    }

    /// <summary>
    /// The remark name, mute and show-name settings the user keeps for another user or a group.
    /// </summary>
    public class APIUserFigure
    {
        public long Id { get; set; }
        public UidType IdType { get; set; }
        public string DisplayName { get; set; }
        public byte Muted { get; set; }
        public byte ShowName { get; set; }
    }

    public class APIReqUserFigure
    {
        public long Id { get; set; }
        public UidType IdType { get; set; }
    }

    public class APIReqSetUserRemarkName
    {
        public long Id { get; set; }
        public UidType IdType { get; set; }
        public string Name { get; set; }
    }

    public class APIReqSetUserShowDisplayName
    {
        public long Id { get; set; }
        public UidType IdType { get; set; }
        public byte ShowDisplayName { get; set; }
    }

    public class APIReqSetUserMute
    {
        public long Id { get; set; }
        public UidType IdType { get; set; }
        public byte Muted { get; set; }
    }
}
