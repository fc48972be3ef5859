/*
 * Every reload goes through Refresh, which reads the members from the client on a worker thread,
 * sets _isAdmin from the current user's entry and swaps the adapter data on the UI thread. A
 * swipe, OnStart, name-update events and each removal attempt all start it. The long-press guard
 * uses whatever _isAdmin the last run left.
 */
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Views;
using Bellanex.ChatClient;
using Bellanex.Client.AndroidClient.FlexibleAdapterItems;
using Bellanex.Client.AndroidClient.Utils;
using FlexibleAdapter.Xamarin.Common;

namespace Bellanex.Client.AndroidClient.Activities {
	/// <summary>
	/// The members of a group, admins first; tapping one opens the profile, the menu adds members
	/// through CreateGroup's add-only mode, and an admin long-taps another member to remove them.
	/// </summary>
	[Activity(Name = "com.bellanex.android.GroupMembersActivity")]
	public class GroupMembers : global::Android.Support.V7.App.AppCompatActivity, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter.IOnItemClickListener,
		FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter.IOnItemLongClickListener {
		private readonly ViewModelClient Client = GlobalConfig.GetConfiguration().VMClient;
		private Binding.GenericReloadableTable R;
		private FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter _adapter;
		private long _groupId;
		/// <summary>
		/// Written by Refresh on a worker thread and read by OnItemLongClick on the UI thread;
		/// false until the first refresh finishes, so long presses do nothing before then.
		/// </summary>
		private bool _isAdmin;

		public const string ExtraGroupId = "ID";

		private const int AddMembersMenu = 0;

		protected override void OnCreate(Bundle savedInstanceState) {
			base.OnCreate(savedInstanceState);
			SetContentView(Resource.Layout.generic_reloadable_table);
			UI.EnableNavigableActionBar(SupportActionBar, GetString(Resource.String.view_group_members));

			R = new Binding.GenericReloadableTable(this);
			// Falls back to -1 when the starting intent carries no ID extra, and that value is
			// then used as the group id in every call below.
			_groupId = Intent.GetLongExtra(ExtraGroupId, -1);

			_adapter = new FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter(null, this);
			R.ReloadableTable.HasFixedSize = true;
			// With a cache size of zero, rows that leave the screen go back through the adapter
			// for rebinding instead of being kept ready.
			R.ReloadableTable.SetItemViewCacheSize(0);
			R.ReloadableTable.SetLayoutManager(new SmoothScrollLinearLayoutManager(this));
			R.ReloadableTable.SetAdapter(_adapter);
			R.ReloadableTable.AddItemDecoration(new FlexibleItemDecoration(this).AddItemViewType(Resource.Layout.generic_item).WithDefaultDivider());

			R.ReloadableRefresher.SetColorSchemeResources(Resource.Color.tealPrimary);
			// The swipe runs Refresh off the UI thread because it calls the client synchronously;
			// Refresh itself turns the spinner off.
			R.ReloadableRefresher.Refresh += (s, e) => Task.Run(() => Refresh());

			Client.NewEvent += ClientUpdatedEventHandler;
		}

		protected override void OnDestroy() {
			// Without this the client would keep a reference to the destroyed activity and still
			// start Refresh on name updates.
			Client.NewEvent -= ClientUpdatedEventHandler;
			base.OnDestroy();
		}

		private void ClientUpdatedEventHandler(ViewModelClient client, ViewModelEventType type, object arg) {
			if (type == ViewModelEventType.NameUpdate)
				Task.Run(() => Refresh());
		}

		protected override void OnStart() {
			base.OnStart();
			// Also reloads on return from adding members.
			Task.Run(() => Refresh());
		}

		private void Refresh() {
			string admin = GetString(Resource.String.group_admin);
			var members = Client.GetGroupMembers(_groupId).Select(x => new Member(x, admin)).ToList();
			_isAdmin = members.Any(x => x.Id == Client.Uid && x.IsAdmin);
			RunOnUiThread(() => {
				// Both steps touch views, so they run on the UI thread; clearing the indicator
				// also covers refreshes that no swipe started.
				_adapter.UpdateDataSet(members, true);
				R.ReloadableRefresher.Refreshing = false;
			});
		}

		public override bool OnCreateOptionsMenu(IMenu menu) {
			menu.Add(0, AddMembersMenu, 0, Resource.String.add_group_member).SetIcon(Resource.Drawable.ic_person_add_white_24dp).SetShowAsAction(ShowAsAction.IfRoom);
			return true;
		}

		public override bool OnOptionsItemSelected(IMenuItem item) {
			switch (item.ItemId) {
				case AddMembersMenu:
					StartActivity(new Intent(this, typeof(CreateGroup))
						.PutExtra(CreateGroup.ExtraAddMembersOnly, true)
						.PutExtra(CreateGroup.ExtraGroupId, _groupId));
					break;
				case global::Android.Resource.Id.Home:
					OnBackPressed();
					break;
			}
			return true;
		}

		public bool OnItemClick(View view, int position) {
			if (_adapter.GetItem(position) is Member member)
				StartActivity(new Intent(this, typeof(UserInfo)).PutExtra(UserInfo.ExtraUserId, member.Id));

			return true;
		}

		/// <summary>
		/// An admin removes another member after confirming; leaving the group is GroupManagement's.
		/// </summary>
		public void OnItemLongClick(int position) {
			// Three early exits: the user is not an admin, the item is not a Member, or it is the
			// user's own row.
			if (!_isAdmin || !(_adapter.GetItem(position) is Member member) || member.Id == Client.Uid)
				return;
			new global::Android.Support.V7.App.AlertDialog.Builder(this)
				.SetTitle(Resource.String.warning_remove_member_title)
				.SetMessage(GetString(Resource.String.warning_remove_member_message, Client.GetUserDisplayName(member.Id, _groupId)))
				.SetPositiveButton(Resource.String.ok, (o, i) => Task.Run(async () => {
					// A result of 0 counts as failure and shows a snackbar; the list is reloaded
					// either way.
					if (await Client.RemoveGroupMembers(_groupId, member.Id) == 0)
						RunOnUiThread(() => Snackbar.Make(R.ReloadableTable, Resource.String.generic_error, Snackbar.LengthLong).Show());
					Refresh();
				}))
				.SetNegativeButton(Resource.String.cancel, (o, i) => { })
				.Show();
		}
	}
}
