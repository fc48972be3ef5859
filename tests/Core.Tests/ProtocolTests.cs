/*
 * Checks the MessagePack wire format of chat protocol messages. A SendMessage must serialize to
 * one exact byte sequence, and a SyncResponseMessage must survive a round trip with its nested
 * messages intact.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;
using Bellanex.Chat.Common.Protocol;
using Chat.Common;
using MessagePack;
using Xunit;

namespace Core.Tests
{
    public class ProtocolTests
    {
        [Fact]
        public void MessagesTravelAsArraysWithAnEmptyFirstSlot()
        {
            RuntimeHelpers.RunClassConstructor(typeof(MsgPackInit).TypeHandle); // registers the resolvers once

            var bytes = MessagePackSerializer.Serialize(new SendMessage
                {ClientTrackID = 5, ReceiverID = 200, Content = Encoding.UTF8.GetBytes("hi"), Type = 1});
            // The exact bytes pin field order and encoding, so any change to the message's layout
            // fails here.
            Assert.Equal(new byte[] {0x98, 0xc0, 0x05, 0xcc, 0xc8, 0x00, 0x00, 0xc4, 0x02, 0x68, 0x69, 0x00, 0x01}, bytes);

            var sync = new SyncResponseMessage
            {
                LowerBound = 1, UpperBound = 9,
                Messages = new List<MessageForClient> {new MessageForClient {Type = 2, Content = new byte[] {7}, SenderID = 3, InstanceReceiveTime = 9}}
            };
            // The round trip checks a scalar, a nested field and a byte array inside the nested
            // list.
            var back = MessagePackSerializer.Deserialize<SyncResponseMessage>(MessagePackSerializer.Serialize(sync));
            Assert.Equal(9, back.UpperBound);
            Assert.Equal(3, back.Messages[0].SenderID);
            Assert.Equal(new byte[] {7}, back.Messages[0].Content);
        }
    }
}
