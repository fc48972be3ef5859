/*
 * Static helpers for activities and views. They open the default SMS app, hide the keyboard, fill
 * profile cards, avatars and names from the client's local caches, set up an action bar with an up
 * arrow, report fatal UI errors, and scroll a list to position 0. Most lookups go through
 * GlobalConfig.GetConfiguration().VMClient without a null check, so that configuration must exist
 * first. The avatar helpers expect a layout holding a ProfilePicture image and a
 * ProfilePlaceholder text; the text shows a name's first letter when there is no avatar URL.
 */
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Bumptech.Glide;
using Bumptech.Glide.Request;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Client.AndroidClient.Exceptions;
using Bellanex.Interfaces;
using Microsoft.AppCenter.Crashes;
using Dictionary = System.Collections.Generic.Dictionary<string, string>;

namespace Bellanex.Client.AndroidClient.Utils
{
    public static class UI
    {
        /// <summary>
        /// From KitKat on, the intent targets the default SMS app's package. When no default is
        /// set, and on older versions, it asks for any activity that handles the mms-sms type. The
        /// activity starts only when the package manager finds a match, so nothing happens on a
        /// device without one.
        /// </summary>
        public static void OpenMessagesApp(AppCompatActivity activity)
        {
            var smsIntent = new Intent(Intent.ActionMain);
            if (Build.VERSION.SdkInt >= BuildVersionCodes.Kitkat)
            {
                var defaultSmsPackage = Android.Provider.Telephony.Sms.GetDefaultSmsPackage(activity);
                if (defaultSmsPackage != null)
                {
                    smsIntent.SetPackage(defaultSmsPackage);
                }
                else
                {
                    smsIntent.AddCategory(Intent.CategoryDefault).SetType("vnd.android-dir/mms-sms");
                }
            }
            else
            {
                smsIntent.AddCategory(Intent.CategoryDefault).SetType("vnd.android-dir/mms-sms");
            }
            if (smsIntent != null && activity.PackageManager.QueryIntentActivities(smsIntent, PackageInfoFlags.MatchDefaultOnly).Count > 0)
            {
                activity.StartActivity(smsIntent);
            }
        }

        /// <summary>
        /// Extension method. It uses the focused view's window token, or a new unattached View when
        /// nothing has focus, and then clears that view's focus.
        /// </summary>
        public static void HideKeyboard(this AppCompatActivity activity)
        {
            var inputMethodManager = (InputMethodManager)activity.GetSystemService(Context.InputMethodService);
            var view = activity.CurrentFocus ?? new View(activity);
            inputMethodManager.HideSoftInputFromWindow(view.WindowToken, 0);
            view.ClearFocus();
        }

        /// <summary>
        /// A uid of -1 leaves the card untouched. A user missing from the local cache gets a
        /// UserInfo built from the localized unknown-name strings.
        /// </summary>
        public static void PopulateProfileCard(long uid, CardView card)
        {
            if (uid == -1)
            {
                return;
            }
            var info = GlobalConfig.GetConfiguration().VMClient.GetUserInfoFromLocalCache(uid) ?? new UserInfo()
            {
                OriginalDisplayName = card.Context.GetString(Resource.String.UnknownDefault),
                Name = card.Context.GetString(Resource.String.UnkownName)
            };
            var picture = card.FindViewById<AppCompatImageView>(Resource.Id.ProfilePicture);
            var placeholder = card.FindViewById<AppCompatTextView>(Resource.Id.ProfilePlaceholder);
            var name = card.FindViewById<AppCompatTextView>(Resource.Id.ProfileName);
            var email = card.FindViewById<AppCompatTextView>(Resource.Id.ProfileEmail);
            // Uid 0 gets the default user picture and leaves the placeholder text and its
            // visibility as they were.
            if (info.Uid == 0)
            {
                picture.SetImageResource(Resource.Drawable.DefaultUserPicture);
            }
            else if (string.IsNullOrEmpty(info.AvatarUri))
            {
                picture.SetImageResource(Resource.Drawable.DefaultAvatarProfile);
                // A user whose nickname is empty gets no initial.
                placeholder.Text = info.DisplayName.Length < 1 ? string.Empty : info.DisplayName[0].ToString();
                placeholder.Visibility = ViewStates.Visible;
            }
            else
            {
                placeholder.Visibility = ViewStates.Gone;
                // Glide loads the avatar asynchronously and shows the default user picture until
                // the avatar arrives.
                Glide.With(picture.Context).Load(info.AvatarUri).Apply(new RequestOptions().Placeholder(Resource.Drawable.DefaultUserPicture))
                        .Into(picture);
            }
            name.Text = info.DisplayName;
            // With a remark name, the formatted ShowRemarkName string, which holds the original
            // display name, is appended after DisplayName.
            if (info.IsthereRemarkName)
            {
                name.Text += name.Context.GetString(Resource.String.ShowRemarkName, info.OriginalDisplayName);
            }
            // The email field shows info.Name.
            email.Text = info.Name;
        }

        /// <summary>
        /// Loads url only when both child views are found. A User gets the default user picture as
        /// its placeholder, and any other type gets the default group picture.
        /// </summary>
        public static void SetProfilePicture(UidType type, string url, FrameLayout view)
        {
            if (view.FindViewById<AppCompatImageView>(Resource.Id.ProfilePicture) is var picture && picture != null && view.FindViewById<AppCompatTextView>(Resource.Id.ProfilePlaceholder) is var placeholder && placeholder != null)
            {
                placeholder.Visibility = ViewStates.Gone;
                Glide.With(view.Context).Load(url).Apply(new RequestOptions().Placeholder(type == UidType.User ? Resource.Drawable.DefaultUserPicture : Resource.Drawable.DefaultGroupPicture)).Into(picture);
            }
        }

        /// <summary>
        /// Shows a drawable resource tinted with the primary_text color and hides the initial.
        /// </summary>
        public static void SetProfilePicture(int resource, FrameLayout view)
        {
            if (view.FindViewById<AppCompatImageView>(Resource.Id.ProfilePicture) is var picture && picture != null && view.FindViewById<AppCompatTextView>(Resource.Id.ProfilePlaceholder) is var placeholder && placeholder != null)
            {
                picture.SetImageResource(resource);
                picture.SetColorFilter(new Android.Graphics.Color(ContextCompat.GetColor(view.Context, Resource.Color.primary_text)));
                placeholder.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Chooses the avatar from the session type. Users and groups come from the local cache: no
        /// entry shows the default picture, an empty avatar shows the name's first letter over
        /// DefaultAvatarProfile, and a URL is loaded by Glide with errors ignored. Notification and
        /// System show fixed pictures. Any other type leaves the view unchanged.
        /// </summary>
        public static void SetProfilePicture(long id, UidType type, FrameLayout view)
        {
            var link = GlobalConfig.GetConfiguration().VMClient.GetAvatarFullPath(id, type);
            AppCompatImageView picture = view.FindViewById<AppCompatImageView>(Resource.Id.ProfilePicture);
            AppCompatTextView placeholder = view.FindViewById<AppCompatTextView>(Resource.Id.ProfilePlaceholder);
            switch (type)
            {
                default:
                    break;
                case UidType.User:
                    {
                        var user = GlobalConfig.GetConfiguration().VMClient.GetUserInfoFromLocalCache(id);
                        if (user != null)
                        {
                            // Clears any color filter a previous call set on this view, such as
                            // the tint from the drawable overload.
                            picture.SetColorFilter(Android.Graphics.Color.Transparent);
                            if (string.IsNullOrWhiteSpace(user.AvatarUri))
                            {
                                picture.SetImageResource(Resource.Drawable.DefaultAvatarProfile);
                                placeholder.Text = user.DisplayName.Length < 1 ? string.Empty : user.DisplayName[0].ToString();
                                placeholder.Visibility = ViewStates.Visible;
                            }
                            else
                            {
                                placeholder.Visibility = ViewStates.Gone;
                                try
                                {
                                    Glide.With(view.Context).Load(user.AvatarUri).Apply(new RequestOptions().Placeholder(Resource.Drawable.DefaultUserPicture)).Into(picture);
                                }
                                catch { }
                            }
                        }
                        else
                        {
                            placeholder.Visibility = ViewStates.Gone;
                            picture.SetImageResource(Resource.Drawable.DefaultUserPicture);
                            return;
                        }
                    }
                    break;
                case UidType.GroupChat:
                    {
                        var group = GlobalConfig.GetConfiguration().VMClient.GetChatGroupInfoFromLocalCache(id);
                        if (group != null)
                        {
                            picture.SetColorFilter(Android.Graphics.Color.Transparent);
                            if (string.IsNullOrWhiteSpace(group.Avatar))
                            {
                                picture.SetImageResource(Resource.Drawable.DefaultAvatarProfile);
                                placeholder.Text = group.Name.Length < 1 ? string.Empty : group.Name[0].ToString();
                                placeholder.Visibility = ViewStates.Visible;
                            }
                            else
                            {
                                placeholder.Visibility = ViewStates.Gone;
                                try
                                {
                                Glide.With(view.Context).Load(group.Avatar).Apply(
                                    new RequestOptions().Placeholder(Resource.Drawable.DefaultGroupPicture)).Into(picture);
                            }
                            catch { }
                        }
                        }
                        else
                        {
                            placeholder.Visibility = ViewStates.Gone;
                            picture.SetImageResource(Resource.Drawable.DefaultGroupPicture);
                            return;
                        }
                    }
                    break;
                case UidType.Notification:
                    {
                        placeholder.Visibility = ViewStates.Gone;
                        picture.SetImageResource(Resource.Drawable.NotificationPicture);
                        return;
                    }
                case UidType.System:
                    {
                        placeholder.Visibility = ViewStates.Gone;
                        picture.SetImageResource(Resource.Drawable.SystemPicture);
                        return;
                    }
                // Zhihui uses the group's avatar but takes the initial from the announcement's
                // title. Without both the group and the announcement in cache, it falls through to
                // the default announcement picture below.
                case UidType.Zhihui:
                    {
                        if (GlobalConfig.GetConfiguration().VMClient.GetChatGroupInfoFromLocalCache(id) is var group && group != null)
                        {
                            if (GlobalConfig.GetConfiguration().VMClient.GetAnnouncementByChatId(id) is var zhihui && zhihui != null)
                            {
                                picture.SetColorFilter(Android.Graphics.Color.Transparent);
                                if (string.IsNullOrWhiteSpace(group.Avatar))
                                {
                                    picture.SetImageResource(Resource.Drawable.DefaultAvatarProfile);
                                    placeholder.Text = zhihui.Title.Length < 1 ? string.Empty : zhihui.Title[0].ToString();
                                    placeholder.Visibility = ViewStates.Visible;
                                }
                                else
                                {
                                    placeholder.Visibility = ViewStates.Gone;
                                    try
                                    {
                                        Glide.With(view.Context).Load(group.Avatar).Apply(
                                                new RequestOptions().Placeholder(Resource.Drawable.DefaultAnnouncementPicture)).Into(picture);
                                }
                                catch { }
                            }
                                // Leaves the switch, skipping the fallback that follows.
                                break;
                        }
                        }
                        // Reached when the group or the announcement is missing from cache.
                        placeholder.Visibility = ViewStates.Gone;
                        picture.SetImageResource(Resource.Drawable.DefaultAnnouncementPicture);
                    }
                    break;
            }
        }

        /// <summary>
        /// Sets a display name by session type. A missing cache entry gives a localized unknown
        /// string, and any other type leaves the text unchanged.
        /// </summary>
        public static void SetProfileNickname(long id, Bellanex.Interfaces.UidType type, AppCompatTextView view)
        {
            switch (type)
            {
                default:
                    break;
                case UidType.User:
                    {
                    var user = GlobalConfig.GetConfiguration().VMClient.GetUserInfoFromLocalCache(id);
                            view.Text = user?.DisplayName ?? view.Context.GetString(Resource.String.UnknownDefault);
                    }
                    break;
                case UidType.GroupChat:
                    {
                        var group = GlobalConfig.GetConfiguration().VMClient.GetChatGroupInfoFromLocalCache(id);
                            view.Text = group?.Name ?? view.Context.GetString(Resource.String.UnknownFriendly);
                        }
                    break;
                case UidType.Zhihui:
                {
                    var zhihui = GlobalConfig.GetConfiguration().VMClient.GetAnnouncementByChatId(id);
                    view.Text = zhihui?.Title ?? view.Context.GetString(Resource.String.DbUnknownZhihui);
                    }
                    break;
            }
        }

        /// <summary>
        /// The member's nickname in this group session wins when it is not null. Otherwise the
        /// user's cached display name is used, or the unknown string.
        /// </summary>
        public static void SetUserNickname(long userId, long sessionId, AppCompatTextView view)
        {
            var user = GlobalConfig.GetConfiguration().VMClient.GetGroupMemberInfo(sessionId, userId);
            if (user?.Nickname != null)
            {
                view.Text = user.Nickname;
                return;
            }
            var info = GlobalConfig.GetConfiguration().VMClient.GetUserInfoFromLocalCache(userId);
            view.Text = info?.DisplayName ?? view.Context.GetString(Resource.String.UnknownDefault);
        }

        public static void SetProfileUsername(long id, AppCompatTextView view)
        {
            var user = GlobalConfig.GetConfiguration().VMClient.GetUserInfoFromLocalCache(id);
            view.Text = user?.DisplayName ?? view.Context.GetString(Resource.String.UnknownDefault);
        }

        /// <summary>
        /// Extension method that sets the title and turns on the home button with an up arrow.
        /// </summary>
        public static void EnableNavigableActionBar(this Android.Support.V7.App.ActionBar actionBar, string title)
        {
            actionBar.Title = title;
            actionBar.SetHomeButtonEnabled(true);
            actionBar.SetDisplayHomeAsUpEnabled(true);
        }

        /// <summary>
        /// Sends a UIException to App Center Crashes with the activity's class name and the error
        /// text as properties. It then posts a long toast and Finish to the UI thread, so it can be
        /// called from a background thread.
        /// </summary>
        public static void ReportUnrecoverableError(AppCompatActivity activity, string error)
        {
            UIException ex = new UIException();
            var exInfo = new Dictionary() {
                { "Activity", activity.LocalClassName },
                { "Error", error }
            };
            Crashes.TrackError(ex, exInfo);
            activity.RunOnUiThread(() =>
            {
                Toast.MakeText(activity, Resource.String.ExceptionUnrecoverable, ToastLength.Long).Show();
                activity.Finish();
            });
        }

        /// <summary>
        /// Works from any thread. The refresh spinner, when given, stops at once, while the scroll
        /// to position 0 waits 600 ms.
        /// </summary>
        public static void ScrollRecyclerToLatest(FragmentActivity activity, Android.Support.V7.Widget.RecyclerView recycler, Android.Support.V4.Widget.SwipeRefreshLayout container = null)
        {
            activity.RunOnUiThread(() =>
            {
                recycler.PostDelayed(() => { recycler.ScrollToPosition(0); }, 600);
                if (container != null)
                {
                    container.Refreshing = false;
                }
            });
        }
    }
}
