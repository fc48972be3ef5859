/*
 * Binds the Java popup-dismiss listener interface; its single callback takes no arguments and
 * returns nothing, and the named invoker wraps Java implementations.
 */
using Android.Runtime;

namespace Prismoji.Xamarin.Listeners
{
    [Register("com/lanvavia/prismoji/listeners/OnEmojiPopupDismissListener", "", "Prismoji.Xamarin.Listeners.IOnEmojiPopupDismissListenerInvoker")]
    public interface IOnEmojiPopupDismissListener : IJavaObject
    {

        [Register("onEmojiPopupDismiss", "()V", "GetOnEmojiPopupDismissHandler:Prismoji.Xamarin.Listeners.IOnEmojiPopupDismissListenerInvoker, Prismoji")]
        void OnEmojiPopupDismiss();
    }
}
