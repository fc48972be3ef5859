/*
 * Shows and edits one user's settings for one chat group, using the client's local cache and the
 * group ID passed in the intent. OnCreate looks up the group and exits early if it is missing or
 * marked removed. Otherwise it sets two switches from the cached flags and attaches a handler to
 * every control. The toggles and the nickname change call the server on a background task, keep
 * related controls disabled meanwhile and show a snackbar on failure. Deleting the session, or
 * getting Ok back from the management screen, finishes this activity with Ok for its caller.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Widget;
using Android.OS;
using Bellanex.ChatClient;
using Bellanex.Client.AndroidClient.Utils;
using Bellanex.ChatClient.VM;
using Bellanex.Interfaces;
using Microsoft.AppCenter.Crashes;

namespace Bellanex.Client.AndroidClient.Activities {
	[Activity(Label = "@string/session_info", Name = "com.bellanex.android.GroupInfoActivity")]
	public partial class GroupInfo : AppCompatActivity {
		/// <summary>
		/// Taken from the global configuration when the activity is constructed; every handler
		/// shares this client and _group.
		/// </summary>
		private readonly ViewModelClient Client = GlobalConfig.GetConfiguration().VMClient;
		private ChatGroupInfo _group;

		/// <summary>
		/// Intent extra key for the group ID, read as a long here and passed on unchanged to
		/// GroupManagement and GroupMembers.
		/// </summary>
		public const string ExtraGroupId = "ID";

		/// <summary>
		/// Request code for GroupManagement; OnActivityResult reacts only to this code.
		/// </summary>
		private const int LeaveGroupCallback = 0;


		protected override void OnCreate(Bundle savedInstanceState) {
			base.OnCreate(savedInstanceState);
			SetContentView(Resource.Layout.GroupInfo);
			UI.EnableNavigableActionBar(SupportActionBar, GetString(Resource.String.group_details));

			// A missing extra yields -1, which is looked up like any other ID; a null result is
			// reported as unrecoverable below.
			_group = Client.GetChatGroupInfoFromLocalCache(Intent.GetLongExtra(ExtraGroupId, -1));
			if (_group == null) {
				UI.ReportUnrecoverableError(this, "GroupInfoActivity: Group is null.");
				return;
			}
			// A removed group shows a toast and closes before any handler is attached.
			if (_group.Status == ChatGroupStatus.Removed) {
				Toast.MakeText(this, Resource.String.removed_from_group, ToastLength.Long).Show();
				Finish();
				return;
			}

			SessionAltNameButton.Visibility = Android.Views.ViewStates.Gone;
			// Mute and ShowName are byte flags; only the value 1 counts as on, so 2 shows the
			// switch off.
			SessionDoNotDisturbSwitch.Checked = _group.Mute == 1;
			SessionShowSenderSwitch.Checked = _group.ShowName == 1;

			GroupMembersButton.Click += OnViewGroupMembers;
			GroupManagementButton.Click += OnViewGroupSettings;
			GroupIdentityButton.Click += OnChangeIdentity;
			SessionDoNotDisturbSwitch.Click += OnToggleNotifications;
			SessionShowSenderSwitch.Click += OnToggleSenderName;
			SessionClearHistoryButton.Click += OnDeleteSession;
		}

		private void OnToggleSenderName(object sender, EventArgs e) {
			// Disabling the switch first means a second tap cannot start another request while
			// this one runs.
			SenderNameHelper(true);
			System.Threading.Tasks.Task.Run(async () => {
				try {
					// The local cache is written before the server call, so it keeps the new value
					// whether or not that call succeeds.
					_group.ShowName = (byte)(SessionShowSenderSwitch.Checked ? 1 : 0);
					Client.SaveChatGroupInfoToLocalCache(_group);
					await WebApis.UserFigureSetUserShowDisplayName(_group.GID, UidType.GroupChat, SessionShowSenderSwitch.Checked ? (byte)1 : (byte)0, Client.Uid, Client.SessionKey);
                }
				catch (ChatClientException ex) {
					RunOnUiThread(() => Snackbar.Make(GroupIdentityButton, ex.Message, Snackbar.LengthLong).Show());
				}
				catch (Exception ex) {
					Crashes.TrackError(ex);
					RunOnUiThread(() => Snackbar.Make(GroupIdentityButton, Resource.String.generic_error, Snackbar.LengthLong).Show());
				}
				// Both catches handle their exceptions, so this runs after success and failure
				// alike and re-enables the controls.
				SenderNameHelper(false);
			});
		}

		/// <summary>
		/// Marshals to the UI thread because it is also called from the background task.
		/// </summary>
		private void SenderNameHelper(bool inProgress) {
			RunOnUiThread(() => {
				SessionShowSenderTitle.Enabled = !inProgress;
				SessionShowSenderSubtitle.Enabled = !inProgress;
				SessionShowSenderSwitch.Enabled = !inProgress;
			});
		}

		private void OnChangeIdentity(object sender, EventArgs e) {
			// Every exit path below (cancel, unchanged name, finished rename) turns the button
			// back on.
			GroupIdentityButton.Enabled = false;
			GroupMember user = Client.GetGroupMemberInfo(_group.GID, Client.Uid);
			Android.Views.View view = LayoutInflater.Inflate(Resource.Layout.DialogEditName, null);
			var editor = view.FindViewById<Android.Support.V7.Widget.AppCompatEditText>(Resource.Id.NameEditor);
			editor.Text = user?.Nickname ?? string.Empty;
			editor.SetSelection(0, editor.Text.Length);
			new Android.Support.V7.App.AlertDialog.Builder(this)
				.SetCancelable(false)
				.SetIcon(Resource.Mipmap.ic_launcher_round)
				.SetTitle(Resource.String.session_change_identity_title)
				.SetView(view)
				.SetPositiveButton(Resource.String.ok, (o, i) => {
					String name = editor.Text;
					// With no member record, user?.Nickname is null, so any text, even an empty
					// one, differs and is sent to the server.
					if (name != user?.Nickname) {
						System.Threading.Tasks.Task.Run(async delegate {
							try {
								await Client.SetInGroupNickname(_group.GID, name);
							}
							catch (ChatClientException ex) {
								RunOnUiThread(() => Snackbar.Make(GroupIdentityButton, ex.Message, Snackbar.LengthLong).Show());
							}
							catch (Exception ex) {
								Crashes.TrackError(ex);
								RunOnUiThread(() => Snackbar.Make(GroupIdentityButton, Resource.String.generic_error, Snackbar.LengthLong).Show());
							}
							RunOnUiThread(() => GroupIdentityButton.Enabled = true);
						});
					}
					else {
						GroupIdentityButton.Enabled = true;
					}
				})
				.SetNegativeButton(Resource.String.cancel, (o, i) => {
					GroupIdentityButton.Enabled = true;
				})
				.Show();
		}

		private void OnDeleteSession(object sender, EventArgs e) {
			new Android.Support.V7.App.AlertDialog.Builder(this)
				.SetCancelable(false)
				.SetIcon(Resource.Mipmap.ic_launcher_round)
				.SetTitle(Resource.String.session_delete)
				.SetMessage(Resource.String.session_delete_question)
				.SetPositiveButton(Resource.String.ok, (o, i) => {
					// Only the local session is removed; the result Ok tells the caller it is
					// gone.
					Client.DeleteLocalSession(_group.GID, (byte)UidType.GroupChat);
					RunOnUiThread(delegate {
						Toast.MakeText(this, GetString(Resource.String.session_deleted_feedback, _group.Name), ToastLength.Long).Show();
						SetResult(Result.Ok);
						Finish();
					});
				})
				.SetNegativeButton(Resource.String.cancel, (o, i) => { })
				.Show();
		}

		private void OnViewGroupSettings(object sender, EventArgs e) {
			StartActivityForResult(new Intent(this, typeof(GroupManagement)).PutExtra(ExtraGroupId, _group.GID), LeaveGroupCallback);
		}

		protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data) {
			// Passes Ok from GroupManagement on to this activity's caller and closes; any other
			// result leaves this screen open.
			if (requestCode == LeaveGroupCallback && (int)resultCode == (int)Result.Ok) {
				SetResult(Result.Ok);
				Finish();
			}
		}

		private void OnViewGroupMembers(object sender, EventArgs e) {
			StartActivity(new Intent(this, typeof(GroupMembers)).PutExtra(ExtraGroupId, _group.GID));
		}

		private void OnToggleNotifications(object sender, EventArgs e) {
			DoNotDisturbHelper(true);
			System.Threading.Tasks.Task.Run(async () => {
				try {
					// Click fires after the switch has flipped, so Checked already holds the
					// requested mute state.
					await Client.MuteSession(_group.GID, UidType.GroupChat, SessionDoNotDisturbSwitch.Checked);
				}
				catch (ChatClientException ex) {
					RunOnUiThread(delegate {
						Snackbar.Make(SessionDoNotDisturbSwitch, ex.Message, Snackbar.LengthLong).Show();
						// On failure the switch is flipped back to its state before the tap,
						// keeping it in line with the server.
						SessionDoNotDisturbSwitch.Checked = !SessionDoNotDisturbSwitch.Checked;
					});
				}
				catch (Exception ex) {
					Crashes.TrackError(ex);
					RunOnUiThread(delegate {
						Snackbar.Make(SessionDoNotDisturbSwitch, Resource.String.generic_error, Snackbar.LengthLong).Show();
						SessionDoNotDisturbSwitch.Checked = !SessionDoNotDisturbSwitch.Checked;
					});
				}
				DoNotDisturbHelper(false);
			});
		}

		private void DoNotDisturbHelper(bool inProgress) {
			RunOnUiThread(() => {
				SessionDoNotDisturbTitle.Enabled = !inProgress;
				SessionDoNotDisturbSubtitle.Enabled = !inProgress;
				SessionDoNotDisturbSwitch.Enabled = !inProgress;
			});
		}

		public override bool OnOptionsItemSelected(Android.Views.IMenuItem item) {
			switch (item.ItemId) {
				case global::Android.Resource.Id.Home:
					// The action bar's Home item acts like Back; the method returns false whatever
					// item was chosen.
					base.OnBackPressed();
					break;
			}

			return false;
		}
	}
}
