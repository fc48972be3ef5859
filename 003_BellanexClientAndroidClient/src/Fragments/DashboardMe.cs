/*
 * Shows the signed-in user's profile card and handles nickname change, avatar upload, preferences
 * and logout. _me holds the user's info from the client's local cache. It is reloaded on create,
 * on resume and on ContactUpdate events, and the nickname and avatar actions write it back. Avatar
 * upload is split across callbacks: the button click checks camera permission, the click or the
 * permission result opens the image picker, and OnActivityResult uploads the single chosen file.
 * Network calls run inside Task.Run, and their UI updates are posted with RunOnUiThread. Logout
 * stops push, logs out and resets app data, then sends the user to the app's settings page and
 * closes the task.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.Content;
using Android.Views;
using Binding;
using Bellanex.Client.AndroidClient.Activities;
using Bellanex.Client.AndroidClient.Utils;
using JPush.Xamarin;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using AlertDialog = Android.Support.V7.App.AlertDialog;
using ViewModelClient = Bellanex.ChatClient.ViewModelClient;
using UserInfo = Bellanex.ChatClient.VM.UserInfo;

namespace Bellanex.Client.AndroidClient.Fragments {
    public class DashboardMe : Android.Support.V4.App.Fragment {
        /// <summary>
        /// Captured at construction. After LogoutNow puts a new client into GlobalConfig, this
        /// instance still refers to the old one.
        /// </summary>
        private readonly ViewModelClient Client = GlobalConfig.GetConfiguration().VMClient;

        /// <summary>
        /// These request codes tell the permission callback apart from the picker result in the two
        /// override handlers.
        /// </summary>
        private const int PermissionsCallback = 0;
        private const int AvatarUploadCallback = 1;
        /// <summary>
        /// Name of the cropped image file inside the app's cache directory.
        /// </summary>
        private const string AvatarFile = "Avatar.jpg";

        private Me R;
        /// <summary>
        /// This can be null when the local cache has no entry for the user, so every use checks it
        /// first.
        /// </summary>
        private UserInfo _me;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) {
            var view = inflater.Inflate(Resource.Layout.fragment_dashboard_me, container, false);
            R = new Me(view);
            _me = Client.GetUserInfoFromLocalCache(Client.Uid);
            // The card is filled from the user ID, not from _me.
            UI.PopulateProfileCard(Client.Uid, R.MeCard);
            R.MeUploadPictureButton.Click += UploadProfilePicture;
            R.MeEditNicknameButton.Click += ChangeNickname;
            R.MeAppPreferencesButton.Click += ViewPreferences;
            R.MeLogoutButton.Click += Logout;
            // Removed in OnDestroyView. ContactUpdate repaints the card and reloads _me from the
            // local cache.
            Client.NewEvent += ClientUpdateEventHandler;
            return view;
        }

        public override void OnDestroyView() {
            Client.NewEvent -= ClientUpdateEventHandler;
            base.OnDestroyView();
        }

        /// <summary>
        /// This runs on whatever thread raises NewEvent and repaints the card directly from there.
        /// </summary>
        private void ClientUpdateEventHandler(ViewModelClient client, ViewModelEventType type, object arg) {
            if (type == ViewModelEventType.ContactUpdate) {
                _me = Client.GetUserInfoFromLocalCache(Client.Uid);
                UI.PopulateProfileCard(Client.Uid, R.MeCard);
            }
        }

        public override void OnResume() {
            base.OnResume();
            _me = Client.GetUserInfoFromLocalCache(Client.Uid);
            UI.PopulateProfileCard(Client.Uid, R.MeCard);
        }

        private void ChangeNickname(object sender, EventArgs e) {
            // The button stays disabled while the dialog and any request are open. It is enabled
            // again on each exit: unchanged text, Cancel, or the end of the request.
            R.MeEditNicknameButton.Enabled = false;
            var content = LayoutInflater.Inflate(Resource.Layout.generic_edittext, null);
            var editor = content.FindViewById<Android.Support.V7.Widget.AppCompatEditText>(Resource.Id.in_editor);
            editor.Text = _me?.OriginalDisplayName ?? string.Empty;
            // The whole current name is selected, so typing replaces it.
            editor.SetSelection(0, editor.Text.Length);
            new AlertDialog.Builder(Activity)
                .SetCancelable(false)
                .SetIcon(Resource.Drawable.dialog_question_100)
                .SetTitle(Resource.String.dialog_title_nickname)
                .SetView(content)
                .SetPositiveButton(Resource.String.dialog_action_okay, (o, i) => {
                    // An unchanged name skips the network call. When _me is null, the editor
                    // starts empty and the comparison is against null, so the text is always sent.
                    if (editor.Text == _me?.OriginalDisplayName) {
                        R.MeEditNicknameButton.Enabled = true;
                        return;
                    }

                    Task.Run(async () => {
                        try {
                            // The server's reply replaces _me, and the card is repainted by user
                            // ID.
                            _me = await Client.ChangeAccountNickname(editor.Text);
                            Activity.RunOnUiThread(() => { UI.PopulateProfileCard(Client.Uid, R.MeCard); });
                        } catch (ChatClientException exception) {
                            Activity.RunOnUiThread(() => {
                                Snackbar.Make(R.MeEditNicknameButton, exception.Message, Snackbar.LengthLong).Show();
                            });
                        } catch (Exception ex) {
                            Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
                            Activity.RunOnUiThread(() => {
                                Snackbar.Make(R.MeEditNicknameButton, Resource.String.snackbar_error_generic, Snackbar.LengthLong)
                                    .Show();
                            });
                        }

                        // This runs after success or after either caught failure.
                        Activity.RunOnUiThread(() => { R.MeEditNicknameButton.Enabled = true; });
                    });
                })
                .SetNegativeButton(Resource.String.dialog_action_cancel, (o, args) => {
                    R.MeEditNicknameButton.Enabled = true;
                })
                .Show();
        }

        private void ViewPreferences(object sender, EventArgs e) {
            StartActivity(new Intent(Activity, typeof(Preferences)));
        }

        /// <summary>
        /// Only the positive button goes on to LogoutNow. Cancel just closes the dialog.
        /// </summary>
        private void Logout(object sender, EventArgs e) {
            new AlertDialog.Builder(Activity)
                .SetCancelable(false)
                .SetIcon(Resource.Drawable.dialog_question_100)
                .SetTitle(Resource.String.dialog_title_logout)
                .SetMessage(Resource.String.dialog_message_logout)
                .SetPositiveButton(Resource.String.dialog_action_logout, LogoutNow)
                .SetNegativeButton(Resource.String.dialog_action_cancel, (o, i) => { })
                .Show();
        }

        private void LogoutNow(object o, DialogClickEventArgs args) {
            // Push is stopped first. Failures in the logout call and in the data reset are
            // swallowed, so the user always reaches the restart dialog.
            Task.Run(async () => {
                JPushInterface.StopPush(Activity.ApplicationContext);
                try {
                    await Client.Logout(Bellanex.Interfaces.Platform.Android);
                } catch {
                    /* no op */
                }

                try {
                    App.ResetAppData(Activity);
                } catch {
                    /* no op */
                }

                Activity.RunOnUiThread(() => {
                    new AlertDialog.Builder(Activity)
                        .SetCancelable(false)
                        .SetIcon(Resource.Drawable.dialog_question_100)
                        .SetTitle(Resource.String.dialog_title_logged_out)
                        .SetMessage(Resource.String.dialog_message_restart_app)
                        .SetPositiveButton(Resource.String.dialog_action_okay, (e, i) => {
                            // Opens this app's details page in system settings as a new task, from
                            // which the app can be restarted.
                            StartActivity(new Intent("android.settings.APPLICATION_DETAILS_SETTINGS", Android.Net.Uri.FromParts("package", Activity.PackageName, null))
                                .AddFlags(ActivityFlags.NewTask));
                            GlobalConfig.GetConfiguration().VMClient = null;
                            // A new client from InitClient, with true as its second argument,
                            // replaces the global one.
                            GlobalConfig.GetConfiguration().VMClient = Configuration.InitClient(Activity.ApplicationContext, true);
                            // On Lollipop and later, FinishAndRemoveTask also removes the task
                            // from recents. Older versions use FinishAffinity.
                            if (Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop) Activity.FinishAndRemoveTask(); else Activity.FinishAffinity();
                        })
                        .Show();
                });
            });
        }

        private void UploadProfilePicture(object sender, EventArgs e) {
            // Launching the picker does not wait for a result, so the button is enabled again at
            // the end of this method, before any image comes back.
            R.MeUploadPictureButton.Enabled = false;
            if (ContextCompat.CheckSelfPermission(Activity, Manifest.Permission.Camera) != Permission.Granted) {
                // Without camera permission the app asks first, and the picker is then opened from
                // OnRequestPermissionsResult.
                RequestPermissions(new[] {Manifest.Permission.Camera}, PermissionsCallback);
            } else {
                SImagePicker.Xamarin.SImagePicker.From(this)
                    .PickMode(2)
                    .ShowCamera(true)
                    .CropFilePath(new Java.IO.File(Context.CacheDir, AvatarFile).AbsolutePath)
                    .PickText(Resource.String.image_picker_library_title).ForResult(AvatarUploadCallback);
            }

            R.MeUploadPictureButton.Enabled = true;
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) {
            if (requestCode == PermissionsCallback) {
                // The picker opens whether or not permission was granted, and it shows the camera
                // only when all grant results are Granted. An empty result array also counts as
                // granted, because All returns true for an empty array.
                SImagePicker.Xamarin.SImagePicker.From(this)
                    .PickMode(2)
                    .ShowCamera(grantResults.All(x => x == Permission.Granted))
                    .CropFilePath(new Java.IO.File(Context.CacheDir, AvatarFile).AbsolutePath)
                    .PickText(Resource.String.image_picker_library_title).ForResult(AvatarUploadCallback);
            }
        }

        public override void OnActivityResult(int requestCode, int resultCode, Intent data) {
            if (requestCode == AvatarUploadCallback) {
                if (resultCode == (int)Result.Ok && data != null) {
                    // The picker returns the selected paths under this key.
                    var files = data.GetStringArrayListExtra("EXTRA_RESULT_SELECTION").ToList();
                    // Exactly one file is uploaded. Any other count, including zero, shows the
                    // snackbar.
                    if (files.Count == 1) {
                        Task.Run(async () => {
                            try {
                                var file = files[0];
                                // The whole file is read into memory and uploaded together with
                                // the user ID and session key.
                                var info = await WebApis.UploadUserAvatarImage(System.IO.File.ReadAllBytes(file), file, Client.Uid, Client.SessionKey);
                                // When _me is null, the upload still happens, but the local info
                                // is neither saved nor repainted.
                                if (_me != null) {
                                    _me.AvatarUri = info.AvatarUri;
                                    Client.SaveUserInfo(_me);
                                    Activity.RunOnUiThread(() => {
                                        UI.PopulateProfileCard(Client.Uid, R.MeCard);
                                    });
                                }
                            } catch (ChatClientException exception) {
                                Activity.RunOnUiThread(() => {
                                    Snackbar.Make(R.MeUploadPictureButton, exception.Message, Snackbar.LengthLong)
                                        .Show();
                                });
                            } catch (Exception exception) {
                                Microsoft.AppCenter.Crashes.Crashes.TrackError(exception);
                                Activity.RunOnUiThread(() => {
                                    Snackbar.Make(R.MeUploadPictureButton, Resource.String.snackbar_error_generic, Snackbar.LengthLong)
                                        .Show();
                                });
                            }
                            Activity.RunOnUiThread(() => {
                                R.MeUploadPictureButton.Enabled = true;
                            });
                        });
                    } else {
                        Snackbar.Make(R.MeUploadPictureButton, Resource.String.snackbar_error_cannot_choose_more_than_1_image, Snackbar.LengthShort)
                            .Show();
                        R.MeUploadPictureButton.Enabled = true;
                    }
                } else {
                    // A cancelled picker or a missing result still enables the button again.
                    R.MeUploadPictureButton.Enabled = true;
                }
            } else {
                // Request codes this fragment does not own go to the base class.
                base.OnActivityResult(requestCode, resultCode, data);
            }
        }
    }
}
