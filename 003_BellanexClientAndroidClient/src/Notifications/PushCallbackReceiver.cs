/*
 * Receives JPush results for alias, tag, tag-check and mobile-number operations. Each override
 * only forwards to JPushMessageReceiver, so this class adds no handling of its own.
 */
using Android.App;
using Android.Content;
using JPush.Xamarin;
using JPush.Xamarin.Service;

namespace Bellanex.Client.AndroidClient.Notifications
{
    /// <summary>
    /// Exported is false, so only broadcasts from inside the app that carry the RECEIVE_MESSAGE
    /// action and the app category reach this receiver.
    /// </summary>
    [BroadcastReceiver(Name = "com.bellanex.android.PushCallbackReceiver", Exported = false)]
    [IntentFilter(new[] { "cn.jpush.android.intent.RECEIVE_MESSAGE" },
            Categories = new[] { "com.bellanex.android" })]
    public class PushCallbackReceiver : JPushMessageReceiver
    {
        public override void OnAliasOperatorResult(Context context, JPushMessage message)
        {
            base.OnAliasOperatorResult(context, message);
        }

        public override void OnCheckTagOperatorResult(Context context, JPushMessage message)
        {
            base.OnCheckTagOperatorResult(context, message);
        }

        public override void OnMobileNumberOperatorResult(Context context, JPushMessage message)
        {
            base.OnMobileNumberOperatorResult(context, message);
        }

        public override void OnTagOperatorResult(Context context, JPushMessage message)
        {
            base.OnTagOperatorResult(context, message);
        }
    }
}
