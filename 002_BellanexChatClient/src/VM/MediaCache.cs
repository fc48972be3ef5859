/*
 * Pairs a remote media URL with the local file that caches it.
 */
using System;

namespace Bellanex.ChatClient.VM
{
   [SQLite.Table("MediaCaches")]
   public class MediaCache
   {
      public String MediaUrl;
      public String LocalFile;
   }
}
