/*
 * Tests group chat through several ViewModelClient logins against a shared server fixture.
 * Register returns a new mobile number, and Login turns it into a logged-in client. Group changes
 * reach the other clients asynchronously, so each test waits with Until for a condition before it
 * goes on. WebApis calls act directly with a user's Uid and SessionKey, next to the client
 * methods.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AccessPoint.API.Models;
using AccessPoint.API.V1.Models;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Interfaces;
using Xunit;

namespace Core.Tests
{
    public class GroupTests : ServerTests
    {
        public GroupTests(ServerFixture f) : base(f)
        {
        }

        /// <summary>
        /// Users are registered one at a time and then logged in. The returned clients follow the
        /// order of the names.
        /// </summary>
        private async Task<ViewModelClient[]> Users(params string[] names)
        {
            var mobiles = new List<string>();
            foreach (var n in names) mobiles.Add(await Register(n));
            return mobiles.Select(x => Login(x)).ToArray();
        }

        [Fact]
        public async Task CreateAGroupChatInItAndChangeItsMembers()
        {
            var u = await Users("GA", "GB", "GC", "GD");
            var (a, b, c, d) = (u[0], u[1], u[2], u[3]);
            // The creator a is not in the item list. Only b and c are invited.
            var group = await a.CreateGeneralGroup("班委", new[] {b, c}.Select(x => new APICreateGroupChatItem {Uid = x.Uid}).ToList());
            // The test waits until both b's member entry and c's cached group name are there
            // before it checks the joined groups.
            Until(() => b.GetGroupMemberInfo(group.GID, b.Uid) != null && c.GetChatGroupInfoFromLocalCache(group.GID)?.Name == "班委");
            // c must have joined exactly this one group.
            Assert.Equal(new[] {group.GID}, (await c.GetJoinedGroups()).Select(x => x.GID));

            a.PostMessageAsync(a.PreparePostMessage("开会", group.GID, UidType.ChatGroup));
            Until(() => new[] {b, c}.All(x => x.GetSessionMessages(group.GID, UidType.ChatGroup).Any(m => m.Content == "开会")));
            // AddGroupMembers returns how many users it added.
            Assert.Equal(1, await a.AddGroupMembers(group.GID, new List<APIAddUserToChatGroup> {new APIAddUserToChatGroup {UserID = d.Uid}}));
            Until(() => d.GetChatGroupInfoFromLocalCache(group.GID) != null);
            Assert.Equal("班委", (await WebApis.GetGroupChatInfo(group.GID, c.Uid, c.SessionKey)).Name);
            Assert.False((await WebApis.ChatGroupGetSetting(group.GID, c.Uid, c.SessionKey)).RejectButAdmin);
            await WebApis.SetChatGroupDisplayName(group.GID, "新班委", a.Uid, a.SessionKey);
            Until(() => b.GetChatGroupInfoFromLocalCache(group.GID).Name == "新班委");
            // the rename refreshes A's member list without waiting; B's nickname reaches A by a later refresh
            await b.SetInGroupNickname(group.GID, "小B");
            Until(() => a.GetGroupMemberInfo(group.GID, b.Uid)?.Nickname == "小B");

            await WebApis.LeaveGroupChat(group.GID, c.Uid, c.SessionKey);
            Assert.Equal(1, await a.RemoveGroupMembers(group.GID, d.Uid));
            // After c leaves and d is removed, only a and b remain. The ids are sorted before they
            // are compared.
            Until(() => a.GetGroupMembers(group.GID).Select(x => x.Uid).OrderBy(x => x).SequenceEqual(new[] {a.Uid, b.Uid}));
            // c's cached copy of the group keeps existing, with Removed status.
            Until(() => c.GetChatGroupInfoFromLocalCache(group.GID).Status == ChatGroupStatus.Removed);
        }

        [Fact]
        public async Task AMemberAddedByATypedNumberJoinsAndAnUnknownNumberIsRefused()
        {
            // b here is only a registered mobile number, never logged in.
            var b = await Register("NB");
            var a = (await Users("NA"))[0];
            var group = await a.CreateGeneralGroup("号码", new List<APICreateGroupChatItem>());
            APIAddUserToChatGroup ByNumber(string mobile) =>
                new APIAddUserToChatGroup {Relationship = APIRelationshipVia.CanNotBe, RelationshipViaStr = mobile};

            // Of the two numbers, only the registered one is added, so the count is 1.
            Assert.Equal(1, await a.AddGroupMembers(group.GID, new List<APIAddUserToChatGroup> {ByNumber(b), ByNumber("13800000000")}));
            // Two members: a and b.
            Until(() => a.GetGroupMembers(group.GID).Count() == 2);
        }

        [Fact]
        public async Task AMessageToAGroupTheSenderLeftIsRejected()
        {
            var u = await Users("RA", "RB");
            var (a, b) = (u[0], u[1]);
            var group = await a.CreateGeneralGroup("left", new List<APICreateGroupChatItem> {new APICreateGroupChatItem {Uid = b.Uid}});
            // b leaves before posting to the group.
            await WebApis.LeaveGroupChat(group.GID, b.Uid, b.SessionKey);

            var sent = b.PreparePostMessage("还在吗", group.GID, UidType.ChatGroup);
            b.PostMessageAsync(sent);

            // b's own copy of the message must reach Status 2, and after that it must no longer be
            // sending.
            Until(() => b.GetSessionMessages(group.GID, UidType.ChatGroup).Any(x => x.ClientTrackID == sent.ClientTrackID && x.Status == 2));
            Until(() => !b.IsSending(sent.ClientTrackID));
            // a never receives the message.
            Assert.DoesNotContain(a.GetSessionMessages(group.GID, UidType.ChatGroup), x => x.Content == "还在吗");
        }
    }
}
