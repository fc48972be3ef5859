/*
 * Binds the Java keyboard-close listener interface, with a single no-argument callback; Java
 * implementations are wrapped by the named invoker type.
 */
using Android.Runtime;

namespace Prismoji.Xamarin.Listeners
{
    [Register("com/lanvavia/prismoji/listeners/OnSoftKeyboardCloseListener", "", "Prismoji.Xamarin.Listeners.IOnSoftKeyboardCloseListenerInvoker")]
    public interface IOnSoftKeyboardCloseListener : IJavaObject
    {

        [Register("onKeyboardClose", "()V", "GetOnKeyboardCloseHandler:Prismoji.Xamarin.Listeners.IOnSoftKeyboardCloseListenerInvoker, Prismoji")]
        void OnKeyboardClose();
    }
}
