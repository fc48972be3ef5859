/*
 * Lists the friend requests received in a pull-to-refresh table. Refresh reads the stored requests
 * from the client, wraps each one as a FriendRequest row and applies the list on the UI thread,
 * which also stops the refresh spinner. Refresh runs on a background task at three points: the
 * pull gesture, OnResume, and every ContactUpdate event while the activity exists, because the
 * handler is added in OnCreate and removed in OnDestroy. Accepting a request first calls the web
 * API, then updates the stored request and its row, and then reloads the contacts.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Views;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Client.AndroidClient.FlexibleAdapterItems;
using Bellanex.Client.AndroidClient.Utils;
using FlexibleAdapter.Xamarin.Common;
using Microsoft.AppCenter.Crashes;

namespace Bellanex.Client.AndroidClient.Activities
{
    /// <summary>
    /// The friend requests received; a request's button accepts it, the rest of the row opens the
    /// sender's profile.
    /// </summary>
    [Activity(Name = "com.bellanex.android.FriendRequestsActivity")]
    public class FriendRequests : global::Android.Support.V7.App.AppCompatActivity, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter.IOnItemClickListener
    {
        private readonly ViewModelClient Client = GlobalConfig.GetConfiguration().VMClient;
        private Binding.GenericReloadableTable R;
        private FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter _adapter;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.generic_reloadable_table);
            UI.EnableNavigableActionBar(SupportActionBar, GetString(Resource.String.friend_requests));

            R = new Binding.GenericReloadableTable(this);

            _adapter = new FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter(null, this);
            R.ReloadableTable.HasFixedSize = true;
            R.ReloadableTable.SetItemViewCacheSize(0);
            R.ReloadableTable.SetLayoutManager(new SmoothScrollLinearLayoutManager(this));
            R.ReloadableTable.SetAdapter(_adapter);
            // The default divider is drawn only for rows of the friend_request_item view type.
            R.ReloadableTable.AddItemDecoration(new FlexibleItemDecoration(this).AddItemViewType(Resource.Layout.friend_request_item).WithDefaultDivider());

            R.ReloadableRefresher.SetColorSchemeResources(Resource.Color.tealPrimary);
            // Refresh sets Refreshing back to false itself once the new rows are applied.
            R.ReloadableRefresher.Refresh += (s, e) => Task.Run(() => Refresh());

            // New requests arrive with a ContactUpdate.
            Client.NewEvent += ClientUpdatedEventHandler;
        }

        protected override void OnDestroy()
        {
            // Without this the client would keep calling into this activity after it is destroyed.
            Client.NewEvent -= ClientUpdatedEventHandler;
            base.OnDestroy();
        }

        void ClientUpdatedEventHandler(ViewModelClient client, ViewModelEventType type, object arg)
        {
            if (type == ViewModelEventType.ContactUpdate)
                Task.Run(() => Refresh());
        }

        protected override void OnResume()
        {
            base.OnResume();
            Task.Run(() =>
            {
                // The requests have been seen, so they no longer count towards the badge.
                Client.SetPromtNumber(PromptsCatalog.AddFriendRequest, 0);
                Refresh();
            });
        }

        private void Refresh()
        {
            // The current count is passed as the number of requests to read, so the list covers
            // every request the client reports.
            var requests = Client.GetAddFriendsRequestList(Client.GetAddFriendsRequestListCount()).Select(x => new FriendRequest(x)).ToList();
            RunOnUiThread(() =>
            {
                // The whole data set is replaced, so rows for requests that are no longer stored
                // disappear.
                _adapter.UpdateDataSet(requests, true);
                R.ReloadableRefresher.Refreshing = false;
            });
        }

        public bool OnItemClick(View view, int position)
        {
            // A click on a position that does not hold a FriendRequest does nothing, but it is
            // still reported as handled.
            if (_adapter.GetItem(position) is FriendRequest request)
            {
                if (view.Id == Resource.Id.request_accept)
                    Accept(request, view, position);
                else
                    StartActivity(new Intent(this, typeof(UserInfo)).PutExtra(UserInfo.ExtraUserId, request.SenderId));
            }

            return true;
        }

        /// <summary>
        /// The button stays disabled once the server has agreed; the stored request is marked
        /// accepted at once, and the contacts are reloaded so the new friend shows up.
        /// </summary>
        private void Accept(FriendRequest request, View button, int position)
        {
            // The button is disabled before the request starts, so a second tap cannot send a
            // duplicate accept.
            button.Enabled = false;
            Task.Run(async () =>
            {
                bool accepted = false;
                try
                {
                    await WebApis.AgreeAddContact(request.SenderId, request.Id, Client.Uid, Client.SessionKey);
                    // This is set as soon as the server agrees. A later failure, in local storage
                    // or the contacts reload, then leaves the button disabled. A failure before
                    // this point re-enables the button so the user can try again.
                    accepted = true;

                    // The stored request is found by the sender's uid, and only the first match is
                    // updated.
                    var stored = Client.GetAddFriendsRequestList(Client.GetAddFriendsRequestListCount()).FirstOrDefault(x => x.Uid == request.SenderId);
                    if (stored != null)
                    {
                        stored.Status = (int)AddFriendsRequestStatus.Accept;
                        Client.InsertAddFriendsRequest(stored);
                        // The item compares by id only, so the changed one replaces it outright.
                        RunOnUiThread(() => _adapter.UpdateItem(position, new FriendRequest(stored), null));
                    }

                    // An exception here still counts as accepted, so the error is shown but the
                    // button stays disabled.
                    await Client.UpdateContactsListStatus();
                }
                catch (ChatClientException ex)
                {
                    RunOnUiThread(() =>
                    {
                        button.Enabled = !accepted;
                        Snackbar.Make(R.ReloadableTable, ex.Message, Snackbar.LengthLong).Show();
                    });
                }
                catch (Exception ex)
                {
                    Crashes.TrackError(ex);
                    RunOnUiThread(() =>
                    {
                        button.Enabled = !accepted;
                        Snackbar.Make(R.ReloadableTable, Resource.String.generic_error, Snackbar.LengthLong).Show();
                    });
                }
            });
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
                OnBackPressed();

            // Every menu item is reported as handled, not just Home.
            return true;
        }
    }
}
