/*
 * Backs a view pager with fragments and builds the matching tab views from parallel icon and name
 * lists.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

namespace Bellanex.Client.AndroidClient.Adapters
{
    public class TabsAdapter : FragmentPagerAdapter
    {
        /// <summary>
        /// The three lists stay index-aligned only because Add appends to each one, so pager
        /// position n maps to entry n in all three.
        /// </summary>
        private readonly List<Fragment> _fragments = new List<Fragment>();
        private readonly List<int> _names = new List<int>();
        private readonly List<int> _icons = new List<int>();

        public TabsAdapter(FragmentManager manager) : base(manager)
        {}

        public override Fragment GetItem(int position) => _fragments[position];

        public override int Count => _fragments.Count;

        public void Add(Fragment fragment, int icon, int name)
        {
            _fragments.Add(fragment);
            _icons.Add(icon);
            _names.Add(name);
        }

        public View GetCustomViewAt(Context context, int index)
        {
            // Inflated with no parent, so the caller attaches the cell. An index past Count throws
            // from the list lookup.
            var cell = LayoutInflater.From(context).Inflate(Resource.Layout.TabItem, null);

            (cell.FindViewById<AppCompatImageView>(Resource.Id.TabItem_Icon))?.SetImageResource(_icons[index]);
            if (cell.FindViewById<AppCompatTextView>(Resource.Id.TabItem_Name) is AppCompatTextView text)
            {
                // Names are string resource ids, so SetText(int) resolves the text.
                text.SetText(_names[index]);
            }

            return cell;
        }
    }
}
