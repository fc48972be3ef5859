// Part of the server stand-in (see Program.cs): the web API, the paths the client's WebApis and
// AccessPointAPI call, each answering the envelope {ErrorCode, ErrorMessage, Results}
// with Results the payload's JSON text. Calls after login carry the dyhid/dyhsesskey headers of a chat login.
using System;
using System.IO;
using System.Linq;
using AccessPoint.API.Models;
using Bellanex.Chat.Common;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;

namespace Bellanex.Server
{
    public partial class WebApi
    {
        private readonly WebApplication app;
        private readonly Store store;

        private void Post<T>(string path, Func<long, T, object> handler, bool auth = true) =>
            app.MapPost(path, async (HttpContext c) =>
            {
                var body = await new StreamReader(c.Request.Body).ReadToEndAsync();
                return Answer(c, auth, uid => handler(uid, JsonConvert.DeserializeObject<T>(body)));
            });

        private void Upload(string path, Func<long, string, byte[], HttpContext, object> handler) =>
            app.MapPost(path, async (HttpContext c) =>
            {
                var file = (await c.Request.ReadFormAsync()).Files[0];
                var data = new MemoryStream();
                await file.CopyToAsync(data);
                return Answer(c, true, uid => handler(uid, file.FileName, data.ToArray(), c));
            });

        public WebApi(WebApplication app, Store store)
        {
            this.app = app;
            this.store = store;
            app.MapGet("account/captcha/{guid}", (string guid) =>
            {
                lock (store)
                {
                    var code = store.Captchas[guid] = Captcha.NewCode(store.Random);
                    return Results.Bytes(Captcha.Draw(code, store.Random), "image/png");
                }
            });
            app.MapGet("files/{name}", (string name) =>
            {
                lock (store)
                    return store.Files.TryGetValue(name, out var data) ? Results.Bytes(data, "application/octet-stream") : Results.NotFound();
            });

            Post<SendRegisterSMSModel>("api/Account/SendRegisterSMS", (_, m) =>
            {
                CheckCaptcha(m.Guid, m.CaptchaValue);
                if (store.Find(m.MobileNumber) != null) throw new ApiException(4, "该手机号已注册");
                return SendSms(m.MobileNumber);
            }, false);
            Post<SendResetPasswordSMSModel>("api/Account/SendResetPasswordSMS", (_, m) =>
            {
                CheckCaptcha(m.Guid, m.CaptchaValue);
                if (store.Find(m.MobileNumber) == null) throw new ApiException(11, ErrorResult.MessageMap[ErrorCodes.InvalidUserName]);
                return SendSms(m.MobileNumber);
            }, false);
            Post<APIRegisterViewModels>("api/Account/Register", (_, m) =>
            {
                CheckSms(m.MobileNum, m.MobileCode, m.Password, m.ConfirmPassword);
                if (store.Find(m.MobileNum) != null) throw new ApiException(4, "该手机号已注册");
                var u = new User {Uid = store.NewId(), Name = m.MobileNum, MobileNum = m.MobileNum, DisplayName = m.Name, Password = m.Password};
                store.Users[u.Uid] = u;
                return u.Uid;
            }, false);
            Post<APIResetPasswordViewModels>("api/Account/ResetPassword", (_, m) =>
            {
                CheckSms(m.MobileNum, m.MobileCode, m.Password, m.ConfirmPassword);
                (store.Find(m.MobileNum) ?? throw new ApiException(11, ErrorResult.MessageMap[ErrorCodes.InvalidUserName])).Password = m.Password;
                return null;
            }, false);

            Upload("API/File/Upload", (uid, name, data, _) => new APIFileInfo {Path = store.SaveFile(name, data)});
            Post<object>("api/Account/GetUserInfo", (uid, _) => store.Info(store.GetUser(uid)));
            // The list holds the user too: the client takes its own profile from it (GetAvailableContactsList leaves it out).
            Post<string>("api/Account/GetFriendsList", (uid, _) => store.GetUser(uid).Friends.Append(uid).Select(x => store.Info(store.Users[x])).ToList());
            Post<string>("api/Account/GetSchoolList", (uid, _) => store.Schools.Values.Where(x => x.Roles.ContainsKey(uid))
                .Select(x => new APISchool {SchoolID = x.ID, DisplayName = x.Name, Roles = x.Roles[uid]}).ToList());
            Post<string>("api/Account/GetUsersFigure", (uid, _) => store.Figures.Where(x => x.Key.Item1 == uid).Select(x => x.Value).ToList());
            Post<APIUpdatePushInfo>("api/Account/UpdatePushInfo", (uid, m) =>
            {
                store.PushInfos.RemoveAll(x => x.Info.DeviceToken == m.DeviceToken);
                store.PushInfos.Add((uid, m));
                return null;
            });
            Post<APIRemovePushInfo>("api/Account/RemovePushInfo",
                (uid, m) => store.PushInfos.RemoveAll(x => x.Uid == uid && x.Info.DeviceToken == m.DeviceToken));
            Post<long>("api/Account/UpdateBadgeNumber", (uid, n) => store.Badges[uid] = n);
            Post<string>("api/Message/Read", (uid, list) =>
            {
                foreach (var irt in list.Split(';', StringSplitOptions.RemoveEmptyEntries)) store.ReadMessages.Add((uid, long.Parse(irt)));
                return null;
            });
            MapMore();
        }

        private IResult Answer(HttpContext c, bool auth, Func<long, object> run)
        {
            var resp = new APICommonResponse();
            try
            {
                lock (store)
                {
                    var uid = auth ? store.Authenticate(c.Request.Headers["dyhid"].ToString(), c.Request.Headers["dyhsesskey"].ToString()) : 0;
                    var result = run(uid);
                    resp.Results = result == null ? null : JsonConvert.SerializeObject(result);
                }
            }
            catch (ApiException e)
            {
                resp.ErrorCode = e.Code;
                resp.ErrorMessage = e.Message;
            }

            return Results.Text(JsonConvert.SerializeObject(resp), "application/json");
        }

        private void CheckCaptcha(string guid, string value)
        {
            if (guid == null || !store.Captchas.Remove(guid, out var code) || code != value?.Trim())
                throw new ApiException(2, ErrorResult.MessageMap[ErrorCodes.IncorretCaptcha]);
        }

        /// <summary>The stand-in phone: the code is printed on the server's console.</summary>
        private object SendSms(string mobile)
        {
            var code = store.SmsCodes[mobile] = store.Random.Next(1000000).ToString("D6");
            Console.WriteLine($"SMS to {mobile}: 您的验证码是 {code}");
            return null;
        }

        private void CheckSms(string mobile, string code, string password, string confirm)
        {
            if (mobile == null || !store.SmsCodes.TryGetValue(mobile, out var sent) || sent != code?.Trim())
                throw new ApiException(9, ErrorResult.MessageMap[ErrorCodes.InvalidSMSLogin]);
            if (string.IsNullOrEmpty(password) || password != confirm) throw new ApiException(4, "两次输入的密码不一致");
            store.SmsCodes.Remove(mobile);
        }
    }
}
