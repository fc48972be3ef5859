/*
 * Base for image chat messages. The constructor parses the message's JSON content into a
 * MessageImage and derives a full image URL, the thumbnail bytes and a width-to-height ratio
 * clamped to between 0.3 and 2. The sent and received subclasses use these values to size and load
 * the image during binding. MediaMessageHolder finds the layout root and the image view, and it
 * routes clicks and long clicks on the image to the holder itself.
 */
using Newtonsoft.Json;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Android.Support.V7.Widget;
using Android.Support.Constraints;
using Android.Views;
using Bumptech.Glide;
using Bumptech.Glide.Request;
using Android.Graphics.Drawables;
using Android.Graphics;
using System;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public abstract class MediaMessage : AbstractMessageItem
    {
        public string ImageUrl { get; }
        public byte[] Thumbnail { get; }
        public float Ratio { get; }

        public MediaMessage(SQLiteChatMessage message, bool showSender) : base(message, showSender)
        {
            try
            {
                // Malformed JSON throws, and the catch below turns it into an empty URL and a
                // square ratio.
                var image = Newtonsoft.Json.JsonConvert.DeserializeObject<MessageImage>(message.Content);
                if(image != null)
                {
                    // The stored media path is relative, and it is made absolute by prefixing the
                    // user file storage base.
                    ImageUrl = Helpers.UserFileStorage + image.MediaUrl;
                    Thumbnail = image.Thumbnail;

                    // For example, 1920 by 1080 gives 1.78, which is kept, while 400 by 2000 gives
                    // 0.2, which is raised to 0.3; a zero height with a positive width gives
                    // infinity, which is cut to 2.
                    Ratio = (float)image.Width / (float)image.Height;
                    if (Ratio < 0.3)
                    {
                        Ratio = 0.3f;
                    }
                    else if (Ratio > 2)
                    {
                        Ratio = 2f; // Max 200:100
                    }
                }
                else
                {
                    // A null parse result gives an empty URL, a 1:1 ratio and a null Thumbnail.
                    ImageUrl = string.Empty;
                    Ratio = 1f;
                }
            }
            catch (Exception)
            {
                ImageUrl = string.Empty;
                Ratio = 1f;
            }
        }
    }

    public class MediaMessageHolder : AbstractMessageHolder
    {
        public ConstraintLayout LayoutRoot { get; }

        public AppCompatImageView Message { get; }

        public MediaMessageHolder(View view, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter) : base(view, adapter)
        {
            LayoutRoot = view.FindViewById<ConstraintLayout>(Resource.Id.LayoutRoot);
            Message = view.FindViewById<AppCompatImageView>(Resource.Id.txtMessage);
            // The null-conditional guards a layout without that id; the holder itself is
            // registered as the click and long-click listener.
            Message?.SetOnClickListener(this);
            Message?.SetOnLongClickListener(this);
        }

        public MediaMessageHolder(View view, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter, bool stickyHeader) : base(view, adapter, stickyHeader)
        {
            LayoutRoot = view.FindViewById<ConstraintLayout>(Resource.Id.LayoutRoot);
            Message = view.FindViewById<AppCompatImageView>(Resource.Id.txtMessage);
            Message?.SetOnClickListener(this);
            Message?.SetOnLongClickListener(this);
        }
    }
}
