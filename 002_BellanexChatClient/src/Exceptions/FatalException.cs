/*
 * An exception type whose two constructors pass the message, and the inner exception when given,
 * straight to the base Exception.
 */
using System;

namespace Bellanex.ChatClient.Exceptions
{
   /// <summary>
   /// 基本的运行时问题，导致进程无法继续执行的情况
   /// </summary>
   public class FatalException : Exception
   {
      public FatalException(String message) : base(message) { }
      public FatalException(String message, Exception innerException) : base(message, innerException) { }
   }
}
