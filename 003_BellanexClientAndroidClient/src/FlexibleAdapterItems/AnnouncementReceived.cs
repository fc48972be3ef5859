/*
 * List item for an announcement received from another sender. It binds the shared sender views
 * through the base class, then shows a title and body taken from the client's announcement store
 * rather than from the message payload. Dragging and swiping are turned off.
 */
using Android.Views;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using FlexibleAdapter.Xamarin.Adapters;
using Java.Lang;
using System.Collections.Generic;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public sealed class AnnouncementReceived : AnnouncementMessage
    {
        /// <summary>
        /// The client is read from the global configuration when the item is created and is then
        /// used at every bind.
        /// </summary>
        private readonly ViewModelClient Client = GlobalConfig.GetConfiguration().VMClient;

        public AnnouncementReceived(SQLiteChatMessage message, bool showSender) : base(message, showSender)
        {
            Draggable = false;
            Swipeable = false;
        }

        public override int LayoutRes => Resource.Layout.announcement_received;

        public override void BindViewHolder(FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter, Object viewHolder, int position, IList<Object> payloads)
        {
            base.BindViewHolder(adapter, viewHolder, position, payloads);

            if (!(viewHolder is AnnouncementMessageHolder holder)) return;

            // If the store has no record, the title and body are cleared so no text from an earlier
            // binding remains.
            var announcement = Client.GetAnnouncementById(AnnouncementId);
            if (!(announcement is null))
            {
                holder.MessageTitle.Text = announcement.Title;
                // Announcements that require confirmation show a fixed no-preview string instead
                // of their content.
                holder.MessageBody.Text = announcement.RequiresConfirmation ? holder.MessageBody.Context.GetString(Resource.String.announcement_no_preview) : announcement.Content;
            }
            else
            {
                holder.MessageTitle.Text = string.Empty;
                holder.MessageBody.Text = string.Empty;
            }
        }

        public override Object CreateViewHolder(View view, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter)
        {
            return new AnnouncementMessageHolder(view, adapter);
        }
    }
}
