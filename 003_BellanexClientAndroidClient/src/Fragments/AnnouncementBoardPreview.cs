/*
 * Shows a preview of the host chat's announcement with two buttons: one opens its responses screen
 * and one expands it. Both buttons are wired only once the host activity is known. The host must
 * be a Chat activity whose Announcement is a ZhihuiInfo; otherwise the activity is closed.
 * Expanding updates the shared client and then raises OnExpand, so the owner can swap this preview
 * for the full view.
 */
using Android.App;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Views;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Client.AndroidClient.Activities;
using System;

namespace Bellanex.Client.AndroidClient.Fragments
{
	public class AnnouncementBoardPreview : Android.Support.V4.App.Fragment
	{
		/// <summary>
		/// Taken from the global configuration when the fragment is constructed, so it is the
		/// client instance shared with the rest of the app.
		/// </summary>
		private readonly ViewModelClient Client = GlobalConfig.GetConfiguration().VMClient;

		public AppCompatButton ViewResponsesButton { get; private set; }

		public AppCompatButton ExpandButton { get; private set; }

		public event EventHandler OnExpand;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			base.OnCreateView(inflater, container, savedInstanceState);

			// attachToRoot is false because the fragment manager attaches the returned view to the
			// container itself.
			var view = inflater.Inflate(Resource.Layout.MassCommunicationPreview, container, false);
			this.BindWidgets(view);

			return view;
		}

		public override void OnActivityCreated(Bundle savedInstanceState)
		{
			base.OnActivityCreated(savedInstanceState);

			// Wiring happens here rather than in OnCreateView because it needs the host activity
			// and its current announcement.
			if (this.Activity is Activities.Chat chat && chat.Announcement is ZhihuiInfo info)
			{
				this.ViewResponsesButton.Click += (object e, EventArgs i) => this.StartActivity(new Android.Content.Intent(this.Activity, typeof(AnnouncementResponses)).PutExtra("ID", info.ZhihuiID).PutExtra("GroupID", info.ChatId));
				this.ExpandButton.Click += (object e, EventArgs i) =>
				{
					// The local copy is marked expanded before the client call, so code that reads
					// info after OnExpand sees the new state.
					info.Expand = 1;
					this.Client.ToggleAnnouncementVisibility(info.ZhihuiID, true);
					OnExpand?.Invoke(this, EventArgs.Empty);
				};
			}
			else
			{
				this.Activity.Finish();
			}
		}

		private void BindWidgets(View view)
		{
			this.ViewResponsesButton = view.FindViewById<AppCompatButton>(Resource.Id.view_request_response_button);
			this.ExpandButton = view.FindViewById<AppCompatButton>(Resource.Id.expand_request_note_button);
		}
	}
}
