/*
 * List item for an announcement the user sent. The sender line is never shown, the title and body
 * come from the parsed payload, and the progress bar and resend image reflect the delivery Status.
 * Dragging and swiping are disabled.
 */
using Bellanex.ChatClient.VM;
using Bellanex.Interfaces;
using FlexibleAdapter.Xamarin.Adapters;
using Java.Lang;
using System.Collections.Generic;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public sealed class AnnouncementSent : AnnouncementMessage
    {
        /// <summary>
        /// showSender is fixed to false, so the base binding always hides the nickname.
        /// </summary>
        public AnnouncementSent(SQLiteChatMessage message) : base(message, false)
        {
            Draggable = false;
            Swipeable = false;
        }

        public override int LayoutRes => Resource.Layout.announcement_sent;

        public override void BindViewHolder(FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter, Object viewHolder, int position, IList<Object> payloads)
        {
            base.BindViewHolder(adapter, viewHolder, position, payloads);

            if (!(viewHolder is AnnouncementMessageHolder holder)) return;

            holder.MessageTitle.Text = Title;
            holder.MessageBody.Text = Body;

            // Sending shows the progress bar, Failed shows the resend image instead, and any other
            // status hides both. The progress bar is made Invisible rather than Gone so it keeps
            // its space in the row, while the resend image is removed from the layout.
            switch (Status)
            {
                case MessageStatus.Sending:
                    holder.Status.Visibility = Android.Views.ViewStates.Visible;
                    holder.ResendButton.Visibility = Android.Views.ViewStates.Gone;
                    break;

                case MessageStatus.Failed:
                    holder.Status.Visibility = Android.Views.ViewStates.Invisible;
                    holder.ResendButton.Visibility = Android.Views.ViewStates.Visible;
                    break;

                default:
                    holder.Status.Visibility = Android.Views.ViewStates.Invisible;
                    holder.ResendButton.Visibility = Android.Views.ViewStates.Gone;
                    break;
            }
        }

        public override Object CreateViewHolder(Android.Views.View view, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter)
        {
            return new AnnouncementMessageHolder(view, adapter);
        }
    }
}
