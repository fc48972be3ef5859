/*
 * Declares the managed form of a Java listener interface whose one callback receives the clicked
 * View, and maps both the type and the method to their Java names.
 */
using Android.Runtime;
using Android.Views;

namespace Prismoji.Xamarin.Listeners
{
    [Register("com/lanvavia/prismoji/listeners/OnEmojiBackspaceClickListener", "", "Prismoji.Xamarin.Listeners.IOnEmojiBackspaceClickListenerInvoker")]
    public interface IOnEmojiBackspaceClickListener : IJavaObject
    {

        [Register("onEmojiBackspaceClicked", "(Landroid/view/View;)V", "GetOnEmojiBackspaceClicked_Landroid_view_View_Handler:Prismoji.Xamarin.Listeners.IOnEmojiBackspaceClickListenerInvoker, Prismoji")]
        void OnEmojiBackspaceClicked(View p0);
    }
}
