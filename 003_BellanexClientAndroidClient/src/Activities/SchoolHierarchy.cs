/*
 * Shows one school as two swipeable tabs, classes and teachers, for the school ID passed in the
 * launching intent. OnCreate reads that ID, titles the action bar and builds the pager, and
 * switching tabs rebuilds the options menu so it offers the action for the visible tab. Creating a
 * class opens another activity with the school ID. Adding teachers goes through a recipient
 * picker, and OnActivityResult sends the picked IDs to the web API on a background task, then
 * reports the outcome in a snackbar.
 */
using System;
using System.Linq;
using Bellanex.ChatClient;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Bellanex.Client.AndroidClient.Fragments;
using Bellanex.Client.AndroidClient.Adapters;
using Bellanex.Client.AndroidClient.Utils;
using System.Collections.Generic;
using Fragment = Android.Support.V4.App.Fragment;
using Android.Content;
using Bellanex.Client.AndroidClient.Models;
using Java.Lang;
using Newtonsoft.Json;
using Android.Support.Design.Widget;
using Microsoft.AppCenter.Crashes;
using System.Threading.Tasks;

namespace Bellanex.Client.AndroidClient.Activities
{
	[Activity(Label = "@string/schools", Name = "com.bellanex.android.SchoolHierarchyActivity")]
	public partial class SchoolHierarchy : global::Android.Support.V7.App.AppCompatActivity
	{
		private readonly ViewModelClient Client = GlobalConfig.GetConfiguration().VMClient;
		private long _schoolId;

		public const string ExtraSchoolId = "ID";
		/// <summary>
		/// Tab positions; they must match the order in which SetupViewPager adds the two fragments.
		/// </summary>
		private const int ClassesTab = 0, TeachersTab = 1;

		/// <summary>
		/// Used both as menu item IDs and as the activity request code, so OnOptionsItemSelected
		/// and OnActivityResult can tell them apart.
		/// </summary>
		private const int CreateClassCallback = 10, AddTeacherCallback = 11, SelectContactsCallback = 12;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			SetContentView(Resource.Layout.sch_hierarchy);

			_schoolId = Intent.GetLongExtra(ExtraSchoolId, -1);
			// -1 is the fallback of GetLongExtra, so a missing extra ends setup here before the
			// pager and tab listener are created.
			if (_schoolId == -1)
			{
				UI.ReportUnrecoverableError(this, "School ID missing.");
				return;
			}

			UI.EnableNavigableActionBar(SupportActionBar, Client.GetSchool(_schoolId)?.DisplayName ?? GetString(Resource.String.schools));
			SetupViewPager();

			// Invalidating makes Android call OnCreateOptionsMenu again, so the menu follows the
			// selected tab.
			TabbedNavigation.TabSelected += (s, e) => { InvalidateOptionsMenu(); };
		}

		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			switch (TabbedNavigation.SelectedTabPosition)
			{
				case ClassesTab:
					menu.Add(0, CreateClassCallback, 0, GetString(Resource.String.classes_create)).SetIcon(Resource.Drawable.ic_add).SetShowAsAction(ShowAsAction.IfRoom);
					return true;
				case TeachersTab:
					menu.Add(0, AddTeacherCallback, 1, GetString(Resource.String.teachers_add)).SetIcon(Resource.Drawable.ic_person_add_white).SetShowAsAction(ShowAsAction.IfRoom);
					return true;
				default:
					return false;
			}
		}

		protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
		{
			switch (requestCode)
			{
				case SelectContactsCallback:
					// The network call runs off the UI thread; each snackbar is posted back with
					// RunOnUiThread because views may only be touched there.
					if (resultCode == Result.Ok && (data?.HasExtra("Recipients") ?? false)) Task.Run(async () =>
					{
						try
						{
							// The picker returns the chosen recipients as a JSON array under
							// "Recipients", and only their IDs are sent. For example, three picked
							// contacts give three IDs, and the snackbar reports 3.
							var users = JsonConvert.DeserializeObject<List<Recipient>>(data.GetStringExtra("Recipients"));
							await WebApis.AddTeachers(_schoolId, users.Select(x => x.Id).ToList(), Client.Uid, Client.SessionKey);

							RunOnUiThread(() => { Snackbar.Make(TabbedFragments, GetString(Resource.String.teachers_added, users.Count), Snackbar.LengthShort).Show(); });
						}
						catch (ChatClientException tex)
						{
							// A chat client error shows its own message; any other failure is
							// logged to App Center and replaced by a generic message.
							RunOnUiThread(() => { Snackbar.Make(TabbedFragments, tex.Message, Snackbar.LengthShort).Show(); });
						}
						catch (System.Exception ex)
						{
							Crashes.TrackError(ex);
							RunOnUiThread(() => { Snackbar.Make(TabbedFragments, Resource.String.generic_recoverable_error, Snackbar.LengthShort).Show(); });
						}
					});

					break;
			}
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			switch (item.ItemId)
			{
				case CreateClassCallback:
					StartActivity(new Intent(this, typeof(CreateOrganization)).PutExtra(ExtraSchoolId, _schoolId));
					return true;
				case AddTeacherCallback:
					// This request code brings the picker's result back to the
					// SelectContactsCallback branch of OnActivityResult.
					StartActivityForResult(new Intent(this, typeof(SelectRecipients)).PutExtra("ContactsOnly", true), SelectContactsCallback);
					return true;
				case Android.Resource.Id.Home:
					OnBackPressed();
					return true;
			}

			return false;
		}

		private void SetupViewPager()
		{
			var adapter = new TabsAdapter(SupportFragmentManager);
			adapter.Add(new SchoolHierarchyClasses(), Resource.Drawable.ic_tab_card, Resource.String.tabbed_schools_classes_label);
			adapter.Add(new SchoolHierarchyTeachers(), Resource.Drawable.ic_tab_teacher, Resource.String.tabbed_schools_teachers_label);

			TabbedFragments.Adapter = adapter;
			// Keeps the pager's state out of the parent hierarchy's saved state.
			TabbedFragments.SaveFromParentEnabled = false;
			TabbedNavigation.SetupWithViewPager(TabbedFragments);

			// Have to apply custom view AFTER assigning adapter to
			// TabLayout, as TabLayout effectively clears and resets
			// custom views from pager upon setup
			for (var i = 0; i < TabbedNavigation.TabCount; i++)
				TabbedNavigation.GetTabAt(i).SetCustomView(adapter.GetCustomViewAt(this, i));
		}
	}
}
