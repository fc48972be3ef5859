/*
 * Kinds of client events. NewMessage and later members count up implicitly from Error's 3, so
 * NewMessage is 4 and ClientStatusChanged is 7.
 */
using System.Collections.Concurrent;

namespace Bellanex.ChatClient
{
   public enum ClientEventType
   {
      Connected = 1, 
      ShouldDisconnected = 2,
      Error = 3,
      NewMessage,
      UpdateClientStatus, 
      Loggedin, 
      ClientStatusChanged,
   }

}
