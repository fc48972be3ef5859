using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Bellanex.Client.AndroidClient.FlexibleAdapterItems;
using Bellanex.ChatClient;
using Bellanex.Client.AndroidClient.Models;
using Bellanex.ChatClient.VM;
using Bellanex.Interfaces;
using FlexibleAdapter.Xamarin.Adapters;
using FlexibleAdapter.Xamarin.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using AccessPoint.API.Models;
using Recipient = Bellanex.Client.AndroidClient.Models.Recipient;

namespace Bellanex.Client.AndroidClient.Fragments
{
    /// <summary>
    /// A reusable <code>Fragment</code> that displays a list of contacts (<code>UserInfo</code>) where multiple items can be selected
    /// </summary>
    /// <remarks>
    /// Use it by pulling up selection list (<code>public</code> property <code>IEnumerable&lt;Recipient&gt; Recipients</code>)
    /// </remarks>
    public class SelectContacts : Android.Support.V4.App.Fragment, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter.IOnItemClickListener
    {
        /// <summary>
        /// A shortcut of logic the library controller object
        /// </summary>
        private readonly ViewModelClient Client = GlobalConfig.GetConfiguration().VMClient;

        /// <summary>
        /// Assigned only in BindWidgets, so it is null until OnCreateView has run.
        /// </summary>
        public RecyclerView RecipientsRecycler { get; private set; }
        /// <summary>
        /// The recipients selected in the list
        /// </summary>
        /// <returns>
        /// The list of recipients selected
        /// </returns>
        public IEnumerable<Recipient> Recipients =>
            _adapter.CurrentItems.Cast<User>().Where((x, i) => _adapter.IsSelected(i)).Select(x => new Recipient { Id = x.Id, Name = x.Name, Type = UidType.User, VoucherType = APIRelationshipVia.ChatGroupID, IsAdmin = false });


        /// <summary>
        /// Central adapter object for this UI
        /// </summary>
        /// <example><code>
        /// _adapter.CurrentItems  // the collection that stores every User object in the display list
        /// _adapter.SelectedItems  // the collection that stores all User objects that are marked "seleted", the adapter determines whether an item is selected by checking if it is contained in this collection
        /// </code></example>
        private FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter _adapter;

        /// <summary>
        /// <code>ContactItem</code>s that will appear in the list
        /// </summary>
        private List<ContactItem> _data;
        
        /// <summary>
        /// The contacts are read once when the fragment is created; later changes to the contacts
        /// do not appear in this list.
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            _data = Client.GetAvailableContactsList();

            //Adapter
            _adapter = new FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter(null, this) { Mode = SelectableAdapter.ModeMultiple };
        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.recyclable_generic_table, container, false);

            BindWidgets(view);

            // The second constructor argument is passed as true for every item.
            _adapter.UpdateDataSet(_data.Select(x => new FlexibleAdapterItems.User(x, true)).ToList());   //update data set

            #region forming recyclerView & its adapter
            //By configuring parameters and setting behaviors of recyclerView//RecyclerView widget
            RecipientsRecycler.HasFixedSize = true;
            RecipientsRecycler.SetItemViewCacheSize(0);

            //Configure its layout manager
            RecipientsRecycler.SetLayoutManager(new SmoothScrollLinearLayoutManager(Activity));

            //Set adapter
            RecipientsRecycler.SetAdapter(_adapter);

            //Configure layout decoration
            RecipientsRecycler.AddItemDecoration(
                new FlexibleItemDecoration(Activity)
                .AddItemViewType(Resource.Layout.listitem_designated_user)
                .WithDefaultDivider()
                );
            #endregion

            return view;
        }

        /// <summary>
        /// Register clicks on items
        /// </summary>
        public bool OnItemClick(View view, int position)
        {
            // ToggleSelection only changes the adapter's selection state, so the row is redrawn
            // explicitly to show it.
            _adapter.ToggleSelection(position);
            _adapter.NotifyItemChanged(position);
            return true;
        }

        private void BindWidgets(View view)
        {
            RecipientsRecycler = view.FindViewById<RecyclerView>(Resource.Id.list_recyclableGenericTable);
        }
    }

    /// <summary>
    /// A reusable <code>Fragment</code> that displays a list of sessions (<code>HomePageItem</code>) where multiple items can be selected
    /// </summary>
    /// <remarks>
    /// Use it by pulling up selection list (<code>public</code> property <code>IEnumerable&lt;Recipient&gt; Recipients</code>)
    /// </remarks>
    public class SelectConversations : Android.Support.V4.App.Fragment, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter.IOnItemClickListener
    {
        /// <summary>
        /// A shortcut of logic the library controller object
        /// </summary>
        private readonly ViewModelClient Client = GlobalConfig.GetConfiguration().VMClient;

        public RecyclerView ConversationsRecycler { get; private set; }
        /// <summary>
        /// The recipients selected in the list
        /// </summary>
        /// <returns>
        /// The list of recipients selected
        /// </returns>
        public IEnumerable<Recipient> Recipients =>
            _adapter.CurrentItems.Cast<Conversation>().Where((x, i) => _adapter.IsSelected(i)).Select(x => new Recipient { Id = x.Id, Type = x.Type, Name = x.Name, IsAdmin = false });


        /// <summary>
        /// Central adapter object for this UI
        /// </summary>
        /// <example><code>
        /// _adapter.CurrentItems  // the collection that stores every Conversation object in the display list
        /// _adapter.SelectedItems  // the collection that stores all Conversation objects that are marked "seleted", the adapter determines whether an item is selected by checking if it is contained in this collection
        /// </code></example>
        private FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter _adapter;

        /// <summary>
        /// <code>HomePageItem</code>s that will appear in the list
        /// </summary>
        private List<Conversation> _data;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            //Personal and group conversations
            _data = Client.MyHomePage.GetHomePageItems().Where(x => x.Type == (int)UidType.User || x.Type == (int)UidType.GroupChat).Select(x => new Conversation(x, true)).ToList();

            _adapter = new FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter(null, this) { Mode = SelectableAdapter.ModeMultiple };
        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.recyclable_generic_table, container, false);

            BindWidgets(view);

            // Unlike SelectContacts, this passes true as a second argument to UpdateDataSet.
            _adapter.UpdateDataSet(_data, true);   //update data set

            #region forming recyclerView & its adapter
            //By configuring parameters and setting behaviors of recyclerView//RecyclerView widget
            ConversationsRecycler.HasFixedSize = true;
            ConversationsRecycler.SetItemViewCacheSize(0);

            //Configure its layout manager
            ConversationsRecycler.SetLayoutManager(new SmoothScrollLinearLayoutManager(Activity));  //Layout manager

            //Set adapter
            ConversationsRecycler.SetAdapter(_adapter);

            //Configure layout decoration
            ConversationsRecycler.AddItemDecoration(
                new FlexibleItemDecoration(Activity)
                .AddItemViewType(Resource.Layout.listitem_designated_user)
                .WithDefaultDivider()
                );
            #endregion

            return view;
        }
        
        /// <summary>
        /// Register clicks on items
        /// </summary>
        public bool OnItemClick(View view, int position)
        {
            // The row must be notified after toggling or its selected look would not change until
            // it is bound again.
            _adapter.ToggleSelection(position);
            _adapter.NotifyItemChanged(position);
            return true;
        }

        private void BindWidgets(View view)
        {
            ConversationsRecycler = view.FindViewById<RecyclerView>(Resource.Id.list_recyclableGenericTable);
        }
    }

    /// <summary>
    /// A reusable <code>Fragment</code> that displays a list of <code>Recipient</code>s where multiple items can be selected
    /// </summary>
    public class SelectRecipient : Android.Support.V4.App.Fragment, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter.IOnItemClickListener
    {
        public Android.Widget.FrameLayout LayoutRoot { get; private set; }

        public RecyclerView RecipientsRecycler { get; private set; }
        /// <summary>
        /// Each selected adapter item is cast back to the model Recipient, so the list has only the
        /// selected members in the order of the list.
        /// </summary>
        public List<Recipient> Recipients => _adapter.CurrentItems.Cast<FlexibleAdapterItems.Recipient>()
            .Where((x, i) => _adapter.IsSelected(i))
            .Select(x => (Recipient)x).ToList();


        /// <summary>
        /// Central adapter object for this UI
        /// </summary>
        /// <example><code>
        /// _adapter.CurrentItems  // the collection that stores every Recipient object in the display list
        /// _adapter.SelectedItems  // the collection that stores all Recipient objects that are marked "seleted", the adapter determines whether an item is selected by checking if it is contained in this collection
        /// </code></example>
        private FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter _adapter;
        
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            //Adapter
            _adapter = new FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter(null, this) { Mode = SelectableAdapter.ModeMultiple };
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);

            // "Members" must hold a JSON array of recipients; a missing extra or a JSON null
            // leaves recipients null, and the Select below then throws.
            var recipients = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Recipient>>(Activity.Intent.GetStringExtra("Members"));

            // The data is loaded in OnActivityCreated because it comes from the host activity's
            // intent; this runs after OnCreateView, once the adapter is already attached.
            _adapter.UpdateDataSet(recipients.Select(x => new FlexibleAdapterItems.Recipient(x)).ToList(), true);   //update data set
        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.recyclable_generic_table, container, false);

            BindWidgets(view);
            
            #region forming recyclerView & its adapter
            //By configuring parameters and setting behaviors of recyclerView//RecyclerView widget
            RecipientsRecycler.HasFixedSize = true;
            RecipientsRecycler.SetItemViewCacheSize(0);

            //Configure its layout manager
            RecipientsRecycler.SetLayoutManager(new SmoothScrollLinearLayoutManager(Activity));  //Layout manager

            //Set adapter
            RecipientsRecycler.SetAdapter(_adapter);

            //Configure layout decoration
            RecipientsRecycler.AddItemDecoration(
                new FlexibleItemDecoration(Activity)
                .AddItemViewType(Resource.Layout.listitem_designated_user)
                .WithDefaultDivider()
                );
            #endregion

            return view;
        }
        
        /// <summary>
        /// Register clicks on items
        /// </summary>
        public bool OnItemClick(View view, int position)
        {
            // Clicking toggles selection only; nothing else is triggered.
            _adapter.ToggleSelection(position);
            _adapter.NotifyItemChanged(position);
            return true;
        }

        private void BindWidgets(View view)
        {
            // LayoutRoot is looked up by a different id than the list; if the layout has no view
            // with that id, it is null.
            LayoutRoot = view.FindViewById<Android.Widget.FrameLayout>(Resource.Id.layout_chatPanelRecyclerParent);
            RecipientsRecycler = view.FindViewById<RecyclerView>(Resource.Id.list_recyclableGenericTable);
        }
    }
}
