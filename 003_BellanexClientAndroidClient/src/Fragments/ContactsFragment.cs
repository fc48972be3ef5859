namespace Bellanex.Client.AndroidClient.Fragments
{
}
