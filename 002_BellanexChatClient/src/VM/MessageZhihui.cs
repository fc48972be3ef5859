using System;

namespace Bellanex.ChatClient.VM
{
   /// <summary>
   /// Content of a message whose CompositedContent is Zhihui: the announcement it carries.
   /// </summary>
   public class MessageZhihui
   {
      public Int64 ZhihuiId { get; set; }
      public Int64 GroupChatID { get; set; }
      public String Title { get; set; }
      public String Content { get; set; }
   }
}
