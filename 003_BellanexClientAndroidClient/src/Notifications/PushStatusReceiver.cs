/*
 * Sends a new JPush registration id to the server as this device's Android push token when a login
 * exists, and otherwise shows a short failure toast. CONNECTION broadcasts also reach this
 * receiver but are ignored.
 */
using Android.App;
using Android.Content;
using Android.Widget;
using Bellanex.ChatClient;
using Bellanex.Interfaces;
using System;
using System.Threading.Tasks;

namespace Bellanex.Client.AndroidClient.Notifications
{
    [BroadcastReceiver(Name = "com.bellanex.android.PushStatusReceiver", Exported = false)]
    [IntentFilter(new[] { "cn.jpush.android.intent.REGISTRATION", "cn.jpush.android.intent.CONNECTION" },
            Categories = new[] { "com.bellanex.android" })]
    public class PushStatusReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            if (intent.Action == "cn.jpush.android.intent.REGISTRATION")
            {
                if (intent.HasExtra("cn.jpush.android.REGISTRATION_ID"))
                {
                    string registrationId = intent.GetStringExtra("cn.jpush.android.REGISTRATION_ID");
                    if (!string.IsNullOrEmpty(registrationId))
                    {
                        // This path needs both a configured ViewModelClient and a saved login. An
                        // empty id, a missing client or a missing login all fall through to the
                        // toast.
                        if (GlobalConfig.GetConfiguration()?.VMClient is ViewModelClient client && client.IsLoginExist())
                        {
                            // The upload runs on the thread pool and is not awaited, so OnReceive
                            // returns at once and any error from SetDeviceToken is not seen here.
                            Task.Run(async () =>
                            {
                                await client.SetDeviceToken(Platform.Android, registrationId, "JPush");
                            });
                            return;
                        }
                    }
                    Toast.MakeText(context, Resource.String.PushUpdateFail, ToastLength.Short).Show();
                }
            }
        }
    }
}
