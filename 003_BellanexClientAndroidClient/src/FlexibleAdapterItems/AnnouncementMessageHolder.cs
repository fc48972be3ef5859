/*
 * View holder for announcement rows, both sent and received. After the base holder wires the
 * shared message views, it finds the title and body text views and routes their clicks and long
 * clicks through the holder itself.
 */
using Android.Views;
using Android.Widget;
using FlexibleAdapter.Xamarin.Adapters;
using V7Widget = Android.Support.V7.Widget;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public class AnnouncementMessageHolder : AbstractMessageHolder
    {
        public V7Widget.AppCompatTextView MessageTitle { get; }
        public V7Widget.AppCompatTextView MessageBody { get; }

        public AnnouncementMessageHolder(View view, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter) : base(view, adapter)
        {
            MessageTitle = view.FindViewById<V7Widget.AppCompatTextView>(Resource.Id.message_announcement_title);
            MessageBody = view.FindViewById<V7Widget.AppCompatTextView>(Resource.Id.message_announcement_body);

            // Either view may be absent from the layout; the null-conditional calls then skip it,
            // and its property stays null.
            MessageTitle?.SetOnClickListener(this);
            MessageTitle?.SetOnLongClickListener(this);
            MessageBody?.SetOnClickListener(this);
            MessageBody?.SetOnLongClickListener(this);
        }

        /// <summary>
        /// Identical to the first constructor apart from the stickyHeader flag handed to the base.
        /// </summary>
        public AnnouncementMessageHolder(View view, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter, bool stickyHeader) : base(view, adapter, stickyHeader)
        {
            MessageTitle = view.FindViewById<V7Widget.AppCompatTextView>(Resource.Id.message_announcement_title);
            MessageBody = view.FindViewById<V7Widget.AppCompatTextView>(Resource.Id.message_announcement_body);

            MessageTitle?.SetOnClickListener(this);
            MessageTitle?.SetOnLongClickListener(this);
            MessageBody?.SetOnClickListener(this);
            MessageBody?.SetOnLongClickListener(this);
        }
    }
}
