/*
 * A SQLite row for a friend request, keyed by Uid, so each Uid has at most one row. Status holds
 * an AddFriendsRequestStatus value stored as Int32, and RequestTime is indexed.
 */
using SQLite;
using System;

namespace Bellanex.ChatClient.VM
{
   [Table("AddFriendsRequests")]
   public class AddFriendsRequest
   {
      [PrimaryKey]
      public Int64 Uid { get; set; }

      public String Introduce { get; set; }
      public Int64 InstanceReceiveTime { get; set; } = 0;
      public Int64 PreviousInstanceTime { get; set; } = 0;
      [Indexed]
      public Int64 RequestTime { get; set; } = 0;

      public Int32 Status { get; set; }
   }

   public enum AddFriendsRequestStatus : Int32
   {
      Ongoing = 1,
      Accept = 2,
      Expired = 3,
   }
}
