/*
 * Tests home-page state across devices. Unread scores appear on every device logged in as the same
 * user, and reading a session clears them everywhere. A push token is registered, and logout
 * removes it along with the user's local data directory.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Bellanex.ChatClient.VM;
using Bellanex.Interfaces;
using Xunit;

namespace Core.Tests
{
    public class HomeTests : ServerTests
    {
        public HomeTests(ServerFixture f) : base(f)
        {
        }

        [Fact]
        public async Task ReadingASessionClearsItsUnreadOnEveryDevice()
        {
            var a = Login(await Register("Home A"));
            var bMobile = await Register("Home B");
            // Two clients logged in with one mobile act as two devices of the same user.
            var (phone, tablet) = (Login(bMobile), Login(bMobile));

            a.PostMessageAsync(a.PreparePostMessage("一", phone.Uid));
            a.PostMessageAsync(a.PreparePostMessage("二", phone.Uid));
            // Two posts must raise the unread Score to 2 on both devices.
            Until(() => new[] {phone, tablet}.All(x => x.MyHomePage.GetHomePageItem(a.Uid, 0, out _)?.Score == 2));
            Assert.Contains(phone.MyHomePage.GetHomePageItems(), x => x.TypedID == a.Uid && x.Title == "Home A");

            phone.SessionBeenRead(a.Uid, HomeItemType.User);

            // The reading device drops to 0 at once; the other device does so only after the
            // server tells it, hence Until.
            Assert.Equal(0, phone.MyHomePage.GetHomePageItem(a.Uid, 0, out _).Score);
            Until(() => tablet.MyHomePage.GetHomePageItem(a.Uid, 0, out _).Score == 0);
        }

        [Fact]
        public async Task PushTokenIsRegisteredAndLogoutRemovesItWithTheLocalData()
        {
            var a = Login(await Register("Pusher"));
            await a.SetDeviceToken(Platform.Android, "jpush-token-1", "JPush");
            // The Store is read under its lock because server threads change it.
            lock (Store) Assert.Contains(Store.PushInfos, x => x.Uid == a.Uid && x.Info.DeviceToken == "jpush-token-1");
            // This is the user's data directory under MyDocuments/UD, and logout must remove it.
            var dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "UD", a.CurrentUserDataDirectory);

            await a.Logout(Platform.Android);

            lock (Store) Assert.DoesNotContain(Store.PushInfos, x => x.Info.DeviceToken == "jpush-token-1");
            Assert.False(Directory.Exists(dir));
        }
    }
}
