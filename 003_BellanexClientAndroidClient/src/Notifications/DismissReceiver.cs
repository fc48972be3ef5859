/*
 * Runs when the user swipes away a message notification. It finds the stored row by the
 * notification id carried in the intent, deletes that row, and sets the launcher badge to the
 * number of rows left. Utilities.PostNotification writes those rows and attaches this receiver as
 * the notification's delete intent.
 */
using System;
using System.Linq;
using Android.Content;
using Badger;
using Bellanex.Interfaces;
using SQLite;

namespace Bellanex.Client.AndroidClient.Notifications
{
    [BroadcastReceiver(Name = "com.bellanex.android.NotificationDismissedReceiver", Exported = false)]
    public class DismissReceiver : BroadcastReceiver
    {
        public const string ExtraNotificationId = "NotificationID";

        public override void OnReceive(Context context, Intent intent)
        {
            // The value -1 marks an intent without an id, and such a broadcast does nothing.
            int id = intent.GetIntExtra(ExtraNotificationId, -1);
            if (id != -1)
            {
                try
                {
                    var database = Utilities.GetNotificationDatabase(context);
                    // Get throws when no row has this id; the empty catch then leaves the table
                    // and the badge unchanged.
                    var notification = database.Get<MessageNotification>(x => x.Id == id);
                    // Rows are keyed by MessageId, so the row found by Id is deleted through that
                    // key.
                    database.Delete<MessageNotification>(notification.MessageId);
                    ShortcutBadger.ApplyCount(context, database.Table<MessageNotification>().Count());
                }
                catch { }
            }
        }
    }

    [Table("Notifications")]
    public class MessageNotification
    {
        public int Id { get; set; }
        [PrimaryKey]
        public long MessageId { get; set; }
        public long SessionId { get; set; }
        public UidType SessionType { get; set; }
    }
}
