/*
 * Checks three rules without starting the app: which session a pushed message opens, how the text
 * typed for a new group becomes the request's items, and where an announcement's entry is stored
 * on the home page. Each test builds its input directly and asserts on the result. The last test
 * uses an in-memory SQLite database. It creates the HomePageItem and ChatGroupInfo tables itself
 * before building the HomePage on that connection.
 */
using System.Linq;
using AccessPoint.API.Models;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Client.AndroidClient.FlexibleAdapterItems;
using Bellanex.Client.AndroidClient.Models;
using Recipient = Bellanex.Client.AndroidClient.Models.Recipient;
using Bellanex.Client.AndroidClient.Notifications;
using Bellanex.Interfaces;
using SQLite;
using Xunit;

namespace App.Tests
{
    /// <summary>
    /// The rules the app holds itself or shares with the client, as its screens use them.
    /// </summary>
    public class AppRuleTests
    {
        /// <summary>
        /// For a receiver of type 1, the session is the receiver: group 900 on the group channel.
        /// For a receiver of type 0, the session is the sender, 7, and not the receiver, 8.
        /// </summary>
        [Fact]
        public void PushedMessageOpensTheGroupOrTheSendersSession()
        {
            Utilities.ParseSessionInfo(new MessageInfo {SenderId = 7, SenderType = 0, ReceiverId = 900, ReceiverType = 1},
                out var groupId, out var groupType, out var groupChannel);
            Utilities.ParseSessionInfo(new MessageInfo {SenderId = 7, SenderType = 0, ReceiverId = 8, ReceiverType = 0},
                out var userId, out var userType, out var userChannel);

            Assert.Equal((900L, UidType.GroupChat, Utilities.ChannelGroup), (groupId, groupType, groupChannel));
            Assert.Equal((7L, UidType.User, Utilities.ChannelP2P), (userId, userType, userChannel));
        }

        /// <summary>
        /// The test expects three things from the dialer text. The dashes are stripped from the
        /// first number. The bare "139" gives no item. The +86 prefix is dropped from the third
        /// number.
        /// </summary>
        [Fact]
        public void TypedNumbersAreSentWithTheNewGroup()
        {
            // CreateGroup turns the dialer's text into recipients, then into the items of the request.
            var items = Helpers.PhoneNumbersFromText("138-1234-5678;\n139;\n+8613900001111;\n")
                .Select(x => (APICreateGroupChatItem) new Recipient {VoucherType = APIRelationshipVia.CanNotBe, Name = x})
                .ToList();

            // RelationshipViaStr comes from each Recipient's Name once that Recipient is cast to
            // APICreateGroupChatItem.
            Assert.Equal(new[] {"13812345678", "13900001111"}, items.Select(x => x.RelationshipViaStr));
            // The request's Relationship is taken from the Recipient's VoucherType.
            Assert.All(items, x => Assert.Equal(APIRelationshipVia.CanNotBe, x.Relationship));
        }

        [Fact]
        public void AnnouncementChatsAreListedInsideTheAnnouncementsFolder()
        {
            // A ":memory:" database is private to its connection, so every run starts empty.
            var db = new SQLiteConnection(":memory:");
            db.CreateTable<HomePageItem>();
            db.CreateTable<ChatGroupInfo>();
            var home = new HomePage(db);

            home.CreateAnnouncementEntry(new ZhihuiInfo {ZhihuiID = 5, ChatId = 900, Title = "开学通知", Content = "九月一日", Timestamp = 1});

            // As the Announcements screen lists them.
            var item = Assert.Single(home.GetNestedItems(HomeItemType.FolderAnnouncements).Select(x => new HomeItem(x)));
            // The entry is keyed by the announcement's ChatId (900), not by its ZhihuiID (5). It
            // is typed as a group chat, filed under FolderAnnouncements, and has a score of 0.
            Assert.Equal((900L, UidType.GroupChat, HomeItemType.FolderAnnouncements, "开学通知", 0), (item.Id, item.Type, item.Parent, item.Title, item.Score));
            // The same chat must not also appear at the top level of the home list.
            Assert.DoesNotContain(home.GetHomePageItems(), x => x.TypedID == 900);
        }
    }
}
