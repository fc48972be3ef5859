/*
 * Shows the user's contacts in a pull-to-refresh list: two fixed header rows followed by one User
 * row per contact. Refresh runs on a background task on resume, on pull and on each ContactUpdate
 * event from the shared client. It builds the rows off the UI thread and hands them to the adapter
 * on the UI thread. Taps on the two header rows open other screens, and a tap on a contact opens
 * its profile. A long press on a contact offers a send-message menu.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Views;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Client.AndroidClient.FlexibleAdapterItems;
using Bellanex.Client.AndroidClient.Utils;
using FlexibleAdapter.Xamarin.Adapters;
using FlexibleAdapter.Xamarin.Adapters.Items;
using FlexibleAdapter.Xamarin.Common;
using Java.Lang;
using System;
using System.Collections.Generic;
using System.Linq;
using Task = System.Threading.Tasks.Task;

namespace Bellanex.Client.AndroidClient.Fragments
{
	public class DashboardContacts : Android.Support.V4.App.Fragment, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter.IOnItemClickListener, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter.IOnItemLongClickListener
	{
		private readonly ViewModelClient Client = GlobalConfig.GetConfiguration().VMClient;

		private const int PopupSendMessage = 0;

		FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter _adapter;

		SmoothScrollLinearLayoutManager _layoutManager;

		Binding.GenericReloadableTable R;

		/// <summary>
		/// Row positions of the two headers; they hold only because Refresh always puts exactly
		/// these two rows first.
		/// </summary>
		const int HeaderFriendRequests = 0;
		const int HeaderSchools = 1;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var view = inflater.Inflate(Resource.Layout.GenericReloadableTable, container, false);
			this.R = new Binding.GenericReloadableTable(view);

			// Starts empty (null items) with this fragment as the click listener; Refresh supplies
			// the rows.
			this._adapter = new FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter(null, this);

			this.R.ReloadableTable.HasFixedSize = true;
			this.R.ReloadableTable.SetItemViewCacheSize(0);
			this._layoutManager = new SmoothScrollLinearLayoutManager(this.Activity);
			this.R.ReloadableTable.SetLayoutManager(this._layoutManager);
			this.R.ReloadableTable.SetAdapter(this._adapter);
			// Dividers are drawn only between DashboardUserCell rows.
			this.R.ReloadableTable.AddItemDecoration(new FlexibleItemDecoration(this.Activity).AddItemViewType(Resource.Layout.DashboardUserCell).WithDefaultDivider());

			this.R.ReloadableRefresher.SetColorSchemeResources(Resource.Color.theme_highlight_yellow);
			this.R.ReloadableRefresher.Refresh += (e, i) => Task.Run(() => this.Refresh());

			// Subscribed here and removed in OnDestroyView, so client events stop triggering
			// refreshes once the view is gone.
			this.Client.NewEvent += this.OnClientUpdate;

			return view;
		}

		public override void OnResume()
		{
			base.OnResume();

			Task.Run(() => this.Refresh());
		}

		public override void OnDestroyView()
		{
			this.Client.NewEvent -= this.OnClientUpdate;

			base.OnDestroyView();
		}

		private void OnClientUpdate(ViewModelClient client, ViewModelEventType type, object arg)
		{
			if (type == ViewModelEventType.ContactUpdate)
			{
				Task.Run(() => this.Refresh());
			}
		}

		private void Refresh()
		{
			// contacts is null when the client returns no list; only the headers are shown then.
			var contacts = this.Client.GetContactsList()?.Select(x => new User(x, false))?.ToList();
			List<IFlexible> headers = new List<IFlexible>();

			// When requests are pending, the first header's label includes a count; otherwise a
			// plain label is used.
			if (this.Client.GetPendingFriendRequestsCount() > 0)
			{
				headers.Add(new SelectableItem(Resource.Drawable.icon_sort_pageup, this.GetString(Resource.String.mass_communication_option_request_numbers, this.Client.GetAddFriendsRequestListCount()), false));
			}
			else
			{
				headers.Add(new SelectableItem(Resource.Drawable.icon_sort_pageup, this.GetString(Resource.String.mass_communication_column_friend_request), false));
			}

			headers.Add(new SelectableItem(Resource.Drawable.icon_menu_contacts, this.GetString(Resource.String.mass_communication_header_contacts), false));

			// Adapter and refresher are view objects, so they are updated on the UI thread;
			// clearing Refreshing stops the pull spinner.
			this.Activity.RunOnUiThread(() =>
			{
				this._adapter.UpdateDataSet(contacts == null ? headers : headers.Concat(contacts).ToList(), true);
				this.R.ReloadableRefresher.Refreshing = false;
			});
		}

		public bool OnItemClick(View view, int position)
		{
			// Positions 0 and 1 are the headers. Any other position is opened only if its item is
			// a User.
			switch (position)
			{
				case HeaderFriendRequests:
					this.Context.StartActivity(new Intent(this.Context, typeof(Activities.FriendRequests)));
					break;
				case HeaderSchools:
					this.Context.StartActivity(new Intent(this.Context, typeof(Activities.Schools)));
					break;
				default:
					if (this._adapter.GetItem(position) is User user)
					{
						this.StartActivity(new Intent(this.Activity, typeof(Activities.UserInfo)).PutExtra("ID", user.Id));
					}
					break;
			}

			return true;
		}

		public void OnItemLongClick(int position)
		{
			// The header rows get no popup menu.
			if (position <= HeaderSchools)
			{
				return;
			}

			var cell = this._layoutManager.FindViewByPosition(position);

			PopupMenu popup = new PopupMenu(this.Activity, cell);

			var options = popup.Menu;

			var messageOption = options.Add(0, PopupSendMessage, 0, Resource.String.mass_communication_option_send_message);
			Utils.Bitmaps.SpanMenuItemIcon(this.Activity, messageOption.SetIcon(Resource.Drawable.icon_action_chat));
			popup.MenuItemClick += (sender, args) =>
			{
				// The item is looked up again when the menu is clicked; a row that is no longer a
				// User does nothing.
				if (this._adapter.GetItem(position) is User user)
				{
					switch (args.Item.ItemId)
					{
						case PopupSendMessage:
							// Opens a chat with the contact, passing its ID and a Type of User.
							this.StartActivity(new Intent(this.Activity, typeof(Activities.Chat)).PutExtra("ID", user.Id).PutExtra("Type", (int)Interfaces.UidType.User));
							break;
					}
				}
			};
			popup.Show();
		}
	}
}
