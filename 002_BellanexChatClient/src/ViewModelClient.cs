/*
 * Keeps a per-user local SQLite cache in front of a ChatClient connection and turns the chat
 * client's events into view-model events. The cache holds messages, contacts, groups,
 * announcements, drafts and home-page items. Connect resolves the user's data folder under
 * Documents/UD, opens vm.db, passes the last stored message timestamp to the server and resumes
 * the persisted sending queue. Incoming sync batches go through OnNewMessages: each message gets a
 * session and its users and groups are prefetched over web APIs. System notifications change
 * state, rows are stored and the home page updated, and the unsynced gaps are recorded and
 * requested back through SyncStatus. Outgoing messages are written to the message table and a
 * SendingQueue table, then retried by a dataflow block until an echo or rejection deletes the
 * queue row or ten minutes pass. Most members share the single SQLite connection, and many of them
 * also lock on it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Threading.Tasks.Dataflow;
using AccessPoint.API.Models;
using AccessPoint.API.V1.Models;
using Bellanex.AccessPoint.WebAPI;
using Bellanex.Chat.Common;
using Bellanex.Chat.Common.Protocol;
using Bellanex.ChatClient.Exceptions;
using Bellanex.ChatClient.VM;
using Bellanex.Interfaces;
using Microsoft.Rest;
using Newtonsoft.Json;
using NLog;
using SQLite;

namespace Bellanex.ChatClient
{
    ///<summary>Provides more immediate data than ChatClient by dealing with local data cache and synchronization.</summary>
    public class ViewModelClient : IDisposable, IDYHCredentialProvider
    {
        /// <summary>
        /// Handlers receive this client, the event kind and an argument whose type depends on the
        /// kind: the stored message list for SessionUpdate, an ObjectID for MessageDeleted and
        /// MessageRejected, the new Status for ConnectionChanged, a track id for
        /// SendQueueStatusUpdate, or null.
        /// </summary>
        public delegate void EventNotification(ViewModelClient client, ViewModelEventType eventtype, object arg);

        /// <summary>
        /// FireEvent copies the socket state into this field on ConnectionChanged; the error
        /// handler and Connect set the two login-failure values.
        /// </summary>
        public ViewModelClientStatus Status = ViewModelClientStatus.NotConnected;
        /// <summary>
        /// Text that goes with LoginFailedWithMessage: the server's error message, or the
        /// ChatClientException message caught in Connect.
        /// </summary>
        public string StatusMessage;
        /// <summary>
        /// Receive time, in file-time ticks, of the newest message seen. Connect loads it from
        /// ts.txt (-1 when absent) and hands it to the server. Incoming non-system messages newer
        /// than it are marked unread, and ProcessMessageSequence advances it after each batch.
        /// </summary>
        public long CurrentTimestamp = 0;
        /// <summary>
        /// Backing field for CurrentUserDataDirectory; a blank value makes the property reload the
        /// name from UserDataDir.txt.
        /// </summary>
        public string _CurrentUserDataDirectory;

        /// <summary>
        /// Runs _PostMessage for every queued outgoing message. With default options an ActionBlock
        /// handles one item at a time, so each message waits until the one before it is confirmed,
        /// rejected or expired.
        /// </summary>
        private ActionBlock<SendingQueue> _SendingQueue;
        /// <summary>
        /// Wakes the sending loop early. UpdateMyMessage sets it when the server echoes one of this
        /// user's messages; _PostMessage resets it before each attempt and waits on it for up to 2
        /// seconds.
        /// </summary>
        private ManualResetEvent MyMessageSent = new ManualResetEvent(false);
        public event EventNotification NewEvent;
        /// <summary>
        /// Configuration from the last Connect, reused by every automatic ReConnect from events and
        /// from the sending loop.
        /// </summary>
        private ClientConfig _clientConfig;
        public ChatClient _chatClient = null;
        /// <summary>
        /// File time of the last connect, used to ignore connect and reconnect requests that arrive
        /// within 1 or 2 seconds of it. Disconnect sets it to 0 so the next connect is not
        /// throttled.
        /// </summary>
        public long LastConnectTime;
        /// <summary>
        /// Receive times reported through MessageRead and not yet sent; always accessed under a
        /// lock on the list itself.
        /// </summary>
        private List<long> MessageReadList = new List<long>();
        /// <summary>
        /// Each MessageRead posts here. The handler's 500 ms delay gathers a burst of reads into
        /// one request, and later triggers that find the list already drained return without
        /// sending.
        /// </summary>
        private ActionBlock<long> MessageReadTaskQueue;
        /// <summary>
        /// Home page model built by OpenSQLite over the same database connection.
        /// </summary>
        public HomePage MyHomePage;

        /// <summary>
        /// Credentials for DYHAuthenticationCredentials. UserID goes through the Uid property,
        /// which throws while no id is known. SessionKey is the raw key in base64, or null when the
        /// chat client has none.
        /// </summary>
        string IDYHCredentialProvider.UserID => Uid != 0 ? Uid.ToString() : null;
        string IDYHCredentialProvider.SessionKey => SessionKey != null ? Convert.ToBase64String(SessionKey) : null;
        /// <summary>
        /// Recreated on each successful Connect with this object as the credential provider;
        /// AddGroupMembers calls the server through it.
        /// </summary>
        public AccessPointAPI AccessPointClient { get; private set; }

        /// <summary>
        /// Folder name under Documents/UD that holds this user's vm.db, ts.txt, login.data and
        /// ImageCache. When the value is blank, the getter reads it from Documents/UserDataDir.txt,
        /// which throws if that file is missing or blank.
        /// </summary>
        public string CurrentUserDataDirectory
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_CurrentUserDataDirectory))
                {
                    _CurrentUserDataDirectory = GetUserDataDirectory();
                }

                return _CurrentUserDataDirectory;
            }
            set { _CurrentUserDataDirectory = value; }
        }

        private long _Uid = 0;

        /// <summary>
        /// Current user's id, taken from the chat client the first time it is non-zero and cached
        /// in _Uid; Connect also sets _Uid from stored login data. Until either source knows an id,
        /// reading it throws InvalidOperationException rather than returning 0.
        /// </summary>
        public long Uid
        {
            get
            {
                if (_Uid == 0)
                {
                    if (_chatClient.Uid == 0)
                    {
                        throw new InvalidOperationException("Uid==0");
                    }

                    _Uid = _chatClient.Uid;
                }

                return _Uid;
            }
        }

        /// <summary>
        /// Read from the chat client on every access, so it follows re-logins instead of holding an
        /// old key.
        /// </summary>
        public byte[] SessionKey => _chatClient.SessionKey;

        private SQLiteConnection _sqliteConnection;

        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        #region OnMessage

        /// <summary>
        /// Volatile so the double-checked creation in webClient publishes the finished instance to
        /// other threads.
        /// </summary>
        private volatile HttpClient _httpClient;

        /// <summary>
        /// Counts failed connects and ShouldDisconnected events since the last Loggedin event.
        /// Invalid-session errors stop triggering reconnects once it reaches 3, and disconnect
        /// events once it reaches 5.
        /// </summary>
        private int CumulativeConnectFail;

        /// <summary>
        /// Lazily created HttpClient, checked once outside and once inside lock(this) so only one
        /// instance is made; used for avatar downloads. After Dispose clears it, the next read
        /// creates a new one.
        /// </summary>
        public HttpClient webClient
        {
            get
            {
                if (_httpClient == null)
                {
                    lock (this)
                    {
                        if (_httpClient == null)
                        {
                            _httpClient = new HttpClient();
                        }
                    }
                }

                return _httpClient;
            }
        }

        /// <summary>
        /// Only wires the chat client's events and builds the two dataflow blocks; the database and
        /// folders are opened later by Connect or OpenSQLite.
        /// </summary>
        public ViewModelClient(ChatClient client)
        {
            _chatClient = client;
            _chatClient.OnNewEvent += _chatClient_OnNewEvent;
            _SendingQueue = new ActionBlock<SendingQueue>(_PostMessage);
            MessageReadTaskQueue = new ActionBlock<long>(SendMessageReadStatus);
        }

        /// <summary>
        /// Opens Documents/UD/&lt;data folder&gt;/vm.db once; while a connection exists, further
        /// calls return at once. FullMutex opens SQLite in serialized mode so the single connection
        /// can be used from several threads. The last argument keeps DateTime values as ticks.
        /// </summary>
        public void OpenSQLite()
        {
            lock (this)
            {
                if (_sqliteConnection != null) return;

                var dbpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "UD",
                    CurrentUserDataDirectory, "vm.db");

                // Checked before opening, because opening with the Create flag makes the file;
                // only a database that did not exist beforehand gets its tables and seed rows.
                var createTables = !File.Exists(dbpath);

                if (createTables)
                {
                    Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "UD", CurrentUserDataDirectory));
                }

                _sqliteConnection =
                    new SQLiteConnection(dbpath, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.FullMutex, true);

                if (createTables) InitTables();

                // MyHomePage is replaced whenever a new connection is opened here.
                MyHomePage = new HomePage(_sqliteConnection);
            }
        }

        /// <summary>
        /// Same path OpenSQLite opens, so it names the current user's database.
        /// </summary>
        public string GetDBFilePath() => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments),
            "UD", CurrentUserDataDirectory, "vm.db");

        /// <summary>
        /// Disposes the whole client first (chat connection, database, HTTP client) so vm.db is not
        /// held open, then deletes the file. Errors from either step are swallowed.
        /// </summary>
        public void DeleteDBfile()
        {
            try
            {
                Dispose();
            }
            catch { }

            try
            {
                File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "UD",
                    CurrentUserDataDirectory, "vm.db"));
            }
            catch { }
        }

        /// <summary>
        /// Builds the schema for a new database and seeds two rows: a version row with Version 1
        /// and one highlighted announcement home item with TypedID -1. If any step fails,
        /// DeleteDBfile removes the half-built database and also disposes this client. An
        /// InvalidOperationException carrying the original message is then thrown.
        /// </summary>
        public void InitTables()
        {
            try
            {
                lock (_sqliteConnection)
                {
                    _sqliteConnection.CreateTable<SQLiteVersion>();
                    _sqliteConnection.Insert(new SQLiteVersion
                        {Version = 1, Timestamp = DateTime.UtcNow.ToFileTimeUtc()});

                    _sqliteConnection.CreateTable<HomePageItem>();
                    _sqliteConnection.Insert(new HomePageItem
                    {
                        Type = (short) HomeItemType.Announcement,
                        TypedID = -1,
                        Title = "知会",
                        Content = "您收到的知会将被收集到这里",
                        IsScoreHighlight = true,
                        UpdateTime = DateTime.Now.ToFileTimeUtc()
                    });

                    _sqliteConnection.CreateTable<SQLiteChatMessage>();
                    _sqliteConnection.CreateTable<ContactItem>();

                    _sqliteConnection.CreateTable<PromptNum>();

                    _sqliteConnection.CreateTable<AddFriendsRequest>();

                    _sqliteConnection.CreateTable<UserInfo>();

                    _sqliteConnection.CreateTable<MessageSequence>();
                    _sqliteConnection.CreateTable<SendingQueue>();
                    _sqliteConnection.CreateTable<School>();
                    _sqliteConnection.CreateTable<ChatGroupInfo>();
                    _sqliteConnection.CreateTable<Draft>();
                    _sqliteConnection.CreateTable<ZhihuiInfo>();
                    _sqliteConnection.CreateTable<AnnouncementUserResponse>();
                    _sqliteConnection.CreateTable<GroupMember>();
                }
            }
            catch (Exception ex)
            {
                DeleteDBfile();
                throw new InvalidOperationException("Failed to initialize SQLite. " + ex.Message);
            }
        }

        /// <summary>
        /// Maps ChatClient events onto this client's state and events. Exceptions are logged and
        /// not rethrown, so a failure here does not reach the code that raised the event.
        /// </summary>
        private void _chatClient_OnNewEvent(ChatClient client, ClientEventType eventtype, object arg)
        {
            try
            {
                switch (eventtype)
                {
                    case ClientEventType.Loggedin:
                        // A successful login clears the failure count that limits automatic
                        // reconnects.
                        CumulativeConnectFail = 0;

                        {
                            // A push token saved by SetDeviceToken before login is registered
                            // here, once a session key exists.
                            var info = GetDeviceToken();
                            if (info != null && !string.IsNullOrWhiteSpace(info.DeviceToken))
                            {
                                WebApis.UpdatePushInfo(_chatClient.DeviceID, info.Provider, info.DeviceToken, info.Platform, _chatClient.Uid, _chatClient.SessionKey);
                            }
                        }

                        break;
                    case ClientEventType.ClientStatusChanged:
                        FireEvent(this, ViewModelEventType.ConnectionChanged, arg);
                        break;
                    case ClientEventType.NewMessage:
                        // Waiting on the task keeps the chat client's event call blocked until the
                        // whole batch is stored, prefetched and its gaps recorded.
                        var syncResponseMessage = (SyncResponseMessage)arg;
                        OnNewMessages(syncResponseMessage).Wait();
                        break;
                    case ClientEventType.Error:
                        var errormsg = (ErrorProtocolMessage) arg;
                        // An invalid session triggers a forced reconnect on a worker thread and
                        // the error is not shown while fewer than 3 failures have built up. From
                        // the third failure on, it is reported as a login failure with the
                        // server's text.
                        if (errormsg.ErrCode == (int)ErrorCodes.InvalidSession && CumulativeConnectFail < 3)
                        {
                            Task.Run(() => { ReConnect(_clientConfig, true); });
                            return;
                        }

                        StatusMessage = errormsg.ErrorMessageInSimpleChinese;
                        Status = ViewModelClientStatus.LoginFailedWithMessage;
                        FireEvent(this, ViewModelEventType.Error, arg);
                        break;
                    case ClientEventType.ShouldDisconnected:
                        // Each disconnect raises the count first, so reconnects happen for counts
                        // 1 to 4. The fifth consecutive disconnect with no Loggedin in between
                        // leaves the client disconnected.
                        CumulativeConnectFail++;
                        if (CumulativeConnectFail < 5)
                        {
                            Task.Run(() => { ReConnect(_clientConfig, true); });
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error handling ChatClient event.");
            }
        }

        /// <summary>
        /// Resends a stored own message found by ClientTrackID. Its old queue row is dropped, and
        /// it gets a fresh ClientTrackID and TimeStamp equal to the current file time before being
        /// queued again. _PostMessage measures its 10-minute limit from ClientTrackID, so the
        /// resend gets a full new window. Nothing happens when no message has that id.
        /// </summary>
        public void RePostMessage(long ClientTrackID, long routeby = 0)
        {
            SQLiteChatMessage message = null;
            lock (_sqliteConnection)
                message = _sqliteConnection.Table<SQLiteChatMessage>().Where(x => x.ClientTrackID == ClientTrackID)
                    .Take(1).FirstOrDefault();

            if (message is object)
            {
                _sqliteConnection.Delete<SendingQueue>(message.ClientTrackID);

                message.TimeStamp = message.ClientTrackID = DateTime.UtcNow.ToFileTime();

                _sqliteConnection.Update(message);

                PostMessageAsync(message, routeby);
            }
        }

        /// <summary>
        /// Keeps the table of unsynced ranges: each MessageSequence row is a gap [LowerBound,
        /// UpperBound] of receive times, keyed by LowerBound. After a batch, the part it delivered
        /// is cut from the stored gap, the part still missing is recorded, and the chat client is
        /// asked to sync the next gap.
        /// </summary>
        private void ProcessMessageSequence(SyncResponseMessage syncResponseMessage)
        {
            MessageSequence loaded = null;
            if (syncResponseMessage is object)
            {
                if (syncResponseMessage.Messages?.Count > 0)
                {
                    var last = syncResponseMessage.Messages.Last();
                    // The timestamp is written to ts.txt as well as to the field, so the next
                    // Connect resumes from the newest message; an older batch never moves it back.
                    if (last.InstanceReceiveTime > CurrentTimestamp)
                    {
                        SetLastMessageTimestamp(last.InstanceReceiveTime);
                        CurrentTimestamp = last.InstanceReceiveTime;
                    }

                    // Example: stored gap {100,500}; batch LowerBound 100, UpperBound 800, last
                    // message at 300. Remove(100,300) shrinks the gap to {300,500} and returns it,
                    // then Persist(300,800) widens that row to {300,800}, which is requested next.
                    // With no row at 100, Remove returns null and, since 300 < 800, a new gap
                    // {300,800} is stored instead.
                    loaded = RemovePersistMessageSequenceGap(syncResponseMessage.LowerBound,
                        last.InstanceReceiveTime);

                    if (loaded is object)
                    {
                        loaded = PersistMessageSequenceGap(last.InstanceReceiveTime, syncResponseMessage.UpperBound);
                    }
                    else if (last.InstanceReceiveTime < syncResponseMessage.UpperBound)
                    {
                        loaded = PersistMessageSequenceGap(last.InstanceReceiveTime, syncResponseMessage.UpperBound);
                    }
                }
                else if (syncResponseMessage.LowerBound < syncResponseMessage.UpperBound)
                {
                    // An empty batch means the whole range held nothing, so the gap starting at
                    // LowerBound is cut back to UpperBound or removed.
                    loaded = RemovePersistMessageSequenceGap(syncResponseMessage.LowerBound,
                        syncResponseMessage.UpperBound);
                }
            }

            // Requests the gap this batch left open. When it left none, any other stored gap is
            // requested instead; with no stored gaps, no sync request is made.
            if (loaded is object)
            {
                _chatClient.SyncStatus(loaded.LowerBound, loaded.UpperBound);
            }
            else
            {
                loaded = GetMessageSequence();
                if (loaded is object)
                {
                    _chatClient.SyncStatus(loaded.LowerBound, loaded.UpperBound);
                }
            }
        }

        /// <summary>
        /// Takes the session's newest message (start 0, count 1) and prefetches the users and group
        /// it refers to; a session with no messages does nothing.
        /// </summary>
        public async Task RealoadIDInfo(long id, byte idtype)
        {
            var message = GetSessionMessages(id, (UidType)idtype, 0, 1);
            if (message is object && message.Count > 0)
            {
                await PrefetchIDInfo(message[0]);
            }
        }

        /// <summary>
        /// Fills the local cache for one message. If its sender or receiver is a user not cached
        /// yet, the server is asked for every user the message refers to, looked up by its receive
        /// time. Each avatar is downloaded only if it is not already on disk, and each user is
        /// stored keeping local remark and mute. An uncached group receiver is fetched through
        /// FetchGroup. Failures are only logged, so storing the message goes on.
        /// </summary>
        private async Task PrefetchIDInfo(SQLiteChatMessage msg)
        {
            try
            {
                if ((msg.SenderType == (byte)UidType.User && GetUserInfoFromLocalCache(msg.SenderID) == null) ||
                    (msg.ReceiverType == (byte)UidType.User && GetUserInfoFromLocalCache(msg.ReceiverID) == null))
                {
                    foreach (var u in await WebApis.GetUsersInfoByMsgID(msg.InstanceReceiveTime, Uid,
                        _chatClient.SessionKey))
                    {
                        var filename = GetAvatarName(u.Uid);
                        await GetCachedImage(filename, u.AvatarUri);

                        var x = new UserInfo
                        {
                            Uid = u.Uid,
                            AvatarUri = u.AvatarUri,
                            OriginalDisplayName = u.DisplayName,
                            Name = u.Name
                        };
                        _sqliteConnection.InsertOrReplace(KeepFigure(x));
                    }
                }

                if (msg.ReceiverType == (byte)UidType.GroupChat && GetChatGroupInfoFromLocalCache(msg.ReceiverID) == null)
                {
                    await FetchGroup(msg.ReceiverID);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error prefetching user info.");
            }
        }

        /// <summary>
        /// Always fetches the group and its settings from the server, ignoring the cache. It
        /// fetches the group's announcement when there is one, then saves the row keeping the
        /// user's own remark, mute and show-name settings.
        /// </summary>
        private async Task UpdateChatGroupInfo(long groupid)
        {
            var info = await WebApis.GetGroupChatInfo(groupid, Uid, _chatClient.SessionKey);
            var settings = await WebApis.ChatGroupGetSetting(groupid, Uid, _chatClient.SessionKey);

            var group = new ChatGroupInfo
            {
                Avatar = info.Avatar,
                ChatGroupType = info.ChatGroupType,
                GID = info.GID,
                OriginalName = info.Name,
                School_Class_ID = info.School_Class_ID,
                School_ID = info.School_ID,
                ZhihuiId = info.ZhiHui_ID,
                IsMessagingRestricted = settings.RejectButAdmin,
                IsGroupPushDisabled = settings.MuteButAdmin,
            };

            // Push-mute window: one range gives both ends, while two or more take the start from
            // the first range and the end from the second. Example: [{1000,2000}] gives 1000 to
            // 2000; [{1000,2000},{3000,4000}] gives 1000 to 4000.
            if (settings.MuteUtcTime != null && settings.MuteUtcTime.Count > 0)
            {
                group.GroupPushDisabledStartAt = settings.MuteUtcTime[0].FromMillisecond;
                group.GroupPushDisabledEndAt = settings.MuteUtcTime.Count == 1
                    ? settings.MuteUtcTime[0].ToMillisecond
                    : settings.MuteUtcTime[1].ToMillisecond;
            }

            if (group.ZhihuiId.HasValue)
            {
                await FetchAnnouncement(group.ZhihuiId.Value);
            }

            SaveChatGroupInfoToLocalCache(KeepFigure(group));
        }

        /// <summary>
        /// Converts each protocol message with its explicit conversion; a null batch or one without
        /// messages gives an empty list.
        /// </summary>
        private List<SQLiteChatMessage> GetSQLiteChatMessageFromSyncResponseMessage(SyncResponseMessage syncResponseMessage)
        {
            if (syncResponseMessage is object)
            {
                if (syncResponseMessage.Messages?.Count > 0)
                {
                    return syncResponseMessage.Messages.Select(x => (SQLiteChatMessage)x).ToList();
                }
            }
            return new List<SQLiteChatMessage>();
        }

        /// <summary>
        /// The list reference is passed by value here, but GetNewMessageDelta only replaces
        /// elements in place, so the caller's list still receives the replacements.
        /// </summary>
        public void GetNewMessageDelta(List<SQLiteChatMessage> original, List<SQLiteChatMessage> updated,
            out List<int> updatedIndexes, out List<SQLiteChatMessage> addedMessages)=>
            GetNewMessageDelta(ref original, updated, out updatedIndexes, out addedMessages);

        /// <summary>
        /// Compares a fresh batch with a displayed list. An own message whose ClientTrackID matches
        /// an old entry replaces it in place, and its index goes to updates. Any other message is
        /// added only if no old entry has the same InstanceReceiveTime. Example: old [X(irt 10),
        /// Y(own, track 7)] and new [Y'(own, track 7), Z(irt 10), W(irt 50)] give old [X, Y'],
        /// updates [1] and added [W]; Z is a duplicate of X.
        /// </summary>
        public void GetNewMessageDelta(ref List<SQLiteChatMessage> old, List<SQLiteChatMessage> newmsg, out List<int> updates, out List<SQLiteChatMessage> added)
        {
            added = new List<SQLiteChatMessage>();
            updates = new List<int>();
            var ct = newmsg.Count;
            for (var i = 0; i < ct; i++)
            {
                var item = newmsg[i];

                if (item.SenderID == Uid && item.SenderType == (byte)UidType.User && item.ClientTrackID != 0)
                {
                    int old_index = old.FindIndex(x => x.ClientTrackID == item.ClientTrackID);
                    if (old_index != -1)
                    {
                        old[old_index] = item;
                        updates.Add(old_index);
                        continue;
                    }
                }

                if (old.FindIndex(x => x.InstanceReceiveTime == item.InstanceReceiveTime) == -1)
                {
                    added.Add(item);
                }
            }
        }

        /// <summary>
        /// Same as the ref overload: the merge inserts into and appends to the caller's list
        /// object, so passing the reference by value loses nothing.
        /// </summary>
        public List<int> GetMergedMessageAndIndexes(List<SQLiteChatMessage> original, List<SQLiteChatMessage> added) =>
            GetMergedMessageAndIndexes(ref original, added);

        /// <summary>
        /// Merges added into old, expecting both newest first by TimeStamp as GetSessionMessages
        /// returns them. It returns the indexes in the merged list where items were placed. A newer
        /// added item goes before the current old item, an equal TimeStamp counts as already
        /// present and is skipped, and an older one moves on in old. Example: old [50,30] and added
        /// [60,30,20] give [60,50,30,20] with indexes [0,3].
        /// </summary>
        public List<int> GetMergedMessageAndIndexes(ref List<SQLiteChatMessage> old, List<SQLiteChatMessage> added)
        {
            List<int> updatedIndexes = new List<int>();

            int i = 0, j = 0;
            while (true)
            {
                // Old list exhausted: the remaining added items are older than everything, so they
                // are appended, with indexes counted from the length before appending.
                if (i == old.Count)
                {
                    if (j < added.Count)
                    {
                        var tailrange = added.GetRange(j, added.Count - j);
                        for (int k = 0; k < tailrange.Count; k++)
                        {
                            updatedIndexes.Add(old.Count + k);
                        }
                        old.AddRange(tailrange);
                    }

                    break;
                }

                // Added list exhausted: the rest of old stays as it is.
                if (j == added.Count) break;

                var originalItem = old[i];
                var updatedItem = added[j];

                if (updatedItem.TimeStamp > originalItem.TimeStamp)
                {
                    old.Insert(i, updatedItem);

                    updatedIndexes.Add(i);

                    // Stepping past the inserted item keeps i on the same old item for the next
                    // added one.
                    i++;
                    j++;
                }
                else if (updatedItem.TimeStamp == originalItem.TimeStamp)
                {
                    i++;
                    j++;
                }
                else
                {
                    i++;
                }
            }
            
            return updatedIndexes;
        }

        /// <summary>
        /// Handles one sync batch in order. For each message it works out the session, prefetches
        /// users and groups, chains PreviousMessage and lets system notifications update state;
        /// those answering false are not stored. Newer messages are marked unread, then stored, and
        /// their home items updated. Afterwards the home page is saved and announced once, the
        /// stored messages go out newest first in SessionUpdate, and the gap bookkeeping runs. An
        /// exception is logged and skips the rest of the batch, including the gap update.
        /// </summary>
        private async Task OnNewMessages(SyncResponseMessage syncResponseMessage)
        {
            try
            {
                var messages = GetSQLiteChatMessageFromSyncResponseMessage(syncResponseMessage);
                var evenmsglist = new List<SQLiteChatMessage>();
                var ts = syncResponseMessage.LowerBound;
                foreach (var message in messages)
                {
                    GenerateSessionID(message);

                    await PrefetchIDInfo(message);
                    
                    // Each message records the receive time of the one before it, and the first
                    // uses the batch's LowerBound. Example: LowerBound 100 and messages at 120 and
                    // 150 give PreviousMessage 100 and 120.
                    message.PreviousMessage = ts;
                    ts = message.InstanceReceiveTime;

                    if (message.Type == (byte) MessageType.SystemNotification)
                    {
                        var isMessage = await OnSystemMessage(message, MyHomePage);

                        if (!isMessage)
                        {
                            continue;
                        }
                    }
                    else if (message.InstanceReceiveTime > CurrentTimestamp)
                    {
                        message.Status = (byte) SQLiteChatMessage.MessageStatus.Unread;
                    }

                    var inserted = false;
                    
                    // Rows are found by InstanceReceiveTime, so it is the message table's primary
                    // key. A failed insert usually means the key is taken, for example by a
                    // pending own message stored under its local send time; MoveSendingMessage
                    // sorts that out.
                    try
                    {
                        _sqliteConnection.Insert(message);
                        inserted = true;
                    }
                    catch (Exception)
                    {
                        inserted = MoveSendingMessage(message);
                    }

                    if (inserted)
                    {
                        var content = MyHomePage.GetContentFromMessage(message,
                            message.SenderType == (byte)UidType.User && message.SenderID == Uid);

                        // Own messages are passed to the home page with false and everyone else's
                        // with true; GetContentFromMessage is told the same ownership.
                        if (IsMessageSentByMe(message))
                        {
                            MyHomePage.OnNewMessage(message.SessionID, message.SessionType, content, message, false);
                        }
                        else
                        {
                            MyHomePage.OnNewMessage(message.SessionID, message.SessionType, content, message, true);
                        }
                        
                        // Inserting at the front turns batch order into newest first, the order
                        // GetSessionMessages returns and GetMergedMessageAndIndexes expects.
                        evenmsglist.Insert(0, message);
                    }


                    // Runs for composite messages whether or not the row was stored.
                    if (message.CompositedContent > 0)
                    {
                        DoJobForCompositedMessage(message);
                    }
                }

                // Home page changes from the whole batch are saved and announced once.
                if (MyHomePage.ShouldSave)
                {
                    MyHomePage.Save();

                    FireEvent(this, ViewModelEventType.HomePageItem, null);
                }

                if (evenmsglist.Count > 0)
                {
                    FireEvent(this, ViewModelEventType.SessionUpdate, evenmsglist);
                }

                // Runs after all messages are stored, and also for batches without messages.
                ProcessMessageSequence(syncResponseMessage);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error handling vmclient OnNewMessages.");
            }
        }

        /// <summary>
        /// A message counts as mine only when it was sent by a user whose id is the current Uid.
        /// </summary>
        private bool IsMessageSentByMe(SQLiteChatMessage sqLiteChatMessage)
        {
            return sqLiteChatMessage.SenderType == (byte)UidType.User && sqLiteChatMessage.SenderID == Uid;
        }

        /// <summary>
        /// Only Zhihui composites need follow-up: the content is parsed as MessageZhihui and the
        /// announcement is cached unless its id is 0. Parse and fetch errors are logged; other
        /// composite types do nothing.
        /// </summary>
        private async Task DoJobForCompositedMessage(SQLiteChatMessage sqLiteChatMessage)
        {
            var compositedContent = sqLiteChatMessage.CompositedContent;
            if (compositedContent == (byte)CompositedMessageType.Zhihui)
            {
                try
                {
                    var zhihui = JsonConvert.DeserializeObject<MessageZhihui>(sqLiteChatMessage.Content);
                    if (zhihui.ZhihuiId != 0)
                    {
                        await FetchAnnouncement(zhihui.ZhihuiId);
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error(ex);
                }
            }
        }

        /// <summary>
        /// Stores the message by primary key, replacing any row with the same receive time.
        /// </summary>
        public void UpdateSQLiteChatMessage(SQLiteChatMessage msg)
        {
            _sqliteConnection.InsertOrReplace(msg);
        }

        /// <summary>
        /// ts.txt holds the eight bytes BitConverter writes for the value. Any failure, such as a
        /// missing or short file, rewrites the file with -1 and returns -1, the value Connect then
        /// passes to the server.
        /// </summary>
        public long GetLastMessageTimestamp()
        {
            try
            {
                return BitConverter.ToInt64(File.ReadAllBytes(Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments),
                    "UD", CurrentUserDataDirectory, "ts.txt")), 0);
            }
            catch (Exception)
            {
                SetLastMessageTimestamp(-1);
                return -1;
            }
        }

        /// <summary>
        /// On a failed write the file is deleted, so the next read falls back to -1 instead of
        /// using a stale value.
        /// </summary>
        private void SetLastMessageTimestamp(long ts)
        {
            var f = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "UD",
                CurrentUserDataDirectory, "ts.txt");

            try
            {
                File.WriteAllBytes(f, BitConverter.GetBytes(ts));
            }
            catch (Exception)
            {
                File.Delete(f);
            }
        }

        /// <summary>
        /// Cuts a delivered range from the gap that starts exactly at lowerBound. When the delivery
        /// reaches the gap's end, the row is deleted and null returned. Otherwise the gap is
        /// re-keyed to start at upperbound, by delete and insert since the start is the key, and
        /// the new row is returned. Example with gap {100,500}: Remove(100,300) yields {300,500},
        /// while Remove(100,600) deletes it. A gap starting elsewhere is left alone.
        /// </summary>
        private MessageSequence RemovePersistMessageSequenceGap(long lowerBound, long upperbound)
        {
            var got = _sqliteConnection.Find<MessageSequence>(lowerBound);

            if (got == null) return null;

            if (upperbound >= got.UpperBound)
            {
                lock (_sqliteConnection)
                {
                    _sqliteConnection.Delete(got);
                }
            }
            else
            {
                var newone = new MessageSequence {UpperBound = got.UpperBound, LowerBound = upperbound};
                _sqliteConnection.Delete(got);
                _sqliteConnection.Insert(newone);
                return newone;
            }

            return null;
        }

        /// <summary>
        /// Records the still-missing range [lowerBound, upperbound]; an empty or inverted range
        /// records nothing. A gap already starting at lowerBound is only widened, never narrowed.
        /// With {300,500} stored, Persist(300,800) makes it {300,800}, while Persist(300,400)
        /// returns it unchanged.
        /// </summary>
        private MessageSequence PersistMessageSequenceGap(long lowerBound, long upperbound)
        {
            if (lowerBound >= upperbound) return null;

            var got = _sqliteConnection.Find<MessageSequence>(lowerBound);

            if (got != null)
            {
                if (upperbound > got.UpperBound)
                {
                    got.UpperBound = upperbound;
                    _sqliteConnection.InsertOrReplace(got);
                }

                return got;
            }

            var cm = new MessageSequence {LowerBound = lowerBound, UpperBound = upperbound};
            _sqliteConnection.Insert(cm);
            return cm;
        }


        /// <summary>
        /// Returns one stored gap, whichever row the unordered query yields first, or null when
        /// there are none.
        /// </summary>
        private MessageSequence GetMessageSequence()
        {
            lock (_sqliteConnection)
                return _sqliteConnection.Table<MessageSequence>().Take(1).FirstOrDefault();
        }

        /// <summary>
        /// Resolves a key clash for an incoming message. If the row at that receive time is one of
        /// this user's pending local messages (own sender, non-zero ClientTrackID), the incoming
        /// message takes the key and the local row moves to the next free receive time. Example: a
        /// local row at 1000 and an incoming one at 1000 end with the incoming at 1000 and the
        /// local at 1001, or 1002 if 1001 is taken. A clash with any other row returns false and
        /// the incoming copy is not stored. With no row at that key, the plain insert is tried
        /// again.
        /// </summary>
        private bool MoveSendingMessage(SQLiteChatMessage sqLiteChatMessage)
        {
            var existing = _sqliteConnection.Find<SQLiteChatMessage>(sqLiteChatMessage.InstanceReceiveTime);

            if (existing != null)
            {
                if (existing.SenderID == Uid && existing.SenderType == (byte)UidType.User && existing.ClientTrackID != 0)
                {
                    _sqliteConnection.Delete<SQLiteChatMessage>(sqLiteChatMessage.InstanceReceiveTime);

                    try
                    {
                        _sqliteConnection.InsertOrReplace(sqLiteChatMessage);
                    }
                    catch (Exception)
                    {
                    }

                    // The Find check skips taken keys without raising an exception; the catch
                    // moves on when an insert still fails.
                    while (true)
                    {
                        existing.InstanceReceiveTime++;

                        if (_sqliteConnection.Find<SQLiteChatMessage>(existing.InstanceReceiveTime) != null) continue;

                        try
                        {
                            _sqliteConnection.Insert(existing);
                        }
                        catch (Exception)
                        {
                            continue;
                        }

                        break;
                    }

                    return true;
                }

                return false;
            }

            _sqliteConnection.Insert(sqLiteChatMessage);
            return true;
        }

        private void GenerateSessionID(SQLiteChatMessage sqLiteChatMessage)
        {
            CalculateSessionInfo(sqLiteChatMessage.SenderID, sqLiteChatMessage.SenderType, sqLiteChatMessage.ReceiverID,
                sqLiteChatMessage.ReceiverType, out long sessid, out byte sesstype);

            sqLiteChatMessage.SessionID = sessid;
            sqLiteChatMessage.SessionType = sesstype;
        }

        /// <summary>
        /// Picks the conversation a message belongs to, as seen from this user. A chat-group
        /// receiver is the session itself, a message addressed to this user belongs to its sender,
        /// and anything else belongs to its receiver, which covers this user's outgoing messages.
        /// Example with this user as 7: 42 to 7 gives session 42, 7 to 42 gives 42, and 42 to group
        /// 900 gives 900. Compares with _chatClient.Uid directly rather than through the Uid
        /// property's check.
        /// </summary>
        public void CalculateSessionInfo(long sender_id, byte sender_type, long receiver_id, byte receiver_type,out long session_id, out byte session_type)
        {
            if (receiver_type == (byte)Interfaces.UidType.ChatGroup)
            {
                session_id = receiver_id;
                session_type = receiver_type;
            }
            else if(receiver_id==_chatClient.Uid&& receiver_type == (byte)Interfaces.UidType.User)
            {
                session_id = sender_id;
                session_type = sender_type;
            }
            else
            {
                session_id = receiver_id;
                session_type = receiver_type;
            }
        }

        /// <summary>
        /// Parses Content as SystemNotificationMessage and dispatches on its type. True means the
        /// notification is stored and shown like a chat message; false means it only changed state.
        /// UserStatus, MessageReadStatus and unknown types answer false, as does any parse or
        /// handler exception, which is logged.
        /// </summary>
        private async Task<bool> OnSystemMessage(SQLiteChatMessage sqLiteChatMessage, HomePage hp)
        {
            try
            {
                var sysmsg = JsonConvert.DeserializeObject<SystemNotificationMessage>(sqLiteChatMessage.Content);

                switch (sysmsg.Type)
                {
                    case SystemNotificationType.InformationAverting:
                        return await AddFriendsRequest(sysmsg, sqLiteChatMessage);
                    case SystemNotificationType.UserStatus:
                        await UpdateUserStatus(sysmsg, sqLiteChatMessage);
                        break;
                    case SystemNotificationType.MessageReadStatus:
                        UpdateReadStatus(sysmsg, sqLiteChatMessage, hp);
                        break;
                    case SystemNotificationType.MyMessage:
                        UpdateMyMessage(sysmsg, sqLiteChatMessage, hp);
                        return true;
                    case SystemNotificationType.SimplePrompt:
                        return await ProcessSystemPrompt(sysmsg, sqLiteChatMessage);
                    case SystemNotificationType.ReceiverReject:
                        return ProcessReject(sysmsg, sqLiteChatMessage);
                    case SystemNotificationType.DeleteLocalMessage:
                        return DeleteLocalMessage(sysmsg, sqLiteChatMessage, hp);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error processing system message.");
            }

            return false;
        }

        /// <summary>
        /// Group prompts use the message's ReceiverID as the group id. A creation prompt only
        /// caches the group, allowing the cached copy, and is not stored; a rename forces a refresh
        /// and is stored. Member-change prompts carry JSON that is replaced by readable text and
        /// written back into message.Content before storing. Other subtypes are not stored.
        /// </summary>
        private async Task<bool> ProcessSystemPrompt(SystemNotificationMessage prompt, SQLiteChatMessage message)
        {
            var groupId = message.ReceiverID;

            switch (prompt.SubType)
            {
                case SystemNotificationSubTypes.Prompt.Chat_Group_Created:
                    await FetchGroup(groupId);
                    return false;
                case SystemNotificationSubTypes.Prompt.Chat_Group_Name_Change:
                    await FetchGroup(groupId, true);
                    return true;
                case SystemNotificationSubTypes.Prompt.Chat_Group_Member_Changed:
                {
                    var change = JsonConvert.DeserializeObject<APIChatGroupMemberChangeInfo>(prompt.Prompt);
                    // A JSON null change stores nothing; malformed JSON throws, and
                    // OnSystemMessage logs it.
                    if (change == null) return false;

                    switch (change.Type)
                    {
                        case ChatGroupMemberChangeType.Joined:
                        {
                            // When this user is among those added, the group row itself is
                            // refreshed. The member list is always reloaded before names are
                            // looked up, so the new members' group nicknames resolve.
                            if (change.Users.Contains(Uid))
                            {
                                await FetchGroup(groupId, true);
                            }

                            await UpdateChatMemberList(groupId);

                            // A single user added by themselves reads as a self-join; anything
                            // else reads as the requester adding a list of users. An uncached
                            // user's name is null and shows as empty quotes.
                            if (change.Users.Count == 1 && change.Users[0] == change.RequestBy)
                            {
                                var joined = GetUserDisplayName(change.RequestBy, groupId);
                                prompt.Prompt = "\"" + joined + "\"已加入群聊";
                            }
                            else
                            {
                                var requester = GetUserDisplayName(change.RequestBy, groupId);
                                var names = string.Join(",",
                                    change.Users.Select(x => "\"" + GetUserDisplayName(x, groupId) + "\""));
                                prompt.Prompt = "\"" + requester + "\"将" + names + "加入群聊";
                            }

                            message.Content = JsonConvert.SerializeObject(prompt);

                            var group = GetChatGroupInfoFromLocalCache(groupId);
                            // Joining a group that has an announcement is not stored as a message,
                            // although its text was already rewritten.
                            if (group != null && group.ZhihuiId.HasValue && change.Users.Contains(Uid))
                            {
                                return false;
                            }

                            return true;
                        }
                        case ChatGroupMemberChangeType.Left:
                        {
                            // Member rows are removed before the names are built, so the names
                            // come from cached user info rather than group nicknames.
                            RemoveGroupMember(groupId, change.Users.ToArray());
                            var names = string.Join("、",
                                change.Users.Select(x => "\"" + GetUserDisplayName(x, groupId) + "\""));
                            prompt.Prompt = names + "已退出群聊";
                            message.Content = JsonConvert.SerializeObject(prompt);
                            return true;
                        }
                        case ChatGroupMemberChangeType.Removed:
                        {
                            RemoveGroupMember(groupId, change.Users.ToArray());
                            var requester = GetUserDisplayName(change.RequestBy, groupId);
                            var names = string.Join(",",
                                change.Users.Select(x => "\"" + GetUserDisplayName(x, groupId) + "\""));
                            prompt.Prompt = "\"" + requester + "\"将" + names + "移出群聊";
                            message.Content = JsonConvert.SerializeObject(prompt);
                            return true;
                        }
                        // Unknown change types are stored with their original content.
                        default:
                            return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Handles a server rejection whose Prompt is two numbers separated by a space, client
        /// track id first and server receive time second, e.g. 1234 5678. The local message is
        /// found by track id, or else by receive time, then marked Failed and its queue row
        /// deleted, which ends its retry loop at the next check. The notification text is replaced
        /// by a fixed message per reject subtype and stored, and MessageRejected is raised with the
        /// session.
        /// </summary>
        private bool ProcessReject(SystemNotificationMessage sysmsg, SQLiteChatMessage sqLiteChatMessage)
        {
            long client, server;
            var cmp = sysmsg.Prompt.Split(' ');
            // Malformed text, a zero id or no matching message leaves everything unchanged and the
            // notification unstored.
            if (cmp.Length != 2 || !long.TryParse(cmp[0], out client) || !long.TryParse(cmp[1], out server))
            {
                Logger.Error("Sever rejected message but returned unrecognized feedback.");
                return false;
            }

            if (client == 0 || server == 0)
            {
                Logger.Error("Server wanted to delete message 0.");
                return false;
            }

            SQLiteChatMessage msg;
            lock (_sqliteConnection)
            {
                msg = _sqliteConnection.Find<SQLiteChatMessage>(x => x.ClientTrackID == client) ??
                      _sqliteConnection.Find<SQLiteChatMessage>(x => x.InstanceReceiveTime == server);

                if (msg == null) return false;
            }

            msg.Status = (int)SQLiteChatMessage.MessageStatus.Failed;
            _sqliteConnection.Update(msg);
            _sqliteConnection.Delete<SendingQueue>(msg.ClientTrackID);
            switch ((SystemNotificationSubTypes.ReceiverReject)sysmsg.SubType)
            {
                case SystemNotificationSubTypes.ReceiverReject.UserSentMessageButNotInSession:
                    sysmsg.Prompt = "您已退出或被移出群聊,不能发送消息";
                    break;
                case SystemNotificationSubTypes.ReceiverReject.UserRejectMessageAndRequestAdmin:
                    sysmsg.Prompt = "群聊已开启禁言,只有管理员可以发送消息";
                    break;
                case SystemNotificationSubTypes.ReceiverReject.UserNotInContactList:
                    sysmsg.Prompt = "您不是对方的联系人,不能发送消息";
                    break;
                default:
                    sysmsg.Prompt = "消息因未知原因被服务器退回";
                    break;
            }

            sqLiteChatMessage.Content = JsonConvert.SerializeObject(sysmsg);
            var o = new ObjectID {Uid = msg.SessionID, UidType = msg.SessionType};
            FireEvent(this, ViewModelEventType.MessageRejected, o);
            return true;
        }

        /// <summary>
        /// Withdraws a stored message whose receive time is in Prompt; a non-numeric Prompt throws
        /// and OnSystemMessage logs it. The target row becomes a SystemPrompt holding the
        /// serialized notification with a recall text. One wording is used when the notification's
        /// sender is this user; otherwise it names the cached sender or a generic sender. The home
        /// item is updated and MessageDeleted raised, and the notification itself is not stored. A
        /// zero or unknown receive time changes nothing.
        /// </summary>
        private bool DeleteLocalMessage(SystemNotificationMessage sysmsg, SQLiteChatMessage sqLiteChatMessage,
            HomePage hp)
        {
            var instanceReceiveTime = long.Parse(sysmsg.Prompt);
            if (instanceReceiveTime == 0)
            {
                Logger.Error("Server want to delete message 0.");
                return false;
            }

            var message = _sqliteConnection.Find<SQLiteChatMessage>(instanceReceiveTime);
            if (message == null) return false;

            message.Type = (byte) MessageType.SystemPrompt;

            if (sqLiteChatMessage.SenderType == (byte)UidType.User && sqLiteChatMessage.SenderID == Uid)
            {
                sysmsg.Prompt = $"你撤回了一条消息";
            }
            else
            {
                var user = GetUserInfoFromLocalCache(sqLiteChatMessage.SenderID);
                sysmsg.Prompt = user != null ? $"此消息已经被{user.DisplayName}撤回" : $"此消息已经被发送者撤回";
            }

            message.Content = JsonConvert.SerializeObject(sysmsg);

            _sqliteConnection.InsertOrReplace(message);

            hp.OnNewMessage(sqLiteChatMessage.SessionID, sqLiteChatMessage.SessionType, sysmsg.Prompt, sqLiteChatMessage,
                false);

            var o = new ObjectID {Uid = message.SessionID, UidType = message.SessionType};

            FireEvent(this, ViewModelEventType.MessageDeleted, o);

            return false;
        }

        /// <summary>
        /// Turns the server's echo of this user's message into the real text message: SubType
        /// carries the ClientTrackID and Prompt the text. Deleting the queue row ends
        /// _PostMessage's retries. The local pending copy is deleted and its TimeStamp carried
        /// over, so the stored server copy keeps the position the message had when it was sent.
        /// Setting MyMessageSent then wakes the waiting sender.
        /// </summary>
        private void UpdateMyMessage(SystemNotificationMessage sysmsg, SQLiteChatMessage sqLiteChatMessage, HomePage hp)
        {
            sqLiteChatMessage.ClientTrackID = sysmsg.SubType;
            sqLiteChatMessage.Type = (byte) MessageType.Text;
            sqLiteChatMessage.Content = sysmsg.Prompt;

            _sqliteConnection.Delete<SendingQueue>(sysmsg.SubType);

            SQLiteChatMessage[] message;
            lock (_sqliteConnection)
                message = _sqliteConnection.Table<SQLiteChatMessage>().Where(x => x.ClientTrackID == sqLiteChatMessage.ClientTrackID)
                    .Take(1).ToArray();
            if (message != null && message.Any())
            {
                var localCopy = message[0]; 
                  
                sqLiteChatMessage.TimeStamp = localCopy.TimeStamp;
                lock (_sqliteConnection)
                    _sqliteConnection.Delete<SQLiteChatMessage>(x => x.ClientTrackID == sqLiteChatMessage.ClientTrackID);
            }

            MyMessageSent.Set();
        }

        /// <summary>
        /// Only SubType 2 is handled. Prompt holds a session id and a type separated by spaces,
        /// e.g. 42 0, and that home item's badge and read state are reset. Parse errors throw and
        /// are logged by OnSystemMessage.
        /// </summary>
        private void UpdateReadStatus(SystemNotificationMessage sysmsg, SQLiteChatMessage sqLiteChatMessage,
            HomePage hp)
        {
            var subType = sysmsg.SubType;
            if (subType == 2)
            {
                var promptstr = sysmsg.Prompt.Split(new[] {' '}, StringSplitOptions.RemoveEmptyEntries);
                var sid = long.Parse(promptstr[0]);
                var type = int.Parse(promptstr[1]);

                hp.ResetItemBadgeAndRead(sid, type, sqLiteChatMessage);
            }
        }

        /// <summary>
        /// Queues every persisted outgoing message again; the stored-login Connect calls it so
        /// messages left unsent by an earlier run resume. Entries whose ClientTrackID is over 10
        /// minutes old are removed by _PostMessage without being sent.
        /// </summary>
        private void ResumeSending()
        {
            List<SendingQueue> q = null;
            lock (_sqliteConnection)
                q = _sqliteConnection.Table<SendingQueue>().ToList();

            foreach (var e in q)
            {
                _SendingQueue.Post(e);
            }
        }

        public bool IsSending(long clientrackingid)
        {
            return _sqliteConnection.Find<SendingQueue>(clientrackingid) != null;
        }

        /// <summary>
        /// Sends one queued message until it is confirmed or 10 minutes have passed since its
        /// ClientTrackID, which is its creation file time. Each pass sends, waits up to 2 seconds
        /// for the echo, then checks the queue row; a deletion by UpdateMyMessage or ProcessReject
        /// means done. While the row remains the message is sent again, with a reconnect on every
        /// sixth pass. An exception waits one second, then reconnects. An expired message loses its
        /// queue row, and SendQueueStatusUpdate is raised with its track id.
        /// </summary>
        private async Task _PostMessage(SendingQueue arg)
        {
            var nsent = 0;
            var firstStepdone = false;
            while (DateTime.UtcNow.ToFileTime() - arg.ClientTrackID < TimeSpan.TicksPerMinute * 10)
            {
                try
                {
                    ++nsent;
                    MyMessageSent.Reset();

                    // Image and video composites upload the local file once, on the first pass;
                    // later passes reuse the remote path already written into arg.Content.
                    if (arg.CompositedType == (byte) CompositedMessageType.Image &&
                        !firstStepdone)
                    {
                        var img = JsonConvert.DeserializeObject<MessageImage>(arg.Content);

                        string filename;

                        // Types below 1000 keep the local file name; others are uploaded as
                        // upload.mp4.
                        if (img.Type < 1000)
                        {
                            filename = Path.GetFileName(img.MediaUrl);
                        }
                        else
                        {
                            filename = "upload.mp4";
                        }

                        // FileShare.ReadWrite lets the upload read a file another handle still has
                        // open for writing.
                        using (var fs = new FileStream(img.MediaUrl, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                        {
                            var info=await WebApis.UploadUserFile(fs, filename, Uid, this.SessionKey);

                            // ImageUpload reports both paths so the local file can be matched with
                            // its remote copy.
                            FireEvent(this, ViewModelEventType.ImageUpload, new ViewModelEventImageUpload()
                            {
                                RemoteImg = info.Path,
                                LocalImg = img.MediaUrl
                            });

                            img.MediaUrl = info.Path;
                        }

                        arg.Content = JsonConvert.SerializeObject(img);
                        firstStepdone = true;
                    }

                    _chatClient.PostMessage(arg.Content, arg.ClientTrackID, arg.ReceiverID, arg.ReceiverType,
                        arg.Routeby, arg.CompositedType);

                    MyMessageSent.WaitOne(2000);

                    if (_sqliteConnection.Find<SendingQueue>(arg.ClientTrackID) != null)
                    {
                        // nsent counts passes since the last reconnect. Passes 1 to 5 only resend;
                        // the sixth also reconnects and restarts the count.
                        if (nsent > 5)
                        {
                            ReConnect(_clientConfig);
                            nsent = 0;
                        }

                        continue;
                    }

                    break;
                }
                catch (Exception)
                {
                    try
                    {
                        await Task.Delay(1000);
                        ReConnect(_clientConfig);
                    }
                    catch
                    {
                    }
                }
            }

            // Reached on timeout, or when the loop never ran, as with an entry resumed more than
            // 10 minutes after it was created.
            if (DateTime.UtcNow.ToFileTime() - arg.ClientTrackID > TimeSpan.TicksPerMinute * 10)
            {
                _sqliteConnection.Delete<SendingQueue>(arg.ClientTrackID);
                FireEvent(this, ViewModelEventType.SendQueueStatusUpdate, arg.ClientTrackID);
            }
        }

        /// <summary>
        /// Creates and stores a pending own text message without sending it; callers hand the
        /// result to PostMessageAsync. InstanceReceiveTime, TimeStamp and ClientTrackID all start
        /// at the current UTC file time, and the session is the receiver. Content over 30000
        /// characters throws ChatClientException with code 5.
        /// </summary>
        public SQLiteChatMessage PreparePostMessage(string content, long receiveruid, UidType ridtype = UidType.User,
            CompositedMessageType compositedtype = CompositedMessageType.Null)
        {
            if (content.Length > 30000)
            {
                throw new ChatClientException(5, "消息长度需要小于3万个字符");
            }

            var now = DateTime.UtcNow.ToFileTime();

            var message = new SQLiteChatMessage
            {
                Content = content,
                InstanceReceiveTime = now,
                CompositedContent = (byte) compositedtype,
                ReceiverID = receiveruid,
                ReceiverType = (byte) ridtype,
                SenderID = Uid,
                SenderType = (byte) UidType.User,
                TimeStamp = now,
                Status = (byte) SQLiteChatMessage.MessageStatus.New,
                Type = (byte) MessageType.Text,
                ClientTrackID = now,
                SessionID = receiveruid,
                SessionType = (byte) ridtype
            };

            // Only InstanceReceiveTime, the primary key, is bumped on a clash, so ClientTrackID
            // and TimeStamp keep the send time; two messages made in the same tick get keys t and
            // t+1.
            while (true)
            {
                if (_sqliteConnection.Find<SQLiteChatMessage>(message.InstanceReceiveTime) != null)
                {
                    message.InstanceReceiveTime++;
                    continue;
                }

                try
                {
                    _sqliteConnection.Insert(message);
                }
                catch (Exception)
                {
                    message.InstanceReceiveTime++;
                    continue;
                }

                break;
            }

            return message;
        }

        /// <summary>
        /// Returns at once and does the work on a worker task. The queue row, keyed by
        /// ClientTrackID, is written before anything is sent, so a later Connect can resume it. The
        /// home item shows the message at content priority 500 and is saved before the entry goes
        /// to the sending block.
        /// </summary>
        public void PostMessageAsync(SQLiteChatMessage m, long routeby = 0)
        {
            Task.Run(() =>
            {
                var sm = new SendingQueue
                {
                    Content = m.Content,
                    ReceiverID = m.ReceiverID,
                    ReceiverType = m.ReceiverType,
                    Routeby = routeby,
                    CompositedType = m.CompositedContent,
                    ClientTrackID = m.ClientTrackID
                };

                _sqliteConnection.Insert(sm);

                var content = MyHomePage.GetContentFromMessage(m, true);

                MyHomePage.OnNewMessage(m.ReceiverID, m.ReceiverType, content, m, false);

                MyHomePage.SetHomePageItemContentPriority(m.ReceiverID, m.ReceiverType, 500);

                MyHomePage.Save();

                _SendingQueue.Post(sm);

                FireEvent(this, ViewModelEventType.HomePageItem, null);
            });
        }

        /// <summary>
        /// Refreshes the cached data named by a status notification's SubType. Group setting and
        /// avatar updates carry the group id in Prompt and are ignored when it is not a number.
        /// </summary>
        private async Task UpdateUserStatus(SystemNotificationMessage sysmsg, SQLiteChatMessage sqLiteChatMessage)
        {
            switch (sysmsg.SubType)
            {
                case SystemNotificationSubTypes.StatusUpdated.ContactUpdated:
                {
                    var id = sqLiteChatMessage.SenderID;
                    // The old avatar URI is read before the contact list reload so a change can be
                    // detected. Only then is the avatar downloaded again with force, overwriting
                    // the cached file, and ContactUpdate raised with the user.
                    var oldpic = GetUserInfoFromLocalCache(id)?.AvatarUri;
                    await UpdateContactsListStatus();
                    var u = GetUserInfoFromLocalCache(id);
                    if (u != null && u.AvatarUri != oldpic)
                    {
                        // avatar uri changed
                        var filename = GetAvatarName(id);
                        await GetCachedImage(filename, u.AvatarUri, true);

                        FireEvent(this, ViewModelEventType.ContactUpdate, u);
                    }

                    break;
                }
                case SystemNotificationSubTypes.StatusUpdated.SchoolUpdated:
                    await UpdateSchoolListStatus();
                    break;
                case SystemNotificationSubTypes.StatusUpdated.UserFigureUpdated:
                    await UpdateUserFigureList();
                    break;
                case SystemNotificationSubTypes.StatusUpdated.ChatGroup_Setting_Updated:
                {
                    if (long.TryParse(sysmsg.Prompt, out var groupId))
                    {
                        UpdateChatGroupInfo(groupId);
                    }

                    break;
                }
                case SystemNotificationSubTypes.StatusUpdated.ChatGroup_Member_Updated:
                {
                    if (long.TryParse(sysmsg.Prompt, out var memberGroupId))
                    {
                        await UpdateChatMemberList(memberGroupId);
                    }

                    break;
                }
                case SystemNotificationSubTypes.StatusUpdated.ChatGroup_Avatar_Updated:
                {
                    if (long.TryParse(sysmsg.Prompt, out var modifiedGroupId))
                    {
                        UpdateChatGroupInfo(modifiedGroupId);
                    }

                    break;
                }
                case SystemNotificationSubTypes.StatusUpdated.DeleteFromGroup:
                {
                    // A removed group is kept as a row marked Removed with messaging restricted,
                    // built from a version-1 snapshot, and the group id is the notification's
                    // sender. This row replaces any cached one whole, without keeping the local
                    // remark or mute.
                    var snapshot = JsonConvert.DeserializeObject<APIGroupInfoSnapshot>(sysmsg.Prompt);
                    if (snapshot.Version != 1) break;
                    _sqliteConnection.InsertOrReplace(new ChatGroupInfo
                    {
                        Avatar = snapshot.AvatarUri,
                        GID = sqLiteChatMessage.SenderID,
                        ChatGroupType = (ChatGroupType) snapshot.ChatGroupType,
                        OriginalName = snapshot.DisplayName,
                        IsMessagingRestricted = true,
                        ShowName = 1,
                        Status = ChatGroupStatus.Removed
                    });
                    break;
                }
                case SystemNotificationSubTypes.StatusUpdated.SchoolCreated:
                    await UpdateSchoolListStatus();
                    break;
            }
        }

        /// <summary>
        /// Replaces the cached schools with the server list and raises SchoolListUpdate with the
        /// raw response. A null or empty response keeps the old list and raises nothing.
        /// </summary>
        public async Task UpdateSchoolListStatus()
        {
            var httpresponse = await WebApis.GetSchoolList(_chatClient.Uid, _chatClient.SessionKey);
            if (httpresponse?.Count > 0)
            {
                var l = httpresponse.Select(x => new School
                {
                    DisplayName = x.DisplayName,
                    Roles = x.Roles,
                    SchooldID = x.SchoolID
                }).ToList();

                SetSchoolsList(l);

                FireEvent(this, ViewModelEventType.SchoolListUpdate, httpresponse);
            }
        }

        /// <summary>
        /// Delete-all and insert-all run under one lock, so GetSchoolsList, which takes the same
        /// lock, sees either the whole old list or the whole new one. InsertAll's second argument
        /// runs the inserts in a transaction.
        /// </summary>
        public void SetSchoolsList(List<School> l)
        {
            lock (_sqliteConnection)
            {
                _sqliteConnection.DeleteAll<School>();
                _sqliteConnection.InsertAll(l, true);
            }
        }

        public void AddSchoolInfo(School sc)
        {
            _sqliteConnection.Insert(sc);
        }

        public List<School> GetSchoolsList()
        {
            lock (_sqliteConnection)
                return _sqliteConnection.Table<School>().ToList();
        }

        public School GetSchool(long schoolid)
        {
            lock (_sqliteConnection)
                return _sqliteConnection.Find<School>(schoolid);
        }

        /// <summary>
        /// Replaces the contact table with the server's friend list and upserts each friend's user
        /// info, keeping local remark and mute. A null response changes nothing.
        /// </summary>
        public async Task UpdateContactsListStatus()
        {
            var httpresponse = await WebApis.GetFriends(_chatClient.Uid, _chatClient.SessionKey);

            if (httpresponse == null) return;

            var contList = httpresponse.Select(x => (ContactItem) x).ToList();
            SetContactsList(contList);

            foreach (var u in httpresponse)
            {
                var x = new UserInfo
                {
                    Uid = u.Uid,
                    OriginalDisplayName = u.DisplayName,
                    Name = u.Name,
                    AvatarUri = u.AvatarUri
                };
                _sqliteConnection.InsertOrReplace(KeepFigure(x));
            }

            // announced once the users are cached too, as screens read them on this event
            FireEvent(this, ViewModelEventType.ContactUpdate, contList);
        }

        /// <summary>
        /// Clears a home item's score. Only when something was cleared is HomePageItem raised and,
        /// when a session key exists, the badge synced.
        /// </summary>
        public void SessionBeenRead(long id, HomeItemType ty)
        {
            if (MyHomePage.ClearHomePageItemScore(id, ty))
            {
                FireEvent(this, ViewModelEventType.HomePageItem, null);
                if (_chatClient.SessionKey != null) _UpdateBadge(id, (int) ty);
            }
        }

        /// <summary>
        /// For types 0 and 1, a read-status notification whose Prompt is the id and type separated
        /// by a space is sent to this user's own id. The server badge is then recomputed: unread
        /// sessions are stored as the Sessions count and the friend-request count added, so 3
        /// unread plus 2 requests gives 5.
        /// </summary>
        protected async Task _UpdateBadge(long typedID, int type)
        {
            if (type == 0 || type == 1)
            {
                var s = new SystemNotificationMessage
                    {Prompt = $"{typedID} {type}", Type = SystemNotificationType.MessageReadStatusUpdate, SubType = 2};
                var sm = new SendMessage
                {
                    ClientTrackID = DateTime.UtcNow.ToFileTime(),
                    Content = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(s)),
                    CompositedContent = (byte)CompositedMessageType.PlainText,
                    ReceiverID = Uid,
                    RouteBy = 0,
                    Type = (int)MessageType.SystemNotification,
                    ReceiverType = (byte)UidType.User
                };
                _chatClient.PostMessage(sm);
            }

            var num = MyHomePage.GetTotalUnread();
            SetPromtNumber(PromptsCatalog.Sessions, num);

            num += GetPromptNumber(PromptsCatalog.AddFriendRequest);
            await WebApis.UpdateBadgeNumber(num, Uid, _chatClient.SessionKey);
        }

        /// <summary>
        /// Friend-request notifications. SubType 1 from a user stores a new Ongoing request,
        /// expires old ones and raises the request count; it is not stored as a message. SubType 2
        /// sent by this user means this user accepted. The request row, keyed by the other user's
        /// id, is marked accepted and its introduction copied into the chat; if there is no row, a
        /// new accepted one is made with the receive time from Prompt. The text is rewritten,
        /// stored and the count raised. SubType 2 from anyone else only rewrites the text; other
        /// cases are not stored.
        /// </summary>
        private async Task<bool> AddFriendsRequest(SystemNotificationMessage sysmsg, SQLiteChatMessage sqLiteChatMessage)
        {
            switch (sysmsg.SubType)
            {
                case 1 when sqLiteChatMessage.SenderType == (byte)UidType.User:
                {
                    var afr = new AddFriendsRequest
                    {
                        Introduce = sysmsg.Prompt,
                        RequestTime = sqLiteChatMessage.TimeStamp,
                        Status = (int)AddFriendsRequestStatus.Ongoing,
                        Uid = sqLiteChatMessage.SenderID,
                        InstanceReceiveTime = sqLiteChatMessage.InstanceReceiveTime,
                        PreviousInstanceTime = sqLiteChatMessage.PreviousMessage
                    };
                    InsertAddFriendsRequest(afr);

                    CleanupAddFriendsRequestList();

                    var num = GetPromptNumber(PromptsCatalog.AddFriendRequest);
                    SetPromtNumber(PromptsCatalog.AddFriendRequest, num + 1);

                    return false;
                }
                case 2 when Uid == sqLiteChatMessage.SenderID:
                {
                    var req = _sqliteConnection.Find<AddFriendsRequest>(sqLiteChatMessage.ReceiverID);
                    if (req != null)
                    {
                        req.Status = (int)AddFriendsRequestStatus.Accept;

                        AddPrompToSession(req);
                    }
                    else
                    {
                        // Prompt must be a number here; otherwise long.Parse throws, and
                        // OnSystemMessage logs it and stores nothing.
                        req =  new AddFriendsRequest()
                        {
                            InstanceReceiveTime = long.Parse(sysmsg.Prompt),
                            Status = (int)AddFriendsRequestStatus.Accept,
                            Uid = sqLiteChatMessage.ReceiverID
                        };
                        req.RequestTime = req.InstanceReceiveTime;
                    }

                    InsertAddFriendsRequest(req);

                    var receiver = GetUserInfoFromLocalCache(sqLiteChatMessage.ReceiverID);

                    if (receiver == null)
                    {
                        sysmsg.Prompt = "您已添加好友,现在可以聊天了";
                    }
                    else
                    {
                        sysmsg.Prompt = $"您已添加{receiver.DisplayName}为好友,现在可以聊天了";
                    }

                    sqLiteChatMessage.Content = JsonConvert.SerializeObject(sysmsg);

                    CleanupAddFriendsRequestList();

                    var num = GetPromptNumber(PromptsCatalog.AddFriendRequest);
                    SetPromtNumber(PromptsCatalog.AddFriendRequest, num + 1);
                    break;
                }
                case 2:
                {
                    var sender = GetUserInfoFromLocalCache(sqLiteChatMessage.SenderID);

                    if (sender == null)
                    {
                        sysmsg.Prompt = "对方已经接受了好友请求,现在可以聊天了";
                    }
                    else
                    {
                        sysmsg.Prompt = $"{sender.DisplayName}已经接受了好友请求,现在可以聊天了";
                    }

                    sqLiteChatMessage.Content = JsonConvert.SerializeObject(sysmsg);
                    break;
                }
                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Copies a request's introduction, or a default text when it is blank, into the
        /// requester's one-to-one chat as an unread message keyed by the request's receive time.
        /// Insert failures, such as an existing key, are ignored.
        /// </summary>
        private void AddPrompToSession(AddFriendsRequest u)
        {
            try
            {
                SQLiteChatMessage m = new SQLiteChatMessage
                {
                    Content = u.Introduce,
                    InstanceReceiveTime = u.InstanceReceiveTime,
                    CompositedContent = (byte)CompositedMessageType.PlainText,
                    PreviousMessage = u.PreviousInstanceTime,
                    ReceiverID = _chatClient.Uid,
                    ReceiverType = (byte)Interfaces.UidType.User,
                    SenderID = u.Uid,
                    SenderType = (byte)Interfaces.UidType.User,
                    SessionID = u.Uid,
                    SessionType = (byte)Interfaces.UidType.User,
                    TimeStamp = u.RequestTime,
                    Type = (byte)MessageType.Text,
                    Status = (byte)SQLiteChatMessage.MessageStatus.Unread
                };
                if (String.IsNullOrWhiteSpace(m.Content))
                {
                    m.Content = "请求添加您为好友";
                }

                _sqliteConnection.Insert(m);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// ConnectionChanged ignores arg and publishes Status mapped from the socket's current
        /// state; an unmapped socket state keeps the previous Status. Subscriber exceptions are
        /// swallowed, so a failing handler cannot break message processing.
        /// </summary>
        public void FireEvent(ViewModelClient client, ViewModelEventType eventtype, object arg)
        {
            try
            {
                if (eventtype == ViewModelEventType.ConnectionChanged)
                {
                    switch (_chatClient.Status)
                    {
                        case ClientStatus.Connecting:
                            Status = ViewModelClientStatus.Connecting;
                            break;
                        case ClientStatus.Connected:
                            Status = ViewModelClientStatus.Success;
                            break;
                        case ClientStatus.Receiving:
                            Status = ViewModelClientStatus.Receiving;
                            break;
                        case ClientStatus.Sending:
                            Status = ViewModelClientStatus.Sending;
                            break;
                        case ClientStatus.NotConnected:
                            Status = ViewModelClientStatus.NotConnected;
                            break;
                    }

                    NewEvent?.Invoke(client, ViewModelEventType.ConnectionChanged, Status);
                }
                else
                {
                    NewEvent?.Invoke(client, eventtype, arg);
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        /// <summary>
        /// Disposes the chat client, database and HTTP client and clears the fields, then flushes
        /// NLog.
        /// </summary>
        public void Dispose()
        {
            _chatClient?.Dispose();
            _chatClient = null;
            _sqliteConnection?.Dispose();
            _sqliteConnection = null;
            _httpClient?.Dispose();
            _httpClient = null;
            LogManager.Flush();
        }

        /// <summary>
        /// Contacts are converted to UserInfo and sorted by DisplayName with culture-sensitive
        /// string.Compare.
        /// </summary>
        public List<UserInfo> GetContactsList()
        {
            List<UserInfo> el;
            lock (_sqliteConnection)
                el = _sqliteConnection.Table<ContactItem>().Select(x => (UserInfo) x).ToList();

            el.Sort((first, sencond) => string.Compare(first.DisplayName, sencond.DisplayName));

            return el;
        }

        public List<ContactItem> GetContactsList(int num, int started = 0)
        {
            List<ContactItem> el;
            lock (_sqliteConnection)
                el = _sqliteConnection.Table<ContactItem>().ToList();

            el.Sort((first, sencond) => string.Compare(first.DisplayName, sencond.DisplayName));

            return el;
        }

        /// <summary>
        /// Replaces every contact row; InsertAll's second argument wraps the inserts in one
        /// transaction.
        /// </summary>
        public void SetContactsList(List<ContactItem> l)
        {
            _sqliteConnection.DeleteAll<ContactItem>();
            _sqliteConnection.InsertAll(l, true);
        }

        public int GetContactListCount()
        {
            lock (_sqliteConnection)
                return _sqliteConnection.Table<ContactItem>().Count();
        }

        /// <summary>
        /// All three overloads look the contact up by its Uid primary key.
        /// </summary>
        public bool IsUserInContactsList(long uid)
        {
            return _sqliteConnection.Find<ContactItem>(uid) != null;
        }

        public bool IsUserInContactsList(UserInfo user)
        {
            return _sqliteConnection.Find<ContactItem>(user.Uid) != null;
        }

        public bool IsUserInContactsList(APIUserInfo user)
        {
            return _sqliteConnection.Find<ContactItem>(user.Uid) != null;
        }

        /// <summary>
        /// Stored count for one prompt catalog, or 0 when no row exists.
        /// </summary>
        public int GetPromptNumber(PromptsCatalog catalog)
        {
            var catalogId = (int) catalog;
            var l = _sqliteConnection.Table<PromptNum>().Where(x => x.Catalog == catalogId).Take(1).ToList();

            if (l.Count == 0) return 0;

            return l[0].PromptNumber;
        }


        /// <summary>
        /// Also raises ContactUpdate with a null argument so screens showing the counts refresh.
        /// </summary>
        public void SetPromtNumber(PromptsCatalog catalog, int num)
        {
            _sqliteConnection.InsertOrReplace(new PromptNum {Catalog = (int) catalog, PromptNumber = num});
            FireEvent(this, ViewModelEventType.ContactUpdate, null);
        }

        /// <summary>
        /// Pages friend requests oldest first: skips the first started rows and takes num.
        /// </summary>
        public IEnumerable<AddFriendsRequest> GetAddFriendsRequestList(int num, int started = 0)
        {
            lock (_sqliteConnection)
                return _sqliteConnection.Table<AddFriendsRequest>().OrderBy(x => x.RequestTime).Skip(started)
                    .Take(num);
        }

        /// <summary>
        /// Ongoing requests whose RequestTime, read as UTC file time, is more than 30 days old
        /// become Expired. A request 31 days old expires; one exactly 30 days old does not.
        /// </summary>
        public void CleanupAddFriendsRequestList()
        {
            lock (_sqliteConnection)
                foreach (var x in _sqliteConnection.Table<AddFriendsRequest>().Where(x => x.Status == (int)AddFriendsRequestStatus.Ongoing))
                {
                    if ((DateTime.UtcNow - DateTime.FromFileTimeUtc(x.RequestTime)).TotalDays <= 30) continue;
                    x.Status = (int)AddFriendsRequestStatus.Expired;
                    _sqliteConnection.Update(x);
                }
        }

        /// <summary>
        /// Returns the row count SQLite reports for the upsert.
        /// </summary>
        public int InsertAddFriendsRequest(AddFriendsRequest req)
        {
            return _sqliteConnection.InsertOrReplace(req);
        }

        public int GetAddFriendsRequestListCount()
        {
            lock (_sqliteConnection)
                return _sqliteConnection.Table<AddFriendsRequest>().Count();
        }

        /// <summary>
        /// Own user from the cache, or else fetched from the server and cached; null when the
        /// server returns nothing.
        /// </summary>
        public async Task<UserInfo> GetUserInfoAsync()
        {
            UserInfo user = null;

            if (Uid != 0)
            {
                user = GetUserInfoFromLocalCache(Uid);

                if (user == null)
                {
                    var response = await WebApis.GetUserInfo(Uid, _chatClient.SessionKey);

                    if (response != null)
                    {
                        user = new UserInfo
                        {
                            Uid = response.Uid,
                            AvatarUri = response.AvatarUri,
                            OriginalDisplayName = response.DisplayName,
                            Name = response.Name
                        };
                        _sqliteConnection.InsertOrReplace(user);
                    }
                }
            }

            return user;
        }

        /// <summary>
        /// Only cached users are returned, in the order of uids; unknown ids are skipped.
        /// </summary>
        public List<UserInfo> GetUsersInfoFromLocalCache(List<long> uids)
        {
            var ret = new List<UserInfo>();
            foreach (var x in uids)
            {
                var v = GetUserInfoFromLocalCache(x);

                if (v != null)
                {
                    ret.Add(v);
                }
            }

            return ret;
        }

        public UserInfo GetUserInfoFromLocalCache(long uid)
        {
            return _sqliteConnection.Find<UserInfo>(uid);
        }

        public ChatGroupInfo GetChatGroupInfoFromLocalCache(long gid)
        {
            return _sqliteConnection.Find<ChatGroupInfo>(gid);
        }

        /// <summary>
        /// A user fetched again from the server keeps the settings this user gave them (remark name, mute).
        /// </summary>
        private UserInfo KeepFigure(UserInfo user)
        {
            if (GetUserInfoFromLocalCache(user.Uid) is UserInfo cached)
            {
                user.RemarkName = cached.RemarkName;
                user.IsthereRemarkName = cached.IsthereRemarkName;
                user.Mute = cached.Mute;
            }

            return user;
        }

        /// <summary>
        /// A group fetched again from the server keeps the settings this user gave it (remark name, mute, show names).
        /// </summary>
        private ChatGroupInfo KeepFigure(ChatGroupInfo group)
        {
            if (GetChatGroupInfoFromLocalCache(group.GID) is ChatGroupInfo cached)
            {
                group.RemarkName = cached.RemarkName;
                group.IsthereRemarkName = cached.IsthereRemarkName;
                group.Mute = cached.Mute;
                group.ShowName = cached.ShowName;
            }

            return group;
        }

        /// <summary>
        /// Stores the object as given; callers holding server data pass it through KeepFigure
        /// first.
        /// </summary>
        public void SaveChatGroupInfoToLocalCache(ChatGroupInfo g)
        {
            _sqliteConnection.InsertOrReplace(g);
        }

        /// <summary>
        /// Downloads remote into ImageCache/filename unless the file already exists and force is
        /// off. A blank URI, a non-success status or any exception leaves the cache as it was. The
        /// folder is created just before writing.
        /// </summary>
        private async Task GetCachedImage(string filename, string remote, bool force = false)
        {
            try
            {
                var localpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "UD",
                    CurrentUserDataDirectory, "ImageCache", filename);

                if (File.Exists(localpath) && !force) return;

                if (!string.IsNullOrWhiteSpace(remote))
                {
                    var response = await webClient.GetAsync(remote);

                    if (!response.IsSuccessStatusCode) return;

                    var contents = await response.Content.ReadAsByteArrayAsync();

                    Directory.CreateDirectory(Path.Combine(
                        Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "UD",
                        CurrentUserDataDirectory, "ImageCache"));

                    File.WriteAllBytes(localpath, contents);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Cache file path per owner type, with the prefixes avatar, gc, cl, s and zh. The user
        /// path matches GetAvatarName, the name the download code uses; other types give null.
        /// </summary>
        public string GetAvatarFullPath(long uid, Interfaces.UidType type)
        {
            switch (type)
            {
                case Interfaces.UidType.User:
                    return Path.Combine(
                        Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "UD",
                        CurrentUserDataDirectory, "ImageCache", $"avatar{uid}");
                case Interfaces.UidType.ChatGroup:
                    return Path.Combine(
                        Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "UD",
                        CurrentUserDataDirectory, "ImageCache", $"gc{uid}");
                case Interfaces.UidType.ChatGroupClass:
                    return Path.Combine(
                        Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "UD",
                        CurrentUserDataDirectory, "ImageCache", $"cl{uid}");
                case Interfaces.UidType.School:
                    return Path.Combine(
                        Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "UD",
                        CurrentUserDataDirectory, "ImageCache", $"s{uid}");
                case Interfaces.UidType.Zhihui:
                    return Path.Combine(
                        Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "UD",
                        CurrentUserDataDirectory, "ImageCache", $"zh{uid}");
            }

            return null;
        }

        public string GetAvatarName(long uid)
        {
            return $"avatar{uid}";
        }

        /// <summary>
        /// All messages of a session, newest first by TimeStamp (send time) rather than by receive
        /// time.
        /// </summary>
        public List<SQLiteChatMessage> GetSessionMessages(long uid, UidType type)
        {
            lock (_sqliteConnection)
                return _sqliteConnection.Table<SQLiteChatMessage>()
                    .Where(x => x.SessionID == uid && x.SessionType == (byte) type).OrderByDescending(x => x.TimeStamp)
                    .ToList();
        }

        /// <summary>
        /// A page in the same order: start skips the newest messages and count limits the page, so
        /// start 0 and count 1 give the latest.
        /// </summary>
        public List<SQLiteChatMessage> GetSessionMessages(long uid, UidType uidType, int start, int count)
        {
            lock (_sqliteConnection)
                return _sqliteConnection.Table<SQLiteChatMessage>()
                    .Where(x => x.SessionID == uid && x.SessionType == (byte) uidType).OrderByDescending(x => x.TimeStamp)
                    .Skip(start).Take(count).ToList();
        }

        /// <summary>
        /// Deletes by receive time alone, whatever session the row is in.
        /// </summary>
        public int DeleteSessionMessage(SQLiteChatMessage message)
        {
            lock (_sqliteConnection)
                return _sqliteConnection.Delete<SQLiteChatMessage>(x => x.InstanceReceiveTime == message.InstanceReceiveTime);
        }

        /// <summary>
        /// Deletes only when the row also belongs to the given session.
        /// </summary>
        public int DeleteSessionMessage(long sessionId, UidType sessionType, long instanceReceiveTime)
        {
            lock (_sqliteConnection)
                return _sqliteConnection.Table<SQLiteChatMessage>().Delete(x =>
                    x.SessionID == sessionId && x.SessionType == (byte) sessionType &&
                    x.InstanceReceiveTime == instanceReceiveTime);
        }

        /// <summary>
        /// Holds 0 or 1 and is swapped atomically, so only one ReConnect runs at a time.
        /// </summary>
        private int ReconnectionLock;

        /// <summary>
        /// Concurrent callers return at once instead of waiting. Without force, a socket that
        /// reports connected is left alone only if the last connect was under 2 seconds ago.
        /// Otherwise the connection is dropped and Connect repeats the stored-login flow. The
        /// finally block restores the value this call found, which is 0 for the call that ran.
        /// </summary>
        public void ReConnect(ClientConfig cfg, bool force = false)
        {
            var origLock = Interlocked.Exchange(ref ReconnectionLock, 1);
            if (origLock > 0) return;
            try
            {
                lock (this)
                {
                    if (!force && _chatClient.IsSocketConnected())
                    {
                        if (DateTime.UtcNow.ToFileTime() - LastConnectTime < TimeSpan.FromSeconds(2).Ticks) return;
                    }
                    _chatClient.Disconnect();
                    Connect(cfg);
                }
            }
            finally
            {
                Interlocked.Exchange(ref ReconnectionLock, origLock);
            }
        }

        /// <summary>
        /// Reconnects when the socket is down or there is no chat client; errors are swallowed.
        /// </summary>
        public void CheckConnection(ClientConfig cfg)
        {
            if (!(_chatClient?.IsSocketConnected() ?? false))
            {
                try
                {
                    ReConnect(cfg);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Zeroing LastConnectTime removes the throttle for the next connect.
        /// </summary>
        public void Disconnect()
        {
            lock (this)
            {
                _chatClient.Disconnect();
                LastConnectTime = 0;
            }
        }

        /// <summary>
        /// Logs in again with the credentials saved in login.data, in the folder named by
        /// UserDataDir.txt. The database is opened and the last timestamp read before connecting,
        /// so the server receives that timestamp. The stored uid is set first and replaced by the
        /// chat client's when it has one. Afterwards AccessPointClient is rebuilt and pending
        /// messages resumed. Wrong credentials delete login.data, other ChatClientExceptions set
        /// StatusMessage, and any other exception is wrapped in FatalException.
        /// </summary>
        public void Connect(ClientConfig cfg)
        {
            CurrentUserDataDirectory = GetUserDataDirectory();

            if (!IsLoginExist())
                throw new ChatClientException("本地认证数据已失效，请重新登录！如果您已在其它设备上重设密码，请使用新密码登录。");

            LoadLogin(out var username, out var pass, out var displayname, out var uid);
            try
            {
                lock (this)
                {
                    // A socket already connected less than 1 second after the last connect is
                    // kept, and nothing else happens.
                    if (_chatClient.IsSocketConnected())
                    {
                        if (DateTime.UtcNow.ToFileTime() - LastConnectTime < TimeSpan.FromSeconds(1).Ticks) return;
                    }

                    this._Uid = uid;
                    this.OpenSQLite();
                    this.CurrentTimestamp = this.GetLastMessageTimestamp();
                    this._clientConfig = cfg;
                    _chatClient.Connect(cfg, username, pass, new byte[] {0x01}, CurrentTimestamp);

                    if (_chatClient.Uid != 0) _Uid = _chatClient.Uid;
                    LastConnectTime = DateTime.UtcNow.ToFileTime();

                    AccessPointClient = new AccessPointAPI(new Uri(WebApis.HostName + "/"),
                        new DYHAuthenticationCredentials(this));
                    ResumeSending();
                }
            }
            catch (ChatClientException ex)
            {
                CumulativeConnectFail++;
                if (ex.HResult == (int)ErrorCodes.InvalidUserNameOrPwd)
                {
                    Status = ViewModelClientStatus.LoginFailed;
                    DeleteLogin();
                    // Raised as it is: FireEvent would take the status back from the socket.
                    NewEvent?.Invoke(this, ViewModelEventType.ConnectionChanged, Status);
                }
                else
                {
                    StatusMessage = ex.Message;
                    Status = ViewModelClientStatus.LoginFailedWithMessage;
                }
            }
            catch (Exception ex)
            {
                throw new Exceptions.FatalException("Unrecoverable non-Client-side exception occurred logging in.", ex);
            }
        }

        /// <summary>
        /// First login with credentials: a fresh data folder named by a new GUID (32 hex digits, N
        /// format) gets its own database. Nothing happens within 1 second of the last connect. Only
        /// after the chat client connects is the folder name written to UserDataDir.txt, where the
        /// stored-login Connect finds it later; then the initial downloads start. On any exception
        /// the new folder is deleted, the folder name cleared and the exception rethrown.
        /// </summary>
        public void Connect(ClientConfig cfg, string user, string pwd)
        {
            CurrentUserDataDirectory = Guid.NewGuid().ToString("N");

            try
            {
                lock (this)
                {
                    if (DateTime.UtcNow.ToFileTime() - LastConnectTime < TimeSpan.FromSeconds(1).Ticks) return;

                    // The new data folder gets its own database: the session before's connection is closed.
                    _sqliteConnection?.Dispose();
                    _sqliteConnection = null;
                    OpenSQLite();

                    CurrentTimestamp = GetLastMessageTimestamp();

                    this._clientConfig = cfg;
                    _chatClient.Connect(cfg, user, pwd, new byte[] {0x01}, CurrentTimestamp);
                    SaveCurrentUserDataDirectory(CurrentUserDataDirectory);
                    LastConnectTime = DateTime.UtcNow.ToFileTime();
                    _Uid = _chatClient.Uid;

                    AccessPointClient = new AccessPointAPI(new Uri(WebApis.HostName + "/"),
                        new DYHAuthenticationCredentials(this));
                }

                DoInitWork();
            }
            catch (Exception)
            {
                CleanUserDataDirectory(CurrentUserDataDirectory);
                CurrentUserDataDirectory = null;
                throw;
            }
        }

        /// <summary>
        /// Initial cache fill, in order: friends, then schools, then per-user settings (remark
        /// names and mutes), which apply onto rows the first step wrote.
        /// </summary>
        private async Task DoInitWork()
        {
            await UpdateContactsListStatus();
            await UpdateSchoolListStatus();
            await UpdateUserFigureList();
        }

        /// <summary>
        /// Applies server-side personal settings to cached users and groups, creating bare rows for
        /// ids not cached yet. A blank display name clears the remark flag but keeps any old
        /// RemarkName text. Mute is always overwritten, and groups also take ShowName.
        /// </summary>
        private async Task UpdateUserFigureList()
        {
            var list = await WebApis.GetUsersFigure(Uid, SessionKey);
            foreach (var x in list)
            {
                if (x.IdType == Interfaces.UidType.User)
                {
                    var user = _sqliteConnection.Find<UserInfo>(x.Id);
                    if (user == null)
                    {
                        user = new UserInfo();
                        user.Uid = x.Id;
                    }

                    if (!String.IsNullOrWhiteSpace(x.DisplayName))
                    {
                        user.RemarkName = x.DisplayName;
                        user.IsthereRemarkName = true;
                    }
                    else
                    {
                        user.IsthereRemarkName = false;
                    }
                    user.Mute = x.Muted;

                    _sqliteConnection.InsertOrReplace(user);
                }
                else if (x.IdType == Interfaces.UidType.ChatGroup)
                {
                    var group = _sqliteConnection.Find<ChatGroupInfo>(x.Id);
                    if (group == null)
                    {
                        group = new ChatGroupInfo();
                        group.GID = x.Id;
                    }

                    if (!String.IsNullOrWhiteSpace(x.DisplayName))
                    {
                        group.RemarkName = x.DisplayName;
                        group.IsthereRemarkName = true;
                    }
                    else
                    {
                        group.IsthereRemarkName = false;
                    }
                    group.Mute = x.Muted; 
                    group.ShowName = x.ShowName;

                    _sqliteConnection.InsertOrReplace(group);
                }
            }
        }

        /// <summary>
        /// Removes push registration only on Android platforms with a stored token: AndroidChina
        /// without a provider, and Android or AndroidNonChina as JPush under AndroidNonChina. Then
        /// it disconnects, deletes the user's data folder and disposes. dt.txt sits directly in UD
        /// and is kept.
        /// </summary>
        public async Task Logout(Platform platform)
        {
            var existing = GetDeviceToken();

            if (!String.IsNullOrWhiteSpace(existing?.DeviceToken))
            {
                switch (platform)
                {
                    case Platform.AndroidChina:
                        await WebApis.RemovePushInfo(null, existing.DeviceToken, Platform.AndroidChina, Uid, SessionKey);
                        break;
                    case Platform.Android:
                    case Platform.AndroidNonChina:
                        await WebApis.RemovePushInfo("JPush", existing.DeviceToken, Platform.AndroidNonChina, Uid, SessionKey);
                        break;
                }
            }

            Disconnect();

            CleanUserDataDirectory(CurrentUserDataDirectory);

            Dispose();
        }

        /// <summary>
        /// Closes the database first so vm.db is not held open, then deletes the folder
        /// recursively; Directory.Delete throws when the folder does not exist.
        /// </summary>
        private void CleanUserDataDirectory(string s)
        {
            _sqliteConnection?.Dispose();
            _sqliteConnection = null;
            Directory.Delete(
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "UD",
                    s), true);
        }

        /// <summary>
        /// Reads the active folder name from Documents/UserDataDir.txt. A missing file throws from
        /// File.ReadAllText, and blank content throws ChatClientException.
        /// </summary>
        private string GetUserDataDirectory()
        {
            var dir =
                File.ReadAllText(
                    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments),
                        "UserDataDir.txt"));

            if (string.IsNullOrWhiteSpace(dir)) throw new ChatClientException("App 内部错误");

            return dir;
        }

        public void SaveCurrentUserDataDirectory(string s)
        {
            File.WriteAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments),
                "UserDataDir.txt"), s);
        }

        /// <summary>
        /// Writes version-1 login JSON to login.data in the user folder, which must already exist.
        /// </summary>
        public void SaveLogin(string mobilenumorusername, string pwd, long uid, string displayname = null)
        {
            var json = JsonConvert.SerializeObject(new LoginInfo
            {
                Version = "1",
                DisplayName = displayname,
                Password = pwd,
                UserName = mobilenumorusername,
                Uid = uid
            });

            File.WriteAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "UD",
                CurrentUserDataDirectory, "login.data"), json);
        }

        /// <summary>
        /// Throws when login.data is missing or unreadable; Connect checks IsLoginExist first.
        /// </summary>
        public void LoadLogin(out string username, out string pwd, out string displayname, out long uid)
        {
            var login = JsonConvert.DeserializeObject<LoginInfo>(File.ReadAllText(Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "UD", CurrentUserDataDirectory,
                "login.data")));

            username = login.UserName;
            pwd = login.Password;
            displayname = login.DisplayName;
            uid = login.Uid;
        }

        /// <summary>
        /// Also false when the data folder name cannot be resolved, since that exception is caught
        /// here.
        /// </summary>
        public bool IsLoginExist()
        {
            try
            {
                return File.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "UD",
                    CurrentUserDataDirectory, "login.data"));
            }
            catch (Exception)
            {
            }

            return false;
        }

        public void DeleteLogin()
        {
            try
            {
                File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "UD",
                    CurrentUserDataDirectory, "login.data"));
            }
            catch
            {
            }
        }

        /// <summary>
        /// The token lives in UD/dt.txt, shared by every user on the device. With a session key it
        /// is registered now; otherwise the Loggedin handler registers it after login.
        /// </summary>
        public async Task SetDeviceToken(Platform p, string s, string provider = null)
        {
            var f = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "UD", "dt.txt");
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments),
                "UD"));

            var json = JsonConvert.SerializeObject(new DevicePushInfo
            {
                Platform = p,
                Provider = provider,
                DeviceToken = s
            });
            File.WriteAllText(f, json);
            if (_chatClient.SessionKey != null)
            {
                await WebApis.UpdatePushInfo(_chatClient.DeviceID, provider, s, p, _chatClient.Uid, _chatClient.SessionKey);
            }
        }

        /// <summary>
        /// Null when no token was saved or the file cannot be parsed.
        /// </summary>
        public DevicePushInfo GetDeviceToken()
        {
            DevicePushInfo val = null;

            var f = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "UD", "dt.txt");
            try
            {
                if (File.Exists(f))
                {
                    val = JsonConvert.DeserializeObject<DevicePushInfo>(File.ReadAllText(f));
                }
            }
            catch (Exception)
            {
            }

            return val;
        }

        public void SaveUserInfo(UserInfo ui)
        {
            _sqliteConnection.InsertOrReplace(ui);
        }

        /// <summary>
        /// HomePageItem carries whatever HomePage.SetHighlight returned.
        /// </summary>
        public void SetHighlight(long sessionId, int sessionType, bool highlight)
        {
            var ret = MyHomePage.SetHighlight(sessionId, sessionType, highlight);

            FireEvent(this, ViewModelEventType.HomePageItem, ret);
        }

        /// <summary>
        /// True only when exactly one row was written; a null user or a database error gives false.
        /// </summary>
        public bool CacheUserInfo(APIUserInfo user)
        {
            if (user == null)
            {
                Logger.Warn("Attemping to cache a user that is null. No-op; but this should not happen, and the application may crash at some point.");
                return false;
            }
            try
            {
                return _sqliteConnection.InsertOrReplace(KeepFigure(new UserInfo
                {
                    AvatarUri = user.AvatarUri,
                    OriginalDisplayName = user.DisplayName,
                    Name = user.Name,
                    Uid = user.Uid
                })) == 1;
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error caching the given user: " + JsonConvert.SerializeObject(user));
            }

            return false;
        }

        /// <summary>
        /// Separator row for display, not stored: a system notification showing a short time
        /// string, with InstanceReceiveTime one tick before its TimeStamp.
        /// </summary>
        private SQLiteChatMessage GenerateTimestampMessage(long fileTimeUtc)
        {
            var time = CommonFunctions.GetHomePageShortTimeString(DateTime.FromFileTimeUtc(fileTimeUtc));

            return new SQLiteChatMessage
            {
                Type = (byte)MessageType.SystemNotification,
                Content = JsonConvert.SerializeObject(new SystemNotificationMessage {Prompt = time}),
                TimeStamp = fileTimeUtc,
                InstanceReceiveTime = fileTimeUtc - 1
            };
        }

        /// <summary>
        /// Newest-first session messages, with a separator wherever two neighbours are more than 6
        /// minutes apart. The separator shows the newer message's time and sits before the older
        /// one. Example with times in minutes: [30,28,10] becomes [30,28,sep(28),10].
        /// </summary>
        public IList<SQLiteChatMessage> GetSessionMessagesWithTimestamps(long uid, UidType type)
        {
            var ret = GetSessionMessages(uid, type).ToList();

            if (ret.Count == 0) return ret;

            var lastTime = ret[0].TimeStamp;

            for (var i = 1; i < ret.Count; i++)
            {
                var newTime = ret[i].TimeStamp;
                if (lastTime - newTime > TimeSpan.TicksPerMinute * 6)
                {
                    ret.Insert(i, GenerateTimestampMessage(ret[i - 1].TimeStamp));
                    // Skips the inserted separator so the next comparison is between real
                    // messages.
                    i++;
                }

                lastTime = newTime;
            }

            return ret;
        }

        /// <summary>
        /// Newest message of a session by TimeStamp. First throws InvalidOperationException on an
        /// empty result, which becomes null, as database errors do.
        /// </summary>
        private SQLiteChatMessage GetLastMessage(long id, byte type)
        {
            try
            {
                lock (_sqliteConnection)
                    return _sqliteConnection.Table<SQLiteChatMessage>().Where(x => x.SessionType == type && x.SessionID == id)
                        .OrderByDescending(x => x.TimeStamp).First();
            }
            catch (InvalidOperationException)
            {
                return null;
            }
            catch (SQLiteException)
            {
                return null;
            }
        }

        /// <summary>
        /// Keeps a session's home item in line with its draft. A blank draft restores the preview
        /// from the last message, at priority 500 when this user sent it and 1000 otherwise. With
        /// no messages the preview comes from the session's announcement, or is empty, at priority
        /// 1000, and an announcement requiring confirmation gets a fixed placeholder. A missing
        /// item is left missing. A non-blank draft creates the item if needed and shows the draft
        /// at priority 2000, with the update time set to now.
        /// </summary>
        private void UpdateHomeItemForDraft(Draft draft)
        {
            if (string.IsNullOrWhiteSpace(draft.Message))
            {
                var item = MyHomePage.GetHomePageItem(draft.SessionId, draft.SessionType, out _);
                if (item == null) return;
                var lastMsg = GetLastMessage(draft.SessionId, draft.SessionType);
                if (lastMsg != null)
                {
                    var samesender = lastMsg.SenderID == Uid;

                    item.Content = MyHomePage.GetContentFromMessage(lastMsg, samesender);
                    item.ContentPriority = (short) (samesender ? 500 : 1000);
                }
                else
                {
                    if (GetAnnouncementByChatId(draft.SessionId) is ZhihuiInfo t)
                    {
                        item.Content = t.RequiresConfirmation ? "(因知会要求反馈,预览已隐藏)" : t.Content;
                    }
                    else
                    {
                        item.Content = String.Empty;
                    }

                    item.ContentPriority = 1000;
                }

                MyHomePage.SetHomePageItem(item);
            }
            else
            {
                HomePageItem item;
                if ((item = MyHomePage.GetHomePageItem(draft.SessionId, draft.SessionType, out _)) == null)
                {
                    item = MyHomePage.NewHomePageItem(new SQLiteChatMessage
                        { SessionID = draft.SessionId, SessionType = draft.SessionType});
                }

                item.Content = "草稿:" + draft.Message;
                item.ContentPriority = 2000;
                item.UpdateTime = DateTime.Now.ToFileTimeUtc();
                MyHomePage.SetHomePageItem(item);
            }

            FireEvent(this, ViewModelEventType.HomePageItem, null);
        }

        /// <summary>
        /// Deletes the session's draft and restores the home preview; errors are swallowed.
        /// </summary>
        private void DeleteDraft(Draft draft)
        {
            try
            {
                lock (_sqliteConnection)
                    _sqliteConnection.Delete<Draft>(x =>
                        x.SessionId == draft.SessionId && x.SessionType == draft.SessionType);
                UpdateHomeItemForDraft(draft);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Upserts the draft and shows it on the home page; errors are swallowed.
        /// </summary>
        private void SaveDraft(Draft draft)
        {
            try
            {
                _sqliteConnection.InsertOrReplace(draft);
                UpdateHomeItemForDraft(draft);
            }
            catch
            {
            }
        }

        /// <summary>
        /// A blank message deletes the draft instead of saving it.
        /// </summary>
        public void SaveDraft(long id, UidType type, string message)
        {
            if (string.IsNullOrWhiteSpace(message))
            {
                DeleteDraft(new Draft {SessionId = id, SessionType = (byte) type});
                return;
            }

            SaveDraft(new Draft {SessionId = id, SessionType = (byte) type, Message = message});
        }

        /// <summary>
        /// Get throws when no draft exists; that and any other error give an empty string.
        /// </summary>
        public string LoadDraft(long uid, UidType type)
        {
            try
            {
                if (_sqliteConnection.Get<Draft>(x => x.SessionId == uid && x.SessionType == (byte) type) is Draft d)
                {
                    return d.Message;
                }

                return string.Empty;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Collects the id and posts a trigger; SendMessageReadStatus batches the actual send.
        /// </summary>
        public void MessageRead(long instanceid)
        {
            lock (MessageReadList)
            {
                MessageReadList.Add(instanceid);
            }

            MessageReadTaskQueue.Post(instanceid);
        }

        /// <summary>
        /// The posted id only triggers a flush. After 500 ms, every collected id is sent as one
        /// string joined by semicolons, e.g. 11;12;13. The send is retried up to 300 times until
        /// the call returns 0, waiting 3000*i ms after attempt i: 0 s, then 3 s, 6 s and so on.
        /// </summary>
        private async Task SendMessageReadStatus(long obj)
        {
            await Task.Delay(500);
            string ms;
            lock (MessageReadList)
            {
                if (MessageReadList.Count == 0) return;
                ms = String.Join(";", MessageReadList);
                MessageReadList.Clear();
            }

            for (var i = 0; i < 300; i++)
            {
                if (await WebApis.SendReadStatus(ms, Uid, _chatClient.SessionKey) == 0) break;

                await Task.Delay(3000 * i);
            }
        }

        /// <summary>
        /// Cached display name by type, or a fixed fallback text per type, with a general fallback
        /// for other types.
        /// </summary>
        public string GetNameFromId(long id, UidType type)
        {
            switch (type)
            {
                case UidType.User:
                    return GetUserInfoFromLocalCache(id)?.DisplayName ?? "未知用户";
                case UidType.ChatGroup:
                    return GetChatGroupInfoFromLocalCache(id)?.Name ?? "未知群组";
                case UidType.School:
                    return GetSchool(id)?.DisplayName ?? "未知学校";
            }

            return "未知";
        }

        /// <summary>
        /// Deletes every message of the session, raises MessageDeleted, clears the home item and
        /// saves the home page.
        /// </summary>
        public void DeleteLocalSession(long id, byte sessintype)
        {
            lock (_sqliteConnection)
                _sqliteConnection.Table<SQLiteChatMessage>().Delete(x => x.SessionID == id && x.SessionType == sessintype);

            var o = new ObjectID {Uid = id, UidType = sessintype};
            FireEvent(this, ViewModelEventType.MessageDeleted, o);
            MyHomePage.CleanSession(id, sessintype);
            MyHomePage.Save();

            FireEvent(this, ViewModelEventType.HomePageItem, null);
        }

        public void RemarkNameChangedForHomePage(long id, byte sessintype)
        {
            MyHomePage.RemarkNameChanged(id, sessintype);
            MyHomePage.Save();
            FireEvent(this, ViewModelEventType.HomePageItem, null);
        }

        public UserInfo GetMyUserInfo()
        {
            return _sqliteConnection.Find<UserInfo>(Uid);
        }

        /// <summary>
        /// Announcement by its primary key.
        /// </summary>
        public ZhihuiInfo GetAnnouncementById(long id)
        {
            return _sqliteConnection.Find<ZhihuiInfo>(id);
        }

        /// <summary>
        /// First announcement whose ChatId is the session.
        /// </summary>
        public ZhihuiInfo GetAnnouncementByChatId(long sessionId)
        {
            return _sqliteConnection.Find<ZhihuiInfo>(x => x.ChatId == sessionId);
        }

        /// <summary>
        /// Fetches every user's status for an announcement, caches this user's own, and returns
        /// them all sorted by ResponseType; null when the server gives no list. A missing
        /// UpdateTime is stored as -1.
        /// </summary>
        public async Task<List<AnnouncementUserResponse>> GetAnnouncementResponses(long announcementId)
        {
            var response = await WebApis.GetNotificationStatus(announcementId, Uid, SessionKey);
            if (response.UserStatus != null)
            {
                if (response.UserStatus.FirstOrDefault(x => x.User_ID == Uid) is APINotificationStatusInfoItem x)
                    _sqliteConnection.InsertOrReplace(new AnnouncementUserResponse
                    {
                        AnnouncementId = announcementId,
                        UserId = Uid,
                        ResponseType = (ResponseType) x.Status,
                        LastUpdated = x.UpdateTime ?? -1
                    });

                return response
                    .UserStatus.Select(x => new AnnouncementUserResponse
                    {
                        AnnouncementId = announcementId,
                        UserId = x.User_ID,
                        ResponseType = (ResponseType) x.Status,
                        LastUpdated = x.UpdateTime ?? -1
                    })
                    .OrderBy(x => x.ResponseType).ToList();
            }

            return null;
        }

        /// <summary>
        /// Cached own response, or None when nothing is cached.
        /// </summary>
        public ResponseType GetSelfResponse(long announcementId)
        {
            if (_sqliteConnection.Find<AnnouncementUserResponse>(x =>
                    x.AnnouncementId == announcementId && x.UserId == Uid) is AnnouncementUserResponse resp)
                return resp.ResponseType;
            return ResponseType.None;
        }

        /// <summary>
        /// The server is updated first; if that throws, the local row is not changed.
        /// </summary>
        public async Task MarkAnnouncementRead(long announcementId)
        {
            await WebApis.UpdateNotificationStatus(announcementId, (byte) NotificationStatus.Read, Uid, SessionKey);
            _sqliteConnection.InsertOrReplace(new AnnouncementUserResponse
            {
                AnnouncementId = announcementId, UserId = Uid, ResponseType = ResponseType.Read
            });
        }

        /// <summary>
        /// Same order as MarkAnnouncementRead: the server call comes before the local row.
        /// </summary>
        public async Task AcknowledgeAnnouncement(long announcementId)
        {
            await WebApis.UpdateNotificationStatus(announcementId, (byte) NotificationStatus.Acknowledged, Uid,
                SessionKey);
            _sqliteConnection.InsertOrReplace(new AnnouncementUserResponse
            {
                AnnouncementId = announcementId, UserId = Uid, ResponseType = ResponseType.Acknowledged
            });
        }

        /// <summary>
        /// Expand is stored as 1 or 0; an unknown id or a database error is swallowed.
        /// </summary>
        public void ToggleAnnouncementVisibility(long announcementId, bool isVisible)
        {
            try
            {
                var announcement = GetAnnouncementById(announcementId);
                announcement.Expand = isVisible ? 1 : 0;
                _sqliteConnection.InsertOrReplace(announcement);
            }
            catch
            {
            }
        }

        public void SaveAnnouncement(ZhihuiInfo zh)
        {
            _sqliteConnection.InsertOrReplace(zh);
        }

        /// <summary>
        /// Plain Insert, so it fails when the id is already cached.
        /// </summary>
        public void SaveAnnouncementInsertOnly(ZhihuiInfo zh)
        {
            _sqliteConnection.Insert(zh);
        }

        /// <summary>
        /// Cache-first: a cached announcement is returned as it is. Otherwise it is fetched, cached
        /// and given a home-page entry, and this user's response status is cached as well. Errors
        /// are logged and null returned.
        /// </summary>
        public async Task<ZhihuiInfo> FetchAnnouncement(long announcementId)
        {
            try
            {
                if (_sqliteConnection.Find<ZhihuiInfo>(announcementId) == null)
                {
                    var response = await WebApis.GetNotification(announcementId, Uid, SessionKey);
                    var z = ((ZhihuiInfo)response);
                    _sqliteConnection.InsertOrReplace(z);

                    MyHomePage.CreateAnnouncementEntry(z);

                    var u = await WebApis.GetNotificationStatus(announcementId, Uid, SessionKey);
                    var i = u?.UserStatus?.FirstOrDefault(x => x.User_ID == Uid);
                    if (i != null)
                        _sqliteConnection.InsertOrReplace(new AnnouncementUserResponse
                        {
                            AnnouncementId = announcementId,
                            UserId = Uid,
                            ResponseType = (ResponseType) i.Status,
                            LastUpdated = i.UpdateTime ?? -1
                        });

                    return z;
                }

                return _sqliteConnection.Get<ZhihuiInfo>(announcementId);
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }

            return null;
        }

        /// <summary>
        /// Send errors propagate. The new announcement is then cached and placed on the home page
        /// through FetchAnnouncement.
        /// </summary>
        public async Task<ZhihuiInfo> PostAnnouncement(APISendNotification request)
        {
            APINotificationInfo response;
            try
            {
                response = await WebApis.SendNotification(request, Uid, SessionKey);
            }
            catch (Exception)
            {
                throw;
            }

            return await FetchAnnouncement(response.ID);
        }

        /// <summary>
        /// Membership row, or null when the user is not a cached member.
        /// </summary>
        public GroupMember GetGroupMemberInfo(long gid, long uid)
        {
            return _sqliteConnection.Find<GroupMember>(x => x.Gid == gid && x.Uid == uid);
        }

        /// <summary>
        /// Admins come first, since true sorts above false in descending order.
        /// </summary>
        public List<GroupMember> GetGroupMembers(long gid)
        {
            lock (_sqliteConnection)
                return _sqliteConnection.Table<GroupMember>().Where(x => x.Gid == gid).OrderByDescending(x => x.IsAdmin)
                    .ToList();
        }

        /// <summary>
        /// Raises NameUpdate so displayed names refresh.
        /// </summary>
        public void SaveGroupMember(GroupMember mem)
        {
            _sqliteConnection.InsertOrReplace(mem);
            FireEvent(this, ViewModelEventType.NameUpdate, null);
        }

        public List<GroupMember> GetGroupMembersInfo(long gid)
        {
            lock (_sqliteConnection)
            {
                return _sqliteConnection.Table<GroupMember>().Where(x => x.Gid == gid).ToList();
            }
        }

        /// <summary>
        /// Server first, then the cached member row; needs a cached member row for this user in the
        /// group.
        /// </summary>
        public async Task SetInGroupNickname(long groupId, string name)
        {
            await WebApis.ChatGroupSetUserNickName(groupId, name, Uid, SessionKey);

            var obj = GetGroupMemberInfo(groupId, Uid);
            obj.Nickname = name;
            _sqliteConnection.InsertOrReplace(obj);

            NewEvent?.Invoke(this, ViewModelEventType.NameUpdate, null);
        }

        /// <summary>
        /// Returns the cached group unless forced. Otherwise it fetches info and settings and
        /// applies the same mute-window rule as UpdateChatGroupInfo. It saves the group keeping
        /// local settings, reloads the member list and caches the group's announcement.
        /// </summary>
        private async Task<ChatGroupInfo> FetchGroup(long id, bool force = false)
        {
            if (!force)
            {
                if (GetChatGroupInfoFromLocalCache(id) is ChatGroupInfo c)
                {
                    return c;
                }
            }

            var info = await WebApis.GetGroupChatInfo(id, Uid, SessionKey);
            var settings = await WebApis.ChatGroupGetSetting(id, Uid, SessionKey);

            var group = (ChatGroupInfo) info;
            group.IsGroupPushDisabled = settings.MuteButAdmin;
            group.IsMessagingRestricted = settings.RejectButAdmin;

            if (settings.MuteUtcTime != null && settings.MuteUtcTime.Count > 0)
            {
                group.GroupPushDisabledStartAt = settings.MuteUtcTime[0].FromMillisecond;
                group.GroupPushDisabledEndAt = settings.MuteUtcTime.Count == 1
                    ? settings.MuteUtcTime[0].ToMillisecond
                    : settings.MuteUtcTime[1].ToMillisecond;
            }

            SaveChatGroupInfoToLocalCache(KeepFigure(group));
            UpdateChatMemberList(id);
            if (group.ZhihuiId.HasValue)
            {
                await FetchAnnouncement(group.ZhihuiId.Value);
            }

            return group;
        }

        /// <summary>
        /// Fetches the joined group ids, then loads each in parallel, blocking on FetchGroup, with
        /// additions under a lock on the list. Results follow completion order. If any fetch fails,
        /// Parallel.ForEach's AggregateException is swallowed and the groups collected so far are
        /// returned.
        /// </summary>
        public async Task<List<ChatGroupInfo>> GetJoinedGroups()
        {
            var groups = new List<ChatGroupInfo>();

            var l = await WebApis.GetChatGroupList(Uid, SessionKey);

            try
            {
                Parallel.ForEach(l, id => { var group = FetchGroup(id).Result; lock (groups) groups.Add(group); });
            }
            catch (AggregateException)
            {
            }

            return groups;
        }

        /// <summary>
        /// Creates a Normal group with the given members, then caches it.
        /// </summary>
        public async Task<ChatGroupInfo> CreateGeneralGroup(string name, List<APICreateGroupChatItem> members)
        {
            var gid = await WebApis.GroupChatCreate(name, members, ChatGroupType.Normal, 0, Uid, SessionKey);

            return await FetchGroup(gid);
        }

        /// <summary>
        /// Saves the users (avatars and user rows) before the member rows; members missing from the
        /// new list are not deleted here.
        /// </summary>
        private async Task UpdateChatMemberList(long id)
        {
            var users = await WebApis.GetChatGroupUsersInfo(id, Uid, _chatClient.SessionKey);
            await SaveChatGroupUserList(users);
            SaveChatGroupMemberList(id, users);
        }

        private async Task SaveChatGroupUserList(List<APIUserInfo> users)
        {
            try
            {
                foreach (var user in users)
                {
                    var filename = GetAvatarName(user.Uid);
                    await GetCachedImage(filename, user.AvatarUri);

                    _sqliteConnection.InsertOrReplace(KeepFigure((UserInfo) user));
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }

        /// <summary>
        /// IsAdmin is true when the API flag equals 1.
        /// </summary>
        private void SaveChatGroupMemberList(long id, List<APIUserInfo> users)
        {
            try
            {
                var list = users.Select(x => new GroupMember()
                {
                    Gid = id,
                    Uid = x.Uid,
                    IsAdmin = x.IsAdmin == 1,
                    Nickname = x.NickNameInGroupChat
                });

                foreach (var x in list)
                {
                    _sqliteConnection.InsertOrReplace(x);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }

        /// <summary>
        /// Stamps the group id onto every request before sending.
        /// </summary>
        public async Task<int> AddGroupMembers(long groupId, List<APIAddUserToChatGroup> members)
        {
            foreach (var x in members)
            {
                x.GroupID = groupId;
            }

            return await AddGroupMembers(members.ToArray());
        }

        /// <summary>
        /// Sends each request separately and returns how many the server accepted; failed ones are
        /// skipped. A member row is added unless Relationship is CanNotBe, as admin when JoinType
        /// is 1. A success is counted before that local insert.
        /// </summary>
        public async Task<int> AddGroupMembers(params APIAddUserToChatGroup[] requests)
        {
            var positives = 0;
            foreach (var request in requests)
            {
                try
                {
                    await this.AccessPointClient.ChatGroup.AddUserAsync(request);
                    positives++;
                    if (request.Relationship != APIRelationshipVia.CanNotBe)
                    {
                        _sqliteConnection.Insert(new GroupMember()
                        {
                            Gid = request.GroupID,
                            Uid = request.UserID,
                            IsAdmin = request.JoinType == 1
                        });
                    }
                }
                catch
                {
                    continue;
                }
            }

            return positives;
        }

        /// <summary>
        /// Removes members one by one on the server and locally, and returns how many the server
        /// removed.
        /// </summary>
        public async Task<int> RemoveGroupMembers(long groupId, params long[] memberIds)
        {
            var positives = 0;
            foreach (var x in memberIds)
            {
                try
                {
                    await WebApis.ChatGroupRemoveUser(groupId, x, Uid, SessionKey);
                    positives++;
                    RemoveGroupMember(groupId, x);
                }
                catch
                {
                    continue;
                }
            }

            return positives;
        }

        /// <summary>
        /// Deletes local member rows only.
        /// </summary>
        public void RemoveGroupMember(long groupId, params long[] users)
        {
            lock (_sqliteConnection)
            {
                foreach (var memberId in users)
                {
                    _sqliteConnection.Delete<GroupMember>(x => x.Gid == groupId && x.Uid == memberId);
                }
            }
        }

        /// <summary>
        /// Server first, then the cached user or group flag, which needs a cached row. Last, the
        /// home item's highlight is set to the opposite of mute.
        /// </summary>
        public async Task MuteSession(long sessionId, UidType sessionType, bool mute = true)
        {
            await WebApis.UserFigureSetUserMuted(sessionId, sessionType, mute ? (byte)1 : (byte)0, Uid, SessionKey);

            if (sessionType == UidType.User)
            {
                var user = GetUserInfoFromLocalCache(sessionId);
                user.Mute = (byte)(mute ? 1 : 0);

                _sqliteConnection.InsertOrReplace(user);
            }
            else if (sessionType == UidType.ChatGroup)
            {
                var group = GetChatGroupInfoFromLocalCache(sessionId);
                group.Mute = (byte)(mute ? 1 : 0);

                _sqliteConnection.InsertOrReplace(group);
            }

            SetHighlight(sessionId, (int)sessionType, !mute);
        }

        public async Task UnmuteSession(long sessionId, UidType sessionType)
        {
            await MuteSession(sessionId, sessionType, false);
        }

        /// <summary>
        /// A blank name clears the remark flag; the home page refreshes names afterwards.
        /// </summary>
        public async Task RemarkSession(long sessionId, UidType sessionType, string name)
        {
            await WebApis.SetUserRemarkName(sessionId, sessionType, name, Uid, SessionKey);

            if (sessionType == UidType.User)
            {
                var user = GetUserInfoFromLocalCache(sessionId);
                user.RemarkName = name;
                user.IsthereRemarkName = !String.IsNullOrWhiteSpace(name);

                _sqliteConnection.InsertOrReplace(user);
            }
            else if (sessionType == UidType.ChatGroup)
            {
                var group = GetChatGroupInfoFromLocalCache(sessionId);
                group.RemarkName = name;
                group.IsthereRemarkName = !String.IsNullOrWhiteSpace(name);

                _sqliteConnection.InsertOrReplace(group);
            }

            RemarkNameChangedForHomePage(sessionId, (byte) sessionType);
        }

        /// <summary>
        /// Returns the group nickname when gid &gt; 0 and the member row has one; otherwise the
        /// cached display name, or null when the user is not cached. Only a null nickname falls
        /// back, so an empty one is returned as it is.
        /// </summary>
        public string GetUserDisplayName(long uid, long gid = 0)
        {
            var name = gid > 0 ? GetGroupMemberInfo(gid, uid)?.Nickname : null;

            if (name == null)
            {
                var m = GetUserInfoFromLocalCache(uid);
                if (m == null) return null;

                name = m.DisplayName;
            }

            return name;
        }

#region Extra Handling

        /// <summary>
        /// Counts Ongoing requests only.
        /// </summary>
        public int GetPendingFriendRequestsCount()
        {
            lock (_sqliteConnection)
                return _sqliteConnection.Table<AddFriendsRequest>().Count(x => x.Status == (int)AddFriendsRequestStatus.Ongoing);
        }
        
        public List<AddFriendsRequest> GetPendingFriendRequestsList()
        {
            lock (_sqliteConnection)
                return _sqliteConnection.Table<AddFriendsRequest>().Where(x => x.Status == (int)AddFriendsRequestStatus.Ongoing).ToList();
        }

        /// <summary>
        /// Excludes this user and ids at or below MobileConst.ReservedUidRange.
        /// </summary>
        public List<ContactItem> GetAvailableContactsList()
        {
            lock (_sqliteConnection)
                return _sqliteConnection.Table<ContactItem>().Where(x => x.Uid != Uid && x.Uid > MobileConst.ReservedUidRange).ToList();
        }

        /// <summary>
        /// Needs this user cached; the server is called only for a non-empty name that differs from
        /// the current one. Returns the record, changed or not, or throws ChatClientException while
        /// the cache lacks it.
        /// </summary>
        public async Task<UserInfo> ChangeAccountNickname(string name)
        {
            if (GetUserInfoFromLocalCache(Uid) is UserInfo me)
            {
                if (!String.IsNullOrEmpty(name) && name != me.OriginalDisplayName)
                {
                    await WebApis.UpdateUserDisplayName(name, Uid, SessionKey);
                    me.OriginalDisplayName = name;
                    SaveUserInfo(me);
                }

                return me;
            }

            throw new ChatClientException("正在同步本地数据，请稍后再试。");
        }

        /// <summary>
        /// Creates the class on the server, then caches its chat group.
        /// </summary>
        public async Task<APIRespClassInfo> CreateClass(long schoolId, string className)
        {
            var createdClass = await WebApis.CreateClass(className, schoolId, Uid, SessionKey);
            await FetchGroup(createdClass.GroupChatID);
            return createdClass;
        }

        /// <summary>
        /// Ensures the group is cached, ignoring errors. As admin, it joins on the server as admin,
        /// refreshes the group and members, and returns true. Otherwise it returns whether this
        /// user's cached member row is admin, false when there is none.
        /// </summary>
        public async Task<bool> EnrollClass(long groupId, bool enrollAsAdmin = false)
        {
            try
            {
                if (GetChatGroupInfoFromLocalCache(groupId) == null)
                {
                    await FetchGroup(groupId);
                }
            }
            catch
            {
                // ignored
            }

            if (enrollAsAdmin)
            {
                await WebApis.ChatGroupAddUser(groupId, Uid, true, Uid, SessionKey);
                await FetchGroup(groupId, true);

                return true;
            }

            return GetGroupMemberInfo(groupId, Uid)?.IsAdmin ?? false;
        }

        /// <summary>
        /// With a school id, searches that school's users; without one, looks up a single user by
        /// keyword. This user is left out, and every result is cached.
        /// </summary>
        public async Task<List<UserInfo>> SearchForUsers(string keyword, long schoolId = 0)
        {
            var results = new List<UserInfo>();
            if (schoolId != 0)
            {
                foreach (var r in await WebApis.SearchUserInfo(schoolId, keyword, Uid, SessionKey))
                {
                    if (r.Uid == Uid)
                    {
                        continue;
                    }

                    CacheUserInfo(r);
                    results.Add((UserInfo) r);
                }
            }
            else
            {
                var r = await WebApis.SearchUserInfo(keyword, Uid, SessionKey);
                if (r.Uid != Uid)
                {
                    CacheUserInfo(r);
                    results.Add((UserInfo) r);
                }
            }

            return results;
        }
#endregion
    }
}
