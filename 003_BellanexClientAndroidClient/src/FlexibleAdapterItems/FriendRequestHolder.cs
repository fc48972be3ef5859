/*
 * View holder for friend request rows. It finds the sender picture frame, the title and body text
 * views and the accept button. The holder itself becomes the click listener for the picture and
 * the button, so both taps go through the holder's click handling.
 */
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidWidget = Android.Widget;
using FlexibleAdapter.Xamarin.Adapters;
using FlexibleAdapter.Xamarin.ViewHolders;
using V7Widget = Android.Support.V7.Widget;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public class FriendRequestHolder : FlexibleViewHolder
    {
        public FrameLayout Icon { get; }
        public V7Widget.AppCompatTextView Title { get; }
        public V7Widget.AppCompatTextView Body { get; }
        public V7Widget.AppCompatButton AcceptButton { get; }

        /// <summary>
        /// Used when the runtime wraps an existing Java object; it looks up no views, so all four
        /// properties stay null on this path.
        /// </summary>
        public FriendRequestHolder(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public FriendRequestHolder(View view, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter) : base(view, adapter)
        {
            Icon = view.FindViewById<FrameLayout>(Resource.Id.request_icon);
            Title = view.FindViewById<V7Widget.AppCompatTextView>(Resource.Id.request_title);
            Body = view.FindViewById<V7Widget.AppCompatTextView>(Resource.Id.request_body);
            AcceptButton = view.FindViewById<V7Widget.AppCompatButton>(Resource.Id.request_accept);

            // Listeners are set without null checks, so the layout must contain the picture frame
            // and the button or construction throws.
            Icon.SetOnClickListener(this);
            AcceptButton.SetOnClickListener(this);
        }

        public FriendRequestHolder(View view, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter, bool stickyHeader) : base(view, adapter, stickyHeader)
        {
            Icon = view.FindViewById<FrameLayout>(Resource.Id.request_icon);
            Title = view.FindViewById<V7Widget.AppCompatTextView>(Resource.Id.request_title);
            Body = view.FindViewById<V7Widget.AppCompatTextView>(Resource.Id.request_body);
            AcceptButton = view.FindViewById<V7Widget.AppCompatButton>(Resource.Id.request_accept);

            Icon.SetOnClickListener(this);
            AcceptButton.SetOnClickListener(this);
        }
    }
}
