/*
 * Data shapes for the web API's announcement calls: sending one, fetching its details, and reading
 * or updating each receiver's answer. A sent announcement names its receivers with the same
 * APICreateGroupChatItem used for group members, and ChatGroup_ID ties it to a chat group. The
 * three classes that hold only an ID differ only in type.
 */
using System.Collections.Generic;

namespace AccessPoint.API.Models
{
    /// <summary>
    /// A new announcement. The Expecting* times are UTC file times, -1 for off.
    /// </summary>
    public class APISendNotification
    {
        public string Title { get; set; }
        public string Content { get; set; }
        public int ContentType { get; set; }
        public List<APICreateGroupChatItem> Receivers { get; set; }
        /// <summary>
        /// A byte here but an int in APINotificationDetailInfo.
        /// </summary>
        public byte RequireConfirm { get; set; }
        public long ExpectingInAppPromtTime { get; set; }
        public long ExpectingSMSPromtTime { get; set; }
        public long ExpectingPhoneCallTime { get; set; }
        public long ChatGroup_ID { get; set; }
    }

    public class APINotificationInfo
    {
        public long ID { get; set; }
    }

    public class APIGetNotification
    {
        public long ID { get; set; }
    }

    public class APIGetNotificationStatus
    {
        public long ID { get; set; }
    }

    public class APINotificationDetailInfo
    {
        public long ID { get; set; }
        public long ChatGroup_ID { get; set; }
        public long Sender { get; set; }
        public string Title { get; set; }
        public string Content { get; set; }
        public int ContentType { get; set; }
        public long CreatedTime { get; set; }
        public int RequireConfirm { get; set; }
    }

    public class APINotificationStatusInfo
    {
        public List<APINotificationStatusInfoItem> UserStatus { get; set; }
    }

    /// <summary>
    /// One receiver's answer to an announcement; Status is a ResponseType value.
    /// </summary>
    public class APINotificationStatusInfoItem
    {
        public long User_ID { get; set; }
        public byte Status { get; set; }
        /// <summary>
        /// Nullable, unlike the other time fields here.
        /// </summary>
        public long? UpdateTime { get; set; }
    }

    public class APIUpdateNotificationStatus
    {
        public long ID { get; set; }
        public byte Status { get; set; }
    }
}
