/*
 * Converts a SyncRequestMessage to and from a five-slot MessagePack array: a nil placeholder in
 * slot 0, then LowerBound, UpperBound and uid as 64-bit integers, and uidType as a byte. Serialize
 * returns the bytes written. Deserialize returns the object and sets readSize to the bytes
 * consumed. Both methods tie fields to slots by position, so reordering one side alone would put
 * values into the wrong fields.
 */
using MessagePack;

namespace MessagePack.Formatters.Bellanex.Chat.Common.Protocol
{
    using MessagePack;

    public sealed class SyncRequestMessageFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Bellanex.Chat.Common.Protocol.SyncRequestMessage>
    {

        public int Serialize(ref byte[] bytes, int offset, global::Bellanex.Chat.Common.Protocol.SyncRequestMessage value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }
            
            var startOffset = offset;
            // Five slots are the placeholder plus four fields.
            offset += global::MessagePack.MessagePackBinary.WriteFixedArrayHeaderUnsafe(ref bytes, offset, 5);
            offset += global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            // LowerBound is written before UpperBound, matching cases 1 and 2 in Deserialize.
            // Nothing here checks that the lower value is not greater than the upper one.
            offset += global::MessagePack.MessagePackBinary.WriteInt64(ref bytes, offset, value.LowerBound);
            offset += global::MessagePack.MessagePackBinary.WriteInt64(ref bytes, offset, value.UpperBound);
            offset += global::MessagePack.MessagePackBinary.WriteInt64(ref bytes, offset, value.uid);
            offset += global::MessagePack.MessagePackBinary.WriteByte(ref bytes, offset, value.uidType);
            return offset - startOffset;
        }

        public global::Bellanex.Chat.Common.Protocol.SyncRequestMessage Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                // A nil at offset is one byte, so the caller advances by 1 and gets null.
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;
            
            var __LowerBound__ = default(long);
            var __UpperBound__ = default(long);
            var __uid__ = default(long);
            var __uidType__ = default(byte);
            
            // A count of 3 fills only LowerBound and UpperBound and leaves uid and uidType at 0. A
            // count above 5 has its extra slots skipped.
            for (int i = 0; i < length; i++, offset += readSize)
            {
                switch (i)
                {
                    case 1:
                        __LowerBound__ = global::MessagePack.MessagePackBinary.ReadInt64(bytes, offset, out readSize);
                        break;
                    case 2:
                        __UpperBound__ = global::MessagePack.MessagePackBinary.ReadInt64(bytes, offset, out readSize);
                        break;
                    case 3:
                        __uid__ = global::MessagePack.MessagePackBinary.ReadInt64(bytes, offset, out readSize);
                        break;
                    case 4:
                        __uidType__ = global::MessagePack.MessagePackBinary.ReadByte(bytes, offset, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
            }
            
            var ____result = new global::Bellanex.Chat.Common.Protocol.SyncRequestMessage();
            ____result.LowerBound = __LowerBound__;
            ____result.UpperBound = __UpperBound__;
            ____result.uid = __uid__;
            ____result.uidType = __uidType__;
            // The size is measured from startOffset, so the header bytes are counted too.
            readSize = offset - startOffset;

            return ____result;
        }
    }

}
