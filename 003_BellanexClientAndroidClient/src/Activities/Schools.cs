/*
 * Lists the schools held by the shared view-model client in a pull-to-refresh list. The list
 * reloads on start, on a swipe and whenever the client raises a school-list update. Each reload
 * builds items on a background task and hands them to the adapter on the UI thread. With the
 * chooser extra set, the create action is hidden and tapping a school returns its ID to the
 * caller; otherwise a tap opens that school's hierarchy screen.
 */
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using FlexibleAdapter.Xamarin.Adapters;
using Android.OS;
using Bellanex.ChatClient;
using Android.Support.V7.Widget;
using Bellanex.Client.AndroidClient.Utils;
using Android.Views;
using FlexibleAdapter.Xamarin.Common;
using Bellanex.Client.AndroidClient.FlexibleAdapterItems;
using Android.Runtime;
using System;

namespace Bellanex.Client.AndroidClient.Activities
{
    [Activity(Label = "@string/schools_menu", Name = "com.bellanex.android.SchoolsActivity")]
    public class Schools : global::Android.Support.V7.App.AppCompatActivity, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter.IOnItemClickListener
    {
        /// <summary>
        /// Layout binding giving access to the list view and its swipe-refresh control.
        /// </summary>
        Binding.GenericReloadableTable R;
        private readonly ViewModelClient Client = GlobalConfig.GetConfiguration().VMClient;
        private FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter _adapter;
        public const string ExtraSelectionMode = "AsChooser";
        public const string ResultSelectionId = "SelectedID";
        /// <summary>
        /// Set from ExtraSelectionMode in OnCreate; it decides both whether the create action
        /// appears and what a tap does.
        /// </summary>
        private bool _chooserMode;

        /// <summary>
        /// Menu item ID for the create action; Android's Home ID is a different value, so the two
        /// cases in OnOptionsItemSelected never clash.
        /// </summary>
        private const int CreateSchoolCallback = 0;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            this.SetContentView(Resource.Layout.generic_recyclerview);
            UI.EnableNavigableActionBar(SupportActionBar, GetString(Resource.String.schools_menu));

            R = new Binding.GenericReloadableTable(this);

            //  Create the FlexibleAdapter to bind the list
            _chooserMode = Intent.GetBooleanExtra(ExtraSelectionMode, false);
            _adapter = new FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter(null, this);
            R.ReloadableTable.HasFixedSize = true;
            R.ReloadableTable.SetItemViewCacheSize(0);
            _adapter.SetAnimationOnForwardScrolling(true);
            R.ReloadableTable.SetLayoutManager(new SmoothScrollLinearLayoutManager(this));
            R.ReloadableTable.SetAdapter(_adapter);
            R.ReloadableTable.AddItemDecoration(new FlexibleItemDecoration(this).AddItemViewType(Resource.Layout.generic_flexitem_one).WithDefaultDivider());

            R.ReloadableRefresher.SetColorSchemeResources(Resource.Color.tealPrimary);
            // The swipe only starts a reload; Refresh stops the spinner once new data has been
            // applied.
            R.ReloadableRefresher.Refresh += (s, e) => Task.Run(() => { Refresh(); });

            // Paired with the removal in OnDestroy, so the client's event stops calling into, and
            // holding on to, a destroyed activity.
            Client.NewEvent += ClientUpdatedEventHandler;
        }

        protected override void OnDestroy()
        {
            Client.NewEvent -= ClientUpdatedEventHandler;
            base.OnDestroy();
        }

        void ClientUpdatedEventHandler(ViewModelClient client, ViewModelEventType type, object arg)
        {
            // Other event types are ignored.
            if (type == ViewModelEventType.SchoolListUpdate)
                Task.Run(() => { Refresh(); });
        }

        protected override void OnStart()
        {
            base.OnStart();
            Task.Run(() => { Refresh(); });
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            if (!_chooserMode)
            {
                menu.Add(0, CreateSchoolCallback, 0, GetString(Resource.String.classes_create)).SetIcon(Resource.Drawable.ic_add).SetShowAsAction(ShowAsAction.IfRoom);
                return true;
            }

            return false;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case CreateSchoolCallback:
                    StartActivity(new Intent(this, typeof(CreateOrganization)));
                    // Finishing here means that backing out of the create screen skips this list.
                    Finish();
                    break;
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    break;
            }
            // Every item is reported as handled, including ones not matched above.
            return true;
        }

        private void Refresh()
        {
            // Runs on a background thread. When the client returns null, the list and the refresh
            // indicator are both left as they are.
            List<FlexibleAdapterItems.School> schools = Client.GetSchoolsList()?.Select(x => new FlexibleAdapterItems.School(x, false)).ToList();

            if (schools != null)
            {
                RunOnUiThread(() =>
                {
                    // Replaces the whole data set with animation enabled.
                    _adapter.UpdateDataSet(schools, true);
                    R.ReloadableRefresher.Refreshing = false;
                });
            }
        }

        public bool OnItemClick(View view, int position)
        {
            if (_adapter.GetItem(position) is FlexibleAdapterItems.School school)
            {
                if (_chooserMode)
                {
                    // The school's ID goes back to the caller under ResultSelectionId, and this
                    // screen closes.
                    SetResult(Result.Ok, new Intent().PutExtra(ResultSelectionId, school.Id));
                    Finish();
                }

                else
                    StartActivity(new Intent(this, typeof(SchoolHierarchy)).PutExtra(SchoolHierarchy.ExtraSchoolId, school.Id));
            }

            return true;
        }
    }
}
