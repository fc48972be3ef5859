/*
 * Hosts the main tabbed screen with home, contacts and account pages, and shows the client's
 * connection state in the action bar title. OnCreate builds the tabs, resumes JPush when it is
 * enabled, starts the application's event listeners, checks for updates and subscribes to the
 * client's NewEvent, which OnDestroy removes again. OnResume asks the client to reconnect when it
 * is not connected. A LoginFailed status opens a dialog that deletes the stored login and returns
 * to AccountLogin.
 */
#pragma warning disable 1591

namespace Bellanex.Client.AndroidClient.Activities
{
	[global::Android.App.ActivityAttribute (Name="com.bellanex.android.DashboardActivity", Label="@string/app_name")]
	public class Dashboard : global::Android.Support.V7.App.AppCompatActivity {
		/// <summary>
		/// Tab positions in the order SetupViewPager adds the fragments.
		/// </summary>
		const int HomePageTab = 0;
		const int ContactsTab = 1;
		const int AccountTab = 2;

		/// <summary>
		/// Item ids matched in OnOptionsItemSelected.
		/// </summary>
		const int CreateGroupMenu = 10;
		const int CreateSchoolMenu = 11;
		const int ScanBarcodeMenu = 15;
		const int NewFriendsMenu = 16;

		const int PermissionsCallback = 20;
		private readonly global::Bellanex.ChatClient.ViewModelClient Client = global::Bellanex.ChatClient.GlobalConfig.GetConfiguration ().VMClient;
		global::Binding.Tabbed __layout_binding;

		protected override void OnCreate (global::Android.OS.Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetContentView (Resource.Layout.Tabbed);
			SupportActionBar.Title = GetString (Resource.String.app_name);
			SetupViewPager ();
			// Rebuilds the options menu whenever a tab is selected.
			TabbedNavigation.TabSelected += this.OnNavigation;
			this.VerifyJPush ();
			((MainApplication)this.Application).StartEventListeners ();
			Bellanex.Client.AndroidClient.Utils.Updates.CheckForUpdate (this);
			// The client comes from global configuration and outlives this activity, so OnDestroy
			// removes this handler to stop it calling into a destroyed activity.
			this.Client.NewEvent += this.OnClientUpdate;
		}

		protected override void OnDestroy ()
		{
			this.Client.NewEvent -= this.OnClientUpdate;
			base.OnDestroy ();
		}

		protected override void OnResume ()
		{
			base.OnResume ();
			// Reconnects with the configuration loaded from the application context; the other
			// statuses leave the connection alone.
			if (this.Client.Status == global::Bellanex.ChatClient.ViewModelClientStatus.NotConnected)
				this.Client.CheckConnection (Bellanex.Client.AndroidClient.Utils.Configuration.LoadConfig (this.ApplicationContext));
		}

		public override bool OnCreateOptionsMenu (global::Android.Views.IMenu menu)
		{
			// Each item passes through SpanMenuItemIcon. The create items are in group 0, and new
			// contacts is in group 1 and is never shown as an action.
			Bellanex.Client.AndroidClient.Utils.Bitmaps.SpanMenuItemIcon (this, menu.Add (0, CreateGroupMenu, 0, Resource.String.create_group).SetIcon (Resource.Drawable.ic_person_add_white_24dp));
			Bellanex.Client.AndroidClient.Utils.Bitmaps.SpanMenuItemIcon (this, menu.Add (0, CreateSchoolMenu, 1, Resource.String.create_organization).SetIcon (Resource.Drawable.ic_school_white_24dp));
			Bellanex.Client.AndroidClient.Utils.Bitmaps.SpanMenuItemIcon (this, menu.Add (1, NewFriendsMenu, 0, Resource.String.new_contacts).SetIcon (Resource.Drawable.ic_add_white_24dp).SetShowAsActionFlags (global::Android.Views.ShowAsAction.Never));
			return true;
		}

		public override bool OnOptionsItemSelected (global::Android.Views.IMenuItem item)
		{
			switch (item.ItemId) {
				case CreateGroupMenu:
					this.StartActivity (new global::Android.Content.Intent (this, typeof (CreateGroup)));
					break;
				case CreateSchoolMenu:
					this.StartActivity (new global::Android.Content.Intent (this, typeof (CreateOrganization)));
					break;
				case ScanBarcodeMenu:
					global::Android.Support.Design.Widget.Snackbar.Make (this.TabbedFragments, Resource.String.coming_soon, global::Android.Support.Design.Widget.Snackbar.LengthLong).Show ();
					break;
				case NewFriendsMenu:
					this.StartActivity (new global::Android.Content.Intent (this, typeof (SearchDirectory)));
					break;
				// Returning false for ids not handled here lets the platform's default handling
				// run.
				default:
					return false;
			}
			return true;
		}

		/// <summary>
		/// OnCreateOptionsMenu adds the same items on every tab.
		/// </summary>
		void OnNavigation (object sender, global::Android.Support.Design.Widget.TabLayout.TabSelectedEventArgs e)
		{
			this.InvalidateOptionsMenu ();
		}

		/// <summary>
		/// Only ConnectionChanged events are handled, and the title is chosen from client.Status;
		/// statuses not listed leave the title unchanged.
		/// </summary>
		void OnClientUpdate (global::Bellanex.ChatClient.ViewModelClient client, global::Bellanex.ChatClient.ViewModelEventType type, object arg)
		{
			if (type != global::Bellanex.ChatClient.ViewModelEventType.ConnectionChanged)
				return;
			switch (client.Status) {
				case global::Bellanex.ChatClient.ViewModelClientStatus.Connecting:
					this.SupportActionBar.Title = this.GetString (Resource.String.connecting);
					break;
				case global::Bellanex.ChatClient.ViewModelClientStatus.Success:
					this.SupportActionBar.Title = this.GetString (Resource.String.app_name);
					break;
				case global::Bellanex.ChatClient.ViewModelClientStatus.SelfContacts:
					this.SupportActionBar.Title = this.GetString (Resource.String.waiting_for_class_server);
					break;
				case global::Bellanex.ChatClient.ViewModelClientStatus.InitiativeContacts:
					this.SupportActionBar.Title = this.GetString (Resource.String.waiting_for_user_server);
					break;
				case global::Bellanex.ChatClient.ViewModelClientStatus.NotConnected:
					this.SupportActionBar.Title = this.GetString (Resource.String.offline);
					break;
				case global::Bellanex.ChatClient.ViewModelClientStatus.Receiving:
					this.SupportActionBar.Title = this.GetString (Resource.String.logging_on);
					break;
				case global::Bellanex.ChatClient.ViewModelClientStatus.LoginFailed:
					this.RunOnUiThread (() => {
						// The dialog cannot be cancelled, so the only way out is OK, which deletes
						// the saved login, opens AccountLogin and finishes the dashboard.
						new global::Android.Support.V7.App.AlertDialog.Builder (this).SetCancelable (false)
							.SetTitle (Resource.String.forced_signed_off).SetMessage (Resource.String.forced_logoff_message)
							.SetPositiveButton (Resource.String.ok, (e, i) =>  {
							this.Client.DeleteLogin ();
							this.StartActivity (new global::Android.Content.Intent (this.ApplicationContext, typeof (AccountLogin)));
							this.Finish ();
						}).Show ();
					});
					break;
			}
		}

		void SetupViewPager ()
		{
			var adapter = new Bellanex.Client.AndroidClient.Adapters.TabsAdapter (this.SupportFragmentManager);
			adapter.Add (new Bellanex.Client.AndroidClient.Fragments.DashboardHome (), Resource.Drawable.avd_home_white, Resource.String.title_home);
			adapter.Add (new Bellanex.Client.AndroidClient.Fragments.DashboardContacts (), Resource.Drawable.avd_contacts_white, Resource.String.contacts);
			adapter.Add (new Bellanex.Client.AndroidClient.Fragments.DashboardMe (), Resource.Drawable.avd_user_white, Resource.String.account);
			this.TabbedFragments.Adapter = adapter;
			// A limit of 3 covers both other pages of the three, so every tab fragment stays alive
			// while off screen.
			this.TabbedFragments.OffscreenPageLimit = 3;
			this.TabbedNavigation.SetupWithViewPager (this.TabbedFragments);
			// SetupWithViewPager creates one tab per adapter page, and each tab then gets the
			// adapter's custom view for its position.
			for (int i = 0; i < this.TabbedNavigation.TabCount; i++)
				this.TabbedNavigation.GetTabAt (i).SetCustomView (adapter.GetCustomViewAt (this, i));
		}

		void VerifyJPush ()
		{
			// Push resumes unless EnablePush is false; the default of true keeps push on when the
			// preference was never saved.
			if (global::Android.Support.V7.Preferences.PreferenceManager.GetDefaultSharedPreferences (this.ApplicationContext).GetBoolean ("EnablePush", true))
				JPush.Xamarin.JPushInterface.ResumePush (this.ApplicationContext);
		}

		/// <summary>
		/// Each SetContentView overload replaces the Tabbed binding before the base call; the view
		/// properties below read from that binding.
		/// </summary>
		public override void SetContentView (global::Android.Views.View view)
		{
			this.__layout_binding = new global::Binding.Tabbed (view, null);
			base.SetContentView (view);
		}

		void SetContentView (global::Android.Views.View view, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler onLayoutItemNotFound)
		{
			this.__layout_binding = new global::Binding.Tabbed (view, onLayoutItemNotFound);
			base.SetContentView (view);
		}

		public override void SetContentView (global::Android.Views.View view, global::Android.Views.ViewGroup.LayoutParams @params)
		{
			this.__layout_binding = new global::Binding.Tabbed (view, null);
			base.SetContentView (view, @params);
		}

		void SetContentView (global::Android.Views.View view, global::Android.Views.ViewGroup.LayoutParams @params, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler onLayoutItemNotFound)
		{
			this.__layout_binding = new global::Binding.Tabbed (view, onLayoutItemNotFound);
			base.SetContentView (view, @params);
		}

		public override void SetContentView (int layoutResID)
		{
			this.__layout_binding = new global::Binding.Tabbed (this, null);
			base.SetContentView (layoutResID);
		}

		void SetContentView (int layoutResID, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler onLayoutItemNotFound)
		{
			this.__layout_binding = new global::Binding.Tabbed (this, onLayoutItemNotFound);
			base.SetContentView (layoutResID);
		}

		/// <summary>
		/// Returns null until a SetContentView overload has built the binding.
		/// </summary>
		public global::Bellanex.Client.AndroidClient.Views.ViewPager TabbedFragments {
			get { return this.__layout_binding?.TabbedFragments; }
		}

		public global::Android.Views.View TabbedDivider {
			get { return this.__layout_binding?.TabbedDivider; }
		}

		public global::Android.Support.Design.Widget.TabLayout TabbedNavigation {
			get { return this.__layout_binding?.TabbedNavigation; }
		}
	}
}
#pragma warning restore 1591
