/*
 * Managed view of the Java provider interface; GetCategories returns its emoji categories, and
 * managed calls into a Java implementation go through the named invoker type.
 */
using Android.Runtime;
using Prismoji.Xamarin.Emojis;

namespace Prismoji.Xamarin
{
    [Register("com/lanvavia/prismoji/PrismojiProvider", "", "Prismoji.Xamarin.IPrismojiProviderInvoker")]
    public interface IPrismojiProvider : IJavaObject
    {

        [Register("getCategories", "()[Lcom/lanvavia/prismoji/emoji/EmojiCategory;", "GetGetCategoriesHandler:Prismoji.Xamarin.IPrismojiProviderInvoker, Prismoji")]
        IEmojiCategory[] GetCategories();

    }
}
