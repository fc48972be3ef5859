/*
 * An image payload carried with a message. Unlike the other VM types, it has no SQLite table
 * attribute.
 */
using Bellanex.Interfaces;
using System;

namespace Bellanex.ChatClient.VM
{
   public class MessageImage
   {
      public Int32 Type { get; set; }
      public byte[] Thumbnail { get; set; }//缩略图
      public String MediaUrl { get; set; }//服务器url短链接
      public Int32 Width { get; set; }//图片显示的宽
      public Int32 Height { get; set; }//图片显示的高
   }
}
