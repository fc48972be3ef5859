/*
 * Connection states of the chat client, numbered upward from NotConnected at zero.
 */
namespace Bellanex.ChatClient
{
   public enum ClientStatus
   {
      NotConnected = 0, 
      Connecting = 1, 
      Connected = 2,
      Receiving = 3,
      Sending = 4
   }
}
