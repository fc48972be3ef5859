/*
 * Base for announcement rows. On construction it parses the message content as JSON into the
 * announcement payload and keeps its identifier, group, title and body; content that is not valid
 * JSON makes the constructor throw.
 */
using Bellanex.ChatClient.VM;
using Bellanex.Interfaces;
using Newtonsoft.Json;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public abstract class AnnouncementMessage : AbstractMessageItem
    {
        public long AnnouncementId { get; }
        public long GroupId { get; }
        public string Title { get; }
        public string Body { get; }

        protected AnnouncementMessage(SQLiteChatMessage message, bool showSender) : base(message, showSender)
        {
            var payload = JsonConvert.DeserializeObject<MessageZhihui>(message.Content);
            AnnouncementId = payload.ZhihuiId;
            GroupId = payload.GroupChatID;
            Title = payload.Title;
            Body = payload.Content;
        }
    }
}
