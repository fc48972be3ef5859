/*
 * A SQLite row describing a group chat, keyed by GID. It is built from an API group record through
 * an explicit cast and then extended with local remark, mute, push and messaging settings. Status
 * starts at OK and can mark a group as Removed, stored as a single byte.
 */
using AccessPoint;
using AccessPoint.API.Models;
using Bellanex.Interfaces;
using SQLite;
using System;

namespace Bellanex.ChatClient.VM
{
   [Table("GInfo")]
   public class ChatGroupInfo
   {
      [PrimaryKey]
      public Int64 GID { get; set; }

      /// <summary>
      /// Not stored. When IsthereRemarkName is true it picks RemarkName, otherwise OriginalName,
      /// and a null pick falls back to a fixed label. For example, the flag true with RemarkName
      /// null yields the label, not OriginalName.
      /// </summary>
      [Ignore]
      public String Name { get => (this.IsthereRemarkName ? this.RemarkName : this.OriginalName) ?? "群聊"; }
      public Boolean IsthereRemarkName { get; set; } = false;
      public String RemarkName { get; set; }

      public Byte Mute { get; set; }
      public Byte ShowName { get; set; }

      public String OriginalName { get; set; }

      public String Avatar { get; set; }

      public ChatGroupType ChatGroupType { get; set; }

      /// <summary>
      /// Nullable, so a group with no school or class keeps null rather than zero after the cast.
      /// </summary>
      public Int64? School_ID { get; set; }

      public Int64? School_Class_ID { get; set; }

      public Boolean IsGroupPushDisabled { get; set; }

      public Int32 GroupPushDisabledStartAt { get; set; }

      public Int32 GroupPushDisabledEndAt { get; set; }

      public Boolean IsMessagingRestricted { get; set; }

      public Int64? ZhihuiId { get; set; }

      public ChatGroupStatus Status { get; set; } = ChatGroupStatus.OK;


      /// <summary>
      /// Copies only server fields; remark, mute, push and status settings are left at defaults, and
      /// ViewModelClient carries the remark, mute and show-name settings over from the cached row.
      /// </summary>
      public static explicit operator ChatGroupInfo(APIGroupChatInfo response) =>
         new ChatGroupInfo()
         {
            GID = response.GID,
            ChatGroupType = response.ChatGroupType,
            OriginalName = response.Name,
            Avatar = response.Avatar,
            School_ID = response.School_ID,
            School_Class_ID = response.School_Class_ID,
            ZhihuiId = response.ZhiHui_ID
         };
   }


   public enum ChatGroupStatus : Byte
   {
      OK = 0,
      Removed = 1
   }
}
