/*
 * A cached user row keyed by Uid that can be built from either an API user record or a ContactItem
 * by implicit cast.
 */
using AccessPoint.API.Models;
using SQLite;

namespace Bellanex.ChatClient.VM
{

    [Table("UserInfoCache")]
    public class UserInfo
    {
        [PrimaryKey]
        public long Uid { get; set; }

        public string Name { get; set; }

        [Ignore]
        public string DisplayName { get => (this.IsthereRemarkName ? this.RemarkName : this.OriginalDisplayName) ?? "示例用户"; }

        public bool IsthereRemarkName { get; set; } = false;

        public string RemarkName { get; set; }

        public byte Mute { get; set; }

        public string OriginalDisplayName { get; set; }

        public string AvatarUri { get; set; }

        /// <summary>
        /// From the API record, the remark flag, RemarkName and Mute stay at their defaults.
        /// </summary>
        public static implicit operator UserInfo(APIUserInfo response) =>
            new UserInfo()
            {
                Uid = response.Uid,
                Name = response.Name,
                OriginalDisplayName = response.DisplayName,
                AvatarUri = response.AvatarUri,
            };

        /// <summary>
        /// From a contact, the remark name and its flag carry over, so DisplayName matches the
        /// contact's. MobilePhone is dropped and Mute stays 0.
        /// </summary>
        public static implicit operator UserInfo(ContactItem contact) =>
            new UserInfo()
            {
                Uid = contact.Uid,
                Name = contact.UserName,
                OriginalDisplayName = contact.OriginalDisplayName,
                IsthereRemarkName = contact.HasRemarkName,
                RemarkName = contact.RemarkName,
                AvatarUri = contact.AvatarUri
            };
    }
}
