namespace Bellanex.Chat.Common.Protocol
{
    /// <summary>
    /// Kind of client, sent as one byte in front of the login packet.
    /// </summary>
    public enum TerminalType : byte
    {
        PC = 1,
    }
}
