/*
 * A local chat message record, its conversion from a protocol message, and a small version row.
 * The cast copies routing, type and timing fields and decodes the byte content as UTF-8. It leaves
 * SessionID, SessionType, Status, ClientTrackID and PreviousMessage at zero, so Status reads as
 * Read.
 */
using Bellanex.Chat.Common.Protocol;
using SQLite;
using System;
using System.Text;

namespace Bellanex.ChatClient.VM
{
   public class SQLiteChatMessage
   {
      public Byte Type { get; set; }
      public Byte CompositedContent { get; set; }
      public String Content { get; set; }
      public Int64 SenderID { get; set; }
      public Byte SenderType { get; set; }
      public Int64 ReceiverID { get; set; }
      public Byte ReceiverType { get; set; }

      [Indexed]
      public Int64 SessionID { get; set; }
      [Indexed]
      public Byte SessionType { get; set; }
      [Indexed]
      public Int32 Status { get; set; }
      [Indexed]
      public Int64 ClientTrackID { get; set; }
      [Indexed]
      public Int64 TimeStamp { get; set; }
      /// <summary>
      /// InstanceReceiveTime is the primary key, so two messages with the same value cannot both be
      /// stored.
      /// </summary>
      [PrimaryKey]
      public Int64 InstanceReceiveTime { get; set; }
      public Int64 PreviousMessage { get; set; }

      /// <summary>
      /// Values of Status; they match Bellanex.Interfaces.MessageStatus, New being a message
      /// still on its way to the server.
      /// </summary>
      public enum MessageStatus
      {
         Read = 0x00,
         New = 0x01,
         Failed = 0x02,
         Unread = 0x04,
      }

      public static implicit operator SQLiteChatMessage(MessageForClient response)
      {
         var message = new SQLiteChatMessage()
         {
            InstanceReceiveTime = response.InstanceReceiveTime,
            CompositedContent = response.CompositedContent,
            ReceiverID = response.ReceiverID,
            ReceiverType = response.ReceiverType,
            SenderID = response.SenderID,
            SenderType = response.SenderType,
            TimeStamp = response.TimeStamp,
            Type = response.Type,
         };
         // Encoding.UTF8.GetString replaces invalid bytes rather than throwing, but it throws on
         // null Content. The catch then stores a fixed notice text so the conversion still returns
         // a message.
         try
         {
            message.Content = Encoding.UTF8.GetString(response.Content);
         }
         catch
         {
            message.Content
               = "〔系统提示〕" + Environment.NewLine
               + "当前版本不支持此消息格式，请升级客户端后查看！";
         }
         return message;
      }
   }

   /// <summary>
   /// A version number used as primary key, with its timestamp.
   /// </summary>
   public class SQLiteVersion
   {
      [PrimaryKey]
      public Int64 Version { get; set; }

      public Int64 Timestamp { get; set; }
   }
}
