/*
 * Binds the Java popup-shown listener interface, whose one callback has no arguments or result;
 * the named invoker wraps Java implementations.
 */
using Android.Runtime;

namespace Prismoji.Xamarin.Listeners
{
    [Register("com/lanvavia/prismoji/listeners/OnEmojiPopupShownListener", "", "Prismoji.Xamarin.Listeners.IOnEmojiPopupShownListenerInvoker")]
    public interface IOnEmojiPopupShownListener : IJavaObject
    {

        [Register("onEmojiPopupShown", "()V", "GetOnEmojiPopupShownHandler:Prismoji.Xamarin.Listeners.IOnEmojiPopupShownListenerInvoker, Prismoji")]
        void OnEmojiPopupShown();
    }
}
