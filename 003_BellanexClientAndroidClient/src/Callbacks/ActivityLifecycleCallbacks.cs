/*
 * Two Android callbacks. One locks each activity it is registered for to portrait as the activity
 * is created, and flags a MainApplication as in the foreground whenever an activity resumes. The
 * other waits for a message list to stop scrolling. It then reads the adapter's layout manager on
 * the UI thread and reports each completely visible unread message as read through the shared
 * view-model client. It also marks a matching announcement read when that announcement needs no
 * confirmation.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Client.AndroidClient.FlexibleAdapterItems;

namespace Bellanex.Client.AndroidClient.Callbacks
{
    public class ActivityLifecycleCallbacks : Java.Lang.Object, Application.IActivityLifecycleCallbacks
    {
        public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
            activity.RequestedOrientation = ScreenOrientation.Portrait;
        }

        public void OnActivityDestroyed(Activity activity)
        {
        }

        public void OnActivityPaused(Activity activity)
        {
        }

        public void OnActivityResumed(Activity activity)
        {
            // Only a MainApplication carries the foreground flag; for any other application type
            // the resume is ignored.
            if (activity.Application is MainApplication app)
                app.IsInForeground = true;
        }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
        }

        public void OnActivityStarted(Activity activity)
        {
        }

        public void OnActivityStopped(Activity activity)
        {
        }
    }

    public class MessagesScrollListener : RecyclerView.OnScrollListener
    {
        /// <summary>
        /// Taken once from the global configuration when the listener is constructed; every read
        /// report goes through this instance.
        /// </summary>
        private readonly ViewModelClient Client = GlobalConfig.GetConfiguration().VMClient;

        public override void OnScrollStateChanged(RecyclerView recycler, int state)
        {
            // Idle means the list has stopped moving, so the visible range is settled; reporting
            // while dragging or settling would mark messages that only flashed past.
            if (state == RecyclerView.ScrollStateIdle)
            {
                MarkAllMessagesRead(recycler);
            }
        }

        /// <summary>
        /// Posted to the UI thread, the one thread where the adapter and its layout manager may be
        /// read.
        /// </summary>
        public void MarkAllMessagesRead(RecyclerView recycler)
        {
            recycler.Post(delegate
            {
                var adapter = (FlexibleAdapter.Xamarin.Adapters.FlexibleAdapter)recycler.GetAdapter();
                // Only completely visible items count, so a message that is cut off at either edge
                // stays unread until it is scrolled fully into view.
                var firstVisibleItem = adapter.FlexibleLayoutManager.FindFirstCompletelyVisibleItemPosition();
                var lastVisibleItem = adapter.FlexibleLayoutManager.FindLastCompletelyVisibleItemPosition();
                for (int i = firstVisibleItem; i <= lastVisibleItem; ++i)
                {
                    // Only Unread messages are reported, so messages already marked are not
                    // sent again.
                    if (adapter.GetItem(i) is AbstractMessageItem item && item.Status == Interfaces.MessageStatus.Unread)
                    {
                        Client.MessageRead(item.ServerId);

                        // Announcements that require confirmation are left for the explicit
                        // acknowledge step, so scrolling past them only reports the message, not
                        // the announcement.
                        if (item is AnnouncementMessage announcement && Client.GetAnnouncementById(announcement.AnnouncementId) is ZhihuiInfo zhihui
                            && !zhihui.RequiresConfirmation)
                        {
                            Client.MarkAnnouncementRead(announcement.AnnouncementId);
                        }
                    }
                }
            });

        }
    }
}
