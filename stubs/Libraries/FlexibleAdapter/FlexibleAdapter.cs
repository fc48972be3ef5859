// Stands in for the Java side of the FlexibleAdapter library (eu.davidea.flexibleadapter, bound by 007 and 008):
// a small working replacement of the members the app calls, answering the bindings' calls through
// JniPeerMembers.RegisterReplacement. FlexibleAdapter (with its bases SelectableAdapter and AnimatorAdapter)
// keeps its items, its selection and its mode, and makes and binds the rows the stand-in RecyclerView asks
// for by inflating each item's LayoutRes and calling the item's CreateViewHolder/BindViewHolder.
// AbstractFlexibleItem keeps the flags set on an item. FlexibleViewHolder sends a tap or a long tap on its
// row (or on a child view it listens to) to the adapter's IOnItemClickListener/IOnItemLongClickListener with
// the row's position. FlexibleItemDecoration's builder calls return the decoration (nothing is drawn here).
// SmoothScrollLinearLayoutManager answers from the rows its RecyclerView shows (all rows are on screen).
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.Support.V7.Widget;
using Android.Views;
using Java.Interop;
using Adapter = global::FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter;
using FlexibleItem = global::FlexibleAdapter.Xamarin.Adapters.Items.AbstractFlexibleItem;
using IFlexible = global::FlexibleAdapter.Xamarin.Adapters.Items.IFlexible;

namespace Bellanex.Stubs.Libraries.Flexible
{
	public static class FlexibleAdapterReplacement
	{
		const int ModeIdle = 0, ModeSingle = 1;

		sealed class AdapterState
		{
			public readonly List<IFlexible> Items = new List<IFlexible> ();
			public readonly HashSet<int> Selected = new HashSet<int> ();
			public int Mode = ModeIdle;
			public Adapter.IOnItemClickListener Click;
			public Adapter.IOnItemLongClickListener LongClick;
			public RecyclerView Recycler;
		}

		sealed class HolderState
		{
			public Adapter Adapter;
			public int Position = -1;
		}

		static readonly ConditionalWeakTable<IJavaPeerable, AdapterState> adapters = new ConditionalWeakTable<IJavaPeerable, AdapterState> ();
		static readonly ConditionalWeakTable<IJavaPeerable, HolderState> holders = new ConditionalWeakTable<IJavaPeerable, HolderState> ();
		static readonly ConditionalWeakTable<IJavaPeerable, Dictionary<string, bool>> flags = new ConditionalWeakTable<IJavaPeerable, Dictionary<string, bool>> ();
		static readonly ConditionalWeakTable<IJavaPeerable, RecyclerView> layoutRecyclers = new ConditionalWeakTable<IJavaPeerable, RecyclerView> ();

		public static void Register ()
		{
			JniPeerMembers.RegisterReplacement ("eu/davidea/flexibleadapter/FlexibleAdapter", AdapterMember);
			JniPeerMembers.RegisterReplacement ("eu/davidea/flexibleadapter/items/AbstractFlexibleItem", ItemMember);
			JniPeerMembers.RegisterReplacement ("eu/davidea/flexibleadapter/items/AbstractHeaderItem", ItemMember);
			JniPeerMembers.RegisterReplacement ("eu/davidea/viewholders/FlexibleViewHolder", HolderMember);
			JniPeerMembers.RegisterReplacement ("eu/davidea/flexibleadapter/common/FlexibleItemDecoration", DecorationMember);
			JniPeerMembers.RegisterReplacement ("eu/renvolia/flexibleadapter/common/SmoothScrollLinearLayoutManager", LayoutManagerMember);
		}

		/// <summary>The member's name and parameters ("getItem.(I)"), without its return type.</summary>
		static string Key (string member) => member.Substring (0, member.IndexOf (')') + 1);

		static void SetItems (AdapterState state, IList items)
		{
			lock (state) {
				state.Items.Clear ();
				if (items != null)
					state.Items.AddRange (items.Cast<IFlexible> ());
			}
		}

		static IFlexible ItemAt (AdapterState state, int position)
		{
			lock (state)
				return position >= 0 && position < state.Items.Count ? state.Items [position] : null;
		}

		static object AdapterMember (string member, IJavaPeerable self, JniArgumentValue [] args)
		{
			var state = adapters.GetOrCreateValue (self);
			var adapter = (Adapter) self;
			switch (Key (member)) {
			case "<init>.(Ljava/util/List;Ljava/lang/Object;)":
				SetItems (state, args [0].Object as IList);
				state.Click = args [1].Object as Adapter.IOnItemClickListener;
				state.LongClick = args [1].Object as Adapter.IOnItemLongClickListener;
				return null;
			case "updateDataSet.(Ljava/util/List;)":
			case "updateDataSet.(Ljava/util/List;Z)":
				SetItems (state, args [0].Object as IList);
				return null;
			case "updateItem.(ILeu/davidea/flexibleadapter/items/IFlexible;Ljava/lang/Object;)":
				lock (state)
					if (args [0].i >= 0 && args [0].i < state.Items.Count)
						state.Items [args [0].i] = (IFlexible) args [1].Object;
				return null;
			case "clear.()":
				lock (state) {
					state.Items.Clear ();
					state.Selected.Clear ();
				}
				return null;
			case "getItemCount.()":
				lock (state)
					return state.Items.Count;
			case "getItem.(I)":
				return ItemAt (state, args [0].i);
			case "getCurrentItems.()":
				lock (state)
					return state.Items.ToList ();
			case "getItemViewType.(I)":
				return ItemAt (state, args [0].i)?.ItemViewType ?? 0;
			case "isSelected.(I)":
				lock (state)
					return state.Selected.Contains (args [0].i);
			case "toggleSelection.(I)":
				bool selectable = ItemAt (state, args [0].i)?.Selectable == true;
				lock (state) {
					if (state.Mode == ModeSingle)
						state.Selected.RemoveWhere (p => p != args [0].i);
					if (!state.Selected.Remove (args [0].i) && selectable)
						state.Selected.Add (args [0].i);
				}
				return null;
			case "getMode.()":
				lock (state)
					return state.Mode;
			case "setMode.(I)":
				lock (state) {
					state.Mode = args [0].i;
					if (state.Mode == ModeIdle)
						state.Selected.Clear ();
				}
				return null;
			case "setAnimationOnForwardScrolling.(Z)":
				return self;   // nothing is animated here
			case "notifyItemChanged.(I)":
				return null;   // the stand-in RecyclerView lays its rows out afresh each time they are shown
			case "onAttachedToRecyclerView.(Landroid/support/v7/widget/RecyclerView;)":
				state.Recycler = args [0].Object as RecyclerView;
				return null;
			case "getFlexibleLayoutManager.()":
				return state.Recycler?.GetLayoutManager ();
			case "onCreateViewHolder.(Landroid/view/ViewGroup;I)":
				var parent = (ViewGroup) args [0].Object;
				List<IFlexible> items;
				lock (state)
					items = state.Items.ToList ();
				var item = items.First (i => i.ItemViewType == args [1].i);
				return item.CreateViewHolder (LayoutInflater.From (parent.Context).Inflate (item.LayoutRes, parent, false), adapter);
			case "onBindViewHolder.(Landroid/support/v7/widget/RecyclerView$ViewHolder;I)":
				var holder = (RecyclerView.ViewHolder) args [0].Object;
				holders.GetOrCreateValue (holder).Position = args [1].i;
				ItemAt (state, args [1].i)?.BindViewHolder (adapter, holder, args [1].i, new List<Java.Lang.Object> ());
				return null;
			}
			return null;
		}

		/// <summary>An item's flags read back what was set; an item is enabled and selectable until told otherwise.</summary>
		static object ItemMember (string member, IJavaPeerable self, JniArgumentValue [] args)
		{
			string name = member.Substring (0, member.IndexOf ('.'));
			if (name == "getItemViewType")
				return ((FlexibleItem) self).LayoutRes;
			var values = flags.GetOrCreateValue (self);
			lock (values) {
				if (name.StartsWith ("set"))
					values [name.Substring (3)] = args [0].z;
				else if (name.StartsWith ("is"))
					return values.TryGetValue (name.Substring (2), out bool value) ? value : name == "isEnabled" || name == "isSelectable";
			}
			return null;
		}

		/// <summary>A holder listens to its row; a tap reaches the adapter's listener with the row's position.</summary>
		static object HolderMember (string member, IJavaPeerable self, JniArgumentValue [] args)
		{
			var holder = (global::FlexibleAdapter.Xamarin.ViewHolders.FlexibleViewHolder) self;
			var state = holders.GetOrCreateValue (holder);
			switch (Key (member)) {
			case "<init>.(Landroid/view/View;Leu/davidea/flexibleadapter/FlexibleAdapter;)":
			case "<init>.(Landroid/view/View;Leu/davidea/flexibleadapter/FlexibleAdapter;Z)":
				state.Adapter = args [1].Object as Adapter;
				holder.ItemView.SetOnClickListener (holder);
				holder.ItemView.SetOnLongClickListener (holder);
				return null;
			case "onClick.(Landroid/view/View;)":
				if (state.Position >= 0 && state.Adapter != null)
					adapters.GetOrCreateValue (state.Adapter).Click?.OnItemClick (args [0].Object as View, state.Position);
				return null;
			case "onLongClick.(Landroid/view/View;)":
				var listener = state.Adapter == null ? null : adapters.GetOrCreateValue (state.Adapter).LongClick;
				if (state.Position < 0 || listener == null)
					return false;
				listener.OnItemLongClick (state.Position);
				return true;
			}
			return null;
		}

		static object DecorationMember (string member, IJavaPeerable self, JniArgumentValue [] args)
			=> member.EndsWith (")Leu/davidea/flexibleadapter/common/FlexibleItemDecoration;") ? self : null;

		static object LayoutManagerMember (string member, IJavaPeerable self, JniArgumentValue [] args)
		{
			layoutRecyclers.TryGetValue (self, out var recycler);
			switch (Key (member)) {
			case "onAttachedToWindow.(Landroid/support/v7/widget/RecyclerView;)":
				layoutRecyclers.AddOrUpdate (self, (RecyclerView) args [0].Object);
				return null;
			case "findViewByPosition.(I)":
				var rows = recycler?.Rows;
				return rows != null && args [0].i >= 0 && args [0].i < rows.Count ? rows [args [0].i] : null;
			case "findFirstCompletelyVisibleItemPosition.()":
				return (recycler?.GetAdapter ()?.ItemCount ?? 0) > 0 ? 0 : -1;
			case "findLastCompletelyVisibleItemPosition.()":
				return (recycler?.GetAdapter ()?.ItemCount ?? 0) - 1;
			}
			return null;
		}
	}
}
