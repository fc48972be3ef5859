using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Views;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Client.AndroidClient.Utils;
using Bellanex.Interfaces;
using Microsoft.AppCenter.Crashes;

namespace Bellanex.Client.AndroidClient.Activities {
	/// <summary>
	/// Group settings: the group's name, do-not-disturb and mute (admins only), and leaving the
	/// group. Result.Ok tells GroupInfo that the group is gone.
	/// </summary>
	[Activity(Name = "com.bellanex.android.GroupManagementActivity")]
	public class GroupManagement : AppCompatActivity {
		private readonly ViewModelClient Client = GlobalConfig.GetConfiguration().VMClient;
		private global::Binding.GroupManagement R;
		private ChatGroupInfo _group;
		private bool _isAdmin;

		public const string ExtraGroupId = "ID";

		/// <summary>
		/// Do-not-disturb spans are milliseconds of the UTC day; a group with no span stored is
		/// silenced for the whole day.
		/// </summary>
		private const int MillisecondsPerDay = 24 * 60 * 60 * 1000;

		protected override void OnCreate(Bundle savedInstanceState) {
			base.OnCreate(savedInstanceState);
			SetContentView(Resource.Layout.GroupManagement);
			UI.EnableNavigableActionBar(SupportActionBar, GetString(Resource.String.group_management));
			R = new global::Binding.GroupManagement(this);

			_group = Client.GetChatGroupInfoFromLocalCache(Intent.GetLongExtra(ExtraGroupId, -1));
			if (_group == null) {
				UI.ReportUnrecoverableError(this, "GroupManagementActivity: Group is null.");
				return;
			}

			R.GroupName.Text = _group.Name;
			R.GroupDoNotDisturbSwitch.Checked = _group.IsGroupPushDisabled;
			R.GroupMuteSwitch.Checked = _group.IsMessagingRestricted;

			// The server lets only admins change these settings; everyone else sees the note.
			_isAdmin = Client.GetGroupMemberInfo(_group.GID, Client.Uid)?.IsAdmin ?? false;
			R.GroupAdminNote.Visibility = _isAdmin ? ViewStates.Gone : ViewStates.Visible;
			SettingsHelper(false);

			R.ChangeGroupNameButton.Click += OnChangeName;
			R.GroupDoNotDisturbSwitch.Click += OnToggleDoNotDisturb;
			R.GroupMuteSwitch.Click += OnToggleMute;
			R.GroupLeaveButton.Click += OnLeaveGroup;
		}

		private void OnChangeName(object sender, EventArgs e) {
			View view = LayoutInflater.Inflate(Resource.Layout.DialogEditName, null);
			var editor = view.FindViewById<Android.Support.V7.Widget.AppCompatEditText>(Resource.Id.NameEditor);
			editor.Text = _group.OriginalName ?? string.Empty;
			editor.SetSelection(0, editor.Text.Length);
			new Android.Support.V7.App.AlertDialog.Builder(this)
				.SetIcon(Resource.Mipmap.ic_launcher_round)
				.SetTitle(Resource.String.change_group_name)
				.SetView(view)
				.SetPositiveButton(Resource.String.ok, (o, i) => {
					string name = editor.Text.Trim();
					if (string.IsNullOrEmpty(name)) {
						Snackbar.Make(R.GroupName, Resource.String.group_name_required, Snackbar.LengthLong).Show();
						return;
					}
					UpdateSetting(async () => {
						await WebApis.SetChatGroupDisplayName(_group.GID, name, Client.Uid, Client.SessionKey);
						_group.OriginalName = name;
						Client.SaveChatGroupInfoToLocalCache(_group);
						RunOnUiThread(() => R.GroupName.Text = _group.Name);
					}, null);
				})
				.SetNegativeButton(Resource.String.cancel, (o, i) => { })
				.Show();
		}

		private void OnToggleDoNotDisturb(object sender, EventArgs e) {
			bool muted = R.GroupDoNotDisturbSwitch.Checked;
			UpdateSetting(async () => {
				await WebApis.ChatGroupSetMuted(_group.GID, muted, SilentSpans(), Client.Uid, Client.SessionKey);
				_group.IsGroupPushDisabled = muted;
				Client.SaveChatGroupInfoToLocalCache(_group);
			}, () => R.GroupDoNotDisturbSwitch.Checked = !muted);
		}

		/// <summary>
		/// The stored span as the server takes it: one (from, to) pair, or two when the span runs
		/// past midnight (the client reads the end back from the second pair).
		/// </summary>
		private List<Tuple<int, int>> SilentSpans() {
			int from = _group.GroupPushDisabledStartAt, to = _group.GroupPushDisabledEndAt;
			if (from == to)
				return new List<Tuple<int, int>> { Tuple.Create(0, MillisecondsPerDay) };
			if (from < to)
				return new List<Tuple<int, int>> { Tuple.Create(from, to) };
			return new List<Tuple<int, int>> { Tuple.Create(from, MillisecondsPerDay), Tuple.Create(0, to) };
		}

		private void OnToggleMute(object sender, EventArgs e) {
			bool rejected = R.GroupMuteSwitch.Checked;
			UpdateSetting(async () => {
				await WebApis.ChatGroupSetReject(_group.GID, rejected, Client.Uid, Client.SessionKey);
				_group.IsMessagingRestricted = rejected;
				Client.SaveChatGroupInfoToLocalCache(_group);
			}, () => R.GroupMuteSwitch.Checked = !rejected);
		}

		/// <summary>
		/// Sends one settings request with the settings disabled. A failed request runs onFailure
		/// (which flips a switch back to match the server) and shows the error.
		/// </summary>
		private void UpdateSetting(Func<Task> request, Action onFailure) {
			SettingsHelper(true);
			Task.Run(async () => {
				try {
					await request();
				}
				catch (ChatClientException ex) {
					RunOnUiThread(() => {
						onFailure?.Invoke();
						Snackbar.Make(R.GroupLeaveButton, ex.Message, Snackbar.LengthLong).Show();
					});
				}
				catch (Exception ex) {
					Crashes.TrackError(ex);
					RunOnUiThread(() => {
						onFailure?.Invoke();
						Snackbar.Make(R.GroupLeaveButton, Resource.String.generic_error, Snackbar.LengthLong).Show();
					});
				}
				RunOnUiThread(() => SettingsHelper(false));
			});
		}

		/// <summary>
		/// The admin-only controls are enabled for admins while no request is pending.
		/// </summary>
		private void SettingsHelper(bool inProgress) {
			bool enabled = _isAdmin && !inProgress;
			R.ChangeGroupNameButton.Enabled = enabled;
			R.GroupDoNotDisturbTitle.Enabled = enabled;
			R.GroupDoNotDisturbSubtitle.Enabled = enabled;
			R.GroupDoNotDisturbSwitch.Enabled = enabled;
			R.GroupMuteTitle.Enabled = enabled;
			R.GroupMuteSubtitle.Enabled = enabled;
			R.GroupMuteSwitch.Enabled = enabled;
		}

		private void OnLeaveGroup(object sender, EventArgs e) {
			new Android.Support.V7.App.AlertDialog.Builder(this)
				.SetCancelable(false)
				.SetIcon(Resource.Mipmap.ic_launcher_round)
				.SetTitle(Resource.String.warning_leave_title)
				.SetMessage(Resource.String.warning_leave_message)
				.SetPositiveButton(Resource.String.ok, (o, i) => {
					R.GroupLeaveButton.Enabled = false;
					Task.Run(async () => {
						try {
							await WebApis.LeaveGroupChat(_group.GID, Client.Uid, Client.SessionKey);
							Client.DeleteLocalSession(_group.GID, (byte)UidType.GroupChat);
							RunOnUiThread(() => {
								// Ok tells GroupInfo, and through it the chat, that the group is gone.
								SetResult(Result.Ok);
								Finish();
							});
							return;
						}
						catch (ChatClientException ex) {
							RunOnUiThread(() => Snackbar.Make(R.GroupLeaveButton, ex.Message, Snackbar.LengthLong).Show());
						}
						catch (Exception ex) {
							Crashes.TrackError(ex);
							RunOnUiThread(() => Snackbar.Make(R.GroupLeaveButton, Resource.String.generic_error, Snackbar.LengthLong).Show());
						}
						RunOnUiThread(() => R.GroupLeaveButton.Enabled = true);
					});
				})
				.SetNegativeButton(Resource.String.cancel, (o, i) => { })
				.Show();
		}

		public override bool OnOptionsItemSelected(IMenuItem item) {
			switch (item.ItemId) {
				case global::Android.Resource.Id.Home:
					base.OnBackPressed();
					break;
			}

			return false;
		}
	}
}
