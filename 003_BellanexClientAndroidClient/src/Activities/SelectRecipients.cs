/*
 * Lets the user pick message recipients from a tabbed pager and returns them to the caller as an
 * activity result. OnCreate reads the ContactsOnly extra and inflates the layout through the
 * SetContentView overrides. Those overrides build the Binding.Tabbed object that the
 * TabbedFragments, TabbedDivider and TabbedNavigation properties read from. OnCreate then fills
 * the pager with tabs. Choosing Done gathers the recipients from every tab fragment and returns
 * them as JSON under the Recipients extra, while the Up button returns Canceled instead.
 */
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Support.V4.View;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Views;
using Android.Util;
using Android.Support.V4.App;
using Android.Widget;
using Android.Content;
using Newtonsoft.Json;
using Xamarin.Android.Design;

using Bellanex.Client.AndroidClient.Adapters;
using Bellanex.Client.AndroidClient.Fragments;
using Bellanex.Client.AndroidClient.Models;
using Bellanex.Client.AndroidClient.Utils;
using Bellanex.Client.AndroidClient.Views;

namespace Bellanex.Client.AndroidClient.Activities
{
	[Activity(Name = "com.bellanex.android.SelectRecipientsActivity", Label = "Recipients Selection")]	
	public class SelectRecipients : AppCompatActivity
	{
		/// <summary>
		/// Menu item id for the Done action, compared with ItemId in OnOptionsItemSelected.
		/// </summary>
		private const int ConfirmCallback = 0;

		/// <summary>
		/// Boolean intent extra: when true, only the contacts tab is added and the tab strip and
		/// its divider are hidden.
		/// </summary>
		public const string ExtraContactsOnly = "ContactsOnly";
		/// <summary>
		/// Result extra key holding the JSON array of selected Recipient objects.
		/// </summary>
		public const string ResultRecipients = "Recipients";
		
		bool _contactsOnly;

		Binding.Tabbed _layoutBinding;
		
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			// Must run before SetupViewPager because the SetContentView override creates
			// _layoutBinding, and the tab properties return null until it exists.
			SetContentView(Resource.Layout.RecipientSelection);

			UI.EnableNavigableActionBar(SupportActionBar, GetString(Resource.String.NewConversationTitle));
			
			// Read before SetupViewPager because it decides whether the conversations tab is
			// added.
			_contactsOnly = Intent.GetBooleanExtra(ExtraContactsOnly, false);

			SetupViewPager();

			if(_contactsOnly)
			{
				TabbedDivider.Visibility = ViewStates.Gone;
				TabbedNavigation.Visibility = ViewStates.Gone;
			}
		}

		private void SetupViewPager()
		{
			TabsAdapter tabsAdapter = new TabsAdapter(SupportFragmentManager);
			// Contacts is always tab 0; conversations, when added, is tab 1.
			tabsAdapter.Add(new SelectContacts(),
				Resource.Drawable.tab_contacts, Resource.String.Contacts);
			
			if (!_contactsOnly)
			{
				tabsAdapter.Add(new SelectConversations(), 
					Resource.Drawable.tab_conversations, Resource.String.Conversations);
			}

			TabbedFragments.Adapter = tabsAdapter;
			// Leaves the pager out of the state saving and restoring that its parent performs for
			// its children.
			TabbedFragments.SaveFromParentEnabled = false;

			TabbedNavigation.SetupWithViewPager(TabbedFragments);
			// The custom tab views are set after SetupWithViewPager, because that call creates one
			// tab for each adapter page.
			for (int i = 0; i < TabbedNavigation.TabCount; i++)
			{
				TabbedNavigation.GetTabAt(i).SetCustomView(tabsAdapter.GetCustomViewAt(this, i));
			}
		}

		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			menu.Add(0, ConfirmCallback, 0, Resource.String.Done)
				.SetIcon(Resource.Drawable.entypo_check)
				.SetShowAsActionFlags(ShowAsAction.Always);

			return true;
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			int id = item.ItemId;

			if(id == ConfirmCallback)
			{
				CompleteSelection();
			}
			else if(id == Android.Resource.Id.Home)
			{
				// Canceled is set before leaving, so the caller gets no recipients extra.
				SetResult(Result.Canceled);
				OnBackPressed();
			}
			
			return true;
		}

		/// <summary>
		/// Walks each adapter page and appends the recipients it reports. A fragment whose
		/// Recipients is null adds nothing, so with no selection the result is an empty JSON array.
		/// The order follows the tabs: contacts first, then conversations.
		/// </summary>
		void CompleteSelection()
		{
			List<Recipient> selectedRecipients = new List<Recipient>();

			TabsAdapter tabs = TabbedFragments.Adapter as TabsAdapter;
			if (tabs != null)
			{
				for (int i = 0; i < tabs.Count; i++)
				{
					Android.Support.V4.App.Fragment fragment = tabs.GetItem(i);

					SelectContacts selectContacts = fragment as SelectContacts;
					if (selectContacts != null)
					{
						IEnumerable<Recipient> recipients = selectContacts.Recipients;
						if (recipients != null)
						{
							selectedRecipients.AddRange(recipients);
						}
					}

					SelectConversations selectConversations = fragment as SelectConversations;
					if (selectConversations != null)
					{
						IEnumerable<Recipient> recipients = selectConversations.Recipients;
						if (recipients != null)
						{
							selectedRecipients.AddRange(recipients);
						}
					}
				}
			}

			SetResult(Result.Ok, new Intent().PutExtra(ResultRecipients, JsonConvert.SerializeObject(selectedRecipients)));
			Finish();
		}

		public override void SetContentView(View view)
		{
			// Each overload rebuilds the binding before delegating, so the tab properties refer to
			// the current content.
			_layoutBinding = new Binding.Tabbed(view, null);
			base.SetContentView(view);
		}

		void SetContentView(View view, OnLayoutItemNotFoundHandler onLayoutItemNotFound)
		{
			_layoutBinding = new Binding.Tabbed(view, onLayoutItemNotFound);
			base.SetContentView(view);
		}

		public override void SetContentView(View view, ViewGroup.LayoutParams layoutParams)
		{
			_layoutBinding = new Binding.Tabbed(view, null);
			base.SetContentView(view, layoutParams);
		}

		void SetContentView(View view, ViewGroup.LayoutParams layoutParams, OnLayoutItemNotFoundHandler onLayoutItemNotFound)
		{
			_layoutBinding = new Binding.Tabbed(view, onLayoutItemNotFound);
			base.SetContentView(view, layoutParams);
		}

		public override void SetContentView(int layoutResID)
		{
			_layoutBinding = new Binding.Tabbed(this, null);
			base.SetContentView(layoutResID);
		}

		void SetContentView(int layoutResID, OnLayoutItemNotFoundHandler onLayoutItemNotFound)
		{
			_layoutBinding = new Binding.Tabbed(this, onLayoutItemNotFound);
			base.SetContentView(layoutResID);
		}
		
		/// <summary>
		/// Uses the null-conditional operator, so it returns null until a SetContentView call has
		/// created the binding.
		/// </summary>
		public Views.ViewPager TabbedFragments => _layoutBinding?.TabbedFragments;
		
		public View TabbedDivider => _layoutBinding?.TabbedDivider;

		public TabLayout TabbedNavigation => _layoutBinding?.TabbedNavigation;
	}
}
