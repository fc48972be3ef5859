/*
 * Runs the password-recovery screen. The user solves an image captcha to have an SMS code sent for
 * an 11-character username, then submits that code with a new password. Captcha fetches, SMS
 * requests and resets each run off the UI thread and post every UI change back through
 * RunOnUiThread. _updateCaptcha holds the latest captcha fetch so that overlapping refreshes are
 * refused. Client errors show their own message; other exceptions are reported to App Center
 * Crashes and shown as a generic error.
 */
using System;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

using Bellanex.ChatClient;
using Bellanex.Client.AndroidClient.Utils;
using Microsoft.AppCenter.Crashes;

namespace Bellanex.Client.AndroidClient.Activities
{
    [Activity(Theme = "@style/RENVILIN.NoActionBar", Label = "Account Recovery", Name = "com.bellanex.android.RecoveryActivity")]
    public partial class AccountRecovery : AppCompatActivity
    {
        /// <summary>
        /// Intent extra key read in OnCreate. The login screen sends its typed username under the
        /// same string.
        /// </summary>
        public const string ExtraUsername = "Username";

        /// <summary>
        /// Latest captcha fetch. It is assigned in OnCreate before any click can be dispatched, so
        /// the click handler always finds it set.
        /// </summary>
        private Task _updateCaptcha;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.AccountRecovery);

            // Try to fetch username to autofill username field
            if (Intent.GetStringExtra(ExtraUsername) is string username)
            {
                RecoveryUsername.EditText.Text = username;
            }

            RecoveryCaptchaImage.Click += RefreshCaptcha;
            RecoverySMSButton.Click += SendSmsCode;
            ResetButton.Click += ResetPassword;
            RegisterButton.Click += GoToRegistration;
            LoginButton.Click += GoToLogin;

            // The first fetch starts as soon as the layout exists. It is not awaited, so OnCreate
            // returns while the image loads.
            _updateCaptcha = RefreshCaptcha();
        }

        private void RefreshCaptcha(object sender, EventArgs e)
        {
            // Taps while a fetch is still running are ignored instead of starting a second,
            // overlapping request.
            if (_updateCaptcha.IsCompleted)
            {
                _updateCaptcha = RefreshCaptcha();
            }
        }

        private void ResetPassword(object sender, EventArgs e)
        {
            UI.HideKeyboard(this);
            ToggleControls(false);

            var username = RecoveryUsername.EditText.Text;
            var password = RecoveryPassword.EditText.Text;
            var code = RecoveryTFA.EditText.Text;


            // Length bounds are inclusive: 4 to 32 characters pass, so "abc" fails as too short
            // and a 33-character password fails as too long. Username and code are sent exactly as
            // typed, with no checks here.
            if (password.Length < 4)
            {
                RecoveryPassword.EditText.Error = GetString(Resource.String.Error_TooShort);
                ToggleControls(true);
                return;
            }

            if (password.Length > 32)
            {
                RecoveryPassword.EditText.Error = GetString(Resource.String.Error_TooLong);
                ToggleControls(true);
                return;
            }

            _ = Task.Run(async () =>
            {
                try
                {
                    // Only when this call returns does the screen show the success toast and close
                    // itself.
                    await WebApis.AccountResetPassword(code, username, password);

                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, Resource.String.AccountRecoveryActivity_Success, ToastLength.Long).Show();
                        Finish();
                    });
                }
                catch (ChatClientException ex)
                {
                    RunOnUiThread(() => Snackbar.Make(ResetButton, ex.Message, Snackbar.LengthLong).Show());
                }
                catch (Exception ex)
                {
                    Crashes.TrackError(ex);
                    RunOnUiThread(() => Snackbar.Make(ResetButton, Resource.String.Error_Internal, Snackbar.LengthLong).Show());
                }

                // Reached after success and after both failure paths.
                RunOnUiThread(() => ToggleControls(true));
            });
        }

        // EventHandlers for the layout

        private void GoToLogin(object sender, EventArgs e)
        {
            // A plain Finish, which returns to whichever screen started this one.
            this.Finish();
        }

        private void GoToRegistration(object sender, EventArgs e)
        {
            // Registration replaces this screen instead of stacking on top of it.
            this.StartActivity(new Intent(this, typeof(AccountRegister)));
            this.Finish();
        }

        private void SendSmsCode(object sender, EventArgs e)
        {
            UI.HideKeyboard(this);
            // Only the SMS button is locked during the request; the rest of the form stays usable.
            RecoverySMSButton.Enabled = false;

            var username = RecoveryUsername.EditText.Text = RecoveryUsername.EditText.Text.Trim();
            var captcha  = RecoveryCaptcha.EditText.Text;

            // Any trimmed username that is not exactly 11 characters is rejected and shown with
            // the missing-field error. A 10-character value fails; an 11-character one passes.
            if (username.Length != 11 || string.IsNullOrWhiteSpace(username))
            {
                RecoveryUsername.EditText.Error = GetString(Resource.String.Error_Missing);
                // ToggleControls(true) also brings back the SMS button that was disabled above.
                ToggleControls(true);
                return;
            }

            _ = Task.Run(async () =>
            {
                try
                {
                    await WebApis.AccountSendResetPasswordSMS(captcha, username);
                    RunOnUiThread(() =>
                    {
                        Snackbar.Make(RecoverySMSButton, Resource.String.AccountRecoveryActivity_SmsSuccess, Snackbar.LengthLong)
                            .SetAction(Resource.String.AccountRecoveryActivity_SmsSuccess_SendNow, (v) => UI.OpenMessagesApp(this))
                            .Show();

                        // After a successful send the SMS button is not re-enabled, and the
                        // username field, captcha field and captcha image are locked as well.
                        RecoveryUsername.Enabled = false;
                        RecoveryCaptcha.Enabled = false;
                        RecoveryCaptchaImage.Enabled = false;
                    });
                }
                catch (ChatClientException ex)
                {
                    RunOnUiThread(() =>
                    {
                        // On failure only the SMS button is restored; no new captcha is fetched
                        // automatically.
                        RecoverySMSButton.Enabled = true;
                        Snackbar.Make(RecoverySMSButton, ex.Message, Snackbar.LengthLong).Show();
                    });
                }
                catch (Exception ex)
                {
                    Crashes.TrackError(ex);
                    RunOnUiThread(() =>
                    {
                        RecoverySMSButton.Enabled = true;
                        Snackbar.Make(RecoverySMSButton, Resource.String.Error_Internal, Snackbar.LengthLong).Show();
                    });
                }
            });
        }

        private async Task RefreshCaptcha()
        {
            // A spinner fills the captcha slot until the call finishes. It is then replaced by the
            // decoded image or cleared.
            UI.HideKeyboard(this);
            RunOnUiThread(() => RecoveryCaptchaImage.SetImageResource(Resource.Drawable.renvilin_spinner));
            try
            {
                Bitmap imageBitmap = null;
                var data = await WebApis.GetCaptcha();

                // A null or empty response leaves imageBitmap null, so SetImageBitmap clears the
                // spinner. Bytes that cannot be decoded also give null from DecodeByteArray.
                if (data != null && data.Length > 0)
                {
                    imageBitmap = BitmapFactory.DecodeByteArray(data, 0, data.Length);
                }

                RunOnUiThread(() => RecoveryCaptchaImage.SetImageBitmap(imageBitmap));
            }
            catch (ChatClientException e)
            {
                RunOnUiThread(() =>
                {
                    // The retry action goes through the click handler, so it obeys the same
                    // one-fetch-at-a-time guard.
                    Snackbar.Make(RecoveryCaptchaImage, e.Message, Snackbar.LengthLong)
                    .SetAction(Resource.String.ErrorDetails_Retry, (v) => RefreshCaptcha(this, EventArgs.Empty))
                    .Show();
                });
            }
            catch (Exception e)
            {
                Crashes.TrackError(e);
                RunOnUiThread(() => Snackbar.Make(RecoveryCaptchaImage, Resource.String.Error_Internal, Snackbar.LengthLong).Show());
            }
        }

        /// <summary>
        /// RecoveryCaptcha and RecoveryCaptchaImage are left untouched here; only a successful SMS
        /// request locks them.
        /// </summary>
        private void ToggleControls(bool isEnabled)
        {
            RecoveryUsername.Enabled = isEnabled;
            RecoveryTFA.Enabled = isEnabled;
            RecoverySMSButton.Enabled = isEnabled;
            RecoveryPassword.Enabled = isEnabled;
            ResetButton.Enabled = isEnabled;
            RegisterButton.Enabled = isEnabled;
            LoginButton.Enabled = isEnabled;

            RecoveryProgress.Visibility = isEnabled ? ViewStates.Invisible : ViewStates.Visible;
        }
    }
}
