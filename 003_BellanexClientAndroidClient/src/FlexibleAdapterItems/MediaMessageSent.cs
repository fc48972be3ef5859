/*
 * Binds a sent image bubble. It follows the received bubble's steps for constraints and Glide
 * loading, but a wide image moves the guideline to 30 % instead of 70 %. It then shows a progress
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
using System.Globalization;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public sealed class MediaMessageSent : MediaMessage
    {
        /// <summary>
        /// Sent messages never show the sender, so showSender is always false.
        /// </summary>
        public MediaMessageSent(SQLiteChatMessage message) : base(message, false)
        {
            Draggable = false;
            Swipeable = false;
        }

        public override int LayoutRes => Resource.Layout.chat_recycler_item_image2;

        public override void BindViewHolder(FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter, Java.Lang.Object viewHolder, int position, IList<Java.Lang.Object> payloads)
        {
            // Shared message binding first; the holder must be a MediaMessageHolder for anything
            // below to run.
            base.BindViewHolder(adapter, viewHolder, position, payloads);

            if (!(viewHolder is MediaMessageHolder h)) return;
            var constraintSet = new ConstraintSet();
            constraintSet.Clone(h.LayoutRoot);
            // "W:H" dimension ratio, e.g. 0.75 becomes "0.75:1". This is formatted with the invariant
            // culture.
            constraintSet.SetDimensionRatio(Resource.Id.txtMessage, string.Format(CultureInfo.InvariantCulture, "{0:F2}:1", Ratio));
            // For example, a ratio of 1.78 sets the guideline to 0.3, while 1 or less keeps it at
            // 0.5.
            if (Ratio > 1)
            {
                constraintSet.SetGuidelinePercent(Resource.Id.GuidelineCenterV, 0.3f);
            }
            else
            {
                // Back in the centre, as a recycled row may still hold 30 %.
                constraintSet.SetGuidelinePercent(Resource.Id.GuidelineCenterV, 0.5f);
            }

            constraintSet.ApplyTo(h.LayoutRoot);

            Drawable blur = null;
            try
            {
                // A null or broken thumbnail throws here and is swallowed, which leaves blur null.
                blur = new BitmapDrawable(h.Message.Resources, BitmapFactory.DecodeByteArray(Thumbnail, 0, Thumbnail.Length));
            }
            catch
            {

            }

            try
            {
                if (blur != null)
                {
                    // Cache-only load with the decoded thumbnail as placeholder, the same as for
                    // received images.
                    Glide.With(h.Message.Context).Load(ImageUrl).Apply(new RequestOptions().Placeholder(blur).InvokeOnlyRetrieveFromCache(true)).Into(h.Message);
                }
                else
                {
                    Glide.With(h.Message.Context).Load(ImageUrl).Apply(new RequestOptions().Placeholder(Resource.Drawable.ic_thumb_placeholder).InvokeOnlyRetrieveFromCache(true)).Into(h.Message);
                }
            }
            catch
            {
                // Any exception from the Glide call leaves the replay icon in the image view.
                h.Message.SetImageResource(Resource.Drawable.ic_replay_black_24dp);
            }

            // Sending shows the progress indicator and Failed shows the resend button. Every
            // other status hides both, and Invisible keeps the indicator's space reserved.
            switch (Status)
            {
                case MessageStatus.Sending:

                    h.Status.Visibility = ViewStates.Visible;
                    h.ResendButton.Visibility = ViewStates.Gone;
                    break;

                case MessageStatus.Failed:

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
        /// Sent and received image items share MediaMessageHolder and differ only in layout
        /// resource and binding.
        /// </summary>
        public override Java.Lang.Object CreateViewHolder(View view, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter)
        {
            return new MediaMessageHolder(view, adapter);
        }
    }
}
