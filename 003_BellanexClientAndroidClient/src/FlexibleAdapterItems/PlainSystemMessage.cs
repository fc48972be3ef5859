/*
 * A centred system notice in the chat. The constructor parses the message content as a
 * SystemNotificationMessage and keeps only its prompt text, and binding writes that text into a
 * PlainMessageHolder built on the system layout. It derives straight from AbstractFlexibleItem, so
 * the shared message binding isn't run. Equality uses the text and both ids.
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
using Bellanex.Client.AndroidClient.Utils;
using Bellanex.Interfaces;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public sealed class PlainSystemMessage : FlexibleAdapter.Xamarin.Adapters.Items.AbstractFlexibleItem
    {
        public long ClientId { get; }
        public long ServerId { get; }
        public string Body { get; }

        public PlainSystemMessage(SQLiteChatMessage message)
        {
            ClientId = message.ClientTrackID;
            // ServerId holds the message's InstanceReceiveTime, and it is used only in Equals.
            ServerId = message.InstanceReceiveTime;
            // There is no try here, so malformed JSON, or a null result whose Prompt is then read,
            // throws out of the constructor.
            Body = JsonConvert.DeserializeObject<SystemNotificationMessage>(message.Content).Prompt;
            Draggable = false;
            Swipeable = false;
        }

        public override int LayoutRes => Resource.Layout.chat_recycler_item_system;

        public override void BindViewHolder(FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter, Java.Lang.Object viewHolder, int position, IList<Java.Lang.Object> payloads)
        {
            // Only the text is bound; other holder types are ignored.
            if (viewHolder is PlainMessageHolder h)
            {
                h.Message.Text = Body;
            }
        }

        public override Java.Lang.Object CreateViewHolder(View view, FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter adapter)
        {
            return new PlainMessageHolder(view, adapter);
        }

        /// <summary>
        /// All three values must match, so identical prompts from different messages stay distinct.
        /// </summary>
        public override bool Equals(Java.Lang.Object obj)
        {
            if (obj is PlainSystemMessage other)
            {
                return Body == other.Body
                    && ClientId == other.ClientId
                    && ServerId == other.ServerId;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The hash is taken on Body alone, so equal items, which have equal bodies, hash alike; a
        /// null prompt throws here.
        /// </summary>
        public override int GetHashCode()
        {
            return Body.GetHashCode();
        }
    }
}
