/*
 * Base for text chat messages. The message content is kept unparsed as Body, and
 * PlainMessageHolder finds the emoji-capable text view by id, routing its clicks and long clicks
 * to the holder. PlainMessageReceived, PlainMessageSent and PlainSystemMessage all bind into this
 * holder.
 */
using Newtonsoft.Json;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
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
using Prismoji.Xamarin;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public abstract class PlainMessage : AbstractMessageItem
    {
        public string Body { get; }

        protected PlainMessage(SQLiteChatMessage message, bool showSender) : base(message, showSender)
        {
            // The content is copied as-is, with no JSON parsing, unlike image and system messages.
            Body = message.Content;
        }
    }

    public class PlainMessageHolder : AbstractMessageHolder
    {
        public PrismojiTextView Message { get; }

        /// <summary>
        /// Both constructors look up the same view; the null-conditional covers layouts without
        /// txtMessage.
        /// </summary>
        public PlainMessageHolder(View view, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter) : base(view, adapter)
        {
            Message = view.FindViewById<PrismojiTextView>(Resource.Id.txtMessage);
            Message?.SetOnClickListener(this);
            Message?.SetOnLongClickListener(this);
        }

        public PlainMessageHolder(View view, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter, bool stickyHeader) : base(view, adapter, stickyHeader)
        {
            Message = view.FindViewById<PrismojiTextView>(Resource.Id.txtMessage);
            Message?.SetOnClickListener(this);
            Message?.SetOnLongClickListener(this);
        }
    }
}
