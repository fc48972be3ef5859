/*
 * Wraps the chat service's HTTP API as static async methods that send a request and turn the
 * server's common response envelope into a typed result or an exception. JSON calls go through
 * SendJson, which runs _SendJson up to a caller-chosen number of times and, if every attempt
 * throws, returns an envelope with ErrorCode -1 instead of throwing. Uploads go through the two
 * SendFile overloads, which send one multipart part in a single attempt. Most public methods throw
 * ChatClientException when ErrorCode is nonzero and otherwise deserialize the JSON string in
 * Results. All calls share HostName, the two HttpClient instances and the captcha Guid that
 * GetCaptcha sets, so GetCaptcha must run before the SMS requests and Dispose ends use of the
 * class.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using AccessPoint.API.Models;
using Bellanex.Interfaces;
using Newtonsoft.Json;

namespace Bellanex.ChatClient
{
    public static class WebApis
    {
        public static string HostName { get; set; } = "https://api.chatservice.example";
        /// <summary>
        /// Sent in the "dyhapi" header; the setter is private, so it keeps this value for the life
        /// of the process.
        /// </summary>
        public static string APIVer { get; private set; } = "1.0";

        /// <summary>
        /// Takes effect for every request built after this call, because URIs are assembled per
        /// call from HostName rather than stored in the clients.
        /// </summary>
        public static void RedirectHost(string url)
        {
            HostName = url;
        }

        /// <summary>
        /// Runs once per process, so after Dispose has nulled the clients they are never recreated.
        /// </summary>
        static WebApis()
        {
            // General client for JSON calls, the captcha download and byte-array uploads; a
            // request still running after 10 seconds is cancelled, which SendJson treats as a
            // failed attempt.
            _hc = new HttpClient {Timeout = TimeSpan.FromSeconds(10)};
            // Asks for connections to be kept open between calls instead of closed after each
            // response.
            _hc.DefaultRequestHeaders.ConnectionClose = false;
            // Separate client with a 3 minute limit, used only by the Stream overload of SendFile.
            _uploadHc = new HttpClient {Timeout = TimeSpan.FromMinutes(3)};
        }

        /// <summary>
        /// Shared between GetCaptcha and the SMS methods: the captcha image is fetched under this
        /// Guid, and the later SMS request must send the same Guid so the server can match the
        /// typed captcha to the image.
        /// </summary>
        private static Guid _guid;
        private static HttpClient _hc;
        private static HttpClient _uploadHc;
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        public static async Task<byte[]> GetCaptcha()
        {
            try
            {
                // A fresh Guid is made on every call, so only the captcha fetched most recently
                // can be answered by the SMS methods.
                _guid = Guid.NewGuid();
                // The "N" format gives 32 hex digits without hyphens, the same form the SMS
                // methods send, so both sides see an identical string.
                return await _hc.GetByteArrayAsync($"{HostName}/account/captcha/{_guid:N}");
            }
            catch (HttpRequestException ex)
            {
                Logger.Error(ex);
                // Only HttpRequestException is wrapped here; a timeout or a call made after
                // Dispose surfaces as its own exception type.
                throw new ChatClientException("Error retrieving Captcha from server.", ex);
            }
        }

        /// <summary>
        /// Turns thrown exceptions into retries: a result from _SendJson, including an error
        /// envelope for a non-success HTTP status, is returned at once. Only exceptions (send
        /// failure, timeout, unparsable body) trigger another attempt. With retrycnt 3, if the
        /// first two attempts throw and the third returns, the third result is returned.
        /// </summary>
        private static async Task<APICommonResponse> SendJson<TY>(TY ob, string api, long uid = 0, byte[] sesskey = null, int retrycnt = 3)
        {
            Exception excp = null;

            // With retrycnt 0 the loop does not run and the failure envelope below is returned
            // without contacting the server.
            for (int i = 0; i < retrycnt; ++i)
            {
                try
                {
                    // Each attempt calls _SendJson anew, which builds a new HttpRequestMessage; an
                    // HttpRequestMessage cannot be sent twice, so reusing one across attempts
                    // would fail.
                    return await _SendJson(ob, api, uid, sesskey);
                }
                catch (Exception e)
                {
                    excp = excp ?? e;
                }

            }

            // The fixed user-facing failure message and ErrorCode -1 let callers that check
            // ErrorCode != 0 raise ChatClientException the same way they do for server-reported
            // errors.
            return new APICommonResponse { ErrorCode = -1, ErrorMessage = "连接服务器失败，请稍后再试" };
        }

        /// <summary>
        /// Serializes ob with Json.NET and posts it, so the body depends on ob's type: "" becomes
        /// "", new {} becomes {}, a long 5 becomes 5, and "42" becomes "42" with its quotes.
        /// </summary>
        private static async Task<APICommonResponse> _SendJson<TY>(TY ob, string api, long uid = 0, byte[] sesskey = null)
        {
            var json = JsonConvert.SerializeObject(ob);
            var httpReq = new HttpRequestMessage
            {
                RequestUri = new Uri(HostName + "/" + api),
                Method = HttpMethod.Post,
                Content = new StringContent(json, Encoding.UTF8, "application/json")
            };
            httpReq.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            // The three identity headers are only added for authenticated calls; with uid 0 none
            // of them, not even "dyhapi", is sent.
            if (uid != 0)
            {
                httpReq.Headers.Add("dyhid", uid.ToString());
                // A nonzero uid requires a non-null sesskey, since Convert.ToBase64String throws
                // on null; inside SendJson that exception is caught like any failed attempt.
                httpReq.Headers.Add("dyhsesskey", Convert.ToBase64String(sesskey));
                httpReq.Headers.Add("dyhapi", APIVer);
            }

            HttpResponseMessage resp;
            try
            {
                resp = await _hc.SendAsync(httpReq);
            }
            catch (InvalidOperationException ex)
            {
                // HttpClient throws InvalidOperationException when a request message has already
                // been sent; it is logged and rethrown as ChatClientException.
                Logger.Error(ex, "JSON object was already sent: " + api);
                throw new ChatClientException("The request has expired.", ex);
            }
            catch (HttpRequestException ex)
            {
                Logger.Error(ex, "Error sending JSON object: " + api);
                throw new ChatClientException("Error sending data to server.", ex);
            }

            // A non-success status is reported as an envelope, not thrown, so SendJson returns it
            // right away without retrying.
            if (!resp.IsSuccessStatusCode)
            {
                // 401 gets its own message; every other non-success status is logged and gets a
                // generic message. Both use ErrorCode -1, so callers can only tell them apart by
                // ErrorMessage.
                if (resp.StatusCode == HttpStatusCode.Unauthorized)
                    return new APICommonResponse { ErrorCode = -1, ErrorMessage = "尚未登录，请稍后再试，如问题依旧，请升级客户端" };
                Logger.Error($"Fail to call {api}, StatusCode {resp.StatusCode}");
                return new APICommonResponse { ErrorCode = -1, ErrorMessage = "服务器开小差了，请稍后再试" };
            }
            var respjson = await resp.Content.ReadAsStringAsync();
            // Json.NET returns null for an empty body or a literal null, which the check below
            // turns into an exception, so SendJson will retry.
            var obj = JsonConvert.DeserializeObject<APICommonResponse>(respjson);
            if (obj == null)
            {
                Logger.Error("Error parsing server response: " + respjson + Environment.NewLine + "API: " + api);
                throw new ChatClientException("Error parsing server response ");
            }
            return obj;
        }

        /// <summary>
        /// Uploads an in-memory file as one multipart part and makes a single attempt; its
        /// exceptions reach the Upload methods and their callers unchanged. This overload uses _hc,
        /// so the whole upload must finish within that client's 10 second timeout.
        /// </summary>
        private static async Task<APICommonResponse> SendFile(byte[] file_content, string filename, string api, long uid = 0, byte[] sesskey = null )
        {
            
            // A null file is rejected before any request is built.
            if (file_content == null)
                throw new ArgumentNullException();

            var streamContent = new ByteArrayContent(file_content);
            streamContent.Headers.Add("Content-Type", "application/octet-stream");
            // The content carries one part whose form name and file name are both filename, sent
            // as application/octet-stream under a fixed boundary string.
            var multipartContent = new MultipartFormDataContent("----Boundary-9FF33ED9-0DFD-4B0F-80EF-788974C4738F")
            {
                { streamContent, filename, filename }
            };
            var httpReq = new HttpRequestMessage
            {
                RequestUri = new Uri(HostName + "/" + api),
                Method = HttpMethod.Post,
                Content = multipartContent
            };
          
            httpReq.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            // Unlike _SendJson, the upload paths always send "dyhapi", and add the uid and session
            // key headers only when uid is nonzero.
            httpReq.Headers.Add("dyhapi", APIVer);
            if (uid != 0)
            {
                httpReq.Headers.Add("dyhid", uid.ToString());
                httpReq.Headers.Add("dyhsesskey", Convert.ToBase64String(sesskey));
            }
            HttpResponseMessage resp;
            try
            {
                resp = await _hc.SendAsync(httpReq);
            }
            catch (InvalidOperationException ex)
            {
                Logger.Error(ex, "File was already sent: " + filename);
                throw new ChatClientException("The request has expired.", ex);
            }
            catch (HttpRequestException ex)
            {

                Logger.Error(ex, "Error sending file as bytes: " + filename);
                throw new ChatClientException("Error sending data to server.", ex);
            }
           
            // The status and body handling matches _SendJson: 401 and other failures come back as
            // ErrorCode -1 envelopes, and an unparsable body throws.
            if (!resp.IsSuccessStatusCode)
            {
                if (resp.StatusCode == HttpStatusCode.Unauthorized)
                    return new APICommonResponse { ErrorCode = -1, ErrorMessage = "尚未登录，请稍后再试，如问题依旧，请升级客户端" };
                Logger.Error($"Fail to call {api}, StatusCode {resp.StatusCode}");
                return new APICommonResponse { ErrorCode = -1, ErrorMessage = "服务器开小差了，请稍后再试" };
            }
            var respjson = await resp.Content.ReadAsStringAsync();
            var obj = JsonConvert.DeserializeObject<APICommonResponse>(respjson);
            if (obj == null)
            {
                Logger.Error("Error parsing server response: " + respjson + Environment.NewLine + "API: " + api +
                             Environment.NewLine + "Request: (POST) " + filename);
                throw new ChatClientException("Error parsing server response ");
            }
            return obj;

        }

        /// <summary>
        /// Same flow as the byte-array overload, but the part is read from the stream, starting at
        /// its current position, and it is sent through _uploadHc with the 3 minute timeout, which
        /// suits larger files.
        /// </summary>
        private static async Task<APICommonResponse> SendFile(Stream fielstream, string filename, string api, long uid = 0, byte[] sesskey = null)
        {

            if (fielstream == null)
                throw new ArgumentNullException();

            // The stream is read while the request is sent, so it must stay open and readable
            // until this method's task completes.
            var streamContent = new StreamContent(fielstream);
            streamContent.Headers.Add("Content-Type", "application/octet-stream");
            var multipartContent = new MultipartFormDataContent("----Boundary-9FF33ED9-0DFD-4B0F-80EF-788974C4738F")
            {
                {streamContent, filename, filename}
            };
            var httpReq = new HttpRequestMessage
            {
                RequestUri = new Uri(HostName + "/" + api),
                Method = HttpMethod.Post,
                Content = multipartContent
            };

            httpReq.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            httpReq.Headers.Add("dyhapi", APIVer);
            if (uid != 0)
            {
                httpReq.Headers.Add("dyhid", uid.ToString());
                httpReq.Headers.Add("dyhsesskey", Convert.ToBase64String(sesskey));
            }
            HttpResponseMessage resp;
            try
            {
                resp = await _uploadHc.SendAsync(httpReq);
            }
            catch (InvalidOperationException ex)
            {
                Logger.Error(ex, "File was already sent: " + filename);
                throw new ChatClientException("The request has expired.", ex);
            }
            catch (HttpRequestException ex)
            {

                Logger.Error(ex, "Error sending file as bytes: " + filename);
                throw new ChatClientException("Error sending data to server.", ex);
            }

            if (!resp.IsSuccessStatusCode)
            {
                if (resp.StatusCode == HttpStatusCode.Unauthorized)
                    return new APICommonResponse { ErrorCode = -1, ErrorMessage = "尚未登录，请稍后再试，如问题依旧，请升级客户端" };
                Logger.Error($"Fail to call {api}, StatusCode {resp.StatusCode}");
                return new APICommonResponse { ErrorCode = -1, ErrorMessage = "服务器开小差了，请稍后再试" };
            }
            var respjson = await resp.Content.ReadAsStringAsync();
            var obj = JsonConvert.DeserializeObject<APICommonResponse>(respjson);
            if (obj == null)
            {
                Logger.Error("Error parsing server response: " + respjson + Environment.NewLine + "API: " + api +
                             Environment.NewLine + "Request: (POST) " + filename);
                throw new ChatClientException("Error parsing server response ");
            }
            return obj;

        }

        public static async Task<APICommonResponse> AccountSendRegisterSMS(string captcha, string mobilenum)
        {

            // Sends the Guid saved by the latest GetCaptcha together with the user's answer;
            // calling this before GetCaptcha sends the default Guid.
            var resp = await SendJson(new SendRegisterSMSModel()
            {
                Guid = _guid.ToString("N"),
                CaptchaValue = captcha,
                MobileNumber = mobilenum
            }, "api/Account/SendRegisterSMS", retrycnt: 3);

            // The same check follows most calls here: a nonzero ErrorCode, whether set by the
            // server or by SendJson after every attempt failed, becomes a ChatClientException
            // carrying that code and message.
            if (resp.ErrorCode != 0)
            {
                throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage); 
            }
            return resp;
        }

        public static async Task<APICommonResponse> AccountSendResetPasswordSMS(string captcha, string mobilenum)
        {

            // Uses the same captcha Guid as the register SMS, so the two SMS methods compete for
            // the single captcha last fetched.
            var resp = await SendJson(new SendResetPasswordSMSModel()
            {
                Guid = _guid.ToString("N"),
                CaptchaValue = captcha,
                MobileNumber = mobilenum
            }, "api/Account/SendResetPasswordSMS", retrycnt: 3);

            if (resp.ErrorCode != 0)
            {
                throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
            }
            return resp;
        }

        public static async Task<APICommonResponse> AccountRegister(string name, string mobilecode, string mobnum, string pwd) 
        {
            // ConfirmPassword is filled from the same pwd, so the server-side confirmation always
            // matches. retrycnt is 1, so a failed attempt is not repeated.
            var resp = await SendJson(new APIRegisterViewModels()
            {
                Name = name, MobileCode= mobilecode, MobileNum = mobnum, Password = pwd, ConfirmPassword = pwd
            }, "api/Account/Register", retrycnt: 1);
            if (resp.ErrorCode != 0)
            {
                throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
            }
            return resp;
        }

        public static async Task<APICommonResponse> AccountResetPassword(string mobilecode, string mobnum, string pwd)
        {
            // Also sends pwd as both Password and ConfirmPassword; unlike registration, this call
            // is retried up to three times.
            var resp = await SendJson(new APIResetPasswordViewModels()
            {
                MobileCode = mobilecode,
                MobileNum = mobnum,
                Password = pwd,
                ConfirmPassword = pwd
            }, "api/Account/ResetPassword", retrycnt: 3);
            if (resp.ErrorCode != 0)
            {
                throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
            }
            return resp;
        }

        public static async Task<APICommonResponse> RequestAddContact(string username, string intro, long myuid, byte[] sesskey)
        {
            // Authenticated call: myuid and sesskey become the "dyhid" and "dyhsesskey" headers,
            // and the target is named by user name in the body.
            var resp = await SendJson(new APIRequestAddFriends
            {
                UserName = username, intro = intro
            }, "api/Account/RequestAddFriend", myuid, sesskey, retrycnt: 3);
            if (resp.ErrorCode != 0)
            {
                throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
            }
            return resp;
        }

        public static async Task<APICommonResponse> AgreeAddContact(long friendid, long messageid, long myuid, byte[] sesskey)
        {
			// messageid is sent along with the friend's id, so the server can tie the acceptance
			// to a specific request message.
			var resp = await SendJson(new APIAddFriendsResponse
			{
                friendsid = friendid,
                MessageID = messageid
			}, "api/Account/AgreeAddContact", myuid, sesskey, retrycnt: 3);
            if (resp.ErrorCode != 0)
            {
                throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
            }
            return resp;
		}

        /// <summary>
        /// Adapts the caller's types to the overload below: the IList is copied into a List and the
        /// enum is sent as its int value.
        /// </summary>
        public static async Task<long> GroupChatCreate(string name, IList<APICreateGroupChatItem> members, ChatGroupType type, long schoolId, long uid, byte[] sessionKey)
        {
            return await GroupChatCreate(name, members.ToList(), (int)type, schoolId, uid, sessionKey);
        }

        public static async Task<long> GroupChatCreate(string name, List<APICreateGroupChatItem> Members, int GroupChatType, long SchoolID, long myuid, byte[] sesskey)
        {
            var resp = await SendJson(new APICreateGroupChat
            {
                Name = name, Members = Members, GroupChatType = GroupChatType, SchoolID = SchoolID
            }, "api/GroupChat/Create", myuid, sesskey, retrycnt: 3);
            if (resp.ErrorCode != 0)
            {
                throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
            }
            // Results must hold the new group's id as a decimal integer text; anything else makes
            // long.Parse throw FormatException.
            return long.Parse(resp.Results);
        }
        

        public static async Task ChatGroupAddUser(long groupId, long userId, bool asAdmin, long clientUid, byte[] clientKey)
        {
            // JoinType encodes the admin flag as a byte: 1 when asAdmin is true, 0 otherwise.
            var resp = await SendJson(new APIAddUserInGroupChat()
            {
                GroupID = groupId,
                UserID = userId,
                JoinType = (byte)(asAdmin ? 1 : 0)
            }, "api/GroupChat/AddUser", clientUid, clientKey, retrycnt: 3);
            if (resp != null && resp.ErrorCode != 0)
            {
                throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
            }
        }
        /// <summary>
        /// Leaving uses the same RemoveUser endpoint as removing someone else, with the caller's
        /// own id as both the authenticated user and the UserID to remove.
        /// </summary>
        public static async Task LeaveGroupChat(long groupId, long clientId, byte[] clientKey)
        {
            var resp = await SendJson(new APIRemoveUserInGroupChat()
            {
                GroupID = groupId,
                UserID = clientId
            }, $"api/GroupChat/RemoveUser", clientId, clientKey, retrycnt: 3);
            if (resp != null && resp.ErrorCode != 0)
            {
                throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
            }
        }

        public static async Task ChatGroupRemoveUser(long groupId, long userId, long clientId, byte[] clientKey)
        {
            var resp = await SendJson(new APIRemoveUserInGroupChat()
            {
                GroupID = groupId,
                UserID = userId
            }, "api/GroupChat/RemoveUser", clientId, clientKey, retrycnt: 3);
            if (resp != null && resp.ErrorCode != 0)
            {
                throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
            }
        }

        public static async Task<APIUserInfo> SearchUserInfo(string query_string, long myuid, byte[] sesskey)
        {
            // Returns a single user, while the school overload below returns a list from a
            // different endpoint.
            var resp = await SendJson(new APIRequestSearchUsers
            {
              query_string = query_string
            }, "api/Account/SearchUserInfo", myuid, sesskey, retrycnt: 3);
            if (resp.ErrorCode != 0)
            {
                throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
            }
            return JsonConvert.DeserializeObject<APIUserInfo>(resp.Results);
        }

        public static async Task<List<APIUserInfo>> SearchUserInfo(long school_id, string query_string, long myuid, byte[] sesskey)
        {
            // Ids of zero or below are rejected before any request is sent.
            if (school_id <= 0)
                throw new Exception("Invalid Parameter");
            var resp = await SendJson(new APIRequestSearchUsers
                {
                    School_ID = school_id,
                    query_string = query_string
                }, "api/School/SearchUserInfo", myuid, sesskey, retrycnt: 3);
            if (resp.ErrorCode != 0)
            {
                throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
            }
            return JsonConvert.DeserializeObject<List<APIUserInfo>>(resp.Results);
        }

		public static async Task<APIFileInfo> UploadUserFile(byte[] file_content, string filename, long myuid, byte[] sesskey)
		{
			// The Stream overload below goes through _uploadHc instead of _hc.
			var resp = await SendFile(file_content, filename, "API/File/Upload", myuid, sesskey);
			if (resp.ErrorCode != 0)
			{
				throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
			}
			return JsonConvert.DeserializeObject<APIFileInfo>(resp.Results);
		}

        public static async Task<APIFileInfo> UploadUserFile(Stream file_content, string filename, long myuid, byte[] sesskey)
        {
            var resp = await SendFile(file_content, filename, "API/File/Upload", myuid, sesskey);
            if (resp.ErrorCode != 0)
            {
                throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
            }
            return JsonConvert.DeserializeObject<APIFileInfo>(resp.Results);
        }

        public static async Task UpdateUserDisplayName(string display_name, long myuid, byte[] sesskey)
		{
			var resp = await SendJson(new APIUpdateUserDisplayName
			{
				Uid = myuid, DisplayName = display_name
			}, "api/Account/UpdateUserDisplayName", myuid, sesskey, retrycnt: 3);
			if (resp != null && resp.ErrorCode != 0)
			{
				throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
			}
		}

		public static async Task<APIAvatarInfo> UploadUserAvatarImage(byte[] file_content, string filename, long myuid, byte[] sesskey)
		{
			// The avatar endpoint embeds the caller's id in the path, so myuid 1001 posts to
			// "api/Avatar/User/1001".
			var resp = await SendFile(file_content, filename, $"api/Avatar/User/{myuid}", myuid, sesskey);
			if (resp.ErrorCode != 0)
			{
				throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
			}
			return JsonConvert.DeserializeObject<APIAvatarInfo>(resp.Results);
		}

        public static async Task<APIAvatarInfo> UploadUserAvatarImage(Stream file_content, string filename, long myuid, byte[] sesskey)
        {
            var resp = await SendFile(file_content, filename, $"api/Avatar/User/{myuid}", myuid, sesskey);
            if (resp.ErrorCode != 0)
            {
                throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
            }
            return JsonConvert.DeserializeObject<APIAvatarInfo>(resp.Results);
        }

		public static async Task<APIAvatarInfo> UploadChatGroupAvatarImage(byte[] file_content, string filename, long group_id, long myuid, byte[] sesskey)
		{
			// Both ids go into the path, so group 7 and user 1001 post to
			// "api/Avatar/GroupChat/7/1001".
			var resp = await SendFile(file_content, filename, $"api/Avatar/GroupChat/{group_id}/{myuid}", myuid, sesskey);
			if (resp.ErrorCode != 0)
			{
				throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
			}
			return JsonConvert.DeserializeObject<APIAvatarInfo>(resp.Results);
		}

        public static async Task<APIAvatarInfo> UploadChatGroupAvatarImage(Stream file_content, string filename, long group_id, long myuid, byte[] sesskey)
        {
            var resp = await SendFile(file_content, filename, $"api/Avatar/GroupChat/{group_id}/{myuid}", myuid, sesskey);
            if (resp.ErrorCode != 0)
            {
                throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
            }
            return JsonConvert.DeserializeObject<APIAvatarInfo>(resp.Results);
        }

        public static async Task<List<APIUserInfo>> GetFriends(long myuid, byte[] sesskey)
		{
			// The body is the JSON string "" with its quotes; the caller is identified by the
			// headers alone.
			var resp = await SendJson("", "api/Account/GetFriendsList", myuid, sesskey, retrycnt: 3);
			if (resp.ErrorCode != 0)
			{
				throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
			}
			return JsonConvert.DeserializeObject<List<APIUserInfo>>(resp.Results);
		}
        #region UserInfo
        public static async Task<APIUserInfo> GetUserInfo(long myuid, byte[] sesskey)
        {
            // Posts an empty object {} rather than the "" string the list calls use.
            var resp = await SendJson(new {}, "api/Account/GetUserInfo", myuid, sesskey, retrycnt: 3);
            
            if (resp.ErrorCode != 0)
            {
                throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
            }
            return JsonConvert.DeserializeObject<APIUserInfo>(resp.Results);
        }
        #endregion
        #region UserInfo
        public static async Task<List<APIUserInfo>> GetChatGroupUsersInfo(long chatgroup, long myuid, byte[] sesskey)
        {
            // The same GetUsersInfo endpoint serves both this method and GetUsersInfoByMsgID;
            // RouteBy tells the server whether Id is a chat group id or a message id.
            var resp = await SendJson(new APIReqGetUsersInfo()
            {
                Id = chatgroup,
                 RouteBy = APIRelationshipVia.ChatGroupID
            }, "api/Account/GetUsersInfo", myuid, sesskey, retrycnt: 3);

	        if (resp.ErrorCode != 0)
	        {
		        throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
	        }

            return JsonConvert.DeserializeObject<List<APIUserInfo>>(resp.Results);
        }


        public static async Task<List<APIUserInfo>> GetUsersInfoByMsgID(long instancereceivetime, long myuid, byte[] sesskey)
        {
            // The parameter is named after a receive time but is sent as the Id with RouteBy
            // MessageID.
            var resp = await SendJson(new APIReqGetUsersInfo()
            {
                Id = instancereceivetime,
                RouteBy = APIRelationshipVia.MessageID
            }, "api/Account/GetUsersInfo", myuid, sesskey, retrycnt: 3);

            if (resp.ErrorCode != 0)
            {
                throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
            }

            return JsonConvert.DeserializeObject<List<APIUserInfo>>(resp.Results);
        }

        #endregion

        public static async Task<List<APISchool>> GetSchoolList(long myuid, byte[] sesskey)
		{
			var resp = await SendJson("", "api/Account/GetSchoolList", myuid, sesskey, retrycnt: 3);
			if (resp.ErrorCode != 0)
			{
				throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
			}
			return JsonConvert.DeserializeObject<List<APISchool>>(resp.Results);
		}

		public static async Task UpdatePushInfo(long devid, string provider, string devicetoken, Platform os, long myuid, byte[] sesskey)
		{
			// The response is discarded, so a server error or failed connection is not reported to
			// the caller.
			await SendJson(new APIUpdatePushInfo
			{
				Provider = provider, DeviceToken = devicetoken, Devid = devid, os = os
			}, "api/Account/UpdatePushInfo", myuid, sesskey, retrycnt: 3);
		}

		public static async Task RemovePushInfo(string provider, string devicetoken, Platform os, long myuid, byte[] sesskey)
		{
			// Like UpdatePushInfo, the result is ignored and failures do not reach the caller.
			await SendJson(new APIRemovePushInfo { Provider = provider, DeviceToken = devicetoken, os = os }, "api/Account/RemovePushInfo",
				myuid, sesskey, retrycnt: 3);
		}

		public static async Task UpdateBadgeNumber(long num, long myuid, byte[] sesskey)
		{
			// The count is serialized as a bare JSON number, for example 5, and the result is
			// ignored.
			await SendJson(num, "api/Account/UpdateBadgeNumber", myuid, sesskey, retrycnt: 3);
		}

		/// <summary>
		/// Both clients are disposed and set to null, and the static constructor will not rebuild
		/// them. Later calls fail: through SendJson they end as ErrorCode -1 envelopes, while
		/// GetCaptcha and the uploads throw.
		/// </summary>
		public static void Dispose()
        {
            _hc?.Dispose();
            _hc = null;
            _uploadHc?.Dispose();
            _uploadHc = null;
        }

        public static async Task<long> CreateSchool(string schoolName, long myuid, byte[] sesskey)
		{
			// The school name is posted as a bare JSON string, and Results must hold the new
			// school's id as integer text for long.Parse.
			var resp = await SendJson(schoolName, "api/School/CreateSchool", myuid, sesskey, retrycnt: 3);
			if (resp.ErrorCode != 0)
			{
				throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
			}
			return long.Parse(resp.Results);
		}

	    public static async Task<List<APIRespClassInfo>> GetClassList(long schoolid, long myuid, byte[] sesskey)
	    {
		    // The school id is posted as a bare JSON number, not wrapped in an object.
		    var resp = await SendJson(schoolid, "api/School/GetClassList", myuid, sesskey, retrycnt: 3);
		    if (resp.ErrorCode != 0)
		    {
			    throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
		    }
		    return JsonConvert.DeserializeObject<List<APIRespClassInfo>>(resp.Results);
	    }

	    public static async Task<List<APIUserInfo>> GetTeacherList(long schoolid, long myuid, byte[] sesskey)
	    {
		    var resp = await SendJson(schoolid, "api/School/GetTeacherList", myuid, sesskey, retrycnt: 3);
		    if (resp.ErrorCode != 0)
		    {
			    throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
		    }
		    return JsonConvert.DeserializeObject<List<APIUserInfo>>(resp.Results);
	    }

	    public static async Task<APIRespClassInfo> CreateClass(string className, long schoolId, long clientUid, byte[] clientSessionKey)
	    {
		    var resp = await SendJson(new APIReqCreateClass { ClassName = className, SchoolID = schoolId }, "api/School/CreateClass",
			    clientUid, clientSessionKey, retrycnt: 3);
		    if (resp.ErrorCode != 0)
		    {
			    throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
		    }
		    return JsonConvert.DeserializeObject<APIRespClassInfo>(resp.Results);
	    }

	    public static async Task AddTeachers(long schoolid, List<long> uids, long myuid, byte[] sesskey)
	    {
		    var resp = await SendJson(new APIReqAddTeachers {SchoolID = schoolid, Ids = uids}, "api/School/AddTeachers", myuid, sesskey,
			    retrycnt: 3);
		    if (resp.ErrorCode != 0)
		    {
			    throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
		    }
	    }

        public static async Task<APIGroupChatInfo> GetGroupChatInfo(long gid, long myuid, byte[] sesskey)
		{
			// A zero id is rejected before any request, with a fixed user-facing message.
			if (gid == 0)
				throw new InvalidDataException("参数不正确，请升级到最新版");

			// The id is sent as a string, so 42 is posted as "42" with quotes, unlike
			// GetClassList, which posts a number.
			var resp = await SendJson(gid.ToString(), "api/GroupChat/GetInfo", myuid, sesskey, retrycnt: 3);
			if (resp.ErrorCode != 0)
			{
				throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
			}
			return JsonConvert.DeserializeObject<APIGroupChatInfo>(resp.Results);
		}

		public static async Task<List<long>> GetChatGroupList(long myuid, byte[] sesskey)
		{
			var resp = await SendJson("", "api/Account/GetChatGroupList", myuid, sesskey, retrycnt: 3);
			if (resp.ErrorCode != 0)
			{
				throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
			}
			return JsonConvert.DeserializeObject<List<long>>(resp.Results);
		}

        public static async Task<APINotificationInfo> SendNotification(APISendNotification req, long myuid, byte[] sesskey)
        {
            // retrycnt is 1, so a notification whose send failed is not sent again automatically.
            var resp = await SendJson(req, "api/Notification/SendNotification", myuid, sesskey, retrycnt: 1);
            if (resp.ErrorCode != 0)
            {
                throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
            }
            return JsonConvert.DeserializeObject<APINotificationInfo>(resp.Results);
        }

        public static async Task<APINotificationDetailInfo> GetNotification(long id, long clientUid, byte[] clientKey)
        {
            // Builds the request from an id; the overload below accepts a prebuilt request.
            var resp = await SendJson(new APIGetNotification { ID = id }, "api/Notification/GetNotification", clientUid, clientKey, retrycnt: 3);
            if (resp.ErrorCode != 0)
            {
                throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
            }
            return JsonConvert.DeserializeObject<APINotificationDetailInfo>(resp.Results);
        }

        public static async Task<APINotificationDetailInfo> GetNotification(APIGetNotification req, long myuid, byte[] sesskey)
        {
            var resp = await SendJson(req, "api/Notification/GetNotification", myuid, sesskey, retrycnt: 3);
            if (resp.ErrorCode != 0)
            {
                throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
            }
            return JsonConvert.DeserializeObject<APINotificationDetailInfo>(resp.Results);
        }

        public static async Task<APINotificationStatusInfo> GetNotificationStatus(long id, long clientId, byte[] clientKey)
        {
            var resp = await SendJson(new APIGetNotificationStatus { ID = id }, "api/Notification/GetNotificationStatus", clientId, clientKey, retrycnt: 3);
            if (resp.ErrorCode != 0)
            {
                throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
            }
            return JsonConvert.DeserializeObject<APINotificationStatusInfo>(resp.Results);
        }

        public static async Task<APINotificationStatusInfo> GetNotificationStatus(APIGetNotificationStatus req, long myuid, byte[] sesskey)
        {
            var resp = await SendJson(req, "api/Notification/GetNotificationStatus", myuid, sesskey, retrycnt: 3);
            if (resp.ErrorCode != 0)
            {
                throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
            }
            return JsonConvert.DeserializeObject<APINotificationStatusInfo>(resp.Results);
        }

        public static async Task UpdateNotificationStatus(long id, byte status, long clientId, byte[] clientKey)
        {
            var resp = await SendJson(new APIUpdateNotificationStatus { ID = id, Status = status }, "api/Notification/UpdateStatus", clientId, clientKey, retrycnt: 3);
            if (resp != null && resp.ErrorCode != 0)
            {
                throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
            }
        }

        public static async Task<Int64> UpdateNotificationStatus(APIUpdateNotificationStatus req, long myuid, byte[] sesskey)
        {
            // Returns the raw ErrorCode instead of throwing, so 0 means success and -1 covers both
            // connection failure and non-success HTTP status.
            var resp = (await SendJson(req, "api/Notification/UpdateStatus", myuid, sesskey, retrycnt: 3));
            return resp.ErrorCode;
        }

        #region Message

        public static async Task<Int64> SendReadStatus(string lis, long myuid, byte[] sesskey)
        {
            // The read list is posted as one JSON string, and ErrorCode is returned unchecked, as
            // in UpdateNotificationStatus above.
            var resp = (await SendJson(lis, "api/Message/Read", myuid, sesskey, retrycnt: 3 ));
            return resp.ErrorCode;
        }

        public static async Task<Int64> DeleteMessage(long instancereceivetime, long myuid, byte[] sesskey)
        {
            // The id is posted as a bare JSON number; callers must inspect the returned code
            // because nothing is thrown.
            var resp = (await SendJson(instancereceivetime, "api/Message/Delete", myuid, sesskey, retrycnt: 3));
            return resp.ErrorCode;
        }



        #endregion Message

        #region UserFigures
        public static async Task<List<APIUserFigure>> GetUsersFigure(long myuid, byte[] sesskey)
	    {
		    // Takes no target; the list covers whatever the server ties to the authenticated
		    // caller.
		    var resp = await SendJson("", "api/Account/GetUsersFigure", myuid, sesskey, retrycnt: 3);
		    if (resp.ErrorCode != 0)
		    {
			    throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
		    }
		    return JsonConvert.DeserializeObject<List<APIUserFigure>>(resp.Results);
	    }

	    public static async Task<List<APIUserFigure>> GetUserFigure(long uid, UidType ty, long myuid, byte[] sesskey)
	    {
		    // IdType tells the server how to read Id; the result is a list even though one id is
		    // given.
		    var resp = await SendJson(new APIReqUserFigure {Id = uid, IdType = ty}, "api/Account/GetUserFigure", myuid,
			    sesskey, retrycnt: 3);
		    if (resp.ErrorCode != 0)
		    {
			    throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
		    }
		    return JsonConvert.DeserializeObject<List<APIUserFigure>>(resp.Results);
		}

	    public static async Task SetUserRemarkName(long uid, UidType ty, string naem, long myuid, byte[] sesskey)
	    {
		    // Uses the same Id and IdType pairing as GetUserFigure to select the user whose remark
		    // name is set.
		    var resp = await SendJson(new APIReqSetUserRemarkName {Id = uid, IdType = ty, Name = naem},
			    "api/Account/SetUserRemarkName", myuid, sesskey, retrycnt: 3);
		    if (resp.ErrorCode != 0)
		    {
			    throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
		    }
	    }

        public static async Task UserFigureSetUserShowDisplayName(long uid, UidType ty, byte showDisplayName, long myuid, byte[] sesskey)
        {
            // The display-name flag is passed through as a byte, not a bool.
            var resp = await SendJson(new APIReqSetUserShowDisplayName { Id = uid, IdType = ty, ShowDisplayName = showDisplayName },
                "api/Account/SetUserShowDisplayName", myuid, sesskey, retrycnt: 3);
            if (resp.ErrorCode != 0)
            {
                throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
            }
        }

        public static async Task UserFigureSetUserMuted(long uid, UidType ty, byte Muted, long myuid, byte[] sesskey)
        {
            // Muted is passed through as a byte, with the same Id and IdType targeting as the
            // other figure calls.
            var resp = await SendJson(new APIReqSetUserMute { Id = uid, IdType = ty,Muted = Muted },
                "api/Account/SetUserMuted", myuid, sesskey, retrycnt: 3);
            if (resp.ErrorCode != 0)
            {
                throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
            }
        }

        #endregion

        public static async Task ChatGroupSetUserNickName(long gid, string displayName, long myuid, byte[] sesskey)
	    {
		    // Sets the caller's own nickname in group gid; the user comes from the headers, not
		    // the body.
		    var resp = await SendJson(
			    new APIChatGroupSetUserDisplayName {Gid = gid, DisplayName = displayName},
			    "api/GroupChat/SetUserNickName", myuid, sesskey, retrycnt: 3);
		    if (resp.ErrorCode != 0)
		    {
			    throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
		    }
	    }

	    public static async Task SetChatGroupDisplayName(long gid, string displayName, long myuid, byte[] sesskey)
	    {
		    var resp = await SendJson(
			    new APIChatGroupSetDisplayName {Gid = gid, DisplayName = displayName},
			    "api/GroupChat/SetDisplayName", myuid, sesskey, retrycnt: 3);
		    if (resp.ErrorCode != 0)
		    {
			    throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
		    }
	    }

	    public static async Task ChatGroupSetMuted(long gid, bool muteButAdmin, List<Tuple<int, int>> muteUtcTime, long myuid,
		    byte[] sesskey)
	    {
		    // The mute switch and the list of integer pairs are serialized as given, without
		    // validation here.
		    var resp = await SendJson(new APIChatGroupUpdateMute
			    {Gid = gid, MuteButAdmin = muteButAdmin, MuteUtcTime = muteUtcTime}, "api/GroupChat/UpdateMuteSetting", myuid,
			    sesskey, retrycnt: 3);
		    if (resp.ErrorCode != 0)
		    {
			    throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
		    }
	    }

	    public static async Task ChatGroupSetReject(long gid, bool rejectButAdmin, long myuid, byte[] sesskey)
	    {
		    // Only the group id and the reject flag are sent; an error code becomes
		    // ChatClientException.
		    var resp = await SendJson(new APIChatGroupUpdateReject { Gid = gid, RejectButAdmin = rejectButAdmin }, "api/GroupChat/UpdateRejectSetting",
			    myuid, sesskey, retrycnt: 3);
		    if (resp.ErrorCode != 0)
		    {
			    throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
		    }
	    }

	    public static async Task<APIGroupChatSettings> ChatGroupGetSetting(long gid, long myuid, byte[] sesskey)
	    {
		    // Like GetGroupChatInfo, the group id is posted as a JSON string, but no check for
		    // zero is made before sending.
		    var resp = await SendJson(gid.ToString(), "api/GroupChat/GetSetting", myuid, sesskey, retrycnt: 3);
		    if (resp.ErrorCode != 0)
		    {
			    throw new ChatClientException(resp.ErrorCode, resp.ErrorMessage);
		    }
		    return JsonConvert.DeserializeObject<APIGroupChatSettings>(resp.Results);
	    }
    }
}
