/*
 * Searches the user directory as the user types or submits a keyword, showing the results in a
 * list under a count header. Each search cancels the previous token source, runs the client query
 * on a background task, then replaces the list on the UI thread. With the school extra set, the
 * search uses the given school, and tapping a user returns that user's ID and the school's ID to
 * the caller. Otherwise a tap opens the user's profile.
 */
using System;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using FlexibleAdapter.Xamarin.Adapters;
using FlexibleAdapter.Xamarin.Common;
using Bellanex.ChatClient;
using Bellanex.Client.AndroidClient.FlexibleAdapterItems;
using Bellanex.Client.AndroidClient.Utils;
using Xamarin.Android.Design;

namespace Bellanex.Client.AndroidClient.Activities
{
    [Activity(Label = "@string/search_users", Name = "com.bellanex.android.SearchDirectoryActivity")]
    public partial class SearchDirectory : global::Android.Support.V7.App.AppCompatActivity, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter.IOnItemClickListener
    {
        private readonly ViewModelClient Client = GlobalConfig.GetConfiguration().VMClient;
        private FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter _adapter;
        /// <summary>
        /// ExtraSchoolId and ResultSchoolId hold the same key, "SchoolID".
        /// </summary>
        public const string ExtraSchoolMode = "Chooser", ExtraSchoolId = "SchoolID";
        public const string ResultUserId = "ID", ResultSchoolId = "SchoolID";
        /// <summary>
        /// Token source for the most recent search; each call to Search replaces it.
        /// </summary>
        private CancellationTokenSource _cancelToken;

        private bool _schoolMode;
        /// <summary>
        /// Outside school mode this keeps its field default, which is still passed to
        /// SearchForUsers.
        /// </summary>
        private long _schoolId;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.search_directory);

            UI.EnableNavigableActionBar(SupportActionBar, GetString(Resource.String.search_users));
            _adapter = new FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter(null, this);
            SearchResults.HasFixedSize = true;
            SearchResults.SetItemViewCacheSize(0);
            SearchResults.SetLayoutManager(new SmoothScrollLinearLayoutManager(this));
            SearchResults.SetAdapter(_adapter);
            SearchResults.AddItemDecoration(new FlexibleItemDecoration(this).AddItemViewType(Resource.Layout.generic_flexitem_one).WithDefaultDivider());
            // The header starts at zero results before any search has run.
            SearchResultHeader.Text = GetString(Resource.String.directory_results_header, 0);

            if ((_schoolMode = Intent.GetBooleanExtra(ExtraSchoolMode, false)))
            {
                // -1 is the GetLongExtra fallback, so school mode without a school ID stops setup
                // before the keyword listeners are attached.
                if ((_schoolId = Intent.GetLongExtra(ExtraSchoolId, -1)) == -1)
                {
                    UI.ReportUnrecoverableError(this, "SearchDirectory was given School ID: -1");
                    return;
                }
            }

            SearchKeyword.EditText.EditorAction += (sender, args) =>
            {
                // Only these IME actions submit the keyword; any other action is passed on as
                // unhandled.
                if (args.ActionId == ImeAction.Done || args.ActionId == ImeAction.Go || args.ActionId == ImeAction.Next || args.ActionId == ImeAction.Search)
                {
                    var query = SearchKeyword.EditText.Text.Trim();
                    // A blank or whitespace-only keyword is not searched; an error is shown on the
                    // field instead.
                    if (!string.IsNullOrWhiteSpace(query))
                    {
                        this.HideKeyboard();
                        Search(query);
                    }
                    else SearchKeyword.EditText.Error = GetString(Resource.String.directory_invalid_keyword);
                    return;
                }
                args.Handled = false;
            };

            SearchKeyword.EditText.TextChanged += (e, i) =>
            {
                var query = SearchKeyword.EditText.Text.Trim();
                // Typing searches automatically from two characters on in school mode, and in
                // either mode at exactly 11 characters. For example, "ab" searches only in school
                // mode, while a ten-character entry outside school mode clears the list.
                if ((_schoolMode && query.Length > 1) || query.Length == 11)
                    Search(query);
                else
                {
                    _adapter.Clear();
                    SearchResultHeader.Text = GetString(Resource.String.directory_results_header, 0);
                }
            };
        }

        private void Search(string query)
        {
            // Only a source not already cancelled is cancelled. The token is given to Task.Run, so
            // it can stop a search that has not started yet.
            if (_cancelToken != null && !_cancelToken.IsCancellationRequested)
            {
                _cancelToken.Cancel();
                _cancelToken.Dispose();
            }

            _cancelToken = new CancellationTokenSource();

            System.Threading.Tasks.Task.Run(async () =>
            {
                var results = await Client.SearchForUsers(query, _schoolId);

                RunOnUiThread(() =>
                {
                    // The results replace the whole list, and the header shows how many there are.
                    _adapter.UpdateDataSet(results.Select(x => new FlexibleAdapterItems.User(x, false)).ToList(), true);
                    SearchResultHeader.Text = GetString(Resource.String.directory_results_header, results.Count);
                });

            }, _cancelToken.Token);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
                OnBackPressed();
            // Every item is reported as handled, whether or not it is Home.
            return true;
        }

        public bool OnItemClick(View view, int position)
        {
            if (_adapter.GetItem(position) is FlexibleAdapterItems.User user)
            {
                if (_schoolMode)
                {
                    // Both IDs go back so the caller knows which school the chosen user was
                    // searched in.
                    SetResult(Result.Ok, new Intent().PutExtra(ResultUserId, user.Id).PutExtra(ResultSchoolId, _schoolId));
                    Finish();
                }
                else
                    StartActivity(new Intent(this, typeof(UserInfo)).PutExtra(ResultUserId, user.Id));
            }

            return true;
        }
    }
}
