/*
 * Shows a user's profile from the local cache and offers actions that depend on how that user
 * relates to the viewer. OnCreate loads the user by the ID extra and decides the origin, with a
 * cached contact always counting as Friend. It then shows either the messaging and
 * session-settings group or the add-contact group. The mute, nickname and add-contact handlers
 * disable their control, run the chat client call on a background task, report failures in a
 * snackbar and re-enable the control through helpers that post to the UI thread. The _user and
 * _origin fields are set in OnCreate and read by the handlers.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Views;
using Android.Widget;
using Bellanex.Client.AndroidClient.Utils;
using Bellanex.ChatClient;
using VMUserInfo = Bellanex.ChatClient.VM.UserInfo;
using SupportToolbar = Android.Support.V7.Widget.Toolbar;
using AlertDialog = Android.Support.V7.App.AlertDialog;
using Bellanex.Interfaces;

namespace Bellanex.Client.AndroidClient.Activities {
    [Activity(Name = "com.bellanex.android.UserInfoActivity", Label = "@string/contact_details")]
    [IntentFilter(new[] { Intent.ActionView }, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable }, DataScheme = "bellanex", DataHost = "user")]
    public partial class UserInfo : AppCompatActivity {
        // Private fields
        private readonly ViewModelClient Client = GlobalConfig.GetConfiguration().VMClient;

        // Constants
        public const string ExtraUserId = "ID";
        // True when opened from an existing chat with this user; it keeps the clear-history button
        // visible and makes the chat button just close this screen.
        public const string ExtraOngoing = "CurrentSession";
        public const string ExtraVoucher = "Voucher";
        // Holds a ContactOrigin as an int; OnCreate overwrites it with Friend for cached contacts,
        // and OnAddToContacts picks its default request text from the resulting origin.
        public const string ExtraVoucherType = "VoucherType";

        // Set once in OnCreate from the voucher-type extra, and NoContact when that extra is
        // absent.
        private ContactOrigin _origin;
        private VMUserInfo _user;

        protected override void OnCreate(Bundle savedInstanceState) {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.UserInfo);
            UI.EnableNavigableActionBar(SupportActionBar, GetString(Resource.String.contact_details));

            // A missing ID extra reads as -1. When the cache yields null, the method stops after
            // reporting the error, so no view is filled and no handler is attached.
            _user = Client.GetUserInfoFromLocalCache(Intent.GetLongExtra(ExtraUserId, -1L));
            if (_user == null) {
                UI.ReportUnrecoverableError(this, "UserInfoActivity: No user found with given UID.");
                return;
            }

            UI.PopulateProfileCard(_user.Uid, UserCard);
            // Writing into the intent makes the read below return Friend whatever the caller
            // passed; for example, a caller passing GroupChat for someone already in contacts
            // still gets the messaging layout.
            if (Client.IsUserInContactsList(_user)) {
                Intent.PutExtra(ExtraVoucherType, (int)ContactOrigin.Friend);
            }
            _origin = (ContactOrigin)Intent.GetIntExtra(ExtraVoucherType, (int)ContactOrigin.NoContact);

            if (_origin == ContactOrigin.Friend) {
                ToggleMessagingFeatures(true);
                ToggleBefriendFeatures(false);
            }
            else {
                ToggleMessagingFeatures(false);
                ToggleBefriendFeatures(true);
            }
            if (!Intent.GetBooleanExtra(ExtraOngoing, false)) {
                // Runs after ToggleMessagingFeatures, so it overrides the visibility set there;
                // without the ongoing flag the clear-history button stays hidden.
                SessionClearHistoryButton.Visibility = ViewStates.Gone;
            }
            SessionDoNotDisturbSwitch.Checked = _user.Mute == 1;
            // Runs after ToggleMessagingFeatures(true) may have shown the sender-name row, so that
            // row stays hidden for every origin.
            SessionShowSenderTitle.Visibility = ViewStates.Gone;
            SessionShowSenderSubtitle.Visibility = ViewStates.Gone;
            SessionShowSenderSwitch.Visibility = ViewStates.Gone;

            UserGoToChatButton.Click += OnStartMessaging;
            UserAddToFriendButton.Click += OnAddToContacts;
            SessionDoNotDisturbSwitch.Click += OnToggleNotifications;
            SessionAltNameButton.Click += OnEditNickname;
            SessionShowSenderSwitch.Click += OnToggleSenderName;
            SessionClearHistoryButton.Click += OnDeleteSession;
        }

        private void OnToggleSenderName(object sender, EventArgs e) {
        }

        private void OnDeleteSession(object sender, EventArgs e) {
            // Disabled until the user answers, so the dialog can't be opened twice; Yes closes the
            // activity and No re-enables the button.
            SessionClearHistoryButton.Enabled = false;
            new AlertDialog.Builder(this).SetCancelable(false).SetIcon(Resource.Mipmap.ic_launcher)
                .SetTitle(Resource.String.dialog_session_clear_title)
                .SetMessage(Resource.String.dialog_session_clear_message)
                .SetPositiveButton(Resource.String.dialog_yes, (_, i) => {
                    // Deletes the local history for this user, then shows a toast and finishes
                    // with Result.Ok so the caller learns the session was cleared.
                    Client.DeleteLocalSession(_user.Uid, (byte)UidType.User);
                    RunOnUiThread(() => {
                        Toast.MakeText(this, GetString(Resource.String.toast_contact_session_clear, _user.DisplayName), ToastLength.Long).Show();
                        SetResult(Result.Ok);
                        Finish();
                    });
                })
                .SetNegativeButton(Resource.String.dialog_no, (_, i) => {
                    SessionClearHistoryButton.Enabled = true;
                })
                .Show();
        }

        public override bool OnOptionsItemSelected(IMenuItem item) {
            switch (item.ItemId) {
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    break;
            }
            // Every menu item is reported as handled, not only Home.
            return true;
        }
        
        private void OnEditNickname(object sender, EventArgs e) {
            // The button stays disabled from here until the dialog is cancelled, the name proves
            // unchanged, or the background save completes.
            AltNameHelper(true);
            View localDialogView = LayoutInflater.Inflate(Resource.Layout.TextField, null);
            AppCompatEditText editor = localDialogView.FindViewById<AppCompatEditText>(Resource.Id.text_field);
            editor.Text = _user?.RemarkName ?? string.Empty;
            // Selecting all the existing text lets typing replace it in one go.
            editor.SetSelection(0, editor.Text.Length);
            new AlertDialog.Builder(this).SetCancelable(false).SetIcon(Resource.Mipmap.ic_launcher)
                .SetTitle(Resource.String.dialog_session_name_title)
                .SetView(localDialogView)
                .SetPositiveButton(Resource.String.dialog_yes, (_, i) => {
                    string name = editor.Text;
                    // An unchanged name skips the server call and only re-enables the button.
                    if (name == _user?.RemarkName) {
                        AltNameHelper(false);
                        return;
                    }

                    // The server call runs off the UI thread, while snackbars and the profile
                    // refresh are posted back with RunOnUiThread, because views may only be
                    // touched on that thread.
                    Task.Run(async () => {
                        try {
                            await Client.RemarkSession(_user.Uid, UidType.User, name);
                        } catch (ChatClientException exception) {
                            RunOnUiThread(() => {
                                Snackbar.Make(SessionAltNameButton, exception.Message, Snackbar.LengthLong).Show();
                            });
                        } catch (Exception fatalException) {
                            Microsoft.AppCenter.Crashes.Crashes.TrackError(fatalException);
                            RunOnUiThread(() => {
                                Snackbar.Make(SessionAltNameButton, Resource.String.snackbar_sorry, Snackbar.LengthLong).Show();
                            });
                        }
                        // This runs after either catch block, so the local cache and profile card
                        // take the new name even when the server call failed. A blank name removes the remark.
                        _user.IsthereRemarkName = !string.IsNullOrWhiteSpace(name);
                        _user.RemarkName = name;
                        Client.SaveUserInfo(_user);
                        AltNameHelper(false);
                        RunOnUiThread(() => {
                            UI.PopulateProfileCard(_user.Uid, UserCard);
                        });
                    });
                })
                .SetNegativeButton(Resource.String.dialog_no, (_, __) => {
                    AltNameHelper(false);
                })
                .Show();
        }

        // Posts to the UI thread, so it can be called both from dialog callbacks and from the
        // background task.
        private void AltNameHelper(bool inProgress) {
            RunOnUiThread(() => {
                SessionAltNameButton.Enabled = !inProgress;
            });
        }

        private void OnToggleNotifications(object sender, EventArgs e) {
            // By the time Click fires the switch has already flipped, so Checked is the requested
            // new state sent to the server.
            DoNotDisturbHelper(true);
            Task.Run(async () => {
                try {
                    await Client.MuteSession(_user.Uid, UidType.User, SessionDoNotDisturbSwitch.Checked);
                } catch (ChatClientException exception) {
                    RunOnUiThread(() => {
                        Snackbar.Make(SessionDoNotDisturbSwitch, exception.Message, Snackbar.LengthLong).Show();
                        // Flips the switch back so it matches the mute state that failed to
                        // change.
                        SessionDoNotDisturbSwitch.Checked = !SessionDoNotDisturbSwitch.Checked;
                    });
                } catch (Exception fatalException) {
                    Microsoft.AppCenter.Crashes.Crashes.TrackError(fatalException);
                    RunOnUiThread(() => {
                        Snackbar.Make(SessionDoNotDisturbSwitch, Resource.String.snackbar_sorry, Snackbar.LengthLong).Show();
                        SessionDoNotDisturbSwitch.Checked = !SessionDoNotDisturbSwitch.Checked;
                    });
                }
                // Re-enables the row after success and after either kind of failure.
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

        private void OnAddToContacts(object sender, EventArgs e) {
            // Falls back to a placeholder name when the viewer's own profile isn't in the cache.
            string myName = Client.GetUserInfoFromLocalCache(Client.Uid)?.DisplayName ?? GetString(Resource.String.placeholder_username);
            string defaultMessage = GetString(Resource.String.dialog_friend_add_body_none, myName);
            // Picks the request wording by origin: GroupChat, SchoolClass and ContactCard get
            // their own text, while NoContact and Friend keep the generic one.
            switch (_origin) {
                case ContactOrigin.GroupChat:
                    defaultMessage = GetString(Resource.String.dialog_friend_add_body_group, myName);
                    break;
                case ContactOrigin.SchoolClass:
                    defaultMessage = GetString(Resource.String.dialog_friend_add_body_class, myName);
                    break;
                case ContactOrigin.ContactCard:
                    defaultMessage = GetString(Resource.String.dialog_friend_add_body_card, myName);
                    break;
            }

            // Disabled while the dialog is open; No re-enables it at once, Yes only after the
            // request finishes.
            AddToContactsHelper(true);
            View localDialogView = LayoutInflater.Inflate(Resource.Layout.TextField, null);
            AppCompatEditText editor = localDialogView.FindViewById<AppCompatEditText>(Resource.Id.text_field);
            editor.Text = defaultMessage;

            new AlertDialog.Builder(this).SetCancelable(false).SetIcon(Resource.Mipmap.ic_launcher)
                .SetTitle(Resource.String.button_add_to_friend)
                .SetView(localDialogView)
                .SetPositiveButton(Resource.String.dialog_yes, (_, i) => {
                    // The text is read when Yes is pressed, so any edits the user made to the
                    // default message are what gets sent.
                    string message = editor.Text;
                    Task.Run(async () => {
                        try {
                            // Only the success path shows the confirmation snackbar; both failure
                            // paths show an error instead, and the button is re-enabled afterwards
                            // in all three cases.
                            await WebApis.RequestAddContact(_user.Name, message, Client.Uid, Client.SessionKey);
                            RunOnUiThread(() => Snackbar.Make(UserAddToFriendButton, Resource.String.snackbar_contact_add, Snackbar.LengthShort).Show());
                        } catch (ChatClientException exception) {
                            RunOnUiThread(() => {
                                Snackbar.Make(UserAddToFriendButton, exception.Message, Snackbar.LengthLong).Show();
                            });
                        } catch (Exception fatalException) {
                            Microsoft.AppCenter.Crashes.Crashes.TrackError(fatalException);
                            RunOnUiThread(() => {
                                Snackbar.Make(UserAddToFriendButton, Resource.String.snackbar_sorry, Snackbar.LengthLong).Show();
                            });
                        }
                        AddToContactsHelper(false);
                    });
                })
                .SetNegativeButton(Resource.String.dialog_no, (_, i) => {
                    AddToContactsHelper(false);
                })
                .Show();
        }
        
        private void AddToContactsHelper(bool inProgress) {
            RunOnUiThread(() => UserAddToFriendButton.Enabled = !inProgress);
        }

        private void OnStartMessaging(object sender, EventArgs e) {
            // When opened from an ongoing chat, finishing returns to that chat instead of stacking
            // a second one.
            if (Intent.GetBooleanExtra(ExtraOngoing, false)) {
                Finish();
            }
            else {
                Intent chatIntent = new Intent(this, typeof(Chat));
                // Chat receives the user's UID under the same "ID" key and the user type as an int
                // under "Type".
                chatIntent.PutExtra(ExtraUserId, _user.Uid);
                chatIntent.PutExtra("Type", (int)Bellanex.Interfaces.UidType.User);
                StartActivity(chatIntent);
            }
        }

        // Shows or hides the messaging and session-preference views as one group; OnCreate then
        // hides some of them again based on extras.
        private void ToggleMessagingFeatures(bool isVisible) {
            UserChatAvailable.Visibility = isVisible ? ViewStates.Visible : ViewStates.Gone;
            UserGoToChatButton.Visibility = isVisible ? ViewStates.Visible : ViewStates.Gone;
            SessionPreferencesHeader.Visibility = isVisible ? ViewStates.Visible : ViewStates.Gone;
            SessionDoNotDisturbTitle.Visibility = isVisible ? ViewStates.Visible : ViewStates.Gone;
            SessionDoNotDisturbSubtitle.Visibility = isVisible ? ViewStates.Visible : ViewStates.Gone;
            SessionDoNotDisturbSwitch.Visibility = isVisible ? ViewStates.Visible : ViewStates.Gone;
            SessionAltNameButton.Visibility = isVisible ? ViewStates.Visible : ViewStates.Gone;
            SessionShowSenderTitle.Visibility = isVisible ? ViewStates.Visible : ViewStates.Gone;
            SessionShowSenderSubtitle.Visibility = isVisible ? ViewStates.Visible : ViewStates.Gone;
            SessionShowSenderSwitch.Visibility = isVisible ? ViewStates.Visible : ViewStates.Gone;
            SessionClearHistoryButton.Visibility = isVisible ? ViewStates.Visible : ViewStates.Gone;
        }

        private void ToggleBefriendFeatures(bool isVisible) {
            UserFriendAvailable.Visibility = isVisible ? ViewStates.Visible : ViewStates.Gone;
            UserAddToFriendButton.Visibility = isVisible ? ViewStates.Visible : ViewStates.Gone;

            // When the profile is the viewer's own, a self label replaces the add button, so the
            // viewer can't start a request to add themselves.
            if (isVisible && _user.Uid == Client.Uid) {
                UserFriendAvailable.Text = GetString(Resource.String.label_is_self);
                UserAddToFriendButton.Visibility = ViewStates.Gone;
            }
        }
    }
}
