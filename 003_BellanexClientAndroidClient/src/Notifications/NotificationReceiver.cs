/*
 * Turns a JPush custom message into a system notification while the app is in the background. The
 * title and text are shown as received. When the extra JSON field is present, its msg_info entry
 * goes through Decompress and is parsed as a MessageInfo. A Type of 0 gets a per-session
 * notification that opens the chat. Any other type, a missing extra, or any parse or decompress
 * failure falls back to the plain notification.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Bellanex.Client.AndroidClient.Models;
using Bellanex.Common;
using Newtonsoft.Json;

namespace Bellanex.Client.AndroidClient.Notifications
{
    [BroadcastReceiver(Name = "com.bellanex.android.PushNotificationReceiver", Exported = false)]
    [IntentFilter(new[] { "cn.jpush.android.intent.MESSAGE_RECEIVED", "cn.jpush.android.intent.NOTIFICATION_RECEIVED" },
            Categories = new[] { "com.bellanex.android" })]
    public class NotificationReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            // NOTIFICATION_RECEIVED intents also reach this receiver, but only MESSAGE_RECEIVED is
            // handled.
            if (intent.Action == "cn.jpush.android.intent.MESSAGE_RECEIVED")
            {
                // Nothing is posted while the application object reports that it is in the
                // foreground.
                if (context.ApplicationContext is MainApplication app && app.IsInForeground)
                {
                    return;
                }
                string title = intent.GetStringExtra("cn.jpush.android.TITLE");
                string message = intent.GetStringExtra("cn.jpush.android.MESSAGE");
                try
                {
                    if (intent.GetStringExtra("cn.jpush.android.EXTRA") is var raw && raw != null)
                    {
                        // Parsing takes two steps. The extra is a JSON object of string values,
                        // and its msg_info entry, or an empty string when that entry is absent, is
                        // decompressed and then parsed again as MessageInfo.
                        var contents = JsonConvert.DeserializeObject<MessageInfo>(JsonConvert.DeserializeObject<Dictionary<string, string>>(raw).GetValueOrDefault("msg_info", "").Decompress());
                        if (contents.Type == 0)
                        {
                            Utilities.PostNotification(context, title, message, contents);
                        }
                        else
                        {
                            Utilities.PostNotification(context, title, message);
                        }
                    }
                    else
                    {
                        Utilities.PostNotification(context, title, message);
                    }
                }
                catch
                {
                    Utilities.PostNotification(context, title, message);
                }
            }
        }
    }
}
