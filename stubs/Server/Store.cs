// Part of the server stand-in (see Program.cs): the one in-memory store that the chat listener and
// the web API share. Callers hold lock(store) around every call. Every message a user is to get is
// kept in that user's mailbox, numbered by a rising InstanceReceiveTime, and handed to Posted so the
// chat listener can push it to the user's connected devices.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using AccessPoint.API.Models;
using Bellanex.Chat.Common.Protocol;
using Bellanex.Interfaces;
using Newtonsoft.Json;

namespace Bellanex.Server
{
    public class ApiException : Exception
    {
        public int Code;
        public ApiException(int code, string message) : base(message) => Code = code;
    }

    public class User
    {
        public long Uid;
        public string Name, DisplayName, MobileNum, Password, AvatarUri;
        public HashSet<long> Friends = new HashSet<long>();
    }

    public class Member
    {
        public bool IsAdmin;
        public string Nickname;
    }

    public class Group
    {
        public long GID, Owner;
        public string Name, Avatar;
        public ChatGroupType Type;
        public long? SchoolID, ClassID, ZhihuiID;
        public bool MuteButAdmin, RejectButAdmin;
        public List<SilentTimeSpan> MuteUtcTime;
        public Dictionary<long, Member> Members = new Dictionary<long, Member>();
    }

    public class School
    {
        public long ID;
        public string Name;
        public Dictionary<long, UserRoleInSchool> Roles = new Dictionary<long, UserRoleInSchool>();
        public List<APIRespClassInfo> Classes = new List<APIRespClassInfo>();
    }

    public class Announcement
    {
        public APINotificationDetailInfo Info;
        public APISendNotification Request;
        public Dictionary<long, APINotificationStatusInfoItem> Status = new Dictionary<long, APINotificationStatusInfoItem>();
    }

    public class Store
    {
        public readonly Dictionary<long, User> Users = new Dictionary<long, User>();
        public readonly Dictionary<string, string> Captchas = new Dictionary<string, string>();
        public readonly Dictionary<string, string> SmsCodes = new Dictionary<string, string>();
        public readonly Dictionary<string, long> Sessions = new Dictionary<string, long>();
        public readonly Dictionary<string, long> Devices = new Dictionary<string, long>();
        public readonly Dictionary<long, List<MessageForClient>> Mailboxes = new Dictionary<long, List<MessageForClient>>();
        public readonly Dictionary<long, MessageForClient> Messages = new Dictionary<long, MessageForClient>();
        public readonly Dictionary<(long, long), MessageForClient> Sent = new Dictionary<(long, long), MessageForClient>();
        public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();
        public readonly List<(long Uid, APIUpdatePushInfo Info)> PushInfos = new List<(long, APIUpdatePushInfo)>();
        public readonly Dictionary<long, long> Badges = new Dictionary<long, long>();
        public readonly HashSet<(long, long)> ReadMessages = new HashSet<(long, long)>();
        public readonly Dictionary<long, (long From, long To)> FriendRequests = new Dictionary<long, (long, long)>();
        public readonly Dictionary<(long, long, UidType), APIUserFigure> Figures = new Dictionary<(long, long, UidType), APIUserFigure>();
        public readonly Dictionary<long, Group> Groups = new Dictionary<long, Group>();
        public readonly Dictionary<long, School> Schools = new Dictionary<long, School>();
        public readonly Dictionary<long, Announcement> Announcements = new Dictionary<long, Announcement>();
        public readonly Random Random = new Random();
        public string BaseUrl;

        /// <summary>(receiver uid, InstanceReceiveTime of the receiver's previous message, message, connection not to push to)</summary>
        public event Action<long, long, MessageForClient, object> Posted;

        private long _lastIrt, _nextId = 100000;

        public long NewId() => ++_nextId;

        public long NextIrt() => _lastIrt = Math.Max(_lastIrt + 1, DateTime.UtcNow.ToFileTimeUtc());

        public User Find(string nameOrMobile) =>
            Users.Values.FirstOrDefault(x => x.MobileNum == nameOrMobile || x.Name == nameOrMobile);

        public User GetUser(long uid) =>
            Users.TryGetValue(uid, out var u) ? u : throw new ApiException(11, "用户名不存在");

        public Group GetGroup(long gid) =>
            Groups.TryGetValue(gid, out var g) ? g : throw new ApiException(4, "群聊不存在");

        public School GetSchool(long id) =>
            Schools.TryGetValue(id, out var s) ? s : throw new ApiException(4, "学校不存在");

        public APIUserInfo Info(User u) => new APIUserInfo
            {Uid = u.Uid, Name = u.Name, DisplayName = u.DisplayName, AvatarUri = u.AvatarUri, MobileNum = u.MobileNum};

        public long Authenticate(string uid, string sessionKey)
        {
            if (sessionKey != null && Sessions.TryGetValue(sessionKey, out var owner) && owner.ToString() == uid) return owner;
            throw new ApiException(7, "尚未登录，请先登录");
        }

        public string SaveFile(string fileName, byte[] data)
        {
            var name = Guid.NewGuid().ToString("N") + System.IO.Path.GetExtension(fileName);
            Files[name] = data;
            return "files/" + name;
        }

        #region chat

        /// <summary>Checks a password login; returns the reply, or null for a wrong user name or password.</summary>
        public LoggedinResponseMessage Login(LoginMessage lm)
        {
            var u = Find(lm.UserName);
            if (lm.LoginType != 1 || u == null || u.Password != lm.Password) return null;
            var key = Encoding.ASCII.GetBytes(Guid.NewGuid().ToString("N"));
            Sessions[Convert.ToBase64String(key)] = u.Uid;
            var device = u.Uid + "/" + JsonConvert.DeserializeObject<ClientDeviceInfo>(lm.ClientInfoInJson ?? "{}")?.DeviceID;
            if (!Devices.TryGetValue(device, out var devid)) Devices[device] = devid = Devices.Count + 1;
            return new LoggedinResponseMessage {Uid = u.Uid, SessionKey = key, DeviceID = devid};
        }

        public List<MessageForClient> Mailbox(long uid) =>
            Mailboxes.TryGetValue(uid, out var box) ? box : Mailboxes[uid] = new List<MessageForClient>();

        /// <summary>Keeps the message in the user's mailbox and hands it on to be pushed.</summary>
        public void Post(long uid, MessageForClient m, object except = null)
        {
            var box = Mailbox(uid);
            var lower = box.Count > 0 ? box[box.Count - 1].InstanceReceiveTime : 0;
            box.Add(m);
            if (!Messages.ContainsKey(m.InstanceReceiveTime)) Messages[m.InstanceReceiveTime] = m;
            Posted?.Invoke(uid, lower, m, except);
        }

        /// <summary>A system notification (JSON SystemNotificationMessage) to one user.</summary>
        public long Notify(long uid, long type, long subType, string prompt, long sender, long receiver, UidType senderType = UidType.User,
            UidType receiverType = UidType.User, object except = null)
        {
            var text = JsonConvert.SerializeObject(new SystemNotificationMessage {Type = type, SubType = subType, Prompt = prompt});
            var m = new MessageForClient
            {
                Type = 2, Content = Encoding.UTF8.GetBytes(text), SenderID = sender, SenderType = (byte) senderType, ReceiverID = receiver,
                ReceiverType = (byte) receiverType, TimeStamp = DateTime.UtcNow.ToFileTimeUtc(), InstanceReceiveTime = NextIrt()
            };
            Post(uid, m, except);
            return m.InstanceReceiveTime;
        }

        /// <summary>A SimplePrompt about the group to each of its members.</summary>
        public void GroupPrompt(Group g, long subType, string prompt, long requester)
        {
            foreach (var m in g.Members.Keys.ToList())
                Notify(m, SystemNotificationType.SimplePrompt, subType, prompt, requester, g.GID, UidType.User, UidType.ChatGroup);
        }

        /// <summary>A UserStatus notice (the user refetches what changed) to each member of the group.</summary>
        public void GroupStatus(Group g, long subType, long requester)
        {
            foreach (var m in g.Members.Keys.ToList())
                Notify(m, SystemNotificationType.UserStatus, subType, g.GID.ToString(), requester, m);
        }

        public void MemberChange(Group g, ChatGroupMemberChangeType type, long requester, params long[] users) =>
            GroupPrompt(g, SystemNotificationSubTypes.Prompt.Chat_Group_Member_Changed,
                JsonConvert.SerializeObject(new APIChatGroupMemberChangeInfo {Type = type, Users = users.ToList(), RequestBy = requester}), requester);

        /// <summary>Adds a user to a group: by an administrator, by a member as non-administrator, or a teacher of the group's school joining it.</summary>
        public void AddMember(long uid, long gid, long user, bool admin)
        {
            var g = GetGroup(gid);
            GetUser(user);
            var teacher = uid == user && g.SchoolID.HasValue && Schools[g.SchoolID.Value].Roles.TryGetValue(uid, out var r) &&
                          r.HasFlag(UserRoleInSchool.Teacher);
            if (!(g.Members.TryGetValue(uid, out var me) && (me.IsAdmin || !admin)) && !teacher)
                throw new ApiException(4, "没有权限添加群成员");
            if (g.Members.TryGetValue(user, out var was)) was.IsAdmin |= admin;
            else g.Members[user] = new Member {IsAdmin = admin};
            if (was == null) MemberChange(g, ChatGroupMemberChangeType.Joined, uid, user);
        }

        /// <summary>Takes a user out of a group (a member leaving, or an administrator removing them).</summary>
        public void RemoveMember(long uid, long gid, long user)
        {
            var g = GetGroup(gid);
            if (!g.Members.ContainsKey(user) || uid != user && !(g.Members.TryGetValue(uid, out var me) && me.IsAdmin))
                throw new ApiException(4, "没有权限移除群成员");
            g.Members.Remove(user);
            MemberChange(g, uid == user ? ChatGroupMemberChangeType.Left : ChatGroupMemberChangeType.Removed, uid, user);
            var snapshot = new APIGroupInfoSnapshot {Version = 1, AvatarUri = g.Avatar, ChatGroupType = (int) g.Type, DisplayName = g.Name};
            Notify(user, SystemNotificationType.UserStatus, SystemNotificationSubTypes.StatusUpdated.DeleteFromGroup,
                JsonConvert.SerializeObject(snapshot), g.GID, user, UidType.ChatGroup);
        }

        public Group NewGroup(string name, ChatGroupType type, long owner, IEnumerable<long> members)
        {
            var g = new Group {GID = NewId(), Name = name, Type = type, Owner = owner};
            g.Members[owner] = new Member {IsAdmin = true};
            foreach (var m in members.Where(x => x != owner)) g.Members[GetUser(m).Uid] = new Member();
            Groups[g.GID] = g;
            return g;
        }

        /// <summary>
        /// A SendMessage from a logged-in user. A chat message is stored, delivered and echoed to the sender's devices
        /// (MyMessage) once per (sender, ClientTrackID); a repeat returns the echo again for the sending connection only.
        /// </summary>
        public MessageForClient Receive(long uid, SendMessage sm, object connection)
        {
            var now = DateTime.UtcNow.ToFileTimeUtc();
            if (sm.Type == 2)
            {
                var sys = JsonConvert.DeserializeObject<SystemNotificationMessage>(Encoding.UTF8.GetString(sm.Content ?? new byte[0]));
                if (sys?.Type == SystemNotificationType.MessageReadStatus && sm.ReceiverID == uid && sm.ReceiverType == 0)
                    Post(uid, new MessageForClient
                    {
                        Type = 2, Content = sm.Content, SenderID = uid, ReceiverID = uid, TimeStamp = now, InstanceReceiveTime = NextIrt()
                    }, connection);
                return null;
            }

            if (Sent.TryGetValue((uid, sm.ClientTrackID), out var echo)) return echo;
            IEnumerable<long> receivers;
            if (sm.ReceiverType == (byte) UidType.ChatGroup)
            {
                long reject = 0;
                if (!Groups.TryGetValue(sm.ReceiverID, out var g) || !g.Members.ContainsKey(uid)) reject = 1;
                else if (g.RejectButAdmin && !g.Members[uid].IsAdmin) reject = 2;
                if (reject != 0)
                {
                    Sent[(uid, sm.ClientTrackID)] = null;
                    var irt = NextIrt();
                    Notify(uid, SystemNotificationType.ReceiverReject, reject, sm.ClientTrackID + " " + irt, uid, sm.ReceiverID,
                        UidType.User, UidType.ChatGroup);
                    return null;
                }

                receivers = g.Members.Keys.Where(x => x != uid).ToList();
            }
            else
            {
                GetUser(sm.ReceiverID);
                receivers = sm.ReceiverID == uid ? new long[0] : new[] {sm.ReceiverID};
            }

            var m = new MessageForClient
            {
                Type = 1, CompositedContent = sm.CompositedContent, Content = sm.Content ?? new byte[0], SenderID = uid, SenderType = 0,
                ReceiverID = sm.ReceiverID, ReceiverType = sm.ReceiverType, TimeStamp = now, InstanceReceiveTime = NextIrt()
            };
            foreach (var r in receivers) Post(r, m);
            var prompt = new SystemNotificationMessage
                {Type = SystemNotificationType.MyMessage, SubType = sm.ClientTrackID, Prompt = Encoding.UTF8.GetString(m.Content)};
            echo = new MessageForClient
            {
                Type = 2, CompositedContent = m.CompositedContent, Content = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(prompt)),
                SenderID = uid, ReceiverID = m.ReceiverID, ReceiverType = m.ReceiverType, TimeStamp = now, InstanceReceiveTime = m.InstanceReceiveTime
            };
            Sent[(uid, sm.ClientTrackID)] = echo;
            Post(uid, echo);
            return null;
        }

        #endregion
    }
}
