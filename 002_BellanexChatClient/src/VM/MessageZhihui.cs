using System;

namespace Bellanex.ChatClient.VM
{
   /// <summary>
   /// Content of a message whose CompositedContent is Zhihui: the announcement it carries.
   /// </summary>
   public class MessageZhihui
   {
      public Int64 ZhihuiId { get; set; }
      public String Title { get; set; }
   }
}
