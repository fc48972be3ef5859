/*
 * View holder for home page folder rows. It finds the icon, title, time, badge and preview views.
 * Unlike the other holders here, it sets no listeners of its own on these views.
 */
using Android.Runtime;
using Android.Views;
using FlexibleAdapter.Xamarin.Adapters;
using FlexibleAdapter.Xamarin.ViewHolders;
using Prismoji.Xamarin;
using System;
using V7Widget = Android.Support.V7.Widget;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public class HomeFolderHolder : FlexibleViewHolder
    {
        public V7Widget.AppCompatImageView Icon { get; }
        public V7Widget.AppCompatTextView Title { get; }
        public V7Widget.AppCompatTextView Time { get; }
        public V7Widget.AppCompatTextView Badge { get; }
        public V7Widget.AppCompatTextView Preview { get; }

        /// <summary>
        /// Runtime wrapping constructor; all the view properties stay null.
        /// </summary>
        public HomeFolderHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public HomeFolderHolder(View view, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter) : base(view, adapter)
        {
            Icon = view.FindViewById<V7Widget.AppCompatImageView>(Resource.Id.home_icon);
            Title = view.FindViewById<V7Widget.AppCompatTextView>(Resource.Id.home_title);
            Time = view.FindViewById<V7Widget.AppCompatTextView>(Resource.Id.home_time);
            Badge = view.FindViewById<V7Widget.AppCompatTextView>(Resource.Id.home_badge);
            // The preview is looked up as a PrismojiTextView and stored as an AppCompatTextView,
            // which the assignment requires it to be.
            Preview = view.FindViewById<PrismojiTextView>(Resource.Id.home_preview);
        }

        /// <summary>
        /// Does the same lookups as the two-argument constructor; only the stickyHeader flag
        /// differs.
        /// </summary>
        public HomeFolderHolder(View view, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter, bool stickyHeader) : base(view, adapter, stickyHeader)
        {
            Icon = view.FindViewById<V7Widget.AppCompatImageView>(Resource.Id.home_icon);
            Title = view.FindViewById<V7Widget.AppCompatTextView>(Resource.Id.home_title);
            Time = view.FindViewById<V7Widget.AppCompatTextView>(Resource.Id.home_time);
            Badge = view.FindViewById<V7Widget.AppCompatTextView>(Resource.Id.home_badge);
            Preview = view.FindViewById<PrismojiTextView>(Resource.Id.home_preview);
        }
    }
}
