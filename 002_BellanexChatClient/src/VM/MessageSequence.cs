/*
 * A SQLite range row keyed by its lower bound, with a matching upper bound.
 */
using System;
using SQLite;

namespace Bellanex.ChatClient.VM
{
   [Table("MessageSequence")]
   public class MessageSequence
   {
      [PrimaryKey]
      public Int64 LowerBound { get; set; }
      public Int64 UpperBound { get; set; }
   }
}
