/*
 * Starts an AppUpdater check against the JSON at MainApplication.UpdateUrl, showing a
 * non-cancelable prompt with the launcher icon.
 */
using System;
using Android.Content;
using AppUpdate.Xamarin;
using Java.Lang;

namespace Bellanex.Client.AndroidClient.Utils
{
    static class Updates
    {
        public static void CheckForUpdate(Context context)
        {
            new AppUpdater(context).SetUpdateFrom(Enumerations.UpdateFrom.Json)
                        .SetUpdateJSON(MainApplication.UpdateUrl).ShowEvery(new Integer(5))
                        .SetCancelable(new Java.Lang.Boolean(false))
                        .SetIcon(Resource.Mipmap.ic_launcher).Start();
        }
    }
}
