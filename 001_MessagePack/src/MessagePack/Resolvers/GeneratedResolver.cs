/*
 * Supplies MessagePack with the formatters for the chat protocol types and for
 * List<MessageForClient>. GeneratedResolver.GetFormatter<T> reads a per-type static cache. That
 * cache is filled once, on first use for each T, by asking GeneratedResolverGetFormatterHelper,
 * which maps the type to a small index and creates the matching formatter. For any other type the
 * cached formatter is null, so a composite resolver moves on to the next resolver in its list.
 */
using System;
using System.Collections.Generic;
using MessagePack;
using MessagePack.Formatters.Bellanex.Chat.Common.Protocol;


namespace MessagePack.Resolvers
{
    public class GeneratedResolver : global::MessagePack.IFormatterResolver
    {
        /// <summary>
        /// This is the single shared instance, and the private constructor makes it the only way to
        /// get one.
        /// </summary>
        public static readonly global::MessagePack.IFormatterResolver Instance = new GeneratedResolver();

        GeneratedResolver()
        {

        }

        public global::MessagePack.Formatters.IMessagePackFormatter<T> GetFormatter<T>()
        {
            return FormatterCache<T>.formatter;
        }

        /// <summary>
        /// The static constructor of FormatterCache&lt;T&gt; runs once per closed type T, so each
        /// formatter is looked up and created once and then reused. The runtime guards that
        /// initialisation across threads.
        /// </summary>
        static class FormatterCache<T>
        {
            public static readonly global::MessagePack.Formatters.IMessagePackFormatter<T> formatter;

            static FormatterCache()
            {
                var f = GeneratedResolverGetFormatterHelper.GetFormatter(typeof(T));
                if (f != null)
                {
                    // The cast holds for the listed types, because each index creates a formatter
                    // for exactly the type that maps to it.
                    formatter = (global::MessagePack.Formatters.IMessagePackFormatter< T>)f;
                }
            }
        }
    }
}

namespace MessagePack.Resolvers
{
    using System;
    using System.Collections.Generic;
    using MessagePack;

    internal static class GeneratedResolverGetFormatterHelper
    {
        static readonly global::System.Collections.Generic.Dictionary<Type, int> lookup;

        static GeneratedResolverGetFormatterHelper()
        {
            // Capacity 8 matches the eight entries. Adding a type needs both a new entry here and
            // a new case below with the same number.
            lookup = new global::System.Collections.Generic.Dictionary<global::System.Type, int>(8)
            {
                {typeof(global::System.Collections.Generic.List<global::Bellanex.Chat.Common.Protocol.MessageForClient>), 0 },
                {typeof(global::Bellanex.Chat.Common.Protocol.LoginMessage), 1 },
                {typeof(global::Bellanex.Chat.Common.Protocol.ErrorProtocolMessage), 2 },
                {typeof(global::Bellanex.Chat.Common.Protocol.SendMessage), 3 },
                {typeof(global::Bellanex.Chat.Common.Protocol.MessageForClient), 4 },
                {typeof(global::Bellanex.Chat.Common.Protocol.SyncResponseMessage), 5 },
                {typeof(global::Bellanex.Chat.Common.Protocol.SyncRequestMessage), 6 },
                {typeof(global::Bellanex.Chat.Common.Protocol.LoggedinResponseMessage), 7 },
            };
        }

        internal static object GetFormatter(Type t)
        {
            int key;
            // An unknown type gives null instead of throwing.
            if (!lookup.TryGetValue(t, out key)) return null;

            switch (key)
            {
                case 0: return new global::MessagePack.Formatters.ListFormatter<global::Bellanex.Chat.Common.Protocol.MessageForClient>();
                case 1: return new global::MessagePack.Formatters.Bellanex.Chat.Common.Protocol.LoginMessageFormatter();
                case 2: return new global::MessagePack.Formatters.Bellanex.Chat.Common.Protocol.ErrorProtocolMessageFormatter();
                case 3: return new global::MessagePack.Formatters.Bellanex.Chat.Common.Protocol.SendMessageFormatter();
                case 4: return new global::MessagePack.Formatters.Bellanex.Chat.Common.Protocol.MessageForClientFormatter();
                case 5: return new global::MessagePack.Formatters.Bellanex.Chat.Common.Protocol.SyncResponseMessageFormatter();
                case 6: return new global::MessagePack.Formatters.Bellanex.Chat.Common.Protocol.SyncRequestMessageFormatter();
                case 7: return new global::MessagePack.Formatters.Bellanex.Chat.Common.Protocol.LoggedinResponseMessageFormatter();
                default: return null;
            }
        }
    }
}
