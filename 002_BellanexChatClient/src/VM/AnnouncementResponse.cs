using System;
using SQLite;

namespace Bellanex.ChatClient.VM
{
    [Table("AnnouncementFeedback")]
    public class AnnouncementUserResponse
    {
        /// <summary>
        /// AnnouncementId and UserId form one unique composite index, so each user holds at most
        /// one response per announcement.
        /// </summary>
        [Indexed(Name = "AnnouncementFeedback_Index", Order = 1, Unique = true)]
        public Int64 AnnouncementId { get; set; }

        [Indexed(Name = "AnnouncementFeedback_Index", Order = 2, Unique = true)]
        public Int64 UserId { get; set; }

        /// <summary>
        /// Stored as its Byte value, so the numeric values of ResponseType must not be renumbered
        /// once rows exist.
        /// </summary>
        public ResponseType ResponseType { get; set; } = ResponseType.None;

        /// <summary>
        ///     Unix timestamp in seconds.
        ///     Initial value -1, if the user response is None when initially retreived from server.
        /// </summary>
        public Int64 LastUpdated { get; set; } = -1;
    }
    public enum ResponseType : Byte
    {
        None = 0,
        Read = 1,
        Acknowledged = 2,
        Accepted = 3,
        Declined = 4
    }
}
