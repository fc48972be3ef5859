/*
 * Drives the login screen: it checks the typed username and password on the UI thread, then
 * connects through the shared view-model client on a background task. On success it saves the
 * credentials, registers the JPush device token when one exists, and replaces itself with the
 * dashboard. The registration and recovery screens are reached from here, with the typed fields
 * passed along as intent extras. ToggleControls brackets every attempt: it locks the form while
 * work runs and unlocks it on each validation return and after the background task ends.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Bellanex.ChatClient;
using Bellanex.Client.AndroidClient.Utils;
using Bellanex.Interfaces;
using JPush.Xamarin;
using Microsoft.AppCenter.Crashes;
using System;
using System.Threading.Tasks;


namespace Bellanex.Client.AndroidClient.Activities
{
    [Activity(Theme = "@style/RENVILIN.NoActionBar", Label = "Account Login", Name = "com.bellanex.android.LoginActivity")]
    public partial class AccountLogin : AppCompatActivity
    {
        /// <summary>
        /// Taken from the global configuration once per activity instance. The connect, save-login,
        /// uid and device-token calls all go through this one client.
        /// </summary>
        private readonly ViewModelClient Client = GlobalConfig.GetConfiguration().VMClient;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.AccountLogin);

            LoginButton.Click += LoginAccount;
            RegisterButton.Click += GoToRegistration;
            ResetButton.Click += GoToRecovery;
        }

        /// <summary>
        /// Carries both typed fields over so the registration form can be prefilled.
        /// </summary>
        private void GoToRegistration(object sender, EventArgs e) =>
            StartActivity(new Intent(this, typeof(AccountRegister))
                .PutExtra("Username", LoginUsername.EditText.Text)
                .PutExtra("Password", LoginPassword.EditText.Text));

        /// <summary>
        /// Only the username is passed, under the same key as AccountRecovery.ExtraUsername.
        /// </summary>
        private void GoToRecovery(object sender, EventArgs e) =>
            StartActivity(new Intent(this, typeof(AccountRecovery))
                .PutExtra("Username", LoginUsername.EditText.Text));

        private void LoginAccount(object sender, EventArgs e)
        {
            UI.HideKeyboard(this);
            ToggleControls(false);

            // Trims the value and writes it back, so the field shows exactly what is sent: "  bob
            // " becomes "bob".
            var username = LoginUsername.EditText.Text = LoginUsername.EditText.Text.Trim();
            var password = LoginPassword.EditText.Text;


            if (string.IsNullOrWhiteSpace(username))
            {
                LoginUsername.EditText.Error = GetString(Resource.String.Error_Missing);
                ToggleControls(true);
                return;
            }

            // Counts the trimmed length, so 64 characters pass and 65 are rejected.
            if (username.Length > 64)
            {
                LoginUsername.EditText.Error = GetString(Resource.String.Error_TooLong);
                ToggleControls(true);
                return;
            }

            // Unlike the username, the password is neither trimmed nor checked for whitespace, so
            // "   " is accepted.
            if (string.IsNullOrEmpty(password))
            {
                LoginPassword.EditText.Error = GetString(Resource.String.Error_Missing);
                ToggleControls(true);
                return;
            }

            // Loaded here on the UI thread before the task starts, and captured by the task's
            // closure.
            var config = Configuration.LoadConfig(this.ApplicationContext);

            _ = Task.Run(async () =>
            {
                try
                {
                    // Connect blocks this worker thread. If it throws, SaveLogin and the token
                    // step are skipped, so credentials are stored only after Connect returns.
                    Client.Connect(config, username, password);
                    Client.SaveLogin(username, password, Client.Uid, "");

                    var deviceToken = JPushInterface.GetRegistrationID(this.ApplicationContext);
                    // Without a JPush registration id the push-token call is skipped, and login
                    // still completes.
                    if (deviceToken != null)
                        await Client.SetDeviceToken(Platform.Android, deviceToken, "JPush");

                    RunOnUiThread(() =>
                    {
                        this.StartActivity(new Intent(this.ApplicationContext, typeof(Dashboard)));
                        Finish();
                    });
                }
                catch (ChatClient.ChatClientException ex)
                {
                    // Client errors show their own message. Any other exception is reported to App
                    // Center Crashes and shown as a generic internal error.
                    RunOnUiThread(() => Snackbar.Make(LoginButton, ex.Message, Snackbar.LengthLong).Show());
                }
                catch (Exception ex)
                {
                    Crashes.TrackError(ex);
                    RunOnUiThread(() => Snackbar.Make(LoginButton, Resource.String.Error_Internal, Snackbar.LengthLong).Show());
                }

                // Also runs after success. The StartActivity/Finish callback is posted first, so
                // the controls are re-enabled on an activity that is already finishing.
                RunOnUiThread(() => ToggleControls(true));
            });
        }

        private void ToggleControls(bool isEnabled)
        {
            LoginUsername.Enabled = isEnabled;
            LoginPassword.Enabled = isEnabled;
            LoginButton.Enabled = isEnabled;
            ResetButton.Enabled = isEnabled;
            RegisterButton.Enabled = isEnabled;

            LoginProgress.Visibility = isEnabled ? ViewStates.Invisible : ViewStates.Visible;
        }
    }
}
