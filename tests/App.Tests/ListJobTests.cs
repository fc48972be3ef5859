/*
 * Runs end-to-end jobs through the app's list screens. Each test starts an AppHarness and
 * registers accounts through the web API. It logs the app in as the first user and logs the others
 * in as core clients on their own phones. It then drives the app with host commands and checks
 * both the screen text and the state of the other clients or the server. Me is the app's own
 * client, so a test can act as the app's user without the UI. Me is only usable after
 * StartLoggedIn. The private Until polls a condition, while AppHarness.Until polls the screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using AccessPoint.API.Models;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Interfaces;
using Xunit;

namespace App.Tests
{
    /// <summary>
    /// One test a job done through the app's lists (FlexibleAdapter): the app is the first user, the other
    /// users are core clients on their own phones.
    /// </summary>
    public class ListJobTests
    {
        /// <summary>
        /// This is read again through GlobalConfig on each use. The harness resets that
        /// configuration on Dispose, so every test sees its own login.
        /// </summary>
        private static ViewModelClient Me => GlobalConfig.GetConfiguration().VMClient;

        /// <summary>
        /// The wait is counted in sleeps, not wall-clock time, so a slow condition stretches the
        /// real wait. With the default 10000, the loop sleeps 201 times (waited 0 to 10000) and
        /// throws at the check where waited is 10050.
        /// </summary>
        private static void Until(Func<bool> condition, int ms = 10000)
        {
            for (var waited = 0; !condition(); waited += 50)
            {
                if (waited > ms) throw new TimeoutException("condition not met in time");
                Thread.Sleep(50);
            }
        }

        /// <summary>The other user asks the app's user to be contacts, who agrees (through the web API).</summary>
        private static async Task BecomeContacts(ViewModelClient other, string myMobile)
        {
            // Single expects the search for the mobile number to find exactly one user.
            var me = (await other.SearchForUsers(myMobile)).Single();
            // The request is sent as the other user, with that user's uid and session key,
            // addressed to the found user's Name.
            await WebApis.RequestAddContact(me.Name, "你好", other.Uid, other.SessionKey);
            // This first waits for the request to reach the app's client, then fetches it again to
            // read its InstanceReceiveTime. AgreeAddContact uses that time to pick the request.
            Until(() => Me.GetAddFriendsRequestList(10).Any(x => x.Uid == other.Uid));
            var request = Me.GetAddFriendsRequestList(10).First(x => x.Uid == other.Uid);
            // The agreement is made with the app user's uid and session key, as if the app's user
            // had accepted.
            await WebApis.AgreeAddContact(other.Uid, request.InstanceReceiveTime, Me.Uid, Me.SessionKey);
            // Returning only after the app's client lists the contact lets callers open the
            // contacts tab and expect the row.
            Until(() => Me.GetContactsList().Any(x => x.Uid == other.Uid));
        }

        /// <summary>Alice logged in on the app, Bob her contact, on the contacts tab; returns Bob's mobile.</summary>
        private static async Task<string> OnTheContactsTabWithBob(AppHarness app)
        {
            var mine = app.NewAccount("Alice");
            var bobMobile = app.NewAccount("Bob");
            app.StartLoggedIn(mine);
            await BecomeContacts(app.LogInElsewhere(bobMobile), mine);
            // Tab 1 of the dashboard is the contacts tab. The quotes in the awaited text match a
            // name that is exactly Bob.
            app.Do("tap TabbedNavigation 1");
            app.Until("item_name AppCompatTextView \"Bob\"");
            return bobMobile;
        }

        /// <summary>The app's user makes the group 班委 with the members and opens its chat from the home list.</summary>
        private static async Task<ChatGroupInfo> InTheGroupChat(AppHarness app, params ViewModelClient[] members)
        {
            // The group is made through the app's client, not the UI. The test then waits for its
            // row on the home list.
            var group = await Me.CreateGeneralGroup("班委", members.Select(x => new APICreateGroupChatItem {Uid = x.Uid}).ToList());
            app.Until("txtSenderName AppCompatTextView \"班委\"");
            // Searching for the quoted "班委" matches the row whose text is exactly the group name.
            app.Do($"tap ReloadableTable {app.RowOf("\"班委\"")}");
            return group;
        }

        [Fact]
        public void OpenAConversationFromTheHomeListAndSendAMessage()
        {
            using var app = new AppHarness();
            var mine = app.NewAccount("Alice");
            var bobMobile = app.NewAccount("Bob");
            app.StartLoggedIn(mine);
            var bob = app.LogInElsewhere(bobMobile);

            // Bob's message makes the conversation appear on the app's home list, where the test
            // taps its row.
            bob.PostMessageAsync(bob.PreparePostMessage("你好 Alice", Me.Uid));
            app.Until("\"你好 Alice\"");
            app.Do($"tap ReloadableTable {app.RowOf("\"你好 Alice\"")}");
            Assert.Contains("activity Chat: Bob", app.Screen);
            app.Do("type ReplyEditor 你好 Bob");
            app.Do("tap ReplySend");

            // The test expects the newest message on row 0 of the chat list, so it takes that row
            // from the screen.
            var newest = app.Until("txtMessage PrismojiTextView \"你好 Bob\"").Split('\n').First(x => x.Contains("row 0: "));
            Assert.Contains("你好 Bob", newest);
            // Seeing the text on screen is not enough. This waits until Bob's own client has
            // received the reply.
            Until(() => bob.GetSessionMessages(Me.Uid, UidType.User).Any(x => x.Content == "你好 Bob"));
            Assert.DoesNotContain("crash:", app.Screen);
        }

        [Fact]
        public async Task OpenAContactFromTheContactsListToSeeTheirProfile()
        {
            using var app = new AppHarness();
            var bobMobile = await OnTheContactsTabWithBob(app);

            app.Do($"tap ReloadableTable {app.RowOf("\"Bob\"")}");

            var screen = app.Until("activity UserInfo");
            Assert.Contains("ProfileName AppCompatTextView \"Bob\"", screen);
            // The profile is expected to show Bob's mobile number in the ProfileEmail field.
            // NewAccount registers each account under its mobile number.
            Assert.Contains($"ProfileEmail AppCompatTextView \"{bobMobile}\"", screen);
        }

        [Fact]
        public async Task AContactsNewAvatarShowsInTheirRowOnceFetched()
        {
            using var app = new AppHarness();
            var mine = app.NewAccount("Alice");
            app.StartLoggedIn(mine);
            var bob = app.LogInElsewhere(app.NewAccount("Bob"));
            // The avatar is uploaded before the two become contacts, so the app only gets it when
            // it fetches the new contact. Png(80, 80) carries just the header sizes, which the
            // screen reports as [image 80x80].
            await WebApis.UploadUserAvatarImage(AppHarness.Png(80, 80), "bob.png", bob.Uid, bob.SessionKey);
            await BecomeContacts(bob, mine);

            app.Do("tap TabbedNavigation 1");

            // Single expects exactly one screen line with Bob's name. That line must also hold the
            // 80x80 picture.
            var row = app.Until("[image 80x80]").Split('\n').Single(x => x.Contains("item_name AppCompatTextView \"Bob\""));
            Assert.Contains("ProfilePicture AppCompatImageView [image 80x80]", row);
        }

        [Fact]
        public async Task ABlankRemarkNameShowsTheContactsNicknameAgain()
        {
            using var app = new AppHarness();
            await OnTheContactsTabWithBob(app);
            app.Do($"tap ReloadableTable {app.RowOf("\"Bob\"")}");
            app.Until("activity UserInfo");

            // The first pass sets a remark and waits for it as a prefix. The second pass sets a
            // blank remark and includes the closing quote in "Bob\"", so the name shown must be
            // exactly Bob again.
            foreach (var (remark, shown) in new[] {("老鲍", "老鲍"), ("", "Bob\"")})
            {
                app.Do("tap SessionAltNameButton");
                app.Do("type text_field " + remark);
                app.Do("tap positive");
                app.Until("ProfileName AppCompatTextView \"" + shown);
            }

            // With the remark cleared, the placeholder shows the first letter of the nickname.
            Assert.Contains("ProfilePlaceholder AppCompatTextView \"B\"", app.Screen);
            app.Do("back");
            // Back on the dashboard, the contact's row must also show the nickname again.
            Assert.Contains("item_name AppCompatTextView \"Bob\"", app.Until("activity Dashboard"));
            Assert.DoesNotContain("crash:", app.Screen);
        }

        [Fact]
        public async Task LongTapAContactToMessageThem()
        {
            using var app = new AppHarness();
            await OnTheContactsTabWithBob(app);

            // A long tap on the contact's row is expected to open a popup menu. Picking its entry
            // leads straight to a chat with the reply editor.
            app.Do($"longtap ReloadableTable {app.RowOf("\"Bob\"")}");
            Assert.Contains("popup menu: 发消息", app.Screen);
            app.Do("menu 发消息");

            Assert.Contains("ReplyEditor", app.Until("activity Chat: Bob"));
        }

        [Fact]
        public async Task AcceptAFriendRequestFromTheRequestList()
        {
            using var app = new AppHarness();
            var mine = app.NewAccount("Alice");
            var bobMobile = app.NewAccount("Bob");
            app.StartLoggedIn(mine);
            var bob = app.LogInElsewhere(bobMobile);
            var carol = app.LogInElsewhere(app.NewAccount("Carol"));
            // Carol's request is sent before Bob's. Each goes to the app user, found by mobile
            // number.
            foreach (var (other, greeting) in new[] {(carol, "我是Carol"), (bob, "我是Bob")})
            {
                var me = (await other.SearchForUsers(mine)).Single();
                await WebApis.RequestAddContact(me.Name, greeting, other.Uid, other.SessionKey);
            }
            // Both requests must reach the app's client before the request list is opened, so the
            // list is complete.
            Until(() => Me.GetAddFriendsRequestList(10).Count() == 2);

            app.Do("tap TabbedNavigation 1");
            app.Until("好友请求");
            app.Do($"tap ReloadableTable {app.RowOf("好友请求")}");
            app.Until("activity FriendRequests");
            var row = app.RowOf("request_body AppCompatTextView \"我是Bob\"");
            // The test expects Bob's request on row 1.
            Assert.Equal(1, row);
            // The trailing request_accept targets that button inside the row instead of the row
            // itself.
            app.Do($"tap ReloadableTable {row} request_accept");

            // After accepting, the button shows 已接受 and is disabled. Bob's client must then list
            // the app's user as a contact.
            app.Until("request_accept AppCompatButton \"已接受\" disabled");
            Until(() => bob.GetContactsList().Any(x => x.Uid == Me.Uid));
            // Carol's request, in its own row, must stay unaccepted.
            Assert.DoesNotContain("已接受", app.Screen.Split('\n').Single(x => x.Contains("我是Carol")));
        }

        [Fact]
        public async Task OpenASchoolEnrolInAClassAndChatInIt()
        {
            using var app = new AppHarness();
            var mine = app.NewAccount("Alice");
            var headMobile = app.NewAccount("校长");
            app.StartLoggedIn(mine);
            var head = app.LogInElsewhere(headMobile);
            // A second user creates the school through the web API and the class through the
            // client. That user then adds the app's user as a teacher.
            var schoolId = await WebApis.CreateSchool("实验小学", head.Uid, head.SessionKey);
            var cls = await head.CreateClass(schoolId, "一年级一班");
            await WebApis.AddTeachers(schoolId, new List<long> {Me.Uid}, head.Uid, head.SessionKey);
            // This waits until the app's client lists the school (the field is spelled SchooldID),
            // so the school directory has a row for it.
            Until(() => Me.GetSchoolsList().Any(x => x.SchooldID == schoolId));

            app.Do("tap TabbedNavigation 1");
            app.Until("学校通讯录");
            app.Do($"tap ReloadableTable {app.RowOf("学校通讯录")}");
            app.Until("item_name AppCompatTextView \"实验小学\"");
            // The school and then the class are each expected on row 0. Tapping the class brings
            // up a dialog, and confirming it opens the class chat.
            app.Do("tap ReloadableTable 0");
            app.Until("item_name AppCompatTextView \"一年级一班\"");
            app.Do("tap ReloadableTable 0");
            app.Until("dialog: ");
            app.Do("tap positive");
            app.Until("activity Chat: 一年级一班");
            app.Do("type ReplyEditor 大家好");
            app.Do("tap ReplySend");

            // Delivery is checked in the head's client, on the class's group chat id, with
            // UidType.ChatGroup.
            Until(() => head.GetSessionMessages(cls.GroupChatID, UidType.ChatGroup).Any(x => x.Content == "大家好"));
        }

        [Fact]
        public async Task AcknowledgeAReceivedAnnouncementInItsChat()
        {
            using var app = new AppHarness();
            var mine = app.NewAccount("Alice");
            var teacherMobile = app.NewAccount("王老师");
            app.StartLoggedIn(mine);
            var teacher = app.LogInElsewhere(teacherMobile);
            // RequireConfirm = 1 makes the announcement expect a reply. The only receiver is the
            // app's user.
            var sent = await teacher.PostAnnouncement(new APISendNotification
            {
                Title = "家长会", Content = "周五下午三点", RequireConfirm = 1, ExpectingInAppPromtTime = -1, ExpectingSMSPromtTime = -1,
                ExpectingPhoneCallTime = -1, Receivers = new List<APICreateGroupChatItem> {new APICreateGroupChatItem {Uid = Me.Uid}}
            });

            // This waits until the app's client has stored a message in the announcement's chat.
            // Only then does the test refresh the screen and wait for the badge.
            Until(() => Me.GetSessionMessages(sent.ChatId, UidType.GroupChat).Count > 0);
            app.Do("screen");
            app.Until("home_badge AppCompatTextView \"1\"");
            // The badge count of 1 must be on the row of the 知会 folder itself.
            Assert.Contains("home_badge AppCompatTextView \"1\"", app.Do("screen").Split('\n').Single(x => x.Contains("\"知会\"")));
            app.Do($"tap ReloadableTable {app.RowOf("\"知会\"")}");
            app.Until("txtSenderName AppCompatTextView \"家长会\"");
            // Inside the folder, the announcement is expected on row 0.
            app.Do("tap ReloadableTable 0");
            var screen = app.Until("activity Chat: 家长会");
            Assert.Contains("message_announcement_title AppCompatTextView \"家长会\"", screen);
            app.Until("view_announcement_replyButton");
            app.Do("tap view_announcement_replyButton");

            // After the tap, the button's text changes. The teacher's client must then get an
            // Acknowledged response from the app's user.
            app.Until("view_announcement_replyButton AppCompatButton \"已确认，收起\"");
            var responses = await teacher.GetAnnouncementResponses(sent.ZhihuiID);
            Assert.Equal(ResponseType.Acknowledged, responses.Single(x => x.UserId == Me.Uid).ResponseType);
        }

        [Fact]
        public async Task PushAnAnnouncementTomorrowAtEightThirty()
        {
            // The harness sets TZ to Asia/Shanghai until it is disposed. DateTime.Now and Today
            // below then follow that zone, as the phone's clock does.
            using var app = new AppHarness("Asia/Shanghai");
            var mine = app.NewAccount("Alice");
            var bobMobile = app.NewAccount("Bob");
            app.StartLoggedIn(mine);
            var bob = app.LogInElsewhere(bobMobile);
            await InTheGroupChat(app, bob);
            app.Do("tap ReplyPostAnnouncement");
            app.Until("activity CreateAnnouncement");

            app.Do("tap PushDateButton");
            app.Do("tap PushSettingsButton");
            // The date picker is expected to open on the current month.
            Assert.Contains($"month EditText \"{DateTime.Now.Month}\"", app.Until("dialog: DatePickerDialog"));
            var tomorrow = DateTime.Today.AddDays(1);
            app.Do($"type year {tomorrow.Year}");
            app.Do($"type month {tomorrow.Month}");
            app.Do($"type day {tomorrow.Day}");
            app.Do("tap positive");
            app.Until("dialog: GridTimePickerDialog");
            app.Do("type hour 8");
            app.Do("type minute 30");
            app.Do("tap positive");

            // The format writes the month and day without leading zeros and the hour with two
            // digits, so 8:30 shows as 08:30.
            var at = tomorrow.AddHours(8).AddMinutes(30).ToString("yyyy/M/d HH:mm");
            Assert.Contains($"PushReviewNote AppCompatTextView \"提醒时间：{at}（推送通知）\"", app.Screen);
            Assert.DoesNotContain("dialog: ", app.Screen);

            app.Do("type AnnouncementTitle 升旗仪式");
            app.Do("menu 发布");
            // The announcement is published from the menu. The test waits for the server's store
            // to hold it before reading the requested push time.
            Until(() => app.Server.Store.Announcements.Count == 1);
            var pushAt = app.Server.Store.Announcements.Values.Single().Request.ExpectingInAppPromtTime;
            // The push time is sent as a Windows file time in UTC. Asia/Shanghai is UTC+8, so
            // 08:30 local time tomorrow must equal 00:30 UTC on that same day.
            Assert.Equal(tomorrow.AddHours(8).AddMinutes(30).ToUniversalTime(), DateTime.FromFileTimeUtc(pushAt));
        }

        [Fact]
        public async Task AnAdminRemovesAMemberFromTheMembersList()
        {
            using var app = new AppHarness();
            var mine = app.NewAccount("Alice");
            var bobMobile = app.NewAccount("Bob");
            var carolMobile = app.NewAccount("Carol");
            app.StartLoggedIn(mine);
            var bob = app.LogInElsewhere(bobMobile);
            var carol = app.LogInElsewhere(carolMobile);
            var group = await InTheGroupChat(app, bob, carol);
            // Carol's client must have the group cached first, so that the later check can see its
            // status change.
            Until(() => carol.GetChatGroupInfoFromLocalCache(group.GID) != null);
            app.Do("menu 群聊信息");
            app.Do("tap GroupMembersButton");
            app.Until("Carol");
            // A long tap on the app user's own row must open no dialog. The user cannot remove
            // themself from the group.
            app.Do($"longtap ReloadableTable {app.RowOf("Alice")}");
            Assert.DoesNotContain("dialog: ", app.Screen);
            app.Do($"longtap ReloadableTable {app.RowOf("Carol")}");
            Assert.Contains("message: 确定要将Carol移出群聊吗？", app.Until("dialog: 移除成员"));
            app.Do("tap positive");

            // The screen is refreshed inside the condition on each poll, until Carol's row is
            // gone. Bob's row must stay.
            Until(() => !app.Do("screen").Contains("Carol"));
            Assert.Contains("Bob", app.Screen);
            // The removal reaches Carol's client as the Removed status on her cached copy of the
            // group.
            Until(() => carol.GetChatGroupInfoFromLocalCache(group.GID).Status == ChatGroupStatus.Removed);
        }

        [Fact]
        public async Task AddMembersToAGroupFromTheRecipientsList()
        {
            using var app = new AppHarness();
            var mine = app.NewAccount("Alice");
            var bobMobile = app.NewAccount("Bob");
            var carolMobile = app.NewAccount("Carol");
            app.StartLoggedIn(mine);
            var bob = app.LogInElsewhere(bobMobile);
            var carol = app.LogInElsewhere(carolMobile);
            // Both users become the app user's contacts first. The group starts with Bob only, and
            // the picker below is expected to list Carol.
            await BecomeContacts(bob, mine);
            await BecomeContacts(carol, mine);
            var group = await InTheGroupChat(app, bob);

            app.Do("menu 群聊信息");
            app.Do("tap GroupMembersButton");
            app.Until("activity GroupMembers");
            app.Do("menu 添加成员");
            app.Do("tap CreateGroupOptionsList 0");
            app.Until("item_name AppCompatTextView \"Carol\"");
            app.Do($"tap list_recyclableGenericTable {app.RowOf("\"Carol\"")}");
            // Tapping Carol's row must tick its checkbox.
            Assert.Contains("item_name AppCompatTextView \"Carol\" | item_check AppCompatCheckBox \"\" checked", app.Screen);
            app.Do("menu 完成");
            // The invitations list then holds one row, for Carol, before the group is updated from
            // the menu.
            app.Until("CreateGroupInvitationsList RecyclerView (1 rows)");
            app.Do("menu 创建");

            // Carol's client must receive the group, and the members screen must then list her.
            Until(() => carol.GetChatGroupInfoFromLocalCache(group.GID) != null);
            Assert.Contains("Carol", app.Until("activity GroupMembers"));
        }
    }
}
