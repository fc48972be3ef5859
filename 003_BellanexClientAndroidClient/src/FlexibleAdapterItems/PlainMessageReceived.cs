/*
 * Received text bubble: runs the shared message binding, then puts Body into the message text
 * view.
 */
using Newtonsoft.Json;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using System.Collections.Generic;
using Android.Support.V7.Widget;
using Android.Support.Constraints;
using Bumptech.Glide;
using Bumptech.Glide.Request;
using Android.Text;
using Android.Text.Format;
using Android.Views;
using Android.Text.Util;
using Android.Widget;
using Android.Runtime;
using Android.Graphics.Drawables;
using Android.Graphics;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public sealed class PlainMessageReceived : PlainMessage
    {
        public PlainMessageReceived(SQLiteChatMessage message, bool showSender) : base(message, showSender)
        {
            Draggable = false;
            Swipeable = false;
        }

        public override int LayoutRes => Resource.Layout.chat_recycler_item_text;

        public override void BindViewHolder(FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter, Java.Lang.Object viewHolder, int position, IList<Java.Lang.Object> payloads)
        {
            // The shared binding runs even when the holder is not a PlainMessageHolder, and the
            // return below skips only the text.
            base.BindViewHolder(adapter, viewHolder, position, payloads);

            if (!(viewHolder is PlainMessageHolder h)) return;
            h.Message.Text = Body;
        }

        /// <summary>
        /// Creates the holder whose text view the bind above fills.
        /// </summary>
        public override Java.Lang.Object CreateViewHolder(View view, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter)
        {
            return new PlainMessageHolder(view, adapter);
        }
    }
}
