/*
 * Tests contact flows between logged-in clients. Users find each other and become contacts through
 * a request and an agreement. A user renames themselves and uploads an avatar. A ContactUpdate
 * handler finds its user in the cache, and remarks, muting and a group's name setting take effect.
 * Effects that reach other clients asynchronously are awaited with Until before they are checked.
 */
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using AccessPoint.API.Models;
using Bellanex.ChatClient;
using Bellanex.Interfaces;
using Xunit;

namespace Core.Tests
{
    public class ContactTests : ServerTests
    {
        public ContactTests(ServerFixture f) : base(f)
        {
        }

        [Fact]
        public async Task TwoUsersBecomeContacts()
        {
            var bobMobile = await Register("Bob");
            var alice = Login(await Register("Alice"));
            var bob = Login(bobMobile);

            // A search by Bob's mobile must return exactly one user.
            var found = (await alice.SearchForUsers(bobMobile)).Single();
            Assert.Equal("Bob", found.DisplayName);
            await WebApis.RequestAddContact(found.Name, "我是Alice", alice.Uid, alice.SessionKey);
            // Delivery of the request is asynchronous, so the test waits until it reaches Bob
            // before reading it.
            Until(() => bob.GetAddFriendsRequestList(10).Any());
            var request = bob.GetAddFriendsRequestList(10).Single();
            Assert.Equal((alice.Uid, "我是Alice"), (request.Uid, request.Introduce));
            // The agreement names the request by the InstanceReceiveTime from Bob's list and is
            // sent on Bob's session.
            await WebApis.AgreeAddContact(alice.Uid, request.InstanceReceiveTime, bob.Uid, bob.SessionKey);

            // Both contact lists must end up holding the other user.
            Until(() => alice.GetContactsList().Any(x => x.Uid == bob.Uid) && bob.GetContactsList().Any(x => x.Uid == alice.Uid));
        }

        [Fact]
        public async Task ChangeNicknameAndAvatar()
        {
            var me = Login(await Register("Old name"));
            await me.GetUserInfoAsync();

            Assert.Equal("New name", (await me.ChangeAccountNickname("New name")).DisplayName);
            Assert.Equal("New name", (await WebApis.GetUserInfo(me.Uid, me.SessionKey)).DisplayName);
            var avatar = await WebApis.UploadUserAvatarImage(new byte[] {9, 8, 7}, "/sdcard/DCIM/me.png", me.Uid, me.SessionKey);
            // Downloads the bytes from the returned AvatarUri to check that they were stored
            // unchanged.
            Assert.Equal(new byte[] {9, 8, 7}, await new HttpClient().GetByteArrayAsync(avatar.AvatarUri));
        }

        [Fact]
        public async Task ScreensToldOfTheContactsFindTheirUsersCached()
        {
            var vm = NewClient();
            string seen = null;
            // Keeps the display name from the local cache at the first ContactUpdate. ??= stops
            // later events from overwriting it, and "" marks a cache miss, so a missing user fails
            // the assertion instead of timing out.
            vm.NewEvent += (c, type, arg) =>
            {
                if (type == ViewModelEventType.ContactUpdate) seen ??= c.GetUserInfoFromLocalCache(c.Uid)?.DisplayName ?? "";
            };

            // The handler is attached before Connect, so events raised during login are not
            // missed.
            vm.Connect(F.Config, await Register("Listener"), "pass1234");

            Until(() => seen != null);
            Assert.Equal("Listener", seen);
        }

        [Fact]
        public async Task RemarkMuteAndShowNames()
        {
            var bMobile = await Register("Fig B");
            var a = Login(await Register("Fig A"));
            var b = (await a.SearchForUsers(bMobile)).Single();
            var group = await a.CreateGeneralGroup("figures", new[] {new APICreateGroupChatItem {Uid = b.Uid}}.ToList());

            // Remark, then mute, then unmute: the figures checked below must show the remark and
            // Muted 0.
            await a.RemarkSession(b.Uid, UidType.User, "老同学");
            await a.MuteSession(b.Uid, UidType.User);
            await a.UnmuteSession(b.Uid, UidType.User);
            // Sets ShowName to 1 on the group, which is checked through A's local group cache at
            // the end.
            await WebApis.UserFigureSetUserShowDisplayName(group.GID, UidType.GroupChat, 1, a.Uid, a.SessionKey);

            Until(() => a.GetUserInfoFromLocalCache(b.Uid).DisplayName == "老同学");
            await a.SearchForUsers(bMobile); // b fetched again keeps the remark
            Assert.Equal("老同学", a.GetUserInfoFromLocalCache(b.Uid).DisplayName);
            var figures = await WebApis.GetUsersFigure(a.Uid, a.SessionKey);
            // Muted is 0 because the unmute followed the mute.
            Assert.Equal(("老同学", (byte) 0), figures.Where(x => x.Id == b.Uid).Select(x => (x.DisplayName, x.Muted)).Single());
            Until(() => a.GetChatGroupInfoFromLocalCache(group.GID)?.ShowName == 1);
        }
    }
}
