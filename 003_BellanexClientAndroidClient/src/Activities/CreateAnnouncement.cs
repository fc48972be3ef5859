/*
 * Lets the user write an announcement in an AnnouncementEditor fragment and post it to one user or
 * to the members of a group chat. OnCreate reads the session type and id from the launching
 * Intent, builds the recipient list, and writes it back into the same Intent as JSON. When the
 * post action is chosen, a background task reads that JSON back, builds an APISendNotification
 * from it and the editor's fields, and posts it. On success the activity returns the
 * announcement's ids to its caller through SetResult and finishes; on failure it stays open and
 * shows a Snackbar.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Support.V7.App;
using Android.Support.Design.Widget;
using Java.Lang;
using Java.Util;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using CompatAlertDialog = Android.Support.V7.App.AlertDialog;
using CompatDialog = Android.Support.V7.App.AppCompatDialog;
using CompatDialogFragment = Android.Support.V4.App.DialogFragment;
using System;
using Android.Content;
using Bellanex.Client.AndroidClient.Models;
using Bellanex.Client.AndroidClient.Activities;
using System.Net.Http;
using AccessPoint.API.Models;
using Android.Graphics;
using Android.Content.Res;
using Android.Support.V7.Widget;
using Bellanex.Client.AndroidClient.Fragments;
using Bellanex.Client.AndroidClient.Utils;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using System.Threading.Tasks;

namespace Bellanex.Client.AndroidClient.Activities
{
    [Activity(Label = "@string/new_annc", Name = "com.bellanex.android.CreateAnnouncementActivity")]
    public class CreateAnnouncement : AppCompatActivity
    {
        #region Intent extras

        /// <summary>
        /// Holds the same string as ResultAnnouncement, but one is read from the launching Intent
        /// and the other is written to the result Intent, so they do not clash.
        /// </summary>
        public const string ExtraSessionId = "ID";

        public const string ExtraSessionType = "Type";

        /// <summary>
        /// Written by OnCreate itself for user and group-chat sessions, replacing any value the
        /// caller supplied; the posting task later reads it back.
        /// </summary>
        public const string ExtraRecipients = "Members";

        #endregion Intent extras

        #region Result extras

        public const string ResultTitle = "Title";

        public const string ResultBody = "Body";

        public const string ResultAnnouncement = "ID";

        public const string ResultGroupChat = "GroupID";

        #endregion Result extras

        private readonly ViewModelClient Client = GlobalConfig.GetConfiguration().VMClient;

        private AnnouncementEditor _editor;

        /// <summary>
        /// Set only in the group-chat branch; for a user session it stays 0, which is also the
        /// value sent as RelationshipVia and ChatGroup_ID in that case.
        /// </summary>
        private long _sessionId;

        /// <summary>
        /// Is -1 when the extra is missing; then neither case matches, no recipients are written,
        /// and the editor is still shown.
        /// </summary>
        private int _sessionType;

        #region Menus

        /// <summary>
        /// Item id given to the post action in OnCreateOptionsMenu and matched in
        /// OnOptionsItemSelected.
        /// </summary>
        private const int PostAnnouncementMenu = 0;

        #endregion Menus

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.activity_createannouncement);
            UI.EnableNavigableActionBar(SupportActionBar, GetString(Resource.String.menu_close));

            // Stores the session type in the field while switching on it, because the posting task
            // needs it again later.
            switch (_sessionType = Intent.GetIntExtra(ExtraSessionType, -1))
            {
                case (int)Interfaces.UidType.User:
                    // Looks the user up only in the local cache; a cache miss ends here as an
                    // unrecoverable error.
                    var user = Client.GetUserInfoFromLocalCache(Intent.GetLongExtra(ExtraSessionId, -1));
                    if (user == null)
                    {
                        // Returning here skips creating the editor, so _editor stays null.
                        UI.ReportUnrecoverableError(this, "Session is null.");
                        return;
                    }
                    Intent.PutExtra(ExtraRecipients, JsonConvert.SerializeObject(new List<Recipient>
                    {
                        (Recipient)new ContactItem
                        {
                            Uid = user.Uid,
                            UserName = user.Name,
                            OriginalDisplayName = user.DisplayName,
                            AvatarUri = user.AvatarUri
                        }
                    }));
                    break;

                case (int)Interfaces.UidType.GroupChat:
                    _sessionId = Intent.GetLongExtra(ExtraSessionId, -1);
                    var gm = Client.GetGroupMembers(_sessionId);
                    if (gm == null)
                    {
                        UI.ReportUnrecoverableError(this, "Session is null.");
                        return;
                    }
                    // Removes the current user from the group's members so the sender is not
                    // listed as a recipient.
                    Intent.PutExtra(ExtraRecipients, JsonConvert.SerializeObject(gm.Where(x => x.Uid != Client.Uid).Select(x => (Recipient)x).ToList()));
                    break;
            }

            _editor = new AnnouncementEditor();
            // CommitNow attaches the editor synchronously, so it is already in place when the menu
            // handlers read its fields.
            SupportFragmentManager.BeginTransaction()
                .Replace(Android.Resource.Id.Content, _editor)
                .CommitNow();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // ShowAsAction.Always keeps the check icon visible in the action bar rather than
            // moving it to the overflow menu.
            menu.Add(0, PostAnnouncementMenu, 0, Resource.String.menu_post)
                .SetIcon(Resource.Drawable.ic_check_white_24dp)
                .SetShowAsActionFlags(ShowAsAction.Always);
            return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The up arrow set up in OnCreate behaves the same as pressing the back button.
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    break;
                case PostAnnouncementMenu:
                    UI.HideKeyboard(this);
                    var title = _editor.Title;
                    var body = _editor.Body;
                    // Only the title is required; an empty body is sent as-is.
                    if (string.IsNullOrWhiteSpace(title))
                    {
                        Snackbar.Make(FindViewById(Android.Resource.Id.Content), Resource.String.error_anncempty, Snackbar.LengthLong).Show();
                        break;
                    }
                    // A non-cancelable spinner blocks input until one of the three completion
                    // paths below dismisses it.
                    var dialog = new ProgressDialog(this);
                    dialog.SetProgressStyle(ProgressDialogStyle.Spinner);
                    dialog.SetCancelable(false);
                    dialog.SetCanceledOnTouchOutside(false);
                    dialog.SetMessage(GetString(Resource.String.sending_announcement));
                    dialog.Show();
                    // Shared handler for unexpected errors; it is run on the UI thread from the
                    // generic catch block.
                    var showConnectionError = new Action(() =>
                    {
                        dialog.Dismiss();
                        Snackbar.Make(FindViewById(Android.Resource.Id.Content), Resource.String.status_cannot_connect, Snackbar.LengthLong).Show();
                    });
                    // launch network thread
                    Task.Run(async () =>
                    {
                        // The editor's schedule and receipt settings are read once at the start of
                        // the task, so the request uses these values.
                        var startDate = _editor.PushDateTime;
                        var smsDate = _editor.SMSDateTime;
                        var callDate = _editor.VoiceDateTime;
                        var requiresReceipt = _editor.RequiresReceipt;

                        // Maps each recipient to a receiver entry. For a group chat with id 42,
                        // every entry gets Relationship ChatGroupID and RelationshipVia 42; for a
                        // user session it gets None and 0. The sequence is lazy and is turned into
                        // a list when the notice is built.
                        var receivers = JsonConvert.DeserializeObject<List<Recipient>>(Intent.GetStringExtra(ExtraRecipients)).Select(x => new APICreateGroupChatItem()
                        {
                            Uid = x.Id,
                            UidType = (byte)x.Type,
                            IsAdmin = false,
                            Relationship = _sessionType == (int)Interfaces.UidType.User ? APIRelationshipVia.None : APIRelationshipVia.ChatGroupID,
                            RelationshipVia = _sessionType == (int)Interfaces.UidType.User ? 0 : _sessionId
                        });

                        // RequireConfirm is sent as the byte 1 or 0, and ChatGroup_ID is the
                        // session id only for a group chat.
                        var notice = new APISendNotification()
                        {
                            Title = title,
                            Content = body,
                            ContentType = 0,
                            Receivers = receivers.ToList(),
                            RequireConfirm = requiresReceipt ? (byte)1 : (byte)0,
                            ExpectingInAppPromtTime = startDate,
                            ExpectingSMSPromtTime = smsDate,
                            ExpectingPhoneCallTime = callDate,
                            ChatGroup_ID = _sessionType == (int)Interfaces.UidType.GroupChat ? _sessionId : 0
                        };

                        try
                        {
                            var response = await Client.PostAnnouncement(notice);

                            // When the server asks for confirmation, the announcement is
                            // acknowledged right away, before the result is returned; if that call
                            // throws, the failure is sent to App Center and the result is still
                            // returned, because the post itself succeeded.
                            if (response.RequiresConfirmation)
                            {
                                try
                                {
                                    await Client.AcknowledgeAnnouncement(response.ZhihuiID);
                                }
                                catch (System.Exception ackEx)
                                {
                                    Microsoft.AppCenter.Crashes.Crashes.TrackError(ackEx);
                                }
                            }

                            // The result Intent carries the title, the body, the announcement id
                            // from ZhihuiID and the chat id returned by the server.
                            RunOnUiThread(() =>
                            {
                                dialog.Dismiss();
                                SetResult(Result.Ok, new Intent().PutExtra(ResultTitle, title).PutExtra(ResultBody, body).PutExtra(ResultAnnouncement, response.ZhihuiID).PutExtra(ResultGroupChat, response.ChatId));
                                Finish();
                            });
                        }
                        catch (ChatClientException chex)
                        {
                            RunOnUiThread(() =>
                            {
                                dialog.Dismiss();
                                Snackbar.Make(FindViewById(Android.Resource.Id.Content), chex.Message, Snackbar.LengthLong).Show();
                            });
                        }
                        catch (System.Exception ex)
                        {
                            // Any other failure is reported to App Center and shown only as a
                            // generic cannot-connect message.
                            Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
                            RunOnUiThread(showConnectionError);
                        }
                    });
                    break;
            }
            // Returns true for every item id, including ones this switch does not handle.
            return true;
        }
    }
}
