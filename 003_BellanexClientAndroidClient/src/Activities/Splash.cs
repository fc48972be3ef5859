/*
 * Launcher screen that handles the phone-state and external-storage permissions before the app
 * proper starts. On Android M and later, if any of the three permissions is missing, it shows a
 * PermissionsAlert and stops there. OnRequestPermissionsResult records the outcome, and the
 * following OnResume either initializes or explains why the permissions are needed. Initialize
 * connects the chat client and opens Dashboard when a stored login exists, and otherwise opens
 * AccountLogin. The permission outcome survives recreation through the saved instance state, and
 * the activity finishes itself whenever it stops.
 */
using System;
using System.Linq;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Bellanex.ChatClient;
using Android.Support.V7.App;
using Bellanex.Client.AndroidClient.Dialogs;
using Bellanex.Client.AndroidClient.Utils;

namespace Bellanex.Client.AndroidClient.Activities
{
	[Activity(MainLauncher = true, Name = "com.bellanex.android.SplashActivity", Label = "@string/app_name", Theme = "@style/RENVILIN.Launcher")]
	public class Splash : AppCompatActivity
	{
		const int CorePermissionCallback = 1;

		/// <summary>
		/// Bundle key that stores _permissionsGranted as -1 (not decided), 0 (denied) or 1
		/// (granted).
		/// </summary>
		const string PermissionsStateKey = "AskedForPermissions";

		/// <summary>
		/// Null until a permission result arrives; after that it is true only if every requested
		/// permission was granted.
		/// </summary>
		bool? _permissionsGranted;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			if (savedInstanceState != null)
			{
				switch (savedInstanceState.GetInt(PermissionsStateKey))
				{
					case -1: // never set before
						_permissionsGranted = null;
						break;
					case 0: // set, but rejected
						_permissionsGranted = false;
						break;
					case 1: // set, and accepted/granted
						_permissionsGranted = true;
						break;
				}
			}

			// only ask if not already asked (re-creating upon rotate wont need to ask).
			if (!_permissionsGranted.HasValue)
			{
				// Below M, permissions are granted at install time, so Initialize runs directly.
				if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
				{
					if (CheckSelfPermission(Manifest.Permission.ReadPhoneState) != Permission.Granted || 
					    CheckSelfPermission(Manifest.Permission.ReadExternalStorage) != Permission.Granted ||
					    CheckSelfPermission(Manifest.Permission.WriteExternalStorage) != Permission.Granted)
					{
						new PermissionsAlert()
							.AddPermission(Manifest.Permission.ReadPhoneState)
							.AddPermission(Manifest.Permission.ReadExternalStorage)
							.AddPermission(Manifest.Permission.WriteExternalStorage)
							.SetRequestCode(CorePermissionCallback)
							.SetMessage(GetString(Resource.String.PermissionsNeeded))
							.SetNegativeAction(ShowReason)
							.Show(SupportFragmentManager.BeginTransaction(), "CorePermissionRequest");
						// Initialize waits for OnRequestPermissionsResult and the next OnResume.
						return;
					}
				}

				//Permissions already granted
				Initialize();
			}
		}

		protected override void OnResume()
		{
			base.OnResume();

			if (_permissionsGranted == true)
			{
				Initialize();
			}
			else if (_permissionsGranted == false)
			{
				ShowReason();
			}
		}

		protected override void OnStop()
		{
			base.OnStop();
			// Finishing on every stop keeps the splash out of the back stack once Dashboard or
			// AccountLogin has started.
			Finish();
		}

		protected override void OnSaveInstanceState(Bundle outState)
		{
			// Maps null to -1, true to 1 and false to 0, matching the switch in OnCreate.
			outState.PutInt(PermissionsStateKey, _permissionsGranted.HasValue ? _permissionsGranted.Value ? 1 : 0 : -1);
			base.OnSaveInstanceState(outState);
		}

		public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
		{
			if (requestCode == CorePermissionCallback)
			{
				// For example, results of Granted, Denied, Granted give false. An empty result
				// array gives true, because All holds on an empty sequence.
				_permissionsGranted = grantResults.All(x => x == Permission.Granted);
			}
		}
		
		private void ShowReason()
		{
			// The dialog cannot be cancelled, so the user must choose: OK goes on to Initialize
			// without the permissions, and Cancel closes the splash.
			new Android.Support.V7.App.AlertDialog.Builder(this)
				.SetCancelable(false)
				.SetTitle(Resource.String.PermissionsNeededTitle)
				.SetMessage(Resource.String.PermissionsNeededWhy)
				.SetPositiveButton(Resource.String.OK, (e, i) => Initialize())
				.SetNegativeButton(Resource.String.Cancel, (e, i) => Finish())
				.Show();
		}

		void Initialize()
		{
			var client = Configuration.InitClient(ApplicationContext, false);

			if (client.IsLoginExist())
			{
				try
				{
					// A failed connect only shows a server error dialog; Dashboard is still
					// started below.
					client.Connect(Configuration.LoadConfig(ApplicationContext));
				}
				catch
				{
					RunOnUiThread(() =>
					{
						new Android.Support.V7.App.AlertDialog.Builder(this)
							.SetTitle(GetString(Resource.String.ServerError))
							.SetMessage(GetString(Resource.String.ServerErrorMessage))
							.Show();
					});
				}

				RunOnUiThread(() => StartActivity(new Intent(ApplicationContext, typeof(Dashboard))));

				return;
			}

			RunOnUiThread(() => StartActivity(new Intent(ApplicationContext, typeof(AccountLogin))));
		}
	}
}
