namespace Bellanex.ChatClient
{
    /// <summary>
    /// Packet and message types of the chat protocol. Text and SystemNotification are the values
    /// of MessageForClient.Type and match Bellanex.Interfaces.MessageType; SystemPrompt marks a
    /// stored message turned into a notice. The rest are packet types: the outer byte of a packet
    /// (PlanText for login, ActualMessage, Error, HeartBeat) or the first byte inside an encrypted
    /// one (PlanText for a SendMessage, SyncStatus, SyncStatusResponse, Login).
    /// </summary>
    public enum MessageType : byte
    {
        Text = 1,
        SystemNotification = 2,
        SystemPrompt = 3,
        PlanText = 10,
        ActualMessage = 11,
        Error = 12,
        HeartBeat = 13,
        Login = 14,
        SyncStatus = 15,
        SyncStatusResponse = 16,
    }
}
