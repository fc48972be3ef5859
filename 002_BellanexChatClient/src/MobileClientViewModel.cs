/*
 * Status and event codes for the view-model layer. Both enums start at zero.
 */
namespace Bellanex.ChatClient
{
   public enum ViewModelClientStatus
   {
      Success = 0, 

      LoginFailed = 1, 
      /// <summary>
      /// From here, members count on from LoginFailed's explicit 1, so LoginFailedWithMessage is 2
      /// and InitiativeContacts is 8.
      /// </summary>
      LoginFailedWithMessage,
      Connecting,
      NotConnected,

      Receiving,
      Sending,
      SelfContacts,
      InitiativeContacts
   }

   public enum ViewModelEventType
   {
      SessionUpdate   = 0, 
      ConnectionChanged =1 , 
      ContactUpdate, 
      SchoolListUpdate, 
      HomePageItem, 
      Error,
      SendQueueStatusUpdate,
      MessageDeleted,
      ImageUpload,
      MessageRejected,
      NameUpdate
   }
}
