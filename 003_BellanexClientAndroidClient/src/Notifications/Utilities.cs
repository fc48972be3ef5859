/*
 * Builds and tracks the app's notifications. On Android O and later, channels must be created
 * before a notification can name them. Every plain notification uses id 0, so each one replaces
 * the previous one. A message notification gets a fresh id, is recorded with its session in a
 * local SQLite table, and carries a delete intent to DismissReceiver. The CancelNotification
 * overloads and DismissReceiver remove rows and cancel the notifications, and each change sets the
 * launcher badge to the current row count.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.Preferences;
using Bellanex.Client.AndroidClient.Activities;
using Bellanex.Client.AndroidClient.Models;
using Bellanex.Common;
using Bellanex.Interfaces;
using Badger;
using SQLite;
using Bellanex.Client.AndroidClient;

namespace Bellanex.Client.AndroidClient.Notifications
{
    public static partial class Utilities
    {
        public const int NotificationCallback = 10240;

        public const string ChannelP2P = "Messages.P2P";
        public const string ChannelGroup = "Messages.Group";
        public const string ChannelAnnouncements = "Announcements";
        public const string ChannelSystem = "System";

        public const string IconNone = "-1", IconDefault = "0", IconColored = "1", IconMaterial = "2";

        /// <summary>
        /// Opens a new connection on each call to Notifications.db3 in the app's private files
        /// folder, creating the file when it is missing. CreateTable keeps an existing table and
        /// adds only missing columns. FullMutex serializes access to the connection across threads.
        /// </summary>
        public static SQLite.SQLiteConnection GetNotificationDatabase(Context context)
        {
            var path = System.IO.Path.Combine(context.FilesDir.AbsolutePath, "Notifications.db3");
            var database = new SQLite.SQLiteConnection(path, SQLite.SQLiteOpenFlags.ReadWrite |
                    SQLite.SQLiteOpenFlags.Create | SQLite.SQLiteOpenFlags.FullMutex, true);
            database.CreateTable<MessageNotification>();
            return database;
        }

        /// <summary>
        /// Does nothing below Android O. It registers the P2P, Group and System channels. Private
        /// hides message content on the lock screen for the two message channels, and Secret keeps
        /// System notifications off the lock screen entirely.
        /// </summary>
        public static void CreateChannels(Context context)
        {
            if (Build.VERSION.SdkInt < BuildVersionCodes.O)
            {
                return;
            }
            (context.GetSystemService(Context.NotificationService) as NotificationManager).CreateNotificationChannels(
                new List<NotificationChannel>
                {
                    new NotificationChannel(ChannelP2P, context.GetString(Resource.String.NotificationChannelP2P),
                                    NotificationImportance.Default) { Description = context.GetString(Resource.String.NotificationChannelP2PDescription),
                            LockscreenVisibility = NotificationVisibility.Private },
                    new NotificationChannel(ChannelGroup, context.GetString(Resource.String.NotificationChannelGroup),
                                    NotificationImportance.Default) { Description = context.GetString(Resource.String.NotificationChannelGroupDescription),
                            LockscreenVisibility = NotificationVisibility.Private },
                    new NotificationChannel(ChannelSystem, context.GetString(Resource.String.NotificationChannelSystem),
                                    NotificationImportance.High) { Description = context.GetString(Resource.String.NotificationChannelSystemDescription),
                            LockscreenVisibility = NotificationVisibility.Secret }
                });
        }

        /// <summary>
        /// Holds the last id handed out. It lives only in memory, so it starts again from 0 with
        /// each new process.
        /// </summary>
        private static int lastNotificationId;

        /// <summary>
        /// Day of year, hour, minute and second, each padded (day 5, 10:03:07 gives "5100307");
        /// a second id in the same second takes the next number, so ids do not repeat.
        /// </summary>
        private static int GenerateNotificationId()
        {
            var now = DateTime.Now;
            return lastNotificationId = Math.Max(int.Parse($"{now.DayOfYear}{now.Hour:D2}{now.Minute:D2}{now.Second:D2}"), lastNotificationId + 1);
        }

        /// <summary>
        /// Posts a notification with no tap action under id 0, so each call replaces the previous
        /// plain notification. On Android O and later it uses the System channel.
        /// </summary>
        public static void PostNotification(Context context, string title, string body)
        {
            var notification = new NotificationCompat.Builder(context)
                    .SetContentTitle(title)
                    .SetContentText(body)
                    .SetTicker(context.GetString(Resource.String.NewMessage));
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                notification.SetChannelId(ChannelSystem);
            }
            if (PreferenceManager.GetDefaultSharedPreferences(context) is var prefs && prefs != null)
            {
                // The NotificationIcon preference picks the small icon. An unset preference counts
                // as IconNone, which gives ic_stat_notify below Lollipop and ic_notify from
                // Lollipop on. An unknown value sets no small icon.
                switch (prefs.GetString("NotificationIcon", IconNone))
                {
                    default:
                        break;
                    case IconNone:
                        notification.SetSmallIcon(Build.VERSION.SdkInt < BuildVersionCodes.Lollipop ?
                                Resource.Drawable.ic_stat_notify : Resource.Drawable.ic_notify);
                        break;
                    case IconDefault:
                        notification.SetSmallIcon(Resource.Drawable.ic_stat_notify);
                        break;
                    case IconColored:
                        notification.SetSmallIcon(Resource.Drawable.ic_notify);
                        break;
                    case IconMaterial:
                        // The Material icon also gets a fixed RGB accent color.
                        notification.SetSmallIcon(Resource.Drawable.ic_notify_material)
                                .SetColor((int)new Android.Graphics.Color(0, 150, 136));
                        break;
                }
            }
            (context.GetSystemService(Context.NotificationService) as NotificationManager).Notify(0,
                    notification.Build());
        }

        /// <summary>
        /// Per-message variant. ParseSessionInfo derives the session id, session type and channel
        /// from info. Tapping the notification opens the Chat activity for that session on top of
        /// its parent stack, and dismissing it reaches DismissReceiver.
        /// </summary>
        public static void PostNotification(Context context, string title, string body, MessageInfo info)
        {
            var notification = new NotificationCompat.Builder(context).SetContentTitle(title).SetContentText(body)
                    .SetTicker(context.GetString(Resource.String.NewMessage));
            ParseSessionInfo(info, out long sessionId, out UidType sessionType, out string channel);
            // The session is passed as an ID extra (long) and a Type extra (the UidType as an
            // int).
            var resultIntent = new Intent(context, typeof(Activities.Chat)).PutExtra("ID", sessionId).PutExtra("Type", (int)sessionType);
            int notificationId = GenerateNotificationId();
            // The notification id is the request code, so each notification keeps its own session
            // in the extras.
            var resultPendingIntent = Android.App.TaskStackBuilder.Create(context)
                    .AddNextIntentWithParentStack(resultIntent).GetPendingIntent(notificationId, PendingIntentFlags.UpdateCurrent);
            if (resultPendingIntent != null)
            {
                // AutoCancel removes the notification once it is tapped.
                notification.SetContentIntent(resultPendingIntent).SetAutoCancel(true);
            }
            // A null channel leaves no channel set on the builder.
            if (channel != null && Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                notification.SetChannelId(channel);
            }
            if (PreferenceManager.GetDefaultSharedPreferences(context) is var prefs && prefs != null)
            {
                // The icon is chosen the same way as in the plain overload.
                switch (prefs.GetString("NotificationIcon", IconNone))
                {
                    default:
                        break;
                    case IconNone:
                        notification.SetSmallIcon(Build.VERSION.SdkInt < BuildVersionCodes.Lollipop ?
                                Resource.Drawable.ic_stat_notify : Resource.Drawable.ic_notify);
                        break;
                    case IconDefault:
                        notification.SetSmallIcon(Resource.Drawable.ic_stat_notify);
                        break;
                    case IconColored:
                        notification.SetSmallIcon(Resource.Drawable.ic_notify);
                        break;
                    case IconMaterial:
                        notification.SetSmallIcon(Resource.Drawable.ic_notify_material)
                                .SetColor((int)new Android.Graphics.Color(0, 150, 136));
                        break;
                }
            }
            // Any database or badge failure is swallowed, and the notification is still posted
            // below.
            try
            {
                var database = GetNotificationDatabase(context);
                // MessageId is the primary key and takes info.InstanceReceiveTime, so a second
                // notification with the same receive time replaces the earlier row.
                database.InsertOrReplace(new MessageNotification { Id = notificationId, MessageId = info.InstanceReceiveTime, SessionId = sessionId, SessionType = sessionType });
                // The badge counts stored rows. For example, three notifications posted and one
                // dismissed gives a badge of 2.
                ShortcutBadger.ApplyCount(context, database.Table<MessageNotification>().Count());
            }
            catch { }
            // Using the notification id as the request code keeps each dismiss PendingIntent
            // distinct, so each one carries its own id extra.
            var pendingIntentDismiss = PendingIntent.GetBroadcast(context, notificationId,
                    new Intent(context, typeof(DismissReceiver)).PutExtra(DismissReceiver.ExtraNotificationId, notificationId), 0);
            notification.SetDeleteIntent(pendingIntentDismiss);
            (context.GetSystemService(Context.NotificationService) as NotificationManager).Notify(notificationId, notification.Build());
        }

        /// <summary>
        /// Cancels the notification for one message, looked up by its MessageId key, then deletes
        /// its row and refreshes the badge. When no row exists, Get throws and nothing changes.
        /// </summary>
        public static void CancelNotification(Context context, long messageId)
        {
            try
            {
                var database = GetNotificationDatabase(context);
                var notification = database.Get<MessageNotification>(messageId);
                (context.GetSystemService(Context.NotificationService) as NotificationManager).Cancel(notification.Id);
                database.Delete<MessageNotification>(messageId);
                ShortcutBadger.ApplyCount(context, database.Table<MessageNotification>().Count());
            }
            catch { }
        }

        /// <summary>
        /// Cancels every stored notification of one session, deletes their rows, and then refreshes
        /// the badge once.
        /// </summary>
        public static void CancelNotification(Context context, long sessionId, UidType sessionType)
        {
            try
            {
                var database = GetNotificationDatabase(context);
                // ToList reads the matching rows before the loop, so the deletes inside the loop
                // do not run against an open query.
                var notifications = database.Table<MessageNotification>().Where(x => x.SessionId == sessionId && x.SessionType == sessionType).ToList();
                foreach (var notification in notifications)
                {
                    (context.GetSystemService(Context.NotificationService) as NotificationManager).Cancel(notification.Id);
                    database.Delete<MessageNotification>(notification.MessageId);
                }
                ShortcutBadger.ApplyCount(context, database.Table<MessageNotification>().Count());
            }
            catch { }
        }
    }
}
