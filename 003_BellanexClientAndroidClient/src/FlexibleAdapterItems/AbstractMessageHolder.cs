/*
 * Base view holder for chat message rows. It looks up the sender picture frame, nickname text,
 * sending progress bar and resend image in the inflated row. It makes the holder itself the click
 * listener for the resend image and the picture. Subclasses add their own content views after this
 * constructor runs, and AbstractMessageItem.BindViewHolder fills these shared views.
 */
using Android.Views;
using Android.Widget;
using FlexibleAdapter.Xamarin.Adapters;
using FlexibleAdapter.Xamarin.ViewHolders;
using V7Widget = Android.Support.V7.Widget;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public abstract class AbstractMessageHolder : FlexibleViewHolder
    {
        public FrameLayout Icon { get; }
        public V7Widget.AppCompatTextView Nickname { get; }
        public ProgressBar Status { get; }
        public V7Widget.AppCompatImageView ResendButton { get; }

        protected AbstractMessageHolder(View view, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter) : base(view, adapter)
        {
            Icon = view.FindViewById<FrameLayout>(Resource.Id.message_profile);
            Nickname = view.FindViewById<V7Widget.AppCompatTextView>(Resource.Id.message_nickname);
            Status = view.FindViewById<ProgressBar>(Resource.Id.message_status);
            ResendButton = view.FindViewById<V7Widget.AppCompatImageView>(Resource.Id.message_resend);

            // The null-conditional calls let a message layout omit the resend image or the picture
            // frame; a missing view stays null and gets no listener.
            ResendButton?.SetOnClickListener(this);
            Icon?.SetOnClickListener(this);

        }

        /// <summary>
        /// Does the same lookups as the two-argument constructor; only the stickyHeader flag passed
        /// to the base differs.
        /// </summary>
        protected AbstractMessageHolder(View view, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter, bool stickyHeader) : base(view, adapter, stickyHeader)
        {
            Icon = view.FindViewById<FrameLayout>(Resource.Id.message_profile);
            Nickname = view.FindViewById<V7Widget.AppCompatTextView>(Resource.Id.message_nickname);
            Status = view.FindViewById<ProgressBar>(Resource.Id.message_status);
            ResendButton = view.FindViewById<V7Widget.AppCompatImageView>(Resource.Id.message_resend);

            ResendButton?.SetOnClickListener(this);
            Icon?.SetOnClickListener(this);
        }
    }
}
