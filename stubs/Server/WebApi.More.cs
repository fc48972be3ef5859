// Part of the server stand-in (see Program.cs): the web API paths of contacts, figures, groups, schools,
// announcements and avatars. Each change is told to the users it concerns by the system notifications the
// client acts on.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using AccessPoint.API.Models;
using AccessPoint.API.V1.Models;
using Bellanex.Chat.Common.Protocol;
using Bellanex.Interfaces;
using Newtonsoft.Json;
using static Bellanex.Interfaces.SystemNotificationType;
using StatusUpdated = Bellanex.Interfaces.SystemNotificationSubTypes.StatusUpdated;

namespace Bellanex.Server
{
    public partial class WebApi
    {
        private void ContactChanged(User u)
        {
            foreach (var f in u.Friends.Append(u.Uid)) store.Notify(f, UserStatus, StatusUpdated.ContactUpdated, "", u.Uid, f);
        }

        private Group Admin(long uid, long gid)
        {
            var g = store.GetGroup(gid);
            return g.Members.TryGetValue(uid, out var m) && m.IsAdmin ? g : throw new ApiException(4, "只有群管理员可以修改");
        }

        private School InSchool(long uid, long schoolId)
        {
            var s = store.GetSchool(schoolId);
            return s.Roles.ContainsKey(uid) ? s : throw new ApiException(4, "您不在这所学校");
        }

        private School Teacher(long uid, long schoolId)
        {
            var s = store.GetSchool(schoolId);
            return s.Roles.TryGetValue(uid, out var r) && r.HasFlag(UserRoleInSchool.Teacher) ? s : throw new ApiException(4, "只有老师可以修改");
        }

        private void SetFigure(long uid, long id, UidType type, Action<APIUserFigure> change)
        {
            if (!store.Figures.TryGetValue((uid, id, type), out var f)) store.Figures[(uid, id, type)] = f = new APIUserFigure {Id = id, IdType = type};
            change(f);
            store.Notify(uid, UserStatus, StatusUpdated.UserFigureUpdated, "", uid, uid);
        }

        private void MapMore()
        {
            // contacts and profile
            Post<APIRequestSearchUsers>("api/Account/SearchUserInfo",
                (uid, m) => store.Info(store.Find(m.query_string) ?? throw new ApiException(11, "用户名不存在")));
            Post<APIRequestSearchUsers>("api/School/SearchUserInfo", (uid, m) =>
            {
                var s = InSchool(uid, m.School_ID);
                return s.Roles.Keys.Select(x => store.Users[x])
                    .Where(x => x.MobileNum.Contains(m.query_string) || x.Name.Contains(m.query_string) || x.DisplayName.Contains(m.query_string))
                    .Select(store.Info).ToList();
            });
            Post<APIRequestAddFriends>("api/Account/RequestAddFriend", (uid, m) =>
            {
                var to = store.Find(m.UserName) ?? throw new ApiException(11, "用户名不存在");
                if (to.Uid == uid || to.Friends.Contains(uid)) throw new ApiException(4, "你们已经是好友了");
                store.FriendRequests[store.Notify(to.Uid, InformationAverting, 1, m.intro, uid, to.Uid)] = (uid, to.Uid);
                return null;
            });
            Post<APIAddFriendsResponse>("api/Account/AgreeAddContact", (uid, m) =>
            {
                if (!store.FriendRequests.TryGetValue(m.MessageID, out var req) || req != (m.friendsid, uid))
                    throw new ApiException(4, "好友请求不存在");
                store.FriendRequests.Remove(m.MessageID);
                User me = store.GetUser(uid), friend = store.GetUser(m.friendsid);
                me.Friends.Add(friend.Uid);
                friend.Friends.Add(uid);
                store.Notify(uid, InformationAverting, 2, m.MessageID.ToString(), uid, friend.Uid);
                store.Notify(friend.Uid, InformationAverting, 2, "", uid, friend.Uid);
                store.Notify(uid, UserStatus, StatusUpdated.ContactUpdated, "", friend.Uid, uid);
                store.Notify(friend.Uid, UserStatus, StatusUpdated.ContactUpdated, "", uid, friend.Uid);
                return null;
            });
            Post<APIUpdateUserDisplayName>("api/Account/UpdateUserDisplayName", (uid, m) =>
            {
                var me = store.GetUser(uid);
                me.DisplayName = m.DisplayName;
                ContactChanged(me);
                return null;
            });
            Upload("api/Avatar/User/{uid}", (uid, name, data, c) =>
            {
                if (c.Request.RouteValues["uid"]?.ToString() != uid.ToString()) throw new ApiException(4, "只能修改自己的头像");
                var me = store.GetUser(uid);
                me.AvatarUri = store.BaseUrl + "/" + store.SaveFile(name, data);
                ContactChanged(me);
                return new APIAvatarInfo {AvatarUri = me.AvatarUri};
            });
            Upload("api/Avatar/GroupChat/{gid}/{uid}", (uid, name, data, c) =>
            {
                var g = Admin(uid, long.Parse(c.Request.RouteValues["gid"].ToString()));
                g.Avatar = store.BaseUrl + "/" + store.SaveFile(name, data);
                store.GroupStatus(g, StatusUpdated.ChatGroup_Avatar_Updated, uid);
                return new APIAvatarInfo {AvatarUri = g.Avatar};
            });
            Post<APIReqGetUsersInfo>("api/Account/GetUsersInfo", (uid, m) =>
            {
                if (m.RouteBy == APIRelationshipVia.ChatGroupID)
                    return store.GetGroup(m.Id).Members.Select(x =>
                    {
                        var info = store.Info(store.Users[x.Key]);
                        info.IsAdmin = x.Value.IsAdmin ? 1 : 0;
                        info.NickNameInGroupChat = x.Value.Nickname;
                        return info;
                    }).ToList();
                var msg = store.Messages.TryGetValue(m.Id, out var found) ? found : throw new ApiException(4, "消息不存在");
                return new[] {(msg.SenderID, msg.SenderType), (msg.ReceiverID, msg.ReceiverType)}.Where(x => x.Item2 == 0)
                    .Select(x => x.Item1).Distinct().Where(store.Users.ContainsKey).Select(x => store.Info(store.Users[x])).ToList();
            });

            // figures: the remark name, mute and show-name settings a user keeps for another user or a group
            Post<APIReqUserFigure>("api/Account/GetUserFigure",
                (uid, m) => store.Figures.TryGetValue((uid, m.Id, m.IdType), out var f) ? new List<APIUserFigure> {f} : new List<APIUserFigure>());
            Post<APIReqSetUserRemarkName>("api/Account/SetUserRemarkName", (uid, m) =>
            {
                SetFigure(uid, m.Id, m.IdType, f => f.DisplayName = m.Name);
                return null;
            });
            Post<APIReqSetUserShowDisplayName>("api/Account/SetUserShowDisplayName", (uid, m) =>
            {
                SetFigure(uid, m.Id, m.IdType, f => f.ShowName = m.ShowDisplayName);
                return null;
            });
            Post<APIReqSetUserMute>("api/Account/SetUserMuted", (uid, m) =>
            {
                SetFigure(uid, m.Id, m.IdType, f => f.Muted = m.Muted);
                return null;
            });

            // groups
            Post<APICreateGroupChat>("api/GroupChat/Create", (uid, m) =>
            {
                // a member known only by a typed or imported phone number comes with Uid 0 and the number
                var users = m.Members.Where(x => x.UidType == (byte) UidType.User)
                    .Select(x => x.Uid != 0 ? x.Uid : x.RelationshipViaStr != null ? store.Find(x.RelationshipViaStr)?.Uid ?? 0 : 0).Where(x => x != 0).ToList();
                var g = store.NewGroup(m.Name, (ChatGroupType) m.GroupChatType, uid, users);
                foreach (var admin in m.Members.Where(x => x.IsAdmin && g.Members.ContainsKey(x.Uid))) g.Members[admin.Uid].IsAdmin = true;
                store.GroupPrompt(g, SystemNotificationSubTypes.Prompt.Chat_Group_Created, m.Name, uid);
                store.MemberChange(g, ChatGroupMemberChangeType.Joined, uid, g.Members.Keys.Where(x => x != uid).ToArray());
                return g.GID;
            });
            Post<APIAddUserInGroupChat>("api/GroupChat/AddUser", (uid, m) =>
            {
                store.AddMember(uid, m.GroupID, m.UserID, m.JoinType == 1);
                return null;
            });
            Post<APIAddUserToChatGroup>("api/v1/ChatGroup/AddUser", (uid, m) =>
            {
                // a member known only by a typed or imported phone number comes with UserID 0 and the number, as in Create
                var user = m.UserID == 0 && m.RelationshipViaStr != null ? store.Find(m.RelationshipViaStr)?.Uid ?? 0 : m.UserID;
                store.AddMember(uid, m.GroupID, user, m.JoinType == 1);
                return null;
            });
            Post<APIRemoveUserInGroupChat>("api/GroupChat/RemoveUser", (uid, m) =>
            {
                store.RemoveMember(uid, m.GroupID, m.UserID);
                return null;
            });
            Post<string>("api/GroupChat/GetInfo", (uid, gid) =>
            {
                var g = store.GetGroup(long.Parse(gid));
                return new
                {
                    g.GID, ChatGroupType = g.Type, g.Name, g.Avatar, School_ID = g.SchoolID, School_Class_ID = g.ClassID, ZhiHui_ID = g.ZhihuiID,
                    Owner_User_ID = g.Owner
                };
            });
            Post<string>("api/GroupChat/GetSetting", (uid, gid) =>
            {
                var g = store.GetGroup(long.Parse(gid));
                return new APIGroupChatSettings {MuteButAdmin = g.MuteButAdmin, RejectButAdmin = g.RejectButAdmin, MuteUtcTime = g.MuteUtcTime};
            });
            Post<string>("api/Account/GetChatGroupList", (uid, _) => store.Groups.Values.Where(x => x.Members.ContainsKey(uid)).Select(x => x.GID).ToList());
            Post<APIChatGroupSetUserDisplayName>("api/GroupChat/SetUserNickName", (uid, m) =>
            {
                var g = store.GetGroup(m.Gid);
                (g.Members.TryGetValue(uid, out var me) ? me : throw new ApiException(4, "您不在群聊中")).Nickname = m.DisplayName;
                store.GroupStatus(g, StatusUpdated.ChatGroup_Member_Updated, uid);
                return null;
            });
            Post<APIChatGroupSetDisplayName>("api/GroupChat/SetDisplayName", (uid, m) =>
            {
                var g = Admin(uid, m.Gid);
                g.Name = m.DisplayName;
                store.GroupPrompt(g, SystemNotificationSubTypes.Prompt.Chat_Group_Name_Change,
                    $"\"{store.Users[uid].DisplayName}\"修改群名为\"{m.DisplayName}\"", uid);
                return null;
            });
            Post<APIChatGroupUpdateMute>("api/GroupChat/UpdateMuteSetting", (uid, m) =>
            {
                var g = Admin(uid, m.Gid);
                g.MuteButAdmin = m.MuteButAdmin;
                g.MuteUtcTime = m.MuteUtcTime?.Select(x => new SilentTimeSpan {FromMillisecond = x.Item1, ToMillisecond = x.Item2}).ToList();
                store.GroupStatus(g, StatusUpdated.ChatGroup_Setting_Updated, uid);
                return null;
            });
            Post<APIChatGroupUpdateReject>("api/GroupChat/UpdateRejectSetting", (uid, m) =>
            {
                var g = Admin(uid, m.Gid);
                g.RejectButAdmin = m.RejectButAdmin;
                store.GroupStatus(g, StatusUpdated.ChatGroup_Setting_Updated, uid);
                return null;
            });

            // schools and classes
            Post<string>("api/School/CreateSchool", (uid, name) =>
            {
                var s = new School {ID = store.NewId(), Name = name};
                s.Roles[uid] = UserRoleInSchool.Teacher;
                store.Schools[s.ID] = s;
                store.Notify(uid, UserStatus, StatusUpdated.SchoolCreated, "", uid, uid);
                return s.ID;
            });
            Post<long>("api/School/GetClassList", (uid, id) => InSchool(uid, id).Classes);
            Post<long>("api/School/GetTeacherList", (uid, id) => store.GetSchool(id).Roles
                .Where(x => x.Value.HasFlag(UserRoleInSchool.Teacher)).Select(x => store.Info(store.Users[x.Key])).ToList());
            Post<APIReqCreateClass>("api/School/CreateClass", (uid, m) =>
            {
                var s = Teacher(uid, m.SchoolID);
                var g = store.NewGroup(m.ClassName, ChatGroupType.ChatGroup_SchoolClass, uid, new long[0]);
                var c = new APIRespClassInfo {ClassID = store.NewId(), GroupChatID = g.GID, School_ID = s.ID, ClassName = m.ClassName};
                g.SchoolID = s.ID;
                g.ClassID = c.ClassID;
                s.Classes.Add(c);
                store.GroupPrompt(g, SystemNotificationSubTypes.Prompt.Chat_Group_Created, m.ClassName, uid);
                return c;
            });
            Post<APIReqAddTeachers>("api/School/AddTeachers", (uid, m) =>
            {
                var s = Teacher(uid, m.SchoolID);
                foreach (var id in m.Ids)
                {
                    s.Roles[store.GetUser(id).Uid] = s.Roles.GetValueOrDefault(id) | UserRoleInSchool.Teacher;
                    store.Notify(id, UserStatus, StatusUpdated.SchoolUpdated, "", uid, id);
                }

                return null;
            });

            // announcements: each gets its own group chat of the sender and the receivers, where its card is posted
            Post<APISendNotification>("api/Notification/SendNotification", (uid, m) =>
            {
                var receivers = new HashSet<long>(m.Receivers.Where(x => x.UidType == (byte) UidType.User).Select(x => store.GetUser(x.Uid).Uid));
                foreach (var gid in m.Receivers.Where(x => x.UidType == (byte) UidType.ChatGroup).Select(x => x.Uid).Append(m.ChatGroup_ID).Where(x => x != 0))
                {
                    var g = store.GetGroup(gid);
                    if (!g.Members.ContainsKey(uid)) throw new ApiException(4, "您不在群聊中");
                    receivers.UnionWith(g.Members.Keys);
                }

                receivers.Remove(uid);
                if (receivers.Count == 0) throw new ApiException(4, "请选择知会的接收人");
                var group = store.NewGroup(m.Title, ChatGroupType.ChatGroup_ZhiHui_Group, uid, receivers);
                var a = new Announcement
                {
                    Request = m,
                    Info = new APINotificationDetailInfo
                    {
                        ID = store.NewId(), ChatGroup_ID = group.GID, Sender = uid, Title = m.Title, Content = m.Content, ContentType = m.ContentType,
                        CreatedTime = DateTime.UtcNow.ToFileTimeUtc(), RequireConfirm = m.RequireConfirm
                    }
                };
                group.ZhihuiID = a.Info.ID;
                foreach (var r in receivers) a.Status[r] = new APINotificationStatusInfoItem {User_ID = r};
                store.Announcements[a.Info.ID] = a;
                var card = JsonConvert.SerializeObject(new {ZhihuiId = a.Info.ID, GroupChatID = group.GID, m.Title, m.Content});
                var msg = new MessageForClient
                {
                    Type = 1, CompositedContent = (byte) CompositedMessageType.Zhihui, Content = Encoding.UTF8.GetBytes(card), SenderID = uid,
                    ReceiverID = group.GID, ReceiverType = (byte) UidType.ChatGroup, TimeStamp = a.Info.CreatedTime, InstanceReceiveTime = store.NextIrt()
                };
                foreach (var member in group.Members.Keys) store.Post(member, msg);
                return new APINotificationInfo {ID = a.Info.ID};
            });
            Post<APIGetNotification>("api/Notification/GetNotification", (uid, m) => Announcement(uid, m.ID).Info);
            Post<APIGetNotificationStatus>("api/Notification/GetNotificationStatus",
                (uid, m) => new APINotificationStatusInfo {UserStatus = Announcement(uid, m.ID).Status.Values.ToList()});
            Post<APIUpdateNotificationStatus>("api/Notification/UpdateStatus", (uid, m) =>
            {
                var a = Announcement(uid, m.ID);
                if (!a.Status.TryGetValue(uid, out var s)) a.Status[uid] = s = new APINotificationStatusInfoItem {User_ID = uid};
                if (m.Status >= s.Status)
                {
                    s.Status = m.Status;
                    s.UpdateTime = DateTime.UtcNow.ToFileTimeUtc();
                }

                return null;
            });

            Post<long>("api/Message/Delete", (uid, irt) =>
            {
                if (!store.Messages.TryGetValue(irt, out var m) || m.SenderID != uid) throw new ApiException(4, "只能撤回自己的消息");
                foreach (var owner in store.Mailboxes.Where(x => x.Value.Any(y => y.InstanceReceiveTime == irt)).Select(x => x.Key).ToList())
                    store.Notify(owner, DeleteLocalMessage, 0, irt.ToString(), uid, m.ReceiverID, UidType.User, (UidType) m.ReceiverType);
                return null;
            });
        }

        private Announcement Announcement(long uid, long id)
        {
            var a = store.Announcements.TryGetValue(id, out var found) ? found : throw new ApiException(4, "知会不存在");
            return store.Groups[a.Info.ChatGroup_ID].Members.ContainsKey(uid) ? a : throw new ApiException(4, "您不是知会的接收人");
        }
    }
}
