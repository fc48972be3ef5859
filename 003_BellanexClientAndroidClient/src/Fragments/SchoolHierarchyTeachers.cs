using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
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
    /// A fragment that shows a list of <code>Teacher</code>s
    /// </summary>
    /// <remarks>
    /// This fragment contains a <code>GenericReloadableTable</code> (<code>RecyclerView</code> backed-in).<br />
    /// - This fragment is hosted in a <code>SchoolHierarchy</code> activity, which provides navigation between <code>SchoolHierarchyClasses</code> fragment and this one.<br />
    /// - This fragment shows <code>Teacher</code>s <b>using the adapter pattern and view holder pattern</b>, where <code>FlexibleAdapter</code> base adapter is used.<br />
    /// - This fragment loads list data on page load and can be refreshed by swiping down on the list.<br />
    /// - This fragment supports clicking on each <code>Teacher</code> to display their detailed profile.
    /// </remarks>
    public class SchoolHierarchyTeachers : Android.Support.V4.App.Fragment, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter.IOnItemClickListener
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
        /// _adapter.CurrentItems  // the collection that stores every SchoolTeacher object in the display list
        /// </code></example>
        private FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter _adapter;

        /// <summary>
        /// The adapter is created once per fragment instance; the list stays empty until Refresh
        /// supplies users.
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

            // As in the classes fragment, the school id defaults to 0 outside a SchoolHierarchy
            // host and to -1 when the extra is missing.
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
            // With no view cache, off-screen rows are always bound again, and items animate again
            // on forward scrolling.
            R.ReloadableTable.SetItemViewCacheSize(0);

            //Animate items on forward scrolling
            _adapter.SetAnimationOnForwardScrolling(true);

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
            // The swipe handler starts the load on a worker task, so the gesture callback is not
            // blocked by the network call.
            R.ReloadableRefresher.Refresh += (e, i) => Task.Run(() => Refresh());

            return view;
        }

        /// <summary>
        /// Load data as long as this fragment comes into view
        /// </summary>
        public override void OnResume()
        {
            // This fragment reloads on OnResume, which fires more often than the OnStart used by
            // the class list.
            base.OnResume();

            Task.Run(() => Refresh());
        }

        /// <summary>
        /// Fetch and display a list of the lastest <code>SchoolTeacher</code>es from endpoint
        /// </summary>
        private async void Refresh()
        {
            // Refresh is async void; the catch blocks keep its exceptions from escaping into the
            // process.
            try
            {
                //Request a list of users
                var users = (await WebApis.GetTeacherList(_schoolId, Client.Uid, Client.SessionKey))?.Select(x => new User(x, false)).ToList();

                #region Update view
                Activity?.RunOnUiThread(() =>
                {
                    _adapter.UpdateDataSet(users);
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
                Microsoft.AppCenter.Crashes.Crashes.TrackError(e);

                Activity?.RunOnUiThread(() =>
                {
                    Snackbar.Make(R.ReloadableRefresher, Resource.String.chatlist_prompt_errorOccurred, Snackbar.LengthLong).Show();
                });
            }

            // Always runs after the try/catch so the spinner stops whether the load succeeded or
            // failed.
            Activity?.RunOnUiThread(() => { R.ReloadableRefresher.Refreshing = false; });
        }

        /// <summary>
        /// Register clicks on items
        /// </summary>
        public bool OnItemClick(View view, int position)
        {
            // Only User rows open a profile; other rows are ignored, but the click is still
            // consumed.
            if (_adapter.GetItem(position) is User item)
            {
                // VoucherType 2 with the school id as voucher tells UserInfo that the profile was
                // reached from this school.
                StartActivity(
                    new Android.Content.Intent(Activity, typeof(UserInfo))
                    .PutExtra("ID", item.Id)
                    .PutExtra("VoucherType", (int)Utils.ContactOrigin.SchoolClass)
                    .PutExtra("Voucher", _schoolId)
                    );
            }
            return true;
        }
    }
}
