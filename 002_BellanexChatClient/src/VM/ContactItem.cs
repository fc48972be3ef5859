/*
 * A SQLite contact row keyed by Uid, filled from an API user record by explicit cast and carrying
 * an optional local remark name.
 */
using AccessPoint.API.Models;
using SQLite;
using System;

namespace Bellanex.ChatClient.VM
{
   [Table("Contacts")]
   public class ContactItem
   {
      [PrimaryKey]
      public Int64 Uid { get; set; }
      public String AvatarUri { get; set; }
      public String MobilePhone { get; set; }
      public String UserName { get; set; }

      /// <summary>
      /// Not stored. HasRemarkName selects RemarkName over OriginalDisplayName, and a null result
      /// falls back to a fixed label.
      /// </summary>
      [Ignore]
      public String DisplayName { get => (this.HasRemarkName ? this.RemarkName : this.OriginalDisplayName) ?? "联系人"; }
      public Boolean HasRemarkName { get; set; } = false;

      public String RemarkName { get; set; }
      public String OriginalDisplayName { get; set; }

      /// <summary>
      /// The cast leaves HasRemarkName false and RemarkName null, so DisplayName shows the server
      /// name until a remark is set.
      /// </summary>
      public static explicit operator ContactItem(APIUserInfo response) =>
          new ContactItem()
          {
             Uid = response.Uid,
             UserName = response.Name,
             OriginalDisplayName = response.DisplayName,
             AvatarUri = response.AvatarUri,
             MobilePhone = response.MobileNum,
          };
   }
}
