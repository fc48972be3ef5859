/*
 * A group membership row. The unique index on Gid plus Uid allows each user only once per group.
 * Role stores a GroupMemberRole as a Byte and defaults to None.
 */
using SQLite;
using System;

namespace Bellanex.ChatClient.VM
{
   [Table("GroupMembers")]
   public class GroupMember
   {
      [Indexed(Name = "GroupMember_Index", Order = 1, Unique = true)]
      public Int64 Gid { get; set; }

      [Indexed(Name = "GroupMember_Index", Order = 2, Unique = true)]
      public Int64 Uid { get; set; }

      public String Nickname { get; set; }
      public Boolean IsAdmin { get; set; } = false;
      public Byte Role { get; set; } = (Byte)GroupMemberRole.None;
   }

   public enum GroupMemberRole : Byte
   {
      None = 0,
      Student = 1,
      Teacher = 2,
      Parent = 3
   }
}
