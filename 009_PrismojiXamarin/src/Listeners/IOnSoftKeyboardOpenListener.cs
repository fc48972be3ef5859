/*
 * Binds the Java keyboard-open listener interface, whose single callback receives one int, as its
 * (I)V signature shows.
 */
using Android.Runtime;

namespace Prismoji.Xamarin.Listeners
{
    [Register("com/lanvavia/prismoji/listeners/OnSoftKeyboardOpenListener", "", "Prismoji.Xamarin.Listeners.IOnSoftKeyboardOpenListenerInvoker")]
    public interface IOnSoftKeyboardOpenListener : IJavaObject
    {

        [Register("onKeyboardOpen", "(I)V", "GetOnKeyboardOpen_IHandler:Prismoji.Xamarin.Listeners.IOnSoftKeyboardOpenListenerInvoker, Prismoji")]
        void OnKeyboardOpen(int p0);
    }
}
