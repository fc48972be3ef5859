/*
 * Shows one announcement taken from the hosting Chat activity and lets the user acknowledge it,
 * hide it or open its responses. After the view is inflated and bound, OnActivityCreated builds
 * the body text and then, on a background task, loads all responses, refreshes the responded state
 * from the current user's entry and marks an untouched announcement read. The _responded flag,
 * shared by that task, the reply button handler and the UI thread, decides whether a click hides
 * the board through OnCollapse or sends an acknowledgement. Client errors show their own message
 * in a snackbar; any other exception is reported to App Center Crashes and shown as a generic
 * message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Android.OS;
using Android.Support.V4.App;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Client.AndroidClient.Activities;
using System.Diagnostics;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Support.Design.Widget;
using Android.Content;
using Microsoft.AppCenter.Crashes;

namespace Bellanex.Client.AndroidClient.Fragments
{
    public class AnnouncementBoard : Android.Support.V4.App.Fragment
    {
        private readonly ViewModelClient Client = GlobalConfig.GetConfiguration().VMClient;

        /// <summary>
        /// Raised after the user hides an announcement that is already answered, so the host can
        /// collapse the board.
        /// </summary>
        public event EventHandler OnCollapse;
        
        public AppCompatTextView Title { get; private set; }
        public AppCompatTextView Body { get; private set; }
        public AppCompatButton ViewResponsesButton { get; private set; }
        public AppCompatButton ReplyButton { get; private set; }

        private List<AnnouncementUserResponse> _responses;
        /// <summary>
        /// True when the announcement needs no confirmation or the user has acknowledged it; it
        /// switches the reply button from sending an acknowledgement to hiding the board.
        /// </summary>
        private bool _responded = false;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            // attachToRoot is false because the fragment manager attaches the returned view to the
            // container itself.
            var view = inflater.Inflate(Resource.Layout.view_announcement, container, attachToRoot: false);
            BindWidgets(view);
            return view;
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);

            // Without an announcement on a Chat host there is nothing to show, and the else branch
            // finishes the activity.
            if (this.Activity is Activities.Chat chat && chat.Announcement is ZhihuiInfo info)
            {
                var senderName = Client.GetUserDisplayName(info.SenderUid, info.ChatId);
                // Timestamp is read as a Windows file time in UTC and shown in local time, with
                // unpadded month and day and a 24-hour clock.
                var timestamp = DateTime.FromFileTimeUtc(info.Timestamp).ToLocalTime().ToString("yyyy/M/d HH:mm");

                var body = new StringBuilder(info.Content?.Trim() ?? string.Empty);
                // The blank-line separator is added only when there is content, so an empty or
                // whitespace-only body starts directly with the sender line.
                if (body.Length > 0)
                {
                    body.Append(Environment.NewLine + Environment.NewLine);
                }
                body.Append(GetString(Resource.String.description_announcement, senderName, timestamp));
                if (info.RequiresConfirmation)
                {
                    // Both inserts go at position 0, so the second lands in front of the first:
                    // the result is the response-required notice, a blank line, then the content
                    // and sender line.
                    body.Insert(0, Environment.NewLine + Environment.NewLine);
                    body.Insert(0, GetString(Resource.String.description_announcement_response_required));
                }

                Title.Text = info.Title;
                Body.Text = body.ToString();

                // Starts from the locally known own response, so the button is correct before the
                // network call finishes.
                _responded = !info.RequiresConfirmation || Client.GetSelfResponse(info.ZhihuiID) == ResponseType.Acknowledged;

                Task.Run(async () =>
                {
                    try
                    {
                        _responses = await Client.GetAnnouncementResponses(info.ZhihuiID);

                        // Find returns null when the current user has no entry, the pattern then
                        // fails and _responded keeps its local value.
                        if (_responses.Find(x => x.UserId == Client.Uid)?.ResponseType is ResponseType res)
                        {
                            _responded = !info.RequiresConfirmation || res == ResponseType.Acknowledged;
                            // No response yet (not even read) is reported as read as soon as the
                            // board is shown.
                            if (res == ResponseType.None)
                            {
                                await Client.MarkAnnouncementRead(info.ZhihuiID);
                            }
                        }

                        // Widgets may only be changed on the UI thread, so the label update is
                        // posted back from the background task.
                        Activity.RunOnUiThread(delegate
                        {
                            if (_responded)
                            {
                                ReplyButton.Text = Context.GetText(Resource.String.button_announcement_acknowledge);
                            }
                        });
                    }
                    catch (ChatClientException ex)
                    {
                        Activity.RunOnUiThread(delegate
                        {
                            Snackbar.Make(ReplyButton, ex.Message, Snackbar.LengthLong).Show();
                        });
                    }
                    catch (System.Exception e)
                    {
                        // Unexpected failures are sent to App Center before the generic message is
                        // shown.
                        Crashes.TrackError(e);
                        Activity.RunOnUiThread(delegate
                        {
                            Snackbar.Make(ReplyButton, Resource.String.execute_problem_general, Snackbar.LengthLong).Show();
                        });
                    }
                });

                // When already answered, a click hides the announcement on the client and raises
                // OnCollapse. Otherwise it acknowledges in the background and sets _responded, so
                // the next click hides it.
                ReplyButton.Click += delegate
                {
                    if (_responded)
                    {
                        info.Expand = 0;
                        Client.ToggleAnnouncementVisibility(info.ZhihuiID, isVisible: false);
                        OnCollapse?.Invoke(this, EventArgs.Empty);
                    }
                    else
                    {
                        Task.Run(async () =>
                        {
                            try
                            {
                                await Client.AcknowledgeAnnouncement(info.ZhihuiID);

                                _responded = true;
                                Activity.RunOnUiThread(delegate
                                {
                                    ReplyButton.Text = Context.GetText(Resource.String.button_announcement_acknowledge);
                                });
                            }
                            catch (ChatClientException ex)
                            {
                                Activity.RunOnUiThread(delegate
                                {
                                    Snackbar.Make(ReplyButton, ex.Message, Snackbar.LengthLong).Show();
                                });
                            }
                            catch (System.Exception e)
                            {
                                Crashes.TrackError(e);
                                Activity.RunOnUiThread(delegate
                                {
                                    Snackbar.Make(ReplyButton, Resource.String.execute_problem_general, Snackbar.LengthLong).Show();
                                });
                            }
                        });
                    }
                };

                ViewResponsesButton.Click += delegate
                {
                    // The responses screen receives the announcement id under "ID" and the chat id
                    // under "GroupID"; these keys must match what that activity reads.
                    StartActivity(new Intent(Activity, typeof(AnnouncementResponses)).PutExtra("ID", info.ZhihuiID).PutExtra("GroupID", info.ChatId));
                };
            }
            else
            {
                // The announcement has disappeared.
                this.Activity.Finish();
            }
        }

        /// <summary>
        /// Looks up the four widgets by id; OnCreateView runs this before OnActivityCreated uses
        /// them.
        /// </summary>
        private void BindWidgets(View view)
        {
            Title = view.FindViewById<AppCompatTextView>(Resource.Id.view_announcement_title);
            Body = view.FindViewById<AppCompatTextView>(Resource.Id.view_announcement_body);
            ViewResponsesButton = view.FindViewById<AppCompatButton>(Resource.Id.view_announcement_responsesButton);
            ReplyButton = view.FindViewById<AppCompatButton>(Resource.Id.view_announcement_replyButton);
        }
    }
}
