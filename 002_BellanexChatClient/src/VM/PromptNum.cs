/*
 * Stores one count per PromptsCatalog value, keyed by Catalog. For example, the Sessions count is
 * at key 2.
 */
using SQLite;
using Bellanex.Interfaces;

namespace Bellanex.ChatClient.VM
{
   [Table("Prompts")]
   public class PromptNum
   {
      [PrimaryKey]
      public int Catalog { get; set; }

      public int PromptNumber { get; set; }
   }

   public enum PromptsCatalog
   {
      AddFriendRequest = 1,
      Sessions = 2
   }
}
