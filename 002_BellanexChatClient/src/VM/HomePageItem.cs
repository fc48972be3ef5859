/*
 * Cached home page entries stored in SQLite. Each row is identified by its Type and TypedID pair
 * and can point to a parent entry through ParentType and ParentID.
 */
using System;
using SQLite;

namespace Bellanex.ChatClient.VM
{
    /// <summary>
    ///     A single item on the home page UI.
    ///     This represents cached home page data.
    /// </summary>
    [Table("HomePage")]
    public class HomePageItem
    {
        #region Properties

        public String Title { get; set; }

        public String Content { get; set; }

        public Int32 Score { get; set; } = 0;
        public Boolean IsScoreHighlight { get; set; } = false;
        public String HighlightInContent { get; set; } = null;

        /// <summary>
        /// Type holds a HomeItemType as Int32. Together with TypedID it is unique, so group chat 42
        /// (Type 1, TypedID 42) can be stored only once.
        /// </summary>
        [Indexed(Name = "HomePage_Index", Order = 1, Unique = true)]
        public Int32 Type { get; set; } = 0;

        [Indexed(Name = "HomePage_Index", Order = 2, Unique = true)]
        public Int64 TypedID { get; set; } = 0;

        /// <summary>
        /// Stays at None and -1 when no parent is assigned. The index is not unique, so many
        /// children can share one parent.
        /// </summary>
        [Indexed(Name = "HomePage_Parent", Order = 1)]
        public Int32 ParentType { get; set; } = (Int32)HomeItemType.None;

        [Indexed(Name = "HomePage_Parent", Order = 2)]
        public Int64 ParentID { get; set; } = -1;

        [Indexed]
        public Int64 UpdateTime { get; set; }

        [Indexed]
        public Int16 ContentPriority { get; set; }

        #endregion
    }

    public enum HomeItemType : Int32
    {
        None = -1,
        User = 0,
        GroupChat = 1,
        School = 2,
        Class = 3,
        FolderGeneral = 1000,
        FolderAnnouncements = 1010,
        /// <summary>
        /// Shares 1010 with FolderAnnouncements, so a stored Type of 1010 matches both names.
        /// </summary>
        Announcement = FolderAnnouncements,
        NaviHome = 2000,
        NaviContacts = 2001,
        NaviDiscovery = 2002,
        NaviMe = 2003
    }
}
