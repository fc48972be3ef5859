/*
 * Converts a LoggedinResponseMessage to and from a four-slot MessagePack array: a nil placeholder
 * in slot 0, then Uid as a 64-bit integer, SessionKey as a byte array and DeviceID as a 64-bit
 * integer. Serialize returns how many bytes it added at the offset. Deserialize returns the object
 * and reports in readSize how many bytes it consumed, so a caller can continue reading after it.
 * The slot numbers in both methods must stay in step.
 */
using MessagePack;

namespace MessagePack.Formatters.Bellanex.Chat.Common.Protocol
{
    using MessagePack;

    public sealed class LoggedinResponseMessageFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Bellanex.Chat.Common.Protocol.LoggedinResponseMessage>
    {

        public int Serialize(ref byte[] bytes, int offset, global::Bellanex.Chat.Common.Protocol.LoggedinResponseMessage value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }
            
            var startOffset = offset;
            // The count of 4 covers the placeholder plus the three fields. It must change together
            // with the writes below and the cases in Deserialize.
            offset += global::MessagePack.MessagePackBinary.WriteFixedArrayHeaderUnsafe(ref bytes, offset, 4);
            offset += global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            offset += global::MessagePack.MessagePackBinary.WriteInt64(ref bytes, offset, value.Uid);
            // The byte-array formatter comes from the resolver passed in, and
            // GetFormatterWithVerify throws if that resolver has none.
            offset += global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<byte[]>(formatterResolver).Serialize(ref bytes, offset, value.SessionKey, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteInt64(ref bytes, offset, value.DeviceID);
            return offset - startOffset;
        }

        public global::Bellanex.Chat.Common.Protocol.LoggedinResponseMessage Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;
            
            var __Uid__ = default(long);
            var __SessionKey__ = default(byte[]);
            var __DeviceID__ = default(long);
            
            // Each pass adds the readSize set by the case to offset, so after the loop offset
            // points just past the array. For example, a header count of 4 visits slots 0 to 3,
            // and the default case skips slot 0.
            for (int i = 0; i < length; i++, offset += readSize)
            {
                switch (i)
                {
                    case 1:
                        __Uid__ = global::MessagePack.MessagePackBinary.ReadInt64(bytes, offset, out readSize);
                        break;
                    case 2:
                        __SessionKey__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<byte[]>(formatterResolver).Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 3:
                        __DeviceID__ = global::MessagePack.MessagePackBinary.ReadInt64(bytes, offset, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
            }
            
            var ____result = new global::Bellanex.Chat.Common.Protocol.LoggedinResponseMessage();
            ____result.Uid = __Uid__;
            ____result.SessionKey = __SessionKey__;
            ____result.DeviceID = __DeviceID__;
            readSize = offset - startOffset;

            return ____result;
        }
    }

}
