/*
 * Tests message delivery between two clients. A text message arrives and its acknowledgement ends
 * the sending state. A message sent to an offline user is kept in the server mailbox and synced at
 * the next login. An image message's local file is uploaded, and the receiver gets a server path
 * to it.
 */
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Interfaces;
using Newtonsoft.Json;
using Xunit;

namespace Core.Tests
{
    public class MessageTests : ServerTests
    {
        public MessageTests(ServerFixture f) : base(f)
        {
        }

        [Fact]
        public async Task ATextMessageReachesTheReceiverAndIsAcknowledged()
        {
            var a = Login(await Register("A"));
            var b = Login(await Register("B"));

            var sent = a.PreparePostMessage("你好 B", b.Uid);
            a.PostMessageAsync(sent);

            Until(() => b.GetSessionMessages(a.Uid, UidType.User).Any(x => x.Content == "你好 B"));
            // IsSending turns false once the server acknowledges the message's ClientTrackID.
            Until(() => !a.IsSending(sent.ClientTrackID));
            var mine = a.GetSessionMessages(b.Uid, UidType.User).Single();
            // The sender's and the receiver's copies must carry the same InstanceReceiveTime.
            Assert.Equal(b.GetSessionMessages(a.Uid, UidType.User).Single().InstanceReceiveTime, mine.InstanceReceiveTime);
        }

        [Fact]
        public async Task AMessageSentWhileOfflineArrivesBySyncAtLogin()
        {
            var a = Login(await Register("A2"));
            var b = Login(await Register("B2"));
            var bUid = b.Uid;
            b.Disconnect();

            a.PostMessageAsync(a.PreparePostMessage("later", bUid));
            // Waits, under the Store lock, until the server has put the message in B's mailbox.
            Until(() => { lock (Store) return Store.Mailbox(bUid).Count > 0; });

            var again = NewClient();
            // Connecting from the saved login brings B back online, and sync must then deliver the
            // stored message.
            again.Connect(F.Config);
            Until(() => again.GetSessionMessages(a.Uid, UidType.User).Any(x => x.Content == "later"));
        }

        [Fact]
        public async Task AnImageMessageIsUploadedAndDelivered()
        {
            var a = Login(await Register("A3"));
            var b = Login(await Register("B3"));
            var file = Path.Combine(Path.GetTempPath(), "photo.jpg");
            File.WriteAllBytes(file, new byte[] {1, 2, 3, 4, 5});
            // MediaUrl starts as a local file path, so the client must upload the file before it
            // sends the message.
            var image = JsonConvert.SerializeObject(new MessageImage {Type = 1, MediaUrl = file, Width = 5, Height = 1});

            a.PostMessageAsync(a.PreparePostMessage(image, b.Uid, UidType.User, CompositedMessageType.Image));

            Until(() => b.GetSessionMessages(a.Uid, UidType.User).Count == 1);
            var got = JsonConvert.DeserializeObject<MessageImage>(b.GetSessionMessages(a.Uid, UidType.User)[0].Content);
            // The receiver sees a path under files/, and downloading it yields the same five
            // bytes.
            Assert.StartsWith("files/", got.MediaUrl);
            Assert.Equal(new byte[] {1, 2, 3, 4, 5}, await new HttpClient().GetByteArrayAsync(F.Server.BaseUrl + "/" + got.MediaUrl));
        }
    }
}
