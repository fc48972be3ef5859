/*
 * Converts a SendMessage to and from an eight-slot MessagePack array. Slot 0 is a nil placeholder,
 * followed by ClientTrackID, ReceiverID, ReceiverType, CompositedContent, Content, RouteBy and
 * Type. Serialize writes these in slot order and returns the number of bytes added at the offset.
 * Deserialize reads each slot by position, skips slots it has no case for, and copies the
 * collected values into a new object. Field order, slot numbers and integer widths must agree
 * between the two methods.
 */
using System;
using MessagePack;

namespace MessagePack.Formatters.Bellanex.Chat.Common.Protocol
{
    using System;
    using MessagePack;

    public sealed class SendMessageFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Bellanex.Chat.Common.Protocol.SendMessage>
    {

        public int Serialize(ref byte[] bytes, int offset, global::Bellanex.Chat.Common.Protocol.SendMessage value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            // A null message is written as a single nil and gives a one-byte result.
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }
            
            var startOffset = offset;
            // Eight is the placeholder plus seven fields.
            offset += global::MessagePack.MessagePackBinary.WriteFixedArrayHeaderUnsafe(ref bytes, offset, 8);
            offset += global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            offset += global::MessagePack.MessagePackBinary.WriteInt64(ref bytes, offset, value.ClientTrackID);
            offset += global::MessagePack.MessagePackBinary.WriteInt64(ref bytes, offset, value.ReceiverID);
            offset += global::MessagePack.MessagePackBinary.WriteByte(ref bytes, offset, value.ReceiverType);
            offset += global::MessagePack.MessagePackBinary.WriteByte(ref bytes, offset, value.CompositedContent);
            // Content goes through the resolver's byte-array formatter, and GetFormatterWithVerify
            // throws if the resolver cannot supply one.
            offset += global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<byte[]>(formatterResolver).Serialize(ref bytes, offset, value.Content, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteInt64(ref bytes, offset, value.RouteBy);
            // Type is written with WriteInt32 and read with ReadInt32, unlike the byte-sized
            // fields before it, and both sides must keep that width.
            offset += global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, value.Type);
            return offset - startOffset;
        }

        public global::Bellanex.Chat.Common.Protocol.SendMessage Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            // The readSize from the header read moves offset to the first slot before the loop
            // reuses the same variable for each element.
            var length = global::MessagePack.MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;
            
            var __ClientTrackID__ = default(long);
            var __ReceiverID__ = default(long);
            var __ReceiverType__ = default(byte);
            var __CompositedContent__ = default(byte);
            var __Content__ = default(byte[]);
            var __RouteBy__ = default(long);
            var __Type__ = default(int);
            
            // Each pass adds the element's readSize to offset in the loop header, so every case
            // must set readSize. For example, a count of 8 visits slots 0 to 7, skips slot 0, and
            // reads ClientTrackID through Type.
            for (int i = 0; i < length; i++, offset += readSize)
            {
                switch (i)
                {
                    case 1:
                        __ClientTrackID__ = global::MessagePack.MessagePackBinary.ReadInt64(bytes, offset, out readSize);
                        break;
                    case 2:
                        __ReceiverID__ = global::MessagePack.MessagePackBinary.ReadInt64(bytes, offset, out readSize);
                        break;
                    case 3:
                        __ReceiverType__ = global::MessagePack.MessagePackBinary.ReadByte(bytes, offset, out readSize);
                        break;
                    case 4:
                        __CompositedContent__ = global::MessagePack.MessagePackBinary.ReadByte(bytes, offset, out readSize);
                        break;
                    case 5:
                        __Content__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<byte[]>(formatterResolver).Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 6:
                        __RouteBy__ = global::MessagePack.MessagePackBinary.ReadInt64(bytes, offset, out readSize);
                        break;
                    case 7:
                        __Type__ = global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    default:
                        // Slots with no case are stepped over by their encoded size instead of
                        // failing, so a longer array still decodes.
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
            }
            
            var ____result = new global::Bellanex.Chat.Common.Protocol.SendMessage();
            ____result.ClientTrackID = __ClientTrackID__;
            ____result.ReceiverID = __ReceiverID__;
            ____result.ReceiverType = __ReceiverType__;
            ____result.CompositedContent = __CompositedContent__;
            ____result.Content = __Content__;
            ____result.RouteBy = __RouteBy__;
            ____result.Type = __Type__;
            readSize = offset - startOffset;

            return ____result;
        }
    }

}
