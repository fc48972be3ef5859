/*
 * Converts a LoginMessage to and from a ten-slot MessagePack array. Slot 0 is a nil placeholder,
 * and slots 1 to 9 hold ClientFileTime, LoginType, UserName, Password, Captcha, AESPassword,
 * LastMessageFileTime, AppID and ClientInfoInJson in that fixed order. Serialize lays the fields
 * out one after another, advances the offset by what each write reports, and returns the total
 * length. Deserialize walks the array by position into locals and only then builds the object, so
 * any field the array does not contain keeps its type default.
 */
using MessagePack;

namespace MessagePack.Formatters.Bellanex.Chat.Common.Protocol
{
    using MessagePack;

    public sealed class LoginMessageFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Bellanex.Chat.Common.Protocol.LoginMessage>
    {

        public int Serialize(ref byte[] bytes, int offset, global::Bellanex.Chat.Common.Protocol.LoginMessage value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            // A null value is written as one nil byte and nothing else, which is the same shape
            // Deserialize checks for first.
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }
            
            var startOffset = offset;
            // Ten is one placeholder plus nine fields. That still fits the one-byte array header,
            // which holds counts up to 15.
            offset += global::MessagePack.MessagePackBinary.WriteFixedArrayHeaderUnsafe(ref bytes, offset, 10);
            offset += global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            offset += global::MessagePack.MessagePackBinary.WriteInt64(ref bytes, offset, value.ClientFileTime);
            // LoginType is written as a single byte value and read back with ReadByte, so the two
            // widths must match.
            offset += global::MessagePack.MessagePackBinary.WriteByte(ref bytes, offset, value.LoginType);
            // Strings and byte arrays go through the resolver's formatters, and
            // GetFormatterWithVerify throws when the resolver has none for the type.
            offset += global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<string>(formatterResolver).Serialize(ref bytes, offset, value.UserName, formatterResolver);
            offset += global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<string>(formatterResolver).Serialize(ref bytes, offset, value.Password, formatterResolver);
            offset += global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<byte[]>(formatterResolver).Serialize(ref bytes, offset, value.Captcha, formatterResolver);
            offset += global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<byte[]>(formatterResolver).Serialize(ref bytes, offset, value.AESPassword, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteInt64(ref bytes, offset, value.LastMessageFileTime);
            offset += global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<byte[]>(formatterResolver).Serialize(ref bytes, offset, value.AppID, formatterResolver);
            offset += global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<string>(formatterResolver).Serialize(ref bytes, offset, value.ClientInfoInJson, formatterResolver);
            return offset - startOffset;
        }

        public global::Bellanex.Chat.Common.Protocol.LoginMessage Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            // A nil takes one byte, so readSize is 1 for a null value.
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            // Here readSize is the length of the header itself. It is added to offset so the loop
            // starts at the first slot.
            var length = global::MessagePack.MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;
            
            var __ClientFileTime__ = default(long);
            var __LoginType__ = default(byte);
            var __UserName__ = default(string);
            var __Password__ = default(string);
            var __Captcha__ = default(byte[]);
            var __AESPassword__ = default(byte[]);
            var __LastMessageFileTime__ = default(long);
            var __AppID__ = default(byte[]);
            var __ClientInfoInJson__ = default(string);
            
            // The switch maps slot numbers to fields. Slot 0 and any slot past 9 fall to
            // ReadNextBlock, which returns the size of whatever value sits there so it can be
            // stepped over. For example, a 12-slot array reads slots 1 to 9 and skips slots 0, 10
            // and 11.
            for (int i = 0; i < length; i++, offset += readSize)
            {
                switch (i)
                {
                    case 1:
                        __ClientFileTime__ = global::MessagePack.MessagePackBinary.ReadInt64(bytes, offset, out readSize);
                        break;
                    case 2:
                        __LoginType__ = global::MessagePack.MessagePackBinary.ReadByte(bytes, offset, out readSize);
                        break;
                    case 3:
                        __UserName__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<string>(formatterResolver).Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 4:
                        __Password__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<string>(formatterResolver).Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 5:
                        __Captcha__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<byte[]>(formatterResolver).Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 6:
                        __AESPassword__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<byte[]>(formatterResolver).Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 7:
                        __LastMessageFileTime__ = global::MessagePack.MessagePackBinary.ReadInt64(bytes, offset, out readSize);
                        break;
                    case 8:
                        __AppID__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<byte[]>(formatterResolver).Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 9:
                        __ClientInfoInJson__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<string>(formatterResolver).Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
            }
            
            var ____result = new global::Bellanex.Chat.Common.Protocol.LoginMessage();
            ____result.ClientFileTime = __ClientFileTime__;
            ____result.LoginType = __LoginType__;
            ____result.UserName = __UserName__;
            ____result.Password = __Password__;
            ____result.Captcha = __Captcha__;
            ____result.AESPassword = __AESPassword__;
            ____result.LastMessageFileTime = __LastMessageFileTime__;
            ____result.AppID = __AppID__;
            ____result.ClientInfoInJson = __ClientInfoInJson__;
            // offset now sits after the last slot, so the difference is the size of the whole
            // array, header included.
            readSize = offset - startOffset;

            return ____result;
        }
    }

}
