/*
 * Sent text bubble: runs the shared message binding, sets Body, and then shows a progress
 * indicator or a resend button from the message status.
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
using Bellanex.Interfaces;
using Android.Graphics;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public sealed class PlainMessageSent : PlainMessage
    {
        /// <summary>
        /// Sent messages never show the sender.
        /// </summary>
        public PlainMessageSent(SQLiteChatMessage message) : base(message, false)
        {
            Draggable = false;
            Swipeable = false;
        }

        public override int LayoutRes => Resource.Layout.chat_recycler_item_text2;

        public override void BindViewHolder(FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter, Java.Lang.Object viewHolder, int position, IList<Java.Lang.Object> payloads)
        {
            base.BindViewHolder(adapter, viewHolder, position, payloads);

            if (!(viewHolder is PlainMessageHolder h)) return;
            // Text is set on every bind, so a recycled bubble never keeps an earlier message.
            h.Message.Text = Body;

            // Sending shows progress and Failed offers resend. Other statuses hide both,
            // keeping the status view's space with Invisible.
            switch (Status)
            {
                case MessageStatus.Sending:

                    h.Status.Visibility = ViewStates.Visible;
                    h.ResendButton.Visibility = ViewStates.Gone;
                    break;

                case MessageStatus.Failed:

                    // Failed hides progress but keeps its space while the resend button appears.
                    h.Status.Visibility = ViewStates.Invisible;
                    h.ResendButton.Visibility = ViewStates.Visible;
                    break;

                default:

                    h.Status.Visibility = ViewStates.Invisible;
                    h.ResendButton.Visibility = ViewStates.Gone;
                    break;
            }
        }

        /// <summary>
        /// Same holder type as received text bubbles.
        /// </summary>
        public override Java.Lang.Object CreateViewHolder(View view, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter)
        {
            return new PlainMessageHolder(view, adapter);
        }
    }
}
