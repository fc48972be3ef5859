/*
 * Shows the home page items of the shared chat client as a pull-to-refresh list, and opens a chat
 * or the announcements screen when a row is tapped. OnCreateView builds the list and subscribes to
 * the client's NewEvent, and OnDestroyView removes that handler. Refresh reads the items from the
 * client, maps them to list rows and posts the new data set to the UI thread. Refresh runs on
 * resume, on connection or home-item events, and after each long-press menu action.
 * Pull-to-refresh does not reload the list itself; it asks the client to reconnect on a worker
 * thread.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Binding;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Client.AndroidClient.Activities;
using Bellanex.Client.AndroidClient.FlexibleAdapterItems;
using Bellanex.Client.AndroidClient.Utils;
using FlexibleAdapter.Xamarin.Adapters;
using FlexibleAdapter.Xamarin.Adapters.Items;
using FlexibleAdapter.Xamarin.Common;
using PopupMenu = Android.Support.V7.Widget.PopupMenu;

namespace Bellanex.Client.AndroidClient.Fragments {
    public class DashboardHome
        : Android.Support.V4.App.Fragment, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter.IOnItemClickListener,
            FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter.IOnItemLongClickListener {
        /// <summary>
        /// Read once, when the fragment is constructed. If GlobalConfig later gets a new VMClient,
        /// as DashboardMe's logout does, this fragment keeps the old one.
        /// </summary>
        private readonly ViewModelClient Client = GlobalConfig.GetConfiguration().VMClient;

        /// <summary>
        /// Holds the views found in the inflated layout. It is only set in OnCreateView, so Refresh
        /// and the click handlers depend on the view having been created first.
        /// </summary>
        private GenericReloadableTable R;
        private FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter _adapter;
        private SmoothScrollLinearLayoutManager _layoutManager;
        /// <summary>
        /// Menu item IDs, matched against ItemId in the long-press popup's click handler.
        /// </summary>
        private const int MenuClearBadge = 0;
        private const int MenuDeleteItem = 1;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) {
            base.OnCreateView(inflater, container, savedInstanceState);
            var view = inflater.Inflate(Resource.Layout.fragment_dashboard_home, container, false);
            R = new GenericReloadableTable(view);
            // Starts with no items and registers this fragment for both item clicks and long
            // clicks.
            _adapter = new FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter(null, this);

            R.ReloadableTable.HasFixedSize = true;
            // With a cache size of zero, rows scrolled off screen are not kept in the view cache,
            // so they are bound again when they come back.
            R.ReloadableTable.SetItemViewCacheSize(0);
            _layoutManager = new SmoothScrollLinearLayoutManager(Activity);
            R.ReloadableTable.SetLayoutManager(_layoutManager);
            R.ReloadableTable.SetAdapter(_adapter);
            R.ReloadableTable.AddItemDecoration(new FlexibleItemDecoration(Activity)
                .AddItemViewType(Resource.Layout.recycler_item_smash)
                .WithDefaultDivider());
            R.ReloadableRefresher.SetColorSchemeResources(Resource.Color.colorAccent);
            // The reconnect runs on a worker thread. A ChatClientException is shown as a dialog on
            // the UI thread, and any other exception is sent to App Center.
            R.ReloadableRefresher.Refresh += (e, i) => {
                Task.Run(() => {
                    try {
                        Client.ReConnect(Configuration.LoadConfig(Activity.ApplicationContext), false);
                    } catch (ChatClientException exception) {
                        Activity.RunOnUiThread(() => {
                            (new Android.Support.V7.App.AlertDialog.Builder(Activity))
                                .SetCancelable(false)
                                .SetIcon(Resource.Drawable.dialog_question_100)
                                .SetTitle(Resource.String.dialog_title_error)
                                .SetMessage(exception.Message)
                                .SetPositiveButton(Resource.String.dialog_action_okay, (o, s) => { })
                                .Show();
                        });
                    } catch (Exception ex) {
                        Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
                    }
                });
                // The spinner is cleared as soon as the task is queued, not when the reconnect
                // finishes.
                R.ReloadableRefresher.Refreshing = false;
            };
            // Removed again in OnDestroyView, so a destroyed view is never refreshed from client
            // events.
            Client.NewEvent += OnClientUpdate;
            return view;
        }

        public override void OnDestroyView() {
            Client.NewEvent -= OnClientUpdate;
            base.OnDestroyView();
        }

        public override void OnResume() {
            base.OnResume();
            // The fragment reloads on a worker thread each time it becomes visible.
            Task.Run(() => { Refresh(); });
        }

        private void OnClientUpdate(ViewModelClient client, ViewModelEventType type, object arg) {
            // All other event types are ignored.
            if (type == ViewModelEventType.ConnectionChanged || type == ViewModelEventType.HomePageItem) {
                Task.Run(() => { Refresh(); });
            }
        }

        /// <summary>
        /// Every caller in this file uses the default, so each refresh also scrolls.
        /// </summary>
        private void Refresh(bool scroll = true) {
            // Select and Where are lazy, so the mapping below runs when ToList is called inside
            // the UI-thread lambda, not on the worker thread.
            var pages = Client.MyHomePage.GetHomePageItems().Select<HomePageItem, IFlexible>(x => {
                // Types below 256 are plain conversation items. Values from 256 up are read as
                // HomeItemType folders, and only Announcements is mapped. Any other folder type
                // is left out of the list.
                if (x.Type < 256) {
                    return new HomeItem(x);
                }

                // ReSharper disable once StyleCop.SA1025
                switch ((HomeItemType) x.Type) {
                    case HomeItemType.FolderAnnouncements:
                        return new HomeFolder(x);
                    default:
                        return null;
                }
            }).Where(p => p != null);

            Activity.RunOnUiThread(() => {
                // The list passed here holds only HomeItem and HomeFolder rows, because the null
                // results were filtered out.
                _adapter.UpdateDataSet(pages.ToList(), true);
            });
            // The scroll is requested from the worker thread right after posting, without waiting
            // for the posted update to run.
            if (scroll)
                UI.ScrollRecyclerToLatest(Activity, R.ReloadableTable, R.ReloadableRefresher);
        }

        /// <summary>
        /// A HomeItem opens Chat with its ID and its type, cast to int, as extras. A folder opens
        /// Announcements only when its type is FolderAnnouncements, and other folder types do
        /// nothing. The click is reported as handled in every case.
        /// </summary>
        public bool OnItemClick(View view, int position) {
            if (_adapter.GetItem(position) is HomeItem ci) {
                StartActivity(new Intent(Activity, typeof(Activities.Chat)).PutExtra("ID", ci.Id)
                    .PutExtra("Type", (int) ci.Type));
            } else if (_adapter.GetItem(position) is HomeFolder fi) {
                // ReSharper disable once SwitchStatementHandlesSomeKnownEnumValuesWithDefault
                switch (fi.Type) {
                    case HomeItemType.FolderAnnouncements:
                        StartActivity(new Intent(Activity, typeof(Announcements)));
                        break;
                }
            }

            return true;
        }

        public void OnItemLongClick(int position) {
            // Only conversation rows get a menu. Long-pressing a folder row does nothing.
            if (_adapter.GetItem(position) is HomeItem item) {
                // The visible row view anchors the popup.
                var v = _layoutManager.FindViewByPosition(position);
                var p = new PopupMenu(Activity, v);
                // Clear badge is offered only when Score is above zero. A score of 3 gives both
                // entries, and a score of 0 gives only Delete.
                if (item?.Score > 0) {
                    Bitmaps.SpanMenuItemIcon(Activity, p.Menu.Add(0, MenuClearBadge, 0, Resource.String.OpClearBadge).SetIcon(Resource.Drawable.message_badge_disabled_48px));
                }
                Bitmaps.SpanMenuItemIcon(Activity, p.Menu.Add(0, MenuDeleteItem, 1, Resource.String.OpDelete).SetIcon(Resource.Drawable.icons8_trash_can_48px));
                p.MenuItemClick += (sender, args) => {
                    // ReSharper disable once StyleCop.SA1025
                    switch (args.Item.ItemId) {
                        case MenuClearBadge:
                            Client.MyHomePage.ClearHomePageItemScore(item.Id, item.Type);
                            // The list is read again so the changed item shows its new state.
                            Task.Run(() => { Refresh();});
                            break;
                        case MenuDeleteItem:
                            Client.MyHomePage.DeleteHomePageItem(item.Id, (int) item.Type);
                            Task.Run(() => { Refresh();});
                            break;
                    }
                };
                p.Show();
            }

        }
    }
}
