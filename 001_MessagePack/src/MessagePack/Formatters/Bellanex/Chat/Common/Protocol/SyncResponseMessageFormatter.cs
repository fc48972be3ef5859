/*
 * Converts a SyncResponseMessage to and from a four-slot MessagePack array: a nil placeholder,
 * LowerBound, the Messages list, then UpperBound. The list is handed to whatever formatter the
 * resolver supplies for List<MessageForClient>, so each message inside is encoded by that
 * formatter and not here. Serialize returns the bytes added. Deserialize returns the object and
 * the bytes consumed.
 */
using MessagePack;

namespace MessagePack.Formatters.Bellanex.Chat.Common.Protocol
{
    using MessagePack;

    public sealed class SyncResponseMessageFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Bellanex.Chat.Common.Protocol.SyncResponseMessage>
    {

        public int Serialize(ref byte[] bytes, int offset, global::Bellanex.Chat.Common.Protocol.SyncResponseMessage value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }
            
            var startOffset = offset;
            // The four slots are the placeholder, LowerBound, Messages and UpperBound, in that
            // order on the wire.
            offset += global::MessagePack.MessagePackBinary.WriteFixedArrayHeaderUnsafe(ref bytes, offset, 4);
            offset += global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            offset += global::MessagePack.MessagePackBinary.WriteInt64(ref bytes, offset, value.LowerBound);
            // The list sits between the two bounds, so UpperBound is written only after the whole
            // list. GetFormatterWithVerify throws if the resolver has no formatter for the list
            // type.
            offset += global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<System.Collections.Generic.List<global::Bellanex.Chat.Common.Protocol.MessageForClient>>(formatterResolver).Serialize(ref bytes, offset, value.Messages, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteInt64(ref bytes, offset, value.UpperBound);
            return offset - startOffset;
        }

        public global::Bellanex.Chat.Common.Protocol.SyncResponseMessage Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                // A nil at the start is the whole encoding of a null response: one byte.
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;
            
            var __LowerBound__ = default(long);
            var __Messages__ = default(System.Collections.Generic.List<global::Bellanex.Chat.Common.Protocol.MessageForClient>);
            var __UpperBound__ = default(long);
            
            // The list's readSize covers all of its elements, so the next pass lands on
            // UpperBound. With a count of 2, only LowerBound is read and Messages stays null.
            for (int i = 0; i < length; i++, offset += readSize)
            {
                switch (i)
                {
                    case 1:
                        __LowerBound__ = global::MessagePack.MessagePackBinary.ReadInt64(bytes, offset, out readSize);
                        break;
                    case 2:
                        __Messages__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<System.Collections.Generic.List<global::Bellanex.Chat.Common.Protocol.MessageForClient>>(formatterResolver).Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 3:
                        __UpperBound__ = global::MessagePack.MessagePackBinary.ReadInt64(bytes, offset, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
            }
            
            var ____result = new global::Bellanex.Chat.Common.Protocol.SyncResponseMessage();
            ____result.LowerBound = __LowerBound__;
            ____result.Messages = __Messages__;
            ____result.UpperBound = __UpperBound__;
            // The reported size includes the nested list and all the messages in it.
            readSize = offset - startOffset;

            return ____result;
        }
    }

}
