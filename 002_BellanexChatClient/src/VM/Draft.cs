/*
 * One unsent text per session. The unique index on SessionId plus SessionType permits only one
 * draft for each pair.
 */
using SQLite;
using System;

namespace Bellanex.ChatClient.VM
{
   [Table("Drafts")]
   public class Draft
   {
      [Indexed(Name = "Draft_Index", Order = 1, Unique = true)]
      public Int64 SessionId { get; set; }

      [Indexed(Name = "Draft_Index", Order = 2, Unique = true)]
      public Byte SessionType { get; set; }

      public String Message { get; set; }
   }
}
