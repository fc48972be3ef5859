/*
 * Carries a pair of strings, both null until a caller assigns them.
 */
namespace Bellanex.ChatClient
{
    public class ViewModelEventImageUpload
    {
        public string LocalImg;
        public string RemoteImg;

        public ViewModelEventImageUpload()
        {

        }
    }
}
