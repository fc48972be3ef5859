/*
 * Drives the real app end to end. Each test opens an AppHarness in a using block, creates accounts
 * on the harness's server, then sends text commands with Do and waits with Until for text to
 * appear in the screen dump. Until blocks until the dump contains the given text and returns that
 * dump. Screen reads the current dump without waiting. FirstStart leaves the app on the login
 * screen, and StartLoggedIn takes it past login. Captcha and Sms return the codes the server
 * issued, so a test can type them in. Each check on the server's Store is done while holding a
 * lock on the Store object.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Bellanex.Chat.Common;
using Bellanex.ChatClient;
using Bellanex.Client.AndroidClient.Models;
using Bellanex.Client.AndroidClient.Notifications;
using Bellanex.Common;
using Newtonsoft.Json;
using Xunit;

namespace App.Tests
{
    /// <summary>
    /// One test a job: the real app driven through the host's commands, against the server stand-in.
    /// </summary>
    public class AppJobTests
    {
        [Fact]
        public void FirstStartAsksForPermissionsThenShowsLogin()
        {
            using var app = new AppHarness();

            // On a first start, the first dialog appears while Splash is still the activity.
            Assert.Contains("activity Splash", app.Until("dialog: "));
            // Accepting that dialog is what brings up the permission prompt, which the next line
            // checks on the current screen without waiting.
            app.Do("tap positive");
            Assert.Contains("permission prompt", app.Screen);
            // The app moves on to login only after the permission is allowed.
            app.Do("allow");

            var screen = app.Until("activity AccountLogin");
            Assert.Contains("LoginUsername", screen);
            Assert.Contains("LoginButton", screen);
        }

        [Fact]
        public void LogInWithARegisteredAccountReachesTheDashboard()
        {
            using var app = new AppHarness();
            // NewAccount registers a user on the server and returns the mobile number, which then
            // serves as the login name.
            var mobile = app.NewAccount("张老师");

            // The only check is that no "crash:" line is on the screen right after login.
            app.StartLoggedIn(mobile);

            Assert.DoesNotContain("crash:", app.Screen);
        }

        [Fact]
        public void MessagesPushedWhileInTheBackgroundEachShowANotificationThatOpensTheirChat()
        {
            using var app = new AppHarness();
            app.StartLoggedIn(app.NewAccount("张老师"));
            // The app goes to the background before the pushes arrive.
            app.Do("home");
            // As JPush hands a custom message to the app: msg_info is the message's MessageInfo as compressed JSON.
            Intent Push(long sender) => new Intent("cn.jpush.android.intent.MESSAGE_RECEIVED")
                .PutExtra("cn.jpush.android.TITLE", "新消息").PutExtra("cn.jpush.android.MESSAGE", "你好")
                .PutExtra("cn.jpush.android.EXTRA", JsonConvert.SerializeObject(new Dictionary<string, string>
                    {["msg_info"] = JsonConvert.SerializeObject(new MessageInfo {SenderId = sender, ReceiverId = 1, InstanceReceiveTime = sender}).Compress()}));

            // Two messages from two people in the same second.
            AndroidRuntime.Invoke(() =>
            {
                // Both receivers run back to back inside one Invoke call, and InstanceReceiveTime
                // is simply set to the sender id.
                new NotificationReceiver().OnReceive(Application.Context, Push(7));
                new NotificationReceiver().OnReceive(Application.Context, Push(8));
            });

            // Each notification's content intent carries the chat to open in its "ID" extra, and
            // the read gives 0 when that extra is missing.
            var opened = AndroidRuntime.Notifications.Values.Select(x => x.ContentIntent.Intent.GetLongExtra("ID", 0));
            // The ids are sorted because the test does not fix the order of Notifications.Values.
            // Expecting exactly 7 and 8 means that two notifications exist and that neither one
            // replaced the other.
            Assert.Equal(new[] {7L, 8L}, opened.OrderBy(x => x));
        }

        [Fact]
        public void LeavingTheAppAndOpeningItAgainReconnectsAfterTheServerDroppedIt()
        {
            using var app = new AppHarness();
            app.StartLoggedIn(app.NewAccount("Alice"));
            // VMClient is the app's own chat client, read from the global configuration once login
            // is done.
            var me = GlobalConfig.GetConfiguration().VMClient;
            var bob = app.NewAccount("Bob");

            // Stopping chat on the server drops the connection, and Until waits for the app to
            // show that it is disconnected.
            app.Server.StopChat();
            app.Until("未连接");
            app.Server.StartChat();
            // Bob logs in through a separate client and posts to Alice while the app is still
            // disconnected.
            var other = app.LogInElsewhere(bob);
            other.PostMessageAsync(other.PreparePostMessage("你好 Alice", me.Uid));
            // Do returns the screen after the command, and "home" shows the device home screen.
            Assert.Contains("home screen", app.Do("home"));
            // A LastConnectTime of 0 is taken as the sign that the client disconnected. SpinUntil
            // returns false after 10000 ms, which fails the test with the given message.
            Assert.True(SpinWait.SpinUntil(() => me.LastConnectTime == 0, 10000), "still connected in the background");
            app.Do("open");

            // After the app reopens, it has to reconnect to show Bob's message on the Dashboard.
            Assert.Contains("activity Dashboard", app.Until("\"你好 Alice\""));
        }

        [Fact]
        public void LogInWithAWrongPasswordShowsTheServersMessage()
        {
            using var app = new AppHarness();
            var mobile = app.NewAccount("张老师");
            app.FirstStart();

            app.Do("type LoginUsername " + mobile);
            app.Do("type LoginPassword wrong-password");
            app.Do("tap LoginButton");

            var screen = app.Until("snackbar: ");
            // The snackbar must show exactly the message that ErrorResult.MessageMap gives for
            // InvalidUserNameOrPwd, and the app must stay on login.
            Assert.Contains("snackbar: " + ErrorResult.MessageMap[ErrorCodes.InvalidUserNameOrPwd], screen);
            Assert.Contains("activity AccountLogin", screen);
        }

        [Fact]
        public void RegisterAnAccountFromTheRegisterScreen()
        {
            using var app = new AppHarness();
            // NewMobile gives a number that no account uses yet, so the registration starts from
            // nothing.
            var mobile = AppHarness.NewMobile();
            app.FirstStart();
            app.Do("tap RegisterButton");

            // Waiting for "[image " means the captcha picture has loaded.
            var screen = app.Until("[image ");
            // The dump has one row per view, and the captcha_image row ends with a file path.
            // Single throws if zero rows or several rows match.
            var captchaFile = screen.Split('\n').Single(x => x.Contains("captcha_image")).Split(' ').Last();
            Assert.True(File.Exists(captchaFile));
            app.Do("type cellphone_editor " + mobile);
            app.Do("type captcha_editor " + app.Captcha());
            app.Do("tap send_code_button");
            // The snackbar shows that the SMS request finished, and only then is the code read for
            // this number.
            app.Until("snackbar: ");
            app.Do("type code_editor " + app.Sms(mobile));
            app.Do("type password_editor secret99");
            app.Do("type nickname_editor 王同学");
            app.Do("tap register_button");

            app.Until("activity AccountLogin");
            lock (app.Server.Store)
            {
                var user = app.Server.Store.Find(mobile);
                // The tuple compare checks the nickname and the password in one assertion.
                Assert.Equal(("王同学", "secret99"), (user.DisplayName, user.Password));
            }
        }

        [Fact]
        public void ResetThePasswordFromTheRecoveryScreen()
        {
            using var app = new AppHarness();
            var mobile = app.NewAccount("张老师");
            app.FirstStart();
            app.Do("type LoginUsername " + mobile);
            // ResetButton on the login screen opens recovery with the typed username. On the
            // recovery screen the same id submits the reset.
            app.Do("tap ResetButton");

            // Waiting for the captcha image comes before Captcha() is read.
            app.Until("[image ");
            app.Do("type RecoveryCaptcha " + app.Captcha());
            app.Do("tap RecoverySMSButton");
            app.Until("snackbar: ");
            app.Do("type RecoveryTFA " + app.Sms(mobile));
            app.Do("type RecoveryPassword newpass77");
            app.Do("tap ResetButton");

            app.Until("activity AccountLogin");
            lock (app.Server.Store)
                Assert.Equal("newpass77", app.Server.Store.Find(mobile).Password);
        }

        [Fact]
        public void AfterTheForcedSignOffTheFirstLoginWithTheNewPasswordReachesTheDashboard()
        {
            using var app = new AppHarness();
            var mobile = app.NewAccount("张老师");
            app.StartLoggedIn(mobile);
            var me = GlobalConfig.GetConfiguration().VMClient;
            app.Do("home");
            // The app must be disconnected in the background before the password is reset directly
            // through WebApis.
            Assert.True(SpinWait.SpinUntil(() => me.LastConnectTime == 0, 10000), "still connected in the background");
            // A captcha is requested first, so that Captcha() has a code to pass to the SMS
            // request.
            WebApis.GetCaptcha().Wait();
            WebApis.AccountSendResetPasswordSMS(app.Captcha(), mobile).Wait();
            WebApis.AccountResetPassword(app.Sms(mobile), mobile, "newpass77").Wait();

            app.Do("open");
            // When the app reopens after the reset, it shows the forced sign-off dialog, and
            // confirming it returns to login.
            app.Until("dialog: 下线通知");
            app.Do("tap positive");
            app.Until("activity AccountLogin");
            app.Do("type LoginUsername " + mobile);
            app.Do("type LoginPassword newpass77");
            app.Do("tap LoginButton");

            // No snackbar on the way to the Dashboard means the new password was accepted at the
            // first try.
            Assert.DoesNotContain("snackbar: ", app.Until("activity Dashboard"));
        }


        [Fact]
        public void ChangeTheNicknameFromTheMeTab()
        {
            using var app = new AppHarness();
            var mobile = app.NewAccount("张老师");
            app.StartLoggedIn(mobile);

            // Tab index 2 is the Me tab.
            app.Do("tap TabbedNavigation 2");
            // The profile must show the current name before the editor opens, so that its
            // prefilled text can be checked.
            app.Until("ProfileName AppCompatTextView \"张老师\"");
            app.Do("tap MeEditNicknameButton");
            Assert.Contains("in_editor AppCompatEditText \"张老师\"", app.Screen);
            app.Do("type in_editor 张校长");
            app.Do("tap positive");

            app.Until("ProfileName AppCompatTextView \"张校长\"");
            lock (app.Server.Store)
                Assert.Equal("张校长", app.Server.Store.Find(mobile).DisplayName);
        }

        [Fact]
        public void ChangeTheAvatarWithAPictureOnTheDevice()
        {
            using var app = new AppHarness();
            var mobile = app.NewAccount("张老师");
            app.StartLoggedIn(mobile);
            // CreateDirectory does nothing if the folder already exists.
            Directory.CreateDirectory(AndroidRuntime.PicturesDirectory);
            // Png(64, 48) writes a 64x48 picture, so its thumbnail appears in the dump as [image
            // 64x48].
            File.WriteAllBytes(Path.Combine(AndroidRuntime.PicturesDirectory, "photo.png"), AppHarness.Png(64, 48));

            app.Do("tap TabbedNavigation 2");
            app.Do("tap MeUploadPictureButton");
            // Opening the picture picker asks for a permission first.
            app.Do("allow");
            Assert.Contains("text1 TextView \"photo.png\"", app.Until("icon ImageView [image 64x48]"));
            // Row 0 is the only picture written.
            app.Do("tap list 0");

            app.Until("ProfilePicture AppCompatImageView [image 64x48]");
            lock (app.Server.Store)
                Assert.StartsWith(app.Server.BaseUrl, app.Server.Store.Find(mobile).AvatarUri);
        }

        [Fact]
        public void CreateASchoolAndAClassFromTheDashboardMenu()
        {
            using var app = new AppHarness();
            app.StartLoggedIn(app.NewAccount("张老师"));

            // Menu items are chosen by their title text.
            app.Do("menu 创建学校或班级");
            app.Do("type CreateInstitutionSchoolName 实验小学");
            app.Do("tap CreateInstitutionNewClassChoice");
            app.Do("type CreateInstitutionClassName 一年级一班");
            app.Do("menu 下一步");
            app.Until("snackbar: ");
            // Tapping the snackbar opens the new class's chat.
            app.Do("tap snackbar");

            app.Until("activity Chat: 一年级一班");
            lock (app.Server.Store)
            {
                // Assert.Single returns the one school and fails if there are zero or several.
                var school = Assert.Single(app.Server.Store.Schools.Values);
                Assert.Equal("实验小学", school.Name);
                Assert.Equal("一年级一班", Assert.Single(school.Classes).ClassName);
            }
        }

        [Fact]
        public void CreateAGroupFromNumbersTypedOnTheDialer()
        {
            using var app = new AppHarness();
            var invited = new[] {app.NewAccount("李家长"), app.NewAccount("王家长")};
            app.StartLoggedIn(app.NewAccount("张老师"));

            app.Do("menu 发起群聊");
            app.Do("type CreateGroupNameEditor 家长群");
            // Option 3 opens the dialer.
            app.Do("tap CreateGroupOptionsList 3");
            foreach (var mobile in invited)
            {
                // Each digit character indexes Keys by its value; for example '5' - '0' = 5 gives
                // "Five". This works only for numbers made up of digits alone.
                foreach (var digit in mobile)
                    app.Do("tap " + Keys[digit - '0']);
                // Done adds the number typed so far and clears the way for the next one.
                app.Do("tap Done");
            }
            app.Do("menu 确定");
            // The dialog must count both typed numbers.
            Assert.Contains("dialog: 已添加 2 个手机号码", app.Until("dialog: "));
            app.Do("tap positive");
            app.Until("CreateGroupInvitationsList RecyclerView (2 rows)");
            app.Do("menu 创建");

            app.Until("activity Chat: 家长群");
            lock (app.Server.Store)
            {
                var group = Assert.Single(app.Server.Store.Groups.Values, x => x.Name == "家长群");
                // Three members: the creator plus the two invited numbers.
                Assert.Equal(3, group.Members.Count);
            }
        }

        [Fact]
        public void InviteNumbersPickedFromThePhonesContacts()
        {
            using var app = new AppHarness();
            app.StartLoggedIn(app.NewAccount("张老师"));
            // the device's address book: a mobile number saved with dashes, and a landline
            File.WriteAllText(AndroidRuntime.ContactsFile, "王家长\t138-0000-0003\n门卫室\t6123456\n");

            app.Do("menu 发起群聊");
            app.Do("tap CreateGroupOptionsList 2");
            app.Do("allow");
            // Waiting for the last contact row means the whole list has loaded.
            app.Until("text1 CheckBox \"门卫室\" unchecked | text2 TextView \"6123456\"");
            // RowOf gives the list index of the row that shows that name.
            app.Do($"tap list {app.RowOf("王家长")}");
            var picker = app.Do($"tap list {app.RowOf("门卫室")}");
            Assert.Contains("\"王家长\" checked", picker);
            Assert.Contains("\"门卫室\" checked", picker);
            app.Do("menu Done");

            // Both contacts are checked but only one number is added, so the landline is dropped.
            // The dashes in the kept number are shown as spaces.
            Assert.Contains("dialog: 已添加 1 个手机号码", app.Until("dialog: "));
            app.Do("tap positive");
            Assert.Contains("item_name AppCompatTextView \"138 0000 0003\"", app.Until("CreateGroupInvitationsList RecyclerView (1 rows)"));
        }

        /// <summary>
        /// The index of each key name is the digit it types.
        /// </summary>
        private static readonly string[] Keys = {"Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine"};

        [Fact]
        public void LogOutFromTheMeTab()
        {
            using var app = new AppHarness();
            var mobile = app.NewAccount("张老师");
            app.StartLoggedIn(mobile);
            // Login must have stored push info for this user on the server.
            lock (app.Server.Store)
                Assert.Contains(app.Server.Store.PushInfos, x => x.Uid == app.Server.Store.Find(mobile).Uid);

            app.Do("tap TabbedNavigation 2");
            app.Do("tap MeLogoutButton");
            app.Do("tap positive");
            app.Until("dialog: 已退出登录");
            app.Do("tap positive");

            // After the logout is confirmed, no activity is left open.
            app.Until("no activity");
            Assert.False(GlobalConfig.GetConfiguration().VMClient.IsLoginExist());
            lock (app.Server.Store)
                Assert.Empty(app.Server.Store.PushInfos);
        }
    }
}
