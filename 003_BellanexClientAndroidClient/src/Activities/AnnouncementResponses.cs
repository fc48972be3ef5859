/*
 * Shows who has responded to one announcement, as text in a bottom sheet over a translucent
 * background. OnCreate looks the announcement up by the id extra. A background task then fetches
 * the responses, builds one line for each responder other than the sender, and posts the text to
 * the UI thread while hiding the progress bar. Widgets are reached through a layout binding that
 * every SetContentView overload rebuilds, so the view properties stay null until a layout is set.
 * Tapping the background closes the activity.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Client.AndroidClient.Source.Callbacks;
using Bellanex.Client.AndroidClient.Utils;
using Xamarin.Android.Design;

namespace Bellanex.Client.AndroidClient.Activities
{
    /// <summary>
    /// Represents an activity to display announcement responses.
    /// </summary>
    [Activity(
        Theme = "@style/RENVILIN.App.Translucent",
        Label = "Announcement Responses",
        NoHistory = true,
        Name = "com.bellanex.android.ResponsesActivity")
    ]
    public class AnnouncementResponses : AppCompatActivity
    {
        public const string ExtraAnnouncementId = "ID";
        public const string ExtraGroupId = "GroupID";
        /// <summary>
        /// Shared view-model client from the global configuration, used for the announcement, its
        /// responses and user display names.
        /// </summary>
        private readonly ViewModelClient Client = GlobalConfig.GetConfiguration().VMClient;

        private Binding.AnnouncementResponses __layout_binding;

        /// <summary>
        /// These read through the binding and return null while no layout has been set.
        /// </summary>
        public View ResponsesBackground => __layout_binding?.ResponsesBackground;
        public LinearLayout ResponseSheet => __layout_binding?.ResponseSheet;
        public ContentLoadingProgressBar ResponseProgress => __layout_binding?.ResponseProgress;
        public AppCompatTextView ResponsesBody => __layout_binding?.ResponsesBody;

        private ZhihuiInfo _announcement { get; set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.activity_announcement_responses);
            // A missing extra falls back to -1, which is passed to the client like any other id; a
            // null result ends setup with an error report, and then no click handlers are
            // attached.
            _announcement = Client.GetAnnouncementById(Intent.GetLongExtra(ExtraAnnouncementId, -1));
            if (_announcement == null)
            {
                UI.ReportUnrecoverableError(this, "Cannot show responses for Announcement -1.");
                return;
            }

            Task.Run(async () =>
            {
                var responses = await Client.GetAnnouncementResponses(_announcement.ZhihuiID);
                // A null list stops the task without touching the UI, so the progress bar stays
                // visible.
                if (responses == null)
                    return;

                var responseBody = new StringBuilder();
                if (responses.Count == 0)
                {
                    // An empty list shows a placeholder text instead of an empty sheet.
                    responseBody.Append(GetString(Resource.String.responses_placeholder));
                }
                else
                {
                    foreach (var response in responses)
                    {
                        // The announcement sender's own response is left out of the list.
                        if (response.UserId != _announcement.SenderUid)
                        {
                            // The name lookup uses the group id extra, or -1 when it is absent; a
                            // null name falls back to the none placeholder.
                            var name = Client.GetUserDisplayName(response.UserId, Intent.GetLongExtra(ExtraGroupId, -1))
                                           ?? GetString(Resource.String.placeholder_none);

                            responseBody.Append("• " + name + "：");
                            // Response types other than these three add nothing after the name.
                            switch (response.ResponseType)
                            {
                                case ResponseType.Acknowledged:
                                    responseBody.Append(GetString(Resource.String.response_ack));
                                    break;
                                case ResponseType.Accepted:
                                    responseBody.Append(GetString(Resource.String.response_agree));
                                    break;
                                case ResponseType.Declined:
                                    responseBody.Append(GetString(Resource.String.response_disagree));
                                    break;
                            }

                            // -1 marks a response with no time. Other values are read as Windows
                            // file time in UTC, converted to local time and shown as month/day and
                            // 24-hour time, with no year.
                            if (response.LastUpdated != -1)
                            {
                                var date = DateTime.FromFileTimeUtc(response.LastUpdated).ToLocalTime();
                                responseBody.Append($" ({date:M/d HH:mm})");
                            }

                            responseBody.Append(Environment.NewLine);
                        }
                    }
                }

                // Widget writes must happen on the UI thread, so the finished text is posted
                // there.
                RunOnUiThread(() =>
                {
                    ResponsesBody.Text = responseBody.ToString();
                    ResponseProgress.Visibility = ViewStates.Invisible;
                });
            });

            // set callbacks
            ResponsesBackground.Click += (e, i) => { Finish(); };
            // Changes in the sheet's state are handled by BottomActivityCallback, which is given
            // this activity.
            BottomSheetBehavior.From(ResponseSheet).SetBottomSheetCallback(
                new BottomActivityCallback(this));
        }

        /// <summary>
        /// Each overload rebuilds the binding before handing the layout to the base class; the view
        /// overloads bind to the given view, and the resource-id overloads bind to the activity
        /// itself.
        /// </summary>
        public override void SetContentView(View view)
        {
            __layout_binding = new Binding.AnnouncementResponses(view, null);
            base.SetContentView(view);
        }

        /// <summary>
        /// Works like the public overload but passes the binding a handler for layout items it
        /// cannot find.
        /// </summary>
        private void SetContentView(View view, OnLayoutItemNotFoundHandler onLayoutItemNotFound)
        {
            __layout_binding = new Binding.AnnouncementResponses(view, onLayoutItemNotFound);
            base.SetContentView(view);
        }

        public override void SetContentView(View view, ViewGroup.LayoutParams @params)
        {
            __layout_binding = new Binding.AnnouncementResponses(view, null);
            base.SetContentView(view, @params);
        }

        private void SetContentView(View view, ViewGroup.LayoutParams @params,
            OnLayoutItemNotFoundHandler onLayoutItemNotFound)
        {
            __layout_binding = new Binding.AnnouncementResponses(view, onLayoutItemNotFound);
            base.SetContentView(view, @params);
        }

        public override void SetContentView(int layoutResID)
        {
            __layout_binding = new Binding.AnnouncementResponses(this, null);
            base.SetContentView(layoutResID);
        }

        private void SetContentView(int layoutResID, OnLayoutItemNotFoundHandler onLayoutItemNotFound)
        {
            __layout_binding = new Binding.AnnouncementResponses(this, onLayoutItemNotFound);
            base.SetContentView(layoutResID);
        }
    }
}
