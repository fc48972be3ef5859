/*
 * Binds the Java long-click listener interface, so a managed implementation receives the pressed
 * View and its Emoji.
 */
using Android.Runtime;
using Android.Views;
using Prismoji.Xamarin.Emojis;

namespace Prismoji.Xamarin.Listeners
{
    [Register("com/lanvavia/prismoji/listeners/OnEmojiLongClickedListener", "", "Prismoji.Xamarin.Listeners.IOnEmojiLongClickedListenerInvoker")]
    public interface IOnEmojiLongClickedListener : IJavaObject
    {

        /// <summary>
        /// p0 is the view and p1 the emoji, in the order of the JNI signature.
        /// </summary>
        [Register("onEmojiLongClicked", "(Landroid/view/View;Lcom/lanvavia/prismoji/emoji/Emoji;)V", "GetOnEmojiLongClicked_Landroid_view_View_Lcom_lanvavia_prismoji_emoji_Emoji_Handler:Prismoji.Xamarin.Listeners.IOnEmojiLongClickedListenerInvoker, Prismoji")]
        void OnEmojiLongClicked(View p0, Emoji p1);
    }
}
