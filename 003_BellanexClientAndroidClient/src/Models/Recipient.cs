/*
 * Holds a person or a typed entry chosen as a chat member. It converts that member into the
 * request items used to create a group chat and to add a user to a group, and it can be built from
 * contact, user and group-member records. Both outgoing conversions branch on VoucherType.
 * CanNotBe sends the Name as text in RelationshipViaStr with no user id. Any other value sends the
 * Id together with the relationship type and the vouching id in RelationshipVia.
 */
using System;
using System.Linq;
using Bellanex.Client.AndroidClient;
using Bellanex.ChatClient.VM;
using AccessPoint.API.V1.Models;
using AccessPoint.API.Models;
using Bellanex.ChatClient;
using Bellanex.Interfaces;

namespace Bellanex.Client.AndroidClient.Models
{
    public class Recipient
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public UidType Type { get; set; }
        public long Voucher { get; set; }
        public APIRelationshipVia VoucherType { get; set; }
        public bool IsAdmin { get; set; }

        #region equality
        /// <summary>
        /// Equality compares Id, Name and Type while the hash uses Id alone. This stays consistent
        /// because equal recipients always share an Id. Entries with the same Id but different
        /// names share a hash yet remain unequal.
        /// </summary>
        public override bool Equals(object obj) => obj is Recipient recipient
            ? Id == recipient.Id && Name == recipient.Name && Type == recipient.Type
            : false;

        public override int GetHashCode() => Id.GetHashCode();
        #endregion

        /// <summary>
        /// Implicit, so a Recipient can be passed directly wherever an APICreateGroupChatItem is
        /// expected; the Type enum is narrowed to a byte for UidType.
        /// </summary>
        public static implicit operator APICreateGroupChatItem(Recipient recipient)
        {
            // A typed or imported mobile number is sent in RelationshipViaStr, and Uid is left unset.
            if (recipient.VoucherType == APIRelationshipVia.CanNotBe)
            {
                return new APICreateGroupChatItem()
                {
                    IsAdmin = recipient.IsAdmin,
                    Relationship = APIRelationshipVia.CanNotBe,
                    RelationshipViaStr = recipient.Name
                };
            }

            return new APICreateGroupChatItem()
            {
                IsAdmin = recipient.IsAdmin,
                Uid = recipient.Id,
                UidType = (byte)recipient.Type,
                Relationship = recipient.VoucherType,
                RelationshipViaStr = string.Empty,
                RelationshipVia = recipient.Voucher,
            };
        }

        /// <summary>
        /// IsAdmin maps to JoinType 1, otherwise 0; in the CanNotBe case UserID keeps its default
        /// value.
        /// </summary>
        public static explicit operator APIAddUserToChatGroup(Recipient recipient)
        {
            if (recipient.VoucherType == APIRelationshipVia.CanNotBe)
            {
                return new APIAddUserToChatGroup()
                {
                    Relationship = APIRelationshipVia.CanNotBe,
                    RelationshipViaStr = recipient.Name,
                    JoinType = (byte)(recipient.IsAdmin ? 1 : 0)
                };
            }

            return new APIAddUserToChatGroup()
            {
                UserID = recipient.Id,
                JoinType = (byte)(recipient.IsAdmin ? 1 : 0),
                Relationship = recipient.VoucherType,
                RelationshipViaStr = string.Empty,
                RelationshipVia = recipient.Voucher,
            };
        }

        /// <summary>
        /// Contacts come in with no vouching relationship, VoucherType None and Voucher 0, and
        /// never as admins.
        /// </summary>
        public static explicit operator Recipient(ContactItem user) => new Recipient
        {
            Id = user.Uid,
            Type = UidType.User,
            Name = user.DisplayName,
            IsAdmin = false,
            Voucher = 0L,
            VoucherType = APIRelationshipVia.None,
        };

        /// <summary>
        /// Same mapping as for ContactItem, taking the id and display name from the user record.
        /// </summary>
        public static explicit operator Recipient(UserInfo user) => new Recipient
        {
            Id = user.Uid,
            Type = UidType.User,
            Name = user.DisplayName,
            IsAdmin = false,
            Voucher = 0L,
            VoucherType = APIRelationshipVia.None,
        };

        // Note: contains target gid as Voucher if from a group chat
        public static explicit operator Recipient(GroupMember user) => new Recipient
        {
            Id = user.Uid,
            Type = UidType.User,
            Name = GlobalConfig.GetConfiguration().VMClient.GetUserDisplayName(user.Uid, user.Gid),
            IsAdmin = false,
            VoucherType = APIRelationshipVia.ChatGroupID,
            Voucher = user.Gid,
        };
    }
}
