using System;
using System.Collections.Generic;
using System.Linq;
using Bellanex.ChatClient.VM;
using Bellanex.Interfaces;
using Newtonsoft.Json;
using SQLite;

namespace Bellanex.ChatClient
{
    /// <summary>
    /// The home page: one item per session (Type is the session's UidType, TypedID its id) and
    /// folders (Type 1000 and up) holding nested items. Items are kept in memory and in the
    /// HomePage table. Changes made while messages arrive are only marked, and written by Save;
    /// changes asked for by the user are written at once.
    /// ContentPriority decides whose text the item shows: a draft (2000) stays until it is
    /// cleared, a received message (1000) replaces the user's own (500).
    /// </summary>
    public class HomePage
    {
        private const short MessagePriority = 1000;

        private readonly SQLiteConnection _db;
        private readonly List<HomePageItem> _items;
        private readonly HashSet<HomePageItem> _changed = new HashSet<HomePageItem>();

        public HomePage(SQLiteConnection db)
        {
            _db = db;
            lock (_db)
                _items = _db.Table<HomePageItem>().ToList();
        }

        public bool ShouldSave
        {
            get
            {
                lock (_items)
                    return _changed.Count > 0;
            }
        }

        public void Save()
        {
            HomePageItem[] changed;
            lock (_items)
            {
                changed = _changed.ToArray();
                _changed.Clear();
            }

            lock (_db)
                foreach (var item in changed)
                    _db.InsertOrReplace(item);
        }

        /// <summary>
        /// Top-level items, the latest first.
        /// </summary>
        public IEnumerable<HomePageItem> GetHomePageItems()
        {
            lock (_items)
                return _items.Where(x => x.ParentType == (int) HomeItemType.None)
                    .OrderByDescending(x => x.UpdateTime).ToList();
        }

        /// <summary>
        /// Items inside the folder of the given type, the latest first.
        /// </summary>
        public IEnumerable<HomePageItem> GetNestedItems(HomeItemType folder)
        {
            lock (_items)
                return _items.Where(x => x.ParentType == (int) folder)
                    .OrderByDescending(x => x.UpdateTime).ToList();
        }

        public HomePageItem GetHomePageItem(long id, byte type, out int index)
        {
            lock (_items)
            {
                index = _items.FindIndex(x => x.TypedID == id && x.Type == type);
                return index < 0 ? null : _items[index];
            }
        }

        /// <summary>
        /// Creates the item of the message's session, titled after the cached user or group.
        /// </summary>
        public HomePageItem NewHomePageItem(SQLiteChatMessage message)
        {
            var item = new HomePageItem
            {
                Type = message.SessionType,
                TypedID = message.SessionID,
                Title = GetTitle(message.SessionID, message.SessionType),
                UpdateTime = message.TimeStamp != 0 ? message.TimeStamp : DateTime.UtcNow.ToFileTimeUtc(),
                IsScoreHighlight = IsHighlighted(message.SessionID, message.SessionType)
            };
            lock (_items)
            {
                _items.Add(item);
                _changed.Add(item);
            }

            return item;
        }

        public void SetHomePageItem(HomePageItem item)
        {
            lock (_items)
            {
                var index = _items.FindIndex(x => x.TypedID == item.TypedID && x.Type == item.Type);
                if (index < 0) _items.Add(item);
                else _items[index] = item;
                UpdateFolder(item);
            }

            lock (_db)
                _db.InsertOrReplace(item);
        }

        /// <summary>
        /// Shows a message in its session's item: its text (unless a draft is shown), its time,
        /// and one more unread when countUnread is set and the message is unread.
        /// </summary>
        public void OnNewMessage(long sessionId, byte sessionType, string content, SQLiteChatMessage message, bool countUnread)
        {
            lock (_items)
            {
                var item = GetHomePageItem(sessionId, sessionType, out _) ?? NewHomePageItem(new SQLiteChatMessage
                    {SessionID = sessionId, SessionType = sessionType, TimeStamp = message.TimeStamp});

                item.Title = GetTitle(sessionId, sessionType) ?? item.Title;
                if (item.ContentPriority <= MessagePriority)
                {
                    item.Content = content;
                    item.ContentPriority = MessagePriority;
                }

                item.UpdateTime = Math.Max(item.UpdateTime, message.TimeStamp);
                if (countUnread && message.Status == (int) SQLiteChatMessage.MessageStatus.Unread)
                {
                    item.Score++;
                }

                _changed.Add(item);
                UpdateFolder(item);
            }
        }

        public void SetHomePageItemContentPriority(long id, byte type, int priority)
        {
            lock (_items)
            {
                var item = GetHomePageItem(id, type, out _);
                if (item == null) return;
                item.ContentPriority = (short) priority;
                _changed.Add(item);
            }
        }

        /// <summary>
        /// Clears the unread count of an item; true when there was one to clear.
        /// </summary>
        public bool ClearHomePageItemScore(long id, HomeItemType type)
        {
            HomePageItem item;
            lock (_items)
            {
                item = GetHomePageItem(id, (byte) type, out _);
                if (item == null || item.Score == 0) return false;
                item.Score = 0;
                _changed.Add(item);
                UpdateFolder(item);
            }

            Save();
            return true;
        }

        public bool ClearHomePageItemScore(long id, UidType type)
        {
            return ClearHomePageItemScore(id, (HomeItemType) type);
        }

        public void DeleteHomePageItem(long id, int type)
        {
            lock (_items)
            {
                var item = GetHomePageItem(id, (byte) type, out var index);
                if (item == null) return;
                _items.RemoveAt(index);
                _changed.Remove(item);
                UpdateFolder(item);
            }

            lock (_db)
                _db.Table<HomePageItem>().Delete(x => x.TypedID == id && x.Type == type);
            Save();
        }

        /// <summary>
        /// The session was read on another device: its messages up to the notice are read here too.
        /// </summary>
        public void ResetItemBadgeAndRead(long id, int type, SQLiteChatMessage notice)
        {
            lock (_db)
                _db.Execute("update SQLiteChatMessage set Status = ? where SessionID = ? and SessionType = ? and Status = ? and TimeStamp <= ?",
                    (int) SQLiteChatMessage.MessageStatus.Read, id, type, (int) SQLiteChatMessage.MessageStatus.Unread, notice.TimeStamp);

            lock (_items)
            {
                var item = GetHomePageItem(id, (byte) type, out _);
                if (item == null || item.Score == 0) return;
                item.Score = 0;
                _changed.Add(item);
                UpdateFolder(item);
            }
        }

        /// <summary>
        /// Sum of the unread counts of all sessions, nested ones included.
        /// </summary>
        public int GetTotalUnread()
        {
            lock (_items)
                return _items.Where(x => x.Type < (int) HomeItemType.FolderGeneral).Sum(x => x.Score);
        }

        /// <summary>
        /// Whether the item's badge shows its count (a muted session shows a dot).
        /// </summary>
        public HomePageItem SetHighlight(long id, int type, bool highlight)
        {
            HomePageItem item;
            lock (_items)
            {
                item = GetHomePageItem(id, (byte) type, out _);
                if (item == null) return null;
                item.IsScoreHighlight = highlight;
                _changed.Add(item);
            }

            Save();
            return item;
        }

        /// <summary>
        /// The session's history was deleted: its item keeps its place with no text or unread.
        /// </summary>
        public void CleanSession(long id, byte type)
        {
            lock (_items)
            {
                var item = GetHomePageItem(id, type, out _);
                if (item == null) return;
                item.Content = string.Empty;
                item.ContentPriority = 0;
                item.Score = 0;
                _changed.Add(item);
                UpdateFolder(item);
            }
        }

        public void RemarkNameChanged(long id, byte type)
        {
            lock (_items)
            {
                var item = GetHomePageItem(id, type, out _);
                if (item == null) return;
                item.Title = GetTitle(id, type) ?? item.Title;
                _changed.Add(item);
            }
        }

        /// <summary>
        /// Files the announcement's group chat into the announcements folder; its unread count
        /// comes from its messages.
        /// </summary>
        public void CreateAnnouncementEntry(ZhihuiInfo announcement)
        {
            lock (_items)
            {
                var item = GetHomePageItem(announcement.ChatId, (byte) UidType.GroupChat, out _) ??
                           NewHomePageItem(new SQLiteChatMessage
                           {
                               SessionID = announcement.ChatId, SessionType = (byte) UidType.GroupChat,
                               TimeStamp = announcement.Timestamp
                           });
                item.ParentType = (int) HomeItemType.FolderAnnouncements;
                item.ParentID = -1;
                item.Title = announcement.Title;
                item.Content = announcement.RequiresConfirmation ? "(因知会要求反馈,预览已隐藏)" : announcement.Content;
                item.ContentPriority = MessagePriority;
                item.UpdateTime = Math.Max(item.UpdateTime, announcement.Timestamp);
                _changed.Add(item);
                UpdateFolder(item);
            }

            Save();
        }

        /// <summary>
        /// The preview of a message: the text of a notice, a tag for a picture, video or
        /// announcement, and in a group the sender's name before what others sent.
        /// </summary>
        public string GetContentFromMessage(SQLiteChatMessage message, bool sentByMe)
        {
            string text;
            if (message.Type != (byte) MessageType.Text)
            {
                try
                {
                    text = JsonConvert.DeserializeObject<SystemNotificationMessage>(message.Content)?.Prompt;
                }
                catch (JsonException)
                {
                    text = message.Content;
                }

                return text ?? string.Empty;
            }

            try
            {
                switch ((CompositedMessageType) message.CompositedContent)
                {
                    case CompositedMessageType.Images:
                        text = JsonConvert.DeserializeObject<MessageImage>(message.Content).Type < 1000 ? "[图片]" : "[视频]";
                        break;
                    case CompositedMessageType.Zhihui:
                        text = "[知会]" + JsonConvert.DeserializeObject<MessageZhihui>(message.Content).Title;
                        break;
                    default:
                        text = message.Content;
                        break;
                }
            }
            catch (JsonException)
            {
                text = message.Content;
            }

            if (!sentByMe && message.SessionType == (byte) UidType.GroupChat &&
                GetTitle(message.SenderID, (byte) UidType.User) is string sender)
            {
                text = sender + ": " + text;
            }

            return text;
        }

        private string GetTitle(long id, int type)
        {
            lock (_db)
            {
                switch ((UidType) type)
                {
                    case UidType.User:
                        return _db.Find<UserInfo>(id)?.DisplayName;
                    case UidType.GroupChat:
                        return _db.Find<ChatGroupInfo>(id)?.Name;
                    case UidType.School:
                        return _db.Find<School>(id)?.DisplayName;
                }
            }

            return null;
        }

        private bool IsHighlighted(long id, int type)
        {
            lock (_db)
            {
                switch ((UidType) type)
                {
                    case UidType.User:
                        return _db.Find<UserInfo>(id)?.Mute != 1;
                    case UidType.GroupChat:
                        return _db.Find<ChatGroupInfo>(id)?.Mute != 1;
                }
            }

            return true;
        }

        /// <summary>
        /// A folder shows the unread total and the latest time of what it holds.
        /// </summary>
        private void UpdateFolder(HomePageItem item)
        {
            if (item.ParentType == (int) HomeItemType.None) return;
            var folder = _items.FirstOrDefault(x => x.Type == item.ParentType && x.TypedID == item.ParentID);
            if (folder == null) return;
            var nested = _items.Where(x => x.ParentType == folder.Type && x.ParentID == folder.TypedID).ToList();
            folder.Score = nested.Sum(x => x.Score);
            if (nested.Count > 0) folder.UpdateTime = Math.Max(folder.UpdateTime, nested.Max(x => x.UpdateTime));
            _changed.Add(folder);
        }
    }
}
