/*
 * Runs the account sign-up screen. OnCreate binds the form widgets, prefills phone and password
 * from the intent, and starts loading a captcha image right away. The user types the captcha and
 * phone number and asks for an SMS code through SendVerificationCode, which locks those fields
 * once the code is sent. RegisterAccount then checks the password and nickname locally and posts
 * everything to WebApis.AccountRegister on a background task. Network calls run off the UI thread,
 * and every widget change goes back through RunOnUiThread; the _updateCaptcha task, shared by the
 * image click handler and OnCreate, keeps captcha fetches from overlapping.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.Support.V7.App;
using Android.Support.Design.Widget;
using Android.Content;
using Android.Graphics;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using Bellanex.ChatClient;
using Bellanex.Client.AndroidClient.Utils;

namespace Bellanex.Client.AndroidClient.Activities
{
    /// <summary>
    /// Form for creating new accounts.
    /// </summary>
    [Activity(
        Theme = "@style/RENVILIN.NoActionBar",
        Label = "Account Registration",
        Name = "com.bellanex.android.RegistrationActivity")
    ]
    public class AccountRegister : AppCompatActivity
    {
        private const int RecoveryCallback = 1;

        /// <summary>
        /// Widget handles are set only by BindWidgets, so they are null until OnCreate has inflated
        /// the layout and bound them.
        /// </summary>
        public TextInputLayout CellphoneEditor { get; private set; }
        public TextInputLayout PasswordEditor { get; private set; }
        public TextInputLayout NicknameEditor { get; private set; }
        public TextInputLayout CaptchaEditor { get; private set; }
        public AppCompatImageView CaptchaImage { get; private set; }
        public TextInputLayout CodeEditor { get; private set; }
        public AppCompatButton SendCodeButton { get; private set; }
        public AppCompatButton RegisterButton { get; private set; }
        public AppCompatButton LoginButton { get; private set; }
        public AppCompatButton RecoverButton { get; private set; }
        public ContentLoadingProgressBar ProgressBar { get; private set; }

        /// <summary>
        /// Intent extra keys under which AccountLogin hands over the credentials typed there.
        /// </summary>
        public const string ExtraUsername = "Username";
        public const string ExtraPassword = "Password";

        /// <summary>
        /// Holds the most recent captcha download; the image click handler checks it so a new fetch
        /// starts only after the previous one has finished.
        /// </summary>
        private Task _updateCaptcha;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The layout must be inflated before BindWidgets, because FindViewById finds nothing
            // until then, and the prefill and handlers below need the bound widgets.
            SetContentView(Resource.Layout.AccountRegister);
            BindWidgets();

            // Prefills what was typed on the login screen.
            if (Intent.GetStringExtra(ExtraUsername) is string username)
            {
                CellphoneEditor.EditText.Text = username;
            }
            if (Intent.GetStringExtra(ExtraPassword) is string password)
            {
                PasswordEditor.EditText.Text = password;
            }

            CaptchaImage.Click += RefreshCaptcha;
            // SendVerificationCode turns the button back on only if sending fails.
            SendCodeButton.Click += (sender, e) =>
            {
                UI.HideKeyboard(this);
                // The button is turned off here on the UI thread before the request starts, so a
                // second tap cannot send another SMS while this one is in flight.
                SendCodeButton.Enabled = false;
                _ = SendVerificationCode();
            };
            RegisterButton.Click += RegisterAccount;
            LoginButton.Click += GoToLogin;
            RecoverButton.Click += GoToRecovery;

            // Loads the first captcha at once, since a code cannot be sent without one.
            _updateCaptcha = RefreshCaptcha();
        }

        private void GoToLogin(object sender, EventArgs e)
        {
            // Returns by closing this activity rather than by starting a login activity.
            Finish();
        }

        private void GoToRecovery(object sender, EventArgs e)
        {
            StartActivity(new Intent(this, typeof(AccountRecovery)));
            // Finishing after the start removes this form from the back stack, so pressing back in
            // recovery does not land here.
            Finish();
        }

        private void RegisterAccount(object sender, EventArgs e)
        {
            UI.HideKeyboard(this);
            // Controls are disabled and the progress bar shown before the checks; each early
            // return below turns them back on so the form stays usable.
            ToggleControls(false);

            var mobile = CellphoneEditor.EditText.Text;
            var password = PasswordEditor.EditText.Text;
            var nickname = NicknameEditor.EditText.Text;

            // The password must be 4 to 32 characters inclusive: 3 characters is rejected here, 32
            // passes, and 33 is rejected by the next check. Phone and verification code are not
            // checked locally; problems with them come back from the server as a
            // ChatClientException.
            if (password.Length < 4)
            {
                PasswordEditor.EditText.Error = GetString(Resource.String.password_too_short);
                ToggleControls(true);
                return;
            }
            if (password.Length > 32)
            {
                PasswordEditor.EditText.Error = GetString(Resource.String.password_too_long);
                ToggleControls(true);
                return;
            }

            // The nickname must contain a non-whitespace character and be at most 16 characters
            // long, and leading or trailing spaces still count toward the 16.
            if (string.IsNullOrWhiteSpace(nickname))
            {
                NicknameEditor.EditText.Error = GetString(Resource.String.nickname_required);
                ToggleControls(true);
                return;
            }
            if (nickname.Length > 16)
            {
                NicknameEditor.EditText.Error = GetString(Resource.String.nickname_too_long);
                ToggleControls(true);
                return;
            }

            // The request runs on a thread-pool thread, and every widget update inside it is
            // posted back with RunOnUiThread.
            Task.Run(async () =>
            {
                try
                {
                    await WebApis.AccountRegister(nickname, CodeEditor.EditText.Text, mobile, password);
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, Resource.String.info_account_registered, ToastLength.Long).Show();
                        Finish();
                    });
                }
                catch (ChatClientException ex)
                {
                    // Server rejections carry a readable message that is shown as is; any other
                    // exception is reported to App Center and shown as a generic error.
                    RunOnUiThread(() => Snackbar.Make(RegisterButton, ex.Message, Snackbar.LengthLong).Show());
                }
                catch (Exception ex)
                {
                    Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
                    RunOnUiThread(() => Snackbar.Make(RegisterButton, Resource.String.client_err,
                            Snackbar.LengthLong).Show());
                }

                // This runs after success and failure alike, so the controls come back even when
                // the activity is already finishing.
                RunOnUiThread(() => ToggleControls(true));
            });
        }

        private void RefreshCaptcha(object sender, EventArgs e)
        {
            // Clicks are ignored while a fetch is still running, so repeated taps do not start
            // parallel downloads that could finish out of order.
            if (_updateCaptcha.IsCompleted)
            {
                _updateCaptcha = RefreshCaptcha();
            }
        }

        private void BindWidgets()
        {
            ProgressBar = FindViewById<ContentLoadingProgressBar>(Resource.Id.progress_bar);
            CellphoneEditor = FindViewById<TextInputLayout>(Resource.Id.cellphone_editor);
            PasswordEditor = FindViewById<TextInputLayout>(Resource.Id.password_editor);
            NicknameEditor = FindViewById<TextInputLayout>(Resource.Id.nickname_editor);
            CaptchaImage = FindViewById<AppCompatImageView>(Resource.Id.captcha_image);
            CaptchaEditor = FindViewById<TextInputLayout>(Resource.Id.captcha_editor);
            SendCodeButton = FindViewById<AppCompatButton>(Resource.Id.send_code_button);
            CodeEditor = FindViewById<TextInputLayout>(Resource.Id.code_editor);
            RegisterButton = FindViewById<AppCompatButton>(Resource.Id.register_button);
            LoginButton = FindViewById<AppCompatButton>(Resource.Id.login_button);
            RecoverButton = FindViewById<AppCompatButton>(Resource.Id.recover_button);
        }

        private async Task RefreshCaptcha()
        {
            // Shows the placeholder drawable while the new captcha downloads.
            RunOnUiThread(() => CaptchaImage.SetImageResource(Resource.Drawable.card_overlay));
            try
            {
                byte[] imageBytes;
                Bitmap imageBitmap = null;
                // A null or empty response leaves imageBitmap null, which clears the image view
                // instead of decoding nothing.
                if ((imageBytes = await WebApis.GetCaptcha()) != null
                    && imageBytes.Length != 0)
                {
                    imageBitmap = BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
                }
                RunOnUiThread(() => CaptchaImage.SetImageBitmap(imageBitmap));
            }
            catch (ChatClientException ex)
            {
                // The retry action goes through the guarded click handler, so it starts a fetch
                // only if none is running.
                RunOnUiThread(() => Snackbar.Make(CaptchaImage, ex.Message, Snackbar.LengthLong)
                        .SetAction(Resource.String.retry,
                            (e) => RefreshCaptcha(this, EventArgs.Empty))
                        .Show());
            }
            catch (Exception ex)
            {
                Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
                RunOnUiThread(() => Snackbar.Make(CaptchaImage, Resource.String.client_err,
                        Snackbar.LengthLong).Show());
            }
        }

        private void ToggleControls(bool isEnabled)
        {
            // Covers every input and the send and register buttons but not the login and recover
            // buttons, which stay usable while a request runs; the progress bar is visible exactly
            // when the controls are disabled.
            CellphoneEditor.Enabled = isEnabled;
            PasswordEditor.Enabled = isEnabled;
            NicknameEditor.Enabled = isEnabled;
            CaptchaEditor.Enabled = isEnabled;
            CaptchaImage.Enabled = isEnabled;
            CodeEditor.Enabled = isEnabled;
            SendCodeButton.Enabled = isEnabled;
            RegisterButton.Enabled = isEnabled;
            ProgressBar.Visibility = isEnabled ? ViewStates.Invisible : ViewStates.Visible;
        }

        private async Task SendVerificationCode()
        {
            try
            {
                await WebApis.AccountSendRegisterSMS(CaptchaEditor.EditText.Text, CellphoneEditor.EditText.Text);
                RunOnUiThread(() =>
                {
                    Snackbar.Make(SendCodeButton, Resource.String.info_verif_sent, Snackbar.LengthLong)
                        .SetAction(Resource.String.open_messenger_action, (e) => UI.OpenMessagesApp(this))
                        .Show();

                    // Once a code is sent, the phone field, captcha field and captcha image are
                    // locked, so registration uses the number the code went to, and the send
                    // button stays disabled.
                    CellphoneEditor.Enabled = false;
                    CaptchaEditor.Enabled = false;
                    CaptchaImage.Enabled = false;
                });
            }
            catch (ChatClientException ex)
            {
                RunOnUiThread(() =>
                    {
                        SendCodeButton.Enabled = true;
                        Snackbar.Make(SendCodeButton, ex.Message, Snackbar.LengthLong).Show();
                    });
            }
            catch (Exception ex)
            {
                // Unexpected errors are also reported to App Center before the button comes back.
                Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
                RunOnUiThread(() =>
                {
                    SendCodeButton.Enabled = true;
                    Snackbar.Make(SendCodeButton, Resource.String.client_err,
                        Snackbar.LengthLong).Show();
                });
            }
        }
    }
}
