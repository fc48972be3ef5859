/*
 * Binds a received image bubble. After the shared message binding, it rewrites the root's
 * constraints so the image view takes the message's aspect ratio, and it moves a vertical
 * guideline for wide images. It then asks Glide to load the image from cache only, with the
 * decoded thumbnail or a generic drawable as placeholder.
 */
using Newtonsoft.Json;
using System.Globalization;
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
    public sealed class MediaMessageReceived : MediaMessage
    {
        public MediaMessageReceived(SQLiteChatMessage message, bool showSender) : base(message, showSender)
        {
            Draggable = false;
            Swipeable = false;
        }

        public override int LayoutRes => Resource.Layout.chat_recycler_item_image;

        public override void BindViewHolder(FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter, Java.Lang.Object viewHolder, int position, IList<Java.Lang.Object> payloads)
        {
            // The shared message binding runs first, and this item's layout and image changes are
            // applied after it.
            base.BindViewHolder(adapter, viewHolder, position, payloads);

            if (!(viewHolder is MediaMessageHolder h)) return;
            // Clone copies the root's current constraints, so only the ratio and guideline change
            // before ApplyTo writes them back.
            var constraintSet = new ConstraintSet();
            constraintSet.Clone(h.LayoutRoot);
            // Formats as "W:H", e.g. a ratio of 1.5 becomes "1.50:1". The invariant culture keeps
            // the decimal point whatever the device locale.
            constraintSet.SetDimensionRatio(Resource.Id.txtMessage, string.Format(CultureInfo.InvariantCulture, "{0:F2}:1", Ratio));
            // Landscape images move the centre guideline to 70 %; other ratios put it back in the
            // centre, as a recycled row may still hold 70 %.
            if (Ratio > 1)
            {
                constraintSet.SetGuidelinePercent(Resource.Id.GuidelineCenterV, 0.7f);
            }
            else
            {
                constraintSet.SetGuidelinePercent(Resource.Id.GuidelineCenterV, 0.5f);
            }
            
            constraintSet.ApplyTo(h.LayoutRoot);

            // Any exception while decoding, such as a null Thumbnail, leaves blur null, so the
            // generic placeholder is used instead.
            Drawable blur = null;
            try
            {
                blur = new BitmapDrawable(h.Message.Resources, BitmapFactory.DecodeByteArray(Thumbnail, 0, Thumbnail.Length));
            }
            catch
            {

            }

            try
            {
                if (blur != null)
                {
                    // With only-retrieve-from-cache set, Glide won't fetch the image over the
                    // network for this view.
                    Glide.With(h.Message.Context).Load(ImageUrl).Apply(new RequestOptions().Placeholder(blur).InvokeOnlyRetrieveFromCache(true)).Into(h.Message);
                }
                else
                {
                    Glide.With(h.Message.Context).Load(ImageUrl).Apply(new RequestOptions().Placeholder(Resource.Drawable.ic_thumb_placeholder).InvokeOnlyRetrieveFromCache(true)).Into(h.Message);
                }
            }
            catch
            {
                // If the Glide call throws, the replay icon is shown in place of the image.
                h.Message.SetImageResource(Resource.Drawable.ic_replay_black_24dp);
            }
        }

        public override Java.Lang.Object CreateViewHolder(View view, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter)
        {
            return new MediaMessageHolder(view, adapter);
        }
    }
}
