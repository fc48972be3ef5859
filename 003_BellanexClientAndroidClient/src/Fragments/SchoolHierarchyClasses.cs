using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Bellanex.Client.AndroidClient.Activities;
using Bellanex.Client.AndroidClient.FlexibleAdapterItems;
using Bellanex.ChatClient;
using FlexibleAdapter.Xamarin.Adapters;
using FlexibleAdapter.Xamarin.Common;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Bellanex.Client.AndroidClient.Fragments
{
    /// <summary>
    /// A fragment that shows a list of <code>SchoolClass</code>es
    /// </summary>
    /// <remarks>
    /// This fragment contains a <code>GenericReloadableTable</code> (<code>RecyclerView</code> backed-in).<br />
    /// - This fragment is hosted in a <code>SchoolHierarchy</code> activity, which provides navigation between <code>SchoolHierarchyTeachers</code> fragment and this one.<br />
    /// - This fragment shows <code>SchoolClass</code>es <b>using the adapter pattern and view holder pattern</b>, where <code>FlexibleAdapter</code> base adapter is used.<br />
    /// - This fragment loads list data on page load and can be refreshed by swiping down on the list.<br />
    /// - This fragment can start <code>Chat</code> activity after a <code>SchoolClass</code> in this list is clicked, in order to enter the group chat of the selected class.
    /// </remarks>
    public class SchoolHierarchyClasses : Android.Support.V4.App.Fragment, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter.IOnItemClickListener
    {
        /// <summary>
        /// A shortcut of logic the library controller object
        /// </summary>
        private readonly ViewModelClient Client = GlobalConfig.GetConfiguration().VMClient;

        /// <summary>
        /// School ID inherited from intent
        /// </summary>
        private long _schoolId;

        /// <summary>
        /// Generic Reloadable Table to bind with main view
        /// </summary>
        private Binding.GenericReloadableTable R;


        /// <summary>
        /// Central adapter object for this UI
        /// </summary>
        /// <example><code>
        /// _adapter.CurrentItems  // the collection that stores every SchoolClass object in the display list
        /// </code></example>
        private FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter _adapter;

        /// <summary>
        /// The adapter is built before any view exists so item clicks route back to this fragment
        /// and it survives view recreation; it starts with no items until the first refresh fills
        /// it.
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            //Adapter
            _adapter = new FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter(null, this);
        }

        /// <summary>
        /// Fetch school ID from intent
        /// </summary>
        /// <param name="savedInstanceState"></param>
        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);

            // Outside a SchoolHierarchy host the id stays 0; inside it, a missing "ID" extra gives
            // -1, and either value is still sent to the class list request.
            if (Activity is SchoolHierarchy) _schoolId = Activity.Intent.GetLongExtra("ID", -1);
        }

        /// <summary>
        /// Create the central view of this UI by inflating XMLs and setting up recyclerView's layoutmanagers and adapters
        /// </summary>
        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.generic_reloadable_table, container, false);

            #region forming recyclerView & its adapter
            //Wrapped reloadable table
            R = new Binding.GenericReloadableTable(view);

            //By configuring parameters and setting behaviors of recyclerView//RecyclerView widget
            R.ReloadableTable.HasFixedSize = true;
            // A view cache size of zero sends every off-screen row back through the adapter to be
            // bound again instead of being reused as it was.
            R.ReloadableTable.SetItemViewCacheSize(0);

            //Configure its layout manager
            R.ReloadableTable.SetLayoutManager(new SmoothScrollLinearLayoutManager(Activity));

            //Set adapter
            R.ReloadableTable.SetAdapter(_adapter);

            //Configure layout decoration
            R.ReloadableTable.AddItemDecoration(
                new FlexibleItemDecoration(Activity)
                .AddItemViewType(Resource.Layout.listitem_designated_user)
                .WithDefaultDivider()
                );
            #endregion

            //Set SwipeRefreshLayout's layout customizations
            R.ReloadableRefresher.SetColorSchemeResources(Resource.Color.colorAccent);
            // The refresh runs on a worker task so the swipe gesture returns at once; Refresh
            // itself hops back to the UI thread for every view change.
            R.ReloadableRefresher.Refresh += (e, i) => Task.Run(() => Refresh());

            return view;
        }

        /// <summary>
        /// Load data as long as this fragment comes into view
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();

            // OnStart runs each time the fragment becomes visible again, so the list is reloaded
            // on every return, not only on first load.
            Task.Run(() => Refresh());
        }

        /// <summary>
        /// Fetch and display a list of the lastest <code>SchoolClass</code>es from endpoint
        /// </summary>
        private async void Refresh()
        {
            // Refresh is async void, so any exception not caught here cannot be observed by the
            // caller and would end the process; both catch blocks exist for that reason.
            try
            {
                //Request a list of classes
                var classes = (await WebApis.GetClassList(_schoolId, Client.Uid, Client.SessionKey))?.Select(x => new SchoolClass(x, false)).ToList();

                #region Update view
                // Activity is read from a background task and can be null if the fragment has been
                // detached by the time the request finishes.
                Activity?.RunOnUiThread(() =>
                {
                    _adapter.UpdateDataSet(classes);
                });
                #endregion
            }
            catch (ChatClientException ce)
            {
                Activity?.RunOnUiThread(() =>
                {
                    Snackbar.Make(R.ReloadableRefresher, ce.Message, Snackbar.LengthLong).Show();
                });
            }
            catch (Exception e)
            {
                // Other exceptions are reported to App Center and the user sees only a generic
                // error string.
                Microsoft.AppCenter.Crashes.Crashes.TrackError(e);

                Activity?.RunOnUiThread(() =>
                {
                    Snackbar.Make(R.ReloadableRefresher, Resource.String.chatlist_prompt_errorOccurred, Snackbar.LengthLong).Show();
                });
            }

            // This runs after success and after both failures, so the swipe spinner always stops.
            Activity?.RunOnUiThread(() => { R.ReloadableRefresher.Refreshing = false; });
        }

        /// <summary>
        /// Register clicks on items
        /// </summary>
        public bool OnItemClick(View view, int position)
        {
            // Rows that are not SchoolClass items are ignored, but the click still counts as
            // handled.
            if (_adapter.GetItem(position) is SchoolClass item)
            {
                #region Launch progress dialog
                Android.App.ProgressDialog progress = new Android.App.ProgressDialog(Activity);

                progress.SetProgressStyle(Android.App.ProgressDialogStyle.Spinner);  //Progress dialog
                // The dialog cannot be dismissed by the back key or by touching outside it; every
                // path below must call Dismiss or it stays on screen.
                progress.SetCancelable(false);
                progress.SetCanceledOnTouchOutside(false);
                progress.SetMessage(GetString(Resource.String.dialog_wait));

                progress.Show();
                #endregion

                // Network calls run off the UI thread; the dialog and Snackbar updates inside are
                // marshalled back through RunOnUiThread.
                Task.Run(async () =>
                {
                    // The ids are copied into locals before the async work so the lambdas below no
                    // longer depend on the list item.
                    var classId = item.Id;
                    var groupId = item.ChatId;

                    try
                    {
                        #region Enroll as a member in group chat
                        // A false result means the user is not yet a member; the user is asked to
                        // confirm before the forced enrollment call with the second argument set
                        // to true.
                        if (!await Client.EnrollClass(groupId))
                        {
                            Activity.RunOnUiThread(() =>
                            {
                                progress.Dismiss();

                                new AlertDialog.Builder(Activity)
                                .SetCancelable(false)
                                .SetIcon(Resource.Drawable.ic_dialog_warning)
                                .SetTitle(Resource.String.enrollClass_prompt_title)
                                .SetMessage(Resource.String.enrollClass_prompt_message)
                                .SetPositiveButton(Resource.String.enrollClass_prompt_yes, async (e, i) =>
                                {
                                    // A failed forced enrollment is reported here, since this
                                    // handler runs outside the try block above.
                                    try
                                    {
                                        await Client.EnrollClass(groupId, true);

                                        JoinClassChat(groupId, classId);
                                    }
                                    catch (ChatClientException cex)
                                    {
                                        Snackbar.Make(R.ReloadableTable, cex.Message, Snackbar.LengthLong).Show();
                                    }
                                    catch (Exception ex)
                                    {
                                        Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
                                        Snackbar.Make(R.ReloadableTable, Resource.String.chatlist_prompt_errorOccurred, Snackbar.LengthLong).Show();
                                    }
                                })
                                .SetNegativeButton(Resource.String.re_cancel, (o, args) => { })
                                .Show();
                            });
                            // Returning here leaves joining to the dialog's positive button;
                            // cancelling does nothing further.
                            return;
                        }
                        #endregion

                        #region Enter chat
                        // The dialog is dismissed before navigating so it does not stay over the
                        // chat screen.
                        Activity.RunOnUiThread(() => { progress.Dismiss(); });

                        JoinClassChat(groupId, classId);
                        #endregion
                    }
                    catch (ChatClientException ce)
                    {
                        Activity.RunOnUiThread(() =>
                        {
                            progress.Dismiss();

                            Snackbar.Make(R.ReloadableTable, ce.Message, Snackbar.LengthLong).Show();
                        });
                    }
                    catch (Exception e)
                    {
                        Microsoft.AppCenter.Crashes.Crashes.TrackError(e);

                        Activity.RunOnUiThread(() =>
                        {
                            progress.Dismiss();

                            Snackbar.Make(R.ReloadableTable, Resource.String.chatlist_prompt_errorOccurred, Snackbar.LengthLong).Show();
                        });
                    }
                });
            }
            return true;
        }

        /// <summary>
        /// Enter the specific chat
        /// </summary>
        private void JoinClassChat(long groupId, long classId)
        {
            // Starting the activity must happen on the UI thread because this is also called from
            // the background task.
            Activity.RunOnUiThread(() =>
            {
                // Type 1 and VoucherType 3 are passed with the class id as the voucher, as the
                // Chat activity expects for a class group chat.
                Activity.StartActivity(
                    new Android.Content.Intent(Activity, typeof(Activities.Chat))
                    .PutExtra("ID", groupId)
                    .PutExtra("Type", (int)Interfaces.UidType.GroupChat)
                    .PutExtra("Voucher", classId)
                    .PutExtra("VoucherType", 3)
                    );
            });
        }
    }
}
