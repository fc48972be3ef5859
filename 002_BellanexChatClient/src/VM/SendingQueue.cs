/*
 * An outgoing message queued in SQLite, keyed by ClientTrackID and indexed on receiver ID and type
 * for lookups per recipient.
 */
using System;
using SQLite;

namespace Bellanex.ChatClient.VM
{
   [Table("SendingQueue")]
   public class SendingQueue
   {
      [Indexed]
      public Int64 ReceiverID { get; set; }
      [Indexed]
      public Byte ReceiverType { get; set; }

      public String Content { get; set; }
      public Byte CompositedType { get; set; }
      public Int64 Routeby { get; set; }

      [PrimaryKey]
      public Int64 ClientTrackID { get; set; }
   }
}
