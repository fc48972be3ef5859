/*
 * Binds the Java EmojiCategory interface to .NET: a category exposes an integer icon and its array
 * of emojis, both mapped to Java getters through an invoker type.
 */
using Android.Runtime;

namespace Prismoji.Xamarin.Emojis
{
    [Register("com/lanvavia/prismoji/emoji/EmojiCategory", "", "Prismoji.Xamarin.Emojis.IEmojiCategoryInvoker")]
    public interface IEmojiCategory : IJavaObject
    {
        int Icon
        {
            [Register("getIcon", "()I", "GetGetIconHandler:Prismoji.Xamarin.Emojis.IEmojiCategoryInvoker, Prismoji")]
            get;
        }

        [Register("getEmojis", "()[Lcom/lanvavia/prismoji/emoji/Emoji;", "GetGetEmojisHandler:Prismoji.Xamarin.Emojis.IEmojiCategoryInvoker, Prismoji")]
        Emoji[] GetEmojis();
    }
}
