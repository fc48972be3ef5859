using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Client.AndroidClient.Callbacks;
using Bellanex.Client.AndroidClient.FlexibleAdapterItems;
using Bellanex.Client.AndroidClient.Fragments;
using Bellanex.Client.AndroidClient.Utils;
using Bellanex.Interfaces;
using FlexibleAdapter.Xamarin.Adapters.Items;
using FlexibleAdapter.Xamarin.Common;
using Microsoft.AppCenter.Crashes;

namespace Bellanex.Client.AndroidClient.Activities
{
    /// <summary>
    /// The conversation of one session, a user (Type 0) or a group chat (Type 1): its messages,
    /// newest first, the reply bar and, for a group, its pinned announcement above them.
    /// </summary>
    [Activity(Name = "com.bellanex.android.ChatActivity")]
    public class Chat : AppCompatActivity, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter.IOnItemClickListener
    {
        #region Intent extras

        public const string ExtraSessionId = "ID";

        public const string ExtraSessionType = "Type";

        #endregion Intent extras

        private const int SessionInfoMenu = 0;

        /// <summary>
        /// Request codes, checked in OnActivityResult.
        /// </summary>
        private const int SessionInfoCallback = 0;
        private const int PostAnnouncementCallback = 1;

        private readonly ViewModelClient Client = GlobalConfig.GetConfiguration().VMClient;

        /// <summary>
        /// Generated view binding for the reply bar inside the Chat layout.
        /// </summary>
        private Binding.ReplyBar R;

        private FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter _adapter;
        private readonly MessagesScrollListener _scrollListener = new MessagesScrollListener();

        private long _id;
        private UidType _type;
        private ChatGroupInfo _group;
        private bool _showSender;

        /// <summary>
        /// The session's messages, newest first, as the list shows them. Client events arrive on
        /// other threads, so every change is made under _lock.
        /// </summary>
        private List<SQLiteChatMessage> _messages = new List<SQLiteChatMessage>();
        private readonly object _lock = new object();

        public RecyclerView ChatMessages { get; private set; }
        public FrameLayout ChatAnnouncement { get; private set; }
        public LinearLayout ChatReplyBar { get; private set; }
        public AppCompatTextView ChatBlockedNote { get; private set; }

        /// <summary>
        /// The group's pinned announcement, read by the AnnouncementBoard and
        /// AnnouncementBoardPreview fragments; null when the session has none.
        /// </summary>
        public ZhihuiInfo Announcement { get; private set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Chat);

            _id = Intent.GetLongExtra(ExtraSessionId, -1);
            _type = (UidType)Intent.GetIntExtra(ExtraSessionType, (int)UidType.User);
            if (_type == UidType.GroupChat)
            {
                _group = Client.GetChatGroupInfoFromLocalCache(_id);
                // ShowName is stored as a byte, where 1 means the senders' names are shown.
                _showSender = _group?.ShowName == 1;
            }
            UI.EnableNavigableActionBar(SupportActionBar, _type == UidType.GroupChat
                ? _group?.Name ?? GetString(Resource.String.UnknownFriendly)
                : Client.GetUserDisplayName(_id) ?? GetString(Resource.String.UnknownDefault));

            ChatMessages = FindViewById<RecyclerView>(Resource.Id.ChatMessages);
            ChatAnnouncement = FindViewById<FrameLayout>(Resource.Id.ChatAnnouncement);
            ChatReplyBar = FindViewById<LinearLayout>(Resource.Id.ChatReplyBar);
            ChatBlockedNote = FindViewById<AppCompatTextView>(Resource.Id.ChatBlockedNote);
            R = new Binding.ReplyBar(this, null);

            _adapter = new FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter(null, this);
            ChatMessages.HasFixedSize = true;
            // Vertical (1) and reversed: position 0, the newest message, sits at the bottom.
            ChatMessages.SetLayoutManager(new SmoothScrollLinearLayoutManager(this, 1, true));
            ChatMessages.SetAdapter(_adapter);
            ChatMessages.AddOnScrollListener(_scrollListener);

            // A group the user was removed from, or one where only admins may write, replaces the
            // reply bar with a note.
            if (_group != null && (_group.Status == ChatGroupStatus.Removed
                || _group.IsMessagingRestricted && Client.GetGroupMemberInfo(_id, Client.Uid)?.IsAdmin != true))
            {
                ChatBlockedNote.SetText(_group.Status == ChatGroupStatus.Removed ? Resource.String.removed_from_group : Resource.String.messaging_restricted);
                ChatBlockedNote.Visibility = ViewStates.Visible;
                ChatReplyBar.Visibility = ViewStates.Gone;
            }

            R.ReplyEditor.Text = Client.LoadDraft(_id, _type);
            R.ReplySend.Click += OnSend;
            R.ReplyPostAnnouncement.Click += OnPostAnnouncement;

            if (_group != null)
            {
                Announcement = Client.GetAnnouncementByChatId(_id);
                if (Announcement == null && _group.ZhihuiId is long announcementId)
                {
                    // Not cached yet: fetched from the server, then shown.
                    Task.Run(async () =>
                    {
                        Announcement = await Client.FetchAnnouncement(announcementId);
                        RunOnUiThread(ShowAnnouncement);
                    });
                }
            }
            ShowAnnouncement();
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Events are followed only while the screen is shown; coming back reloads the session
            // so changes made meanwhile appear.
            Client.NewEvent += OnClientUpdate;
            Task.Run(() => Reload());
        }

        protected override void OnPause()
        {
            Client.NewEvent -= OnClientUpdate;
            // An empty editor deletes the draft.
            Client.SaveDraft(_id, _type, R.ReplyEditor.Text);
            base.OnPause();
        }

        private void OnClientUpdate(ViewModelClient client, ViewModelEventType eventType, object arg)
        {
            switch (eventType)
            {
                case ViewModelEventType.SessionUpdate when arg is List<SQLiteChatMessage> batch:
                    // The batch holds the new messages of every session, newest first.
                    var received = batch.Where(x => x.SessionID == _id && x.SessionType == (byte)_type).ToList();
                    if (received.Count == 0) return;
                    lock (_lock)
                    {
                        // The server's copies of my own messages replace the local ones (same
                        // ClientTrackID); the others are merged in by time.
                        Client.GetNewMessageDelta(ref _messages, received, out _, out var added);
                        Client.GetMergedMessageAndIndexes(ref _messages, added);
                    }
                    Client.SessionBeenRead(_id, (HomeItemType)(int)_type);
                    Show(true);
                    break;

                case ViewModelEventType.SendQueueStatusUpdate when arg is long clientTrackId:
                    // The message ran out of time before the server took it.
                    lock (_lock)
                    {
                        foreach (var message in _messages.Where(x => x.ClientTrackID == clientTrackId))
                        {
                            message.Status = (int)SQLiteChatMessage.MessageStatus.Failed;
                        }
                    }
                    Show(false);
                    break;

                case ViewModelEventType.MessageRejected:
                case ViewModelEventType.MessageDeleted:
                    if (arg is ObjectID session && session.Uid == _id && session.UidType == (int)_type)
                    {
                        Task.Run(() => Reload());
                    }
                    break;
            }
        }

        /// <summary>
        /// Reads the whole session again, with its time separators, and marks it read. A message
        /// of mine still marked as sending that is no longer queued ran out of time and shows as
        /// failed; sendingId names one just handed back to the queue, which shows as sending.
        /// </summary>
        private void Reload(long sendingId = 0)
        {
            var messages = Client.GetSessionMessagesWithTimestamps(_id, _type).ToList();
            foreach (var message in messages)
            {
                if (message.InstanceReceiveTime == sendingId)
                {
                    message.Status = (int)SQLiteChatMessage.MessageStatus.New;
                }
                else if (message.Status == (int)SQLiteChatMessage.MessageStatus.New && !Client.IsSending(message.ClientTrackID))
                {
                    message.Status = (int)SQLiteChatMessage.MessageStatus.Failed;
                }
            }

            lock (_lock)
            {
                _messages = messages;
            }
            Client.SessionBeenRead(_id, (HomeItemType)(int)_type);
            Show(true);
        }

        /// <summary>
        /// Builds the rows from the messages and applies them on the UI thread; the rows now
        /// visible are marked read.
        /// </summary>
        private void Show(bool scroll)
        {
            List<IFlexible> items;
            lock (_lock)
            {
                items = _messages.Select(ToItem).ToList();
            }

            RunOnUiThread(() =>
            {
                _adapter.UpdateDataSet(items, true);
                _scrollListener.MarkAllMessagesRead(ChatMessages);
            });
            if (scroll)
                UI.ScrollRecyclerToLatest(this, ChatMessages);
        }

        private IFlexible ToItem(SQLiteChatMessage message)
        {
            // System notifications (2) and prompts (3), such as time separators, rejections and
            // recalled messages, are centred notices.
            if (message.Type == (byte)Bellanex.ChatClient.MessageType.SystemNotification
                || message.Type == (byte)Bellanex.ChatClient.MessageType.SystemPrompt)
            {
                return new PlainSystemMessage(message);
            }

            var sentByMe = message.SenderType == (byte)UidType.User && message.SenderID == Client.Uid;
            switch ((CompositedMessageType)message.CompositedContent)
            {
                case CompositedMessageType.Images:
                    return sentByMe ? (IFlexible)new MediaMessageSent(message) : new MediaMessageReceived(message, _showSender);

                case CompositedMessageType.Zhihui:
                    return sentByMe ? (IFlexible)new AnnouncementSent(message) : new AnnouncementReceived(message, _showSender);

                default:
                    return sentByMe ? (IFlexible)new PlainMessageSent(message) : new PlainMessageReceived(message, _showSender);
            }
        }

        private void OnSend(object sender, EventArgs e)
        {
            var text = R.ReplyEditor.Text;
            if (string.IsNullOrWhiteSpace(text)) return;

            try
            {
                var message = Client.PreparePostMessage(text, _id, _type);
                Client.PostMessageAsync(message);
                R.ReplyEditor.Text = string.Empty;

                // Shown at once as sending, ahead of the server's copy that replaces it.
                lock (_lock)
                {
                    _messages.Insert(0, message);
                }
                Show(true);
            }
            catch (ChatClientException ex)
            {
                Snackbar.Make(ChatMessages, ex.Message, Snackbar.LengthLong).Show();
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
                Snackbar.Make(ChatMessages, Resource.String.error_send_message, Snackbar.LengthLong).Show();
            }
        }

        private void OnPostAnnouncement(object sender, EventArgs e)
        {
            // CreateAnnouncement builds its recipient list (Members) from the session id and type.
            StartActivityForResult(new Intent(this, typeof(CreateAnnouncement))
                .PutExtra(CreateAnnouncement.ExtraSessionId, _id)
                .PutExtra(CreateAnnouncement.ExtraSessionType, (int)_type), PostAnnouncementCallback);
        }

        /// <summary>
        /// The resend button of a failed message of mine asks before handing it back to the
        /// queue.
        /// </summary>
        public bool OnItemClick(View view, int position)
        {
            if (view?.Id == Resource.Id.message_resend && _adapter.GetItem(position) is AbstractMessageItem item
                && item.Status == MessageStatus.Failed)
            {
                new Android.Support.V7.App.AlertDialog.Builder(this)
                    .SetTitle(Resource.String.alert_resend_title)
                    .SetMessage(Resource.String.alert_resend_message)
                    .SetPositiveButton(Resource.String.ok, (o, i) => Task.Run(() =>
                    {
                        // The message gets a new ClientTrackID and time but keeps its
                        // InstanceReceiveTime (ServerId), by which the reload finds it.
                        Client.RePostMessage(item.ClientId);
                        Reload(item.ServerId);
                    }))
                    .SetNegativeButton(Resource.String.cancel, (o, i) => { })
                    .Show();
            }

            return true;
        }

        /// <summary>
        /// Shows the whole board while the announcement is expanded and the preview once it is
        /// hidden; each fragment's event swaps in the other one.
        /// </summary>
        private void ShowAnnouncement()
        {
            if (Announcement == null)
            {
                ChatAnnouncement.Visibility = ViewStates.Gone;
                return;
            }

            Android.Support.V4.App.Fragment board;
            if (Announcement.Expand == 1)
            {
                var full = new AnnouncementBoard();
                full.OnCollapse += delegate { ShowAnnouncement(); };
                board = full;
            }
            else
            {
                var preview = new AnnouncementBoardPreview();
                preview.OnExpand += delegate { ShowAnnouncement(); };
                board = preview;
            }

            ChatAnnouncement.Visibility = ViewStates.Visible;
            SupportFragmentManager.BeginTransaction()
                .Replace(Resource.Id.ChatAnnouncement, board)
                .CommitNow();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            menu.Add(0, SessionInfoMenu, 0, _type == UidType.GroupChat ? Resource.String.group_details : Resource.String.contact_details)
                .SetIcon(Resource.Drawable.icon_menu_contacts)
                .SetShowAsAction(ShowAsAction.IfRoom);
            return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case global::Android.Resource.Id.Home:
                    OnBackPressed();
                    break;

                case SessionInfoMenu:
                    if (_type == UidType.GroupChat)
                    {
                        StartActivityForResult(new Intent(this, typeof(GroupInfo)).PutExtra(GroupInfo.ExtraGroupId, _id), SessionInfoCallback);
                    }
                    else
                    {
                        // CurrentSession lets UserInfo return here instead of opening another chat.
                        StartActivityForResult(new Intent(this, typeof(UserInfo))
                            .PutExtra(UserInfo.ExtraUserId, _id)
                            .PutExtra(UserInfo.ExtraOngoing, true), SessionInfoCallback);
                    }
                    break;

                default:
                    return false;
            }

            return true;
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            if ((int)resultCode != (int)Result.Ok) return;

            switch (requestCode)
            {
                case SessionInfoCallback:
                    // GroupInfo reports Ok when the group is gone or its history was cleared, and
                    // the chat closes with it. UserInfo reports a cleared history, which the reload
                    // in OnResume shows.
                    if (_type == UidType.GroupChat)
                    {
                        Finish();
                    }
                    break;

                case PostAnnouncementCallback:
                    // Each announcement gets a group chat of its own, which Open leads to.
                    var announcementChat = data.GetLongExtra(CreateAnnouncement.ResultGroupChat, -1);
                    Snackbar.Make(ChatMessages, Resource.String.annc_posted, Snackbar.LengthLong)
                        .SetAction(Resource.String.open, v => StartActivity(new Intent(this, typeof(Chat))
                            .PutExtra(ExtraSessionId, announcementChat)
                            .PutExtra(ExtraSessionType, (int)UidType.GroupChat)))
                        .Show();
                    break;
            }
        }
    }
}
