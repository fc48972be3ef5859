/*
 * Converts an ErrorProtocolMessage to and from a three-slot MessagePack array: slot 0 is an unused
 * nil, slot 1 holds the integer error code and slot 2 holds the message string. Serialize writes
 * the slots in that order and returns the byte count. Deserialize reads by position, skips slots
 * it has no case for, and fills a new object. Both methods must keep the same slot numbers,
 * because the index is the only thing that ties a value to a field on the wire.
 */
using MessagePack;

namespace MessagePack.Formatters.Bellanex.Chat.Common.Protocol
{
    using MessagePack;

    public sealed class ErrorProtocolMessageFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Bellanex.Chat.Common.Protocol.ErrorProtocolMessage>
    {

        public int Serialize(ref byte[] bytes, int offset, global::Bellanex.Chat.Common.Protocol.ErrorProtocolMessage value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            // A null message becomes a single nil, which Deserialize turns back into null.
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }
            
            var startOffset = offset;
            // The array count includes the placeholder in slot 0, so two fields need a count of 3.
            offset += global::MessagePack.MessagePackBinary.WriteFixedArrayHeaderUnsafe(ref bytes, offset, 3);
            offset += global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            offset += global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, value.ErrCode);
            offset += global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<string>(formatterResolver).Serialize(ref bytes, offset, value.ErrorMessageInSimpleChinese, formatterResolver);
            return offset - startOffset;
        }

        public global::Bellanex.Chat.Common.Protocol.ErrorProtocolMessage Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;
            
            var __ErrCode__ = default(int);
            var __ErrorMessageInSimpleChinese__ = default(string);
            
            // Positions are read in order. A shorter array leaves the later fields at their
            // defaults, and a longer one has its extra slots skipped. For example, a count of 2
            // reads only ErrCode and leaves the message null.
            for (int i = 0; i < length; i++, offset += readSize)
            {
                switch (i)
                {
                    case 1:
                        __ErrCode__ = global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    case 2:
                        __ErrorMessageInSimpleChinese__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<string>(formatterResolver).Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
            }
            
            var ____result = new global::Bellanex.Chat.Common.Protocol.ErrorProtocolMessage();
            ____result.ErrCode = __ErrCode__;
            ____result.ErrorMessageInSimpleChinese = __ErrorMessageInSimpleChinese__;
            readSize = offset - startOffset;

            return ____result;
        }
    }

}
