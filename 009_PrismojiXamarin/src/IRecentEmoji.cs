/*
 * Managed binding of the Java recent-emoji interface, mapping each member to a Java method by name
 * and JNI signature, with the named invoker type handling calls into a Java implementation.
 */
using System.Collections.Generic;
using Android.Runtime;
using Prismoji.Xamarin.Emojis;

namespace Prismoji.Xamarin
{
    [Register("com/lanvavia/prismoji/RecentEmoji", "", "Prismoji.Xamarin.IRecentEmojiInvoker")]
    public interface IRecentEmoji : IJavaObject
    {

        /// <summary>
        /// The Java getter returns a java.util.Collection, which is surfaced here as a managed
        /// ICollection of Emoji.
        /// </summary>
        global::System.Collections.Generic.ICollection<global::Prismoji.Xamarin.Emojis.Emoji> RecentEmojis
        {
            [Register("getRecentEmojis", "()Ljava/util/Collection;", "GetGetRecentEmojisHandler:Prismoji.Xamarin.IRecentEmojiInvoker, Prismoji")]
            get;
        }

        [Register("addEmoji", "(Lcom/lanvavia/prismoji/emoji/Emoji;)V", "GetAddEmoji_Lcom_lanvavia_prismoji_emoji_Emoji_Handler:Prismoji.Xamarin.IRecentEmojiInvoker, Prismoji")]
        void AddEmoji(Prismoji.Xamarin.Emojis.Emoji p0);

        [Register("persist", "()V", "GetPersistHandler:Prismoji.Xamarin.IRecentEmojiInvoker, Prismoji")]
        void Persist();
    }
}
