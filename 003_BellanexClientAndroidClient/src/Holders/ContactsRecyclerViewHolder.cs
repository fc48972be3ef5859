namespace Bellanex.Client.AndroidClient.Holders
{
}
