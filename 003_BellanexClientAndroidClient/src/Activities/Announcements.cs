/*
 * Lists the announcement entries of the user's home page in a pull-to-refresh RecyclerView backed
 * by FlexibleAdapter. Refresh rebuilds the list from the client's home page and hands it to the
 * adapter on the UI thread. It runs on start, on pull-to-refresh, on home-page events from the
 * client and after popup actions. A tap opens the entry in the Chat activity as a group chat, and
 * a long press offers to clear its badge or delete it; the client event subscription made in
 * OnCreate is removed in OnDestroy.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.Support.V7.App;
using Android.Views;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Client.AndroidClient.Utils;
using FlexibleAdapter.Xamarin.Adapters;
using FlexibleAdapter.Xamarin.Common;
using Bellanex.Client.AndroidClient.FlexibleAdapterItems;

namespace Bellanex.Client.AndroidClient.Activities
{
    /// <summary>
    /// Native Android announcements interface.
    /// </summary>
    [Activity(Label = "@string/annc", Name = "com.bellanex.android.AnnouncementsActivity")]
    public class Announcements
        : AppCompatActivity, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter.IOnItemClickListener,
            FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter.IOnItemLongClickListener
    {
        /// <summary>
        /// Binding for the generic reloadable table layout, created after SetContentView in
        /// OnCreate.
        /// </summary>
        private Binding.GenericReloadableTable R;

        /// <summary>
        /// Item ids for the long-press popup menu, matched in its click handler.
        /// </summary>
        private const int MenuClearBadge = 0;
        private const int MenuDeleteItem = 1;

        private FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter _adapter;
        private SmoothScrollLinearLayoutManager _layoutManager;

        private readonly ViewModelClient Client = GlobalConfig.GetConfiguration().VMClient;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            UI.EnableNavigableActionBar(SupportActionBar, GetString(Resource.String.annc));
            SetContentView(Resource.Layout.generic_reloadable_table);

            R = new Binding.GenericReloadableTable(this, null);

            // The adapter starts with no items and is given this activity, which implements the
            // click and long-click listener interfaces.
            _adapter = new FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter(null, this);
            R.ReloadableTable.HasFixedSize = true;
            // No off-screen item views are cached, so items are rebound whenever they scroll back
            // in.
            R.ReloadableTable.SetItemViewCacheSize(0);
            _layoutManager = new SmoothScrollLinearLayoutManager(this);
            R.ReloadableTable.SetLayoutManager(_layoutManager);
            R.ReloadableTable.SetAdapter(_adapter);
            R.ReloadableTable.AddItemDecoration(new FlexibleItemDecoration(this)
                .AddItemViewType(Resource.Layout.base_feed_info_item).WithDefaultDivider());

            R.ReloadableRefresher.SetColorSchemeResources(Resource.Color.colorPrimary);
            // Refresh runs on a thread-pool thread and posts its own UI work back with
            // RunOnUiThread.
            R.ReloadableRefresher.Refresh += delegate { Task.Run(() => Refresh()); };

            // The handler is removed in OnDestroy so the client does not keep calling into a
            // destroyed activity.
            Client.NewEvent += OnClientUpdate;
        }

        protected override void OnDestroy()
        {
            Client.NewEvent -= OnClientUpdate;
            base.OnDestroy();
        }

        private void OnClientUpdate(ViewModelClient client, ViewModelEventType eventType, object arg)
        {
            // Only home-page item events trigger a reload, and other event types are ignored.
            if (eventType == ViewModelEventType.HomePageItem)
            {
                Task.Run(() => Refresh());
            }
        }

        protected override void OnStart()
        {
            base.OnStart();
            // Reloads each time the activity becomes visible, not only on first creation.
            Task.Run(() => Refresh());
        }

        private void Refresh()
        {
            // Wraps each nested item of the announcements folder in a HomeItem for the adapter.
            var groups = Client.MyHomePage
                .GetNestedItems(HomeItemType.FolderAnnouncements).Select(x => new HomeItem(x))
                .ToList();

            RunOnUiThread(() =>
            {
                _adapter.UpdateDataSet(groups, true);
                // Stops the pull-to-refresh spinner however the refresh was started.
                R.ReloadableRefresher.Refreshing = false;
            });
        }

        public bool OnItemClick(View view, int position)
        {
            // Positions holding anything other than a HomeItem are ignored, and the click is
            // always reported as handled.
            if (_adapter.GetItem(position) is HomeItem announcement)
            {
                // The entry id and the group-chat type go to Chat under the keys ID and Type.
                StartActivity(new Intent(this, typeof(Chat))
                    .PutExtra("ID", announcement.Id)
                    .PutExtra("Type", (int) Interfaces.UidType.GroupChat));
            }

            return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The action bar's up button acts like the back key.
                case global::Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;
            }

            return false;
        }

        public void OnItemLongClick(int position)
        {
            if (_adapter.GetItem(position) is HomeItem item)
            {
                // show a menu
                var v = _layoutManager.FindViewByPosition(position);
                var popup = new PopupMenu(this, v);

                // Clear badge is offered only when the item has a positive score, while delete is
                // always offered.
                if (item.Score > 0)
                    Bitmaps.SpanMenuItemIcon(this,
                        popup.Menu.Add(0, MenuClearBadge, 0, Resource.String.clear_badge)
                            .SetIcon(Resource.Drawable.message_badge_disabled_48px));

                Bitmaps.SpanMenuItemIcon(this,
                    popup.Menu.Add(0, MenuDeleteItem, 1, Resource.String.delete)
                        .SetIcon(Resource.Drawable.icons8_trash_can_48px));

                popup.MenuItemClick += delegate(object sender, PopupMenu.MenuItemClickEventArgs args)
                {
                    switch (args.Item.ItemId)
                    {
                        case MenuClearBadge:
                            Client.MyHomePage.ClearHomePageItemScore(item.Id, item.Type);
                            Task.Run(() => Refresh());
                            break;

                        case MenuDeleteItem:
                            // Here Refresh runs directly on the current thread rather than through
                            // Task.Run, and it still posts its adapter update with RunOnUiThread.
                            Client.MyHomePage.DeleteHomePageItem(item.Id, (int) item.Type);
                            Refresh();
                            break;
                    }
                };

                popup.Show();
            }
        }
    }
}
