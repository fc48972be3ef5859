/*
 * Converts a MessageForClient to and from a ten-slot MessagePack array, with a nil placeholder in
 * slot 0 and nine fields in slots 1 to 9. Type and CompositedContent are bytes and Content is a
 * byte array. The sender and the receiver each get a 64-bit ID plus a byte type, followed by
 * TimeStamp and InstanceReceiveTime as 64-bit integers. Serialize writes them in that order and
 * returns the bytes added. Deserialize reads them back by slot and reports the bytes consumed.
 */
using System;
using MessagePack;

namespace MessagePack.Formatters.Bellanex.Chat.Common.Protocol
{
    using System;
    using MessagePack;

    public sealed class MessageForClientFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Bellanex.Chat.Common.Protocol.MessageForClient>
    {

        public int Serialize(ref byte[] bytes, int offset, global::Bellanex.Chat.Common.Protocol.MessageForClient value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            // A null value becomes a single nil byte with no array.
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }
            
            var startOffset = offset;
            // The count of 10 is the placeholder plus nine fields. It must equal the highest case
            // in Deserialize plus one.
            offset += global::MessagePack.MessagePackBinary.WriteFixedArrayHeaderUnsafe(ref bytes, offset, 10);
            offset += global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            offset += global::MessagePack.MessagePackBinary.WriteByte(ref bytes, offset, value.Type);
            offset += global::MessagePack.MessagePackBinary.WriteByte(ref bytes, offset, value.CompositedContent);
            // Content is written through the resolver's byte-array formatter, so the binary length
            // header is part of what this call reports.
            offset += global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<byte[]>(formatterResolver).Serialize(ref bytes, offset, value.Content, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteInt64(ref bytes, offset, value.SenderID);
            offset += global::MessagePack.MessagePackBinary.WriteByte(ref bytes, offset, value.SenderType);
            offset += global::MessagePack.MessagePackBinary.WriteInt64(ref bytes, offset, value.ReceiverID);
            offset += global::MessagePack.MessagePackBinary.WriteByte(ref bytes, offset, value.ReceiverType);
            // TimeStamp and InstanceReceiveTime are written as plain 64-bit integers, and this
            // formatter gives them no unit.
            offset += global::MessagePack.MessagePackBinary.WriteInt64(ref bytes, offset, value.TimeStamp);
            offset += global::MessagePack.MessagePackBinary.WriteInt64(ref bytes, offset, value.InstanceReceiveTime);
            return offset - startOffset;
        }

        public global::Bellanex.Chat.Common.Protocol.MessageForClient Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            // The header gives the number of slots actually present, which may differ from 10 if
            // the writer used another layout.
            var length = global::MessagePack.MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;
            
            var __Type__ = default(byte);
            var __CompositedContent__ = default(byte);
            var __Content__ = default(byte[]);
            var __SenderID__ = default(long);
            var __SenderType__ = default(byte);
            var __ReceiverID__ = default(long);
            var __ReceiverType__ = default(byte);
            var __TimeStamp__ = default(long);
            var __InstanceReceiveTime__ = default(long);
            
            // Only slots 1 to 9 are decoded. Slot 0, which Serialize fills with nil, and any extra
            // slots are skipped with ReadNextBlock. If the array is shorter, say 4 slots, only
            // Type, CompositedContent and Content are read, and the IDs, types and times stay 0.
            for (int i = 0; i < length; i++, offset += readSize)
            {
                switch (i)
                {
                    case 1:
                        __Type__ = global::MessagePack.MessagePackBinary.ReadByte(bytes, offset, out readSize);
                        break;
                    case 2:
                        __CompositedContent__ = global::MessagePack.MessagePackBinary.ReadByte(bytes, offset, out readSize);
                        break;
                    case 3:
                        __Content__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<byte[]>(formatterResolver).Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 4:
                        __SenderID__ = global::MessagePack.MessagePackBinary.ReadInt64(bytes, offset, out readSize);
                        break;
                    case 5:
                        __SenderType__ = global::MessagePack.MessagePackBinary.ReadByte(bytes, offset, out readSize);
                        break;
                    case 6:
                        __ReceiverID__ = global::MessagePack.MessagePackBinary.ReadInt64(bytes, offset, out readSize);
                        break;
                    case 7:
                        __ReceiverType__ = global::MessagePack.MessagePackBinary.ReadByte(bytes, offset, out readSize);
                        break;
                    case 8:
                        __TimeStamp__ = global::MessagePack.MessagePackBinary.ReadInt64(bytes, offset, out readSize);
                        break;
                    case 9:
                        __InstanceReceiveTime__ = global::MessagePack.MessagePackBinary.ReadInt64(bytes, offset, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
            }
            
            // The object is created only after all slots are read, so an exception while reading
            // leaves no half-filled instance.
            var ____result = new global::Bellanex.Chat.Common.Protocol.MessageForClient();
            ____result.Type = __Type__;
            ____result.CompositedContent = __CompositedContent__;
            ____result.Content = __Content__;
            ____result.SenderID = __SenderID__;
            ____result.SenderType = __SenderType__;
            ____result.ReceiverID = __ReceiverID__;
            ____result.ReceiverType = __ReceiverType__;
            ____result.TimeStamp = __TimeStamp__;
            ____result.InstanceReceiveTime = __InstanceReceiveTime__;
            // This total, header included, is what a caller such as a list formatter adds to its
            // own offset to reach the next value.
            readSize = offset - startOffset;

            return ____result;
        }
    }

}
