/*
 * Tests school features. A school and a class are created, and a saved draft shows on the home
 * page. An added teacher can be found within the school, joins the class and posts to its chat. An
 * announcement is read or acknowledged by each receiver, and the sender gets back each receiver's
 * response.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AccessPoint.API.Models;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Interfaces;
using Xunit;

namespace Core.Tests
{
    public class SchoolTests : ServerTests
    {
        public SchoolTests(ServerFixture f) : base(f)
        {
        }

        [Fact]
        public async Task ASchoolItsClassesAndTeachers()
        {
            var a = Login(await Register("Teacher A"));
            var bMobile = await Register("Teacher B");
            var b = Login(bMobile);

            var schoolId = await WebApis.CreateSchool("实验小学", a.Uid, a.SessionKey);
            // The school list fills asynchronously after creation, so Until waits for it.
            Until(() => a.GetSchoolsList().Any(x => x.SchooldID == schoolId));
            var cls = await a.CreateClass(schoolId, "一年级一班");
            // The server's class list must hold only the new class, with the same group chat id.
            Assert.Equal(cls.GroupChatID, (await WebApis.GetClassList(schoolId, a.Uid, a.SessionKey)).Single().GroupChatID);
            a.SaveDraft(cls.GroupChatID, UidType.ChatGroup, "明天交作业");
            // A saved draft shows on the class's home item as its text prefixed with 草稿:.
            Assert.Equal("草稿:明天交作业", a.MyHomePage.GetHomePageItem(cls.GroupChatID, (byte) UidType.ChatGroup, out _).Content);
            await WebApis.AddTeachers(schoolId, new List<long> {b.Uid}, a.Uid, a.SessionKey);
            Until(() => b.GetSchoolsList().Any(x => x.SchooldID == schoolId));
            // After B is added, the teacher list must count two entries.
            Assert.Equal(2, (await WebApis.GetTeacherList(schoolId, b.Uid, b.SessionKey)).Count);
            // A search scoped to the school must find B by mobile.
            Assert.Equal(b.Uid, (await a.SearchForUsers(bMobile, schoolId)).Single().Uid);

            // B joins the class chat, and the message B then posts must reach A in that group
            // session.
            Assert.True(await b.EnrollClass(cls.GroupChatID, true));
            b.PostMessageAsync(b.PreparePostMessage("大家好", cls.GroupChatID, UidType.ChatGroup));
            Until(() => a.GetSessionMessages(cls.GroupChatID, UidType.ChatGroup).Any(x => x.Content == "大家好"));
        }

        [Fact]
        public async Task AnAnnouncementIsReadAndAcknowledged()
        {
            var a = Login(await Register("Sender"));
            var b = Login(await Register("Parent B"));
            var c = Login(await Register("Parent C"));
            // RequireConfirm 1 is what B later reads back as RequiresConfirmation true.
            var notice = new APISendNotification
            {
                Title = "家长会", Content = "周五下午三点", RequireConfirm = 1, ExpectingInAppPromtTime = -1, ExpectingSMSPromtTime = -1,
                ExpectingPhoneCallTime = -1, Receivers = new[] {b, c}.Select(x => new APICreateGroupChatItem {Uid = x.Uid}).ToList()
            };

            var sent = await a.PostAnnouncement(notice);
            Until(() => b.GetAnnouncementById(sent.ZhihuiID) != null);
            var got = await b.FetchAnnouncement(sent.ZhihuiID);
            Assert.True(got.RequiresConfirmation);
            Assert.Equal("周五下午三点", got.Content);
            // B reads and then acknowledges while C only reads, so the sender must see
            // Acknowledged for B and Read for C.
            await b.MarkAnnouncementRead(sent.ZhihuiID);
            await b.AcknowledgeAnnouncement(sent.ZhihuiID);
            await c.MarkAnnouncementRead(sent.ZhihuiID);

            var responses = await a.GetAnnouncementResponses(sent.ZhihuiID);
            Assert.Equal(ResponseType.Acknowledged, responses.Single(x => x.UserId == b.Uid).ResponseType);
            Assert.Equal(ResponseType.Read, responses.Single(x => x.UserId == c.Uid).ResponseType);
        }
    }
}
