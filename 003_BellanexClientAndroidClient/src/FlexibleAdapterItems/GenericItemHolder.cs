/*
 * View holder for the generic item layout that conversations, group chats, members and headers
 * share. It finds the root, picture frame, name text and check box. Check box taps go to the
 * holder itself, so they pass through the holder's click handling.
 */
using Android.Runtime;
using Android.Views;
using Android.Widget;
using FlexibleAdapter.Xamarin.Adapters;
using FlexibleAdapter.Xamarin.ViewHolders;
using V7Widget = Android.Support.V7.Widget;
using Constraints = Android.Support.Constraints;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public class GenericItemHolder : FlexibleViewHolder
    {
        public Constraints.ConstraintLayout LayoutRoot { get; }
        public FrameLayout Icon { get; }
        public V7Widget.AppCompatTextView Name { get; }
        public V7Widget.AppCompatCheckBox Checkbox { get; }

        /// <summary>
        /// Runtime wrapping constructor; it looks up no views, so the properties stay null.
        /// </summary>
        public GenericItemHolder(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public GenericItemHolder(View view, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter) : base(view, adapter)
        {
            LayoutRoot = view.FindViewById<Constraints.ConstraintLayout>(Resource.Id.item);
            Icon = view.FindViewById<FrameLayout>(Resource.Id.item_icon);
            Name = view.FindViewById<V7Widget.AppCompatTextView>(Resource.Id.item_name);
            Checkbox = view.FindViewById<V7Widget.AppCompatCheckBox>(Resource.Id.item_check);

            // Only the check box gets a listener, and it is set without a null check, so the
            // layout must include the check box.
            Checkbox.SetOnClickListener(this);
        }

        /// <summary>
        /// Header items use this form, with stickyHeader set to true.
        /// </summary>
        public GenericItemHolder(View view, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter, bool stickyHeader) : base(view, adapter, stickyHeader)
        {
            LayoutRoot = view.FindViewById<Constraints.ConstraintLayout>(Resource.Id.item);
            Icon = view.FindViewById<FrameLayout>(Resource.Id.item_icon);
            Name = view.FindViewById<V7Widget.AppCompatTextView>(Resource.Id.item_name);
            Checkbox = view.FindViewById<V7Widget.AppCompatCheckBox>(Resource.Id.item_check);

            Checkbox.SetOnClickListener(this);
        }
    }
}
