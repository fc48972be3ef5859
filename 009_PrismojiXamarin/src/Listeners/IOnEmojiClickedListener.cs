using Android.Runtime;
using Prismoji.Xamarin.Emojis;

namespace Prismoji.Xamarin.Listeners
{
    [Register("com/lanvavia/prismoji/listeners/OnEmojiClickedListener", "", "Prismoji.Xamarin.Listeners.IOnEmojiClickedListenerInvoker")]
    public interface IOnEmojiClickedListener : IJavaObject
    {

        /// <summary>
        /// The Emoji argument is bound through the Java type com/lanvavia/prismoji/emoji/Emoji, so
        /// p0 is its managed peer.
        /// </summary>
        [Register("onEmojiClicked", "(Lcom/lanvavia/prismoji/emoji/Emoji;)V", "GetOnEmojiClicked_Lcom_lanvavia_prismoji_emoji_Emoji_Handler:Prismoji.Xamarin.Listeners.IOnEmojiClickedListenerInvoker, Prismoji")]
        void OnEmojiClicked(Emoji p0);
    }
}
