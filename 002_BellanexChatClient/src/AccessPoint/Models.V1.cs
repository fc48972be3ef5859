using AccessPoint.API.Models;

namespace AccessPoint.API.V1.Models
{
    /// <summary>
    /// Adds one user to a chat group; JoinType 1 adds an administrator.
    /// </summary>
    public class APIAddUserToChatGroup
    {
        public long GroupID { get; set; }
        public long UserID { get; set; }
        public byte JoinType { get; set; }
        public APIRelationshipVia Relationship { get; set; }
        public string RelationshipViaStr { get; set; }
        public long RelationshipVia { get; set; }
    }

    /// <summary>
    /// A receiver's answer to an announcement, as sent to the server.
    /// </summary>
    public enum NotificationStatus : byte
    {
        Read = 1,
        Acknowledged = 2,
    }
}
