/*
 * Provides the Android client's start-up code and helpers. Configuration loads the connection
 * settings and builds the one shared ViewModelClient. Bitmaps makes thumbnails and tinted, sized
 * menu icons, and App deletes the app's cache, files and shared preferences. MainApplication sets
 * up analytics, SQLite, push, Prismoji and the image picker when the process starts, tracks
 * whether the app is in the foreground, and hooks foreground and network changes to
 * SwitchConnection, which reloads the configuration and then reconnects, checks or drops the
 * client. InitClient and StartEventListeners share the SystemEventsHooked preference: InitClient
 * clears it each time it builds a client, so the next StartEventListeners call subscribes again.
 */
using Android.App;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Support.V4.View;
using Android.Support.V7.Preferences;
using Android.Util;
using Android.Views;
using Android.Graphics;
using Android.Graphics.Drawables;
using Chat.Common;
using Bellanex.Client.AndroidClient.Adapters;
using Bellanex.Client.AndroidClient.Callbacks;
using Bellanex.Client.AndroidClient.Notifications;
using Bellanex.Client.AndroidClient.Utils;
using Bellanex.ChatClient;
using Plugin.DeviceInfo;
using Java.Lang;
using JPush.Xamarin;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Plugin.Connectivity;
using Plugin.Connectivity.Abstractions;
using Prismoji.Xamarin;
using Prismoji.Xamarin.EmojiOne;
using SImagePicker.Xamarin;
using SQLitePCL;
using Plugin.CurrentActivity;
using Android.Content;
using System;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using Math = System.Math;
using Exception = System.Exception;
using Path = System.IO.Path;
using System.Collections.Generic;
using File = System.IO.File;
using Android.Text;
using Android.Text.Style;

namespace Bellanex.Client.AndroidClient.Utils
{
/// <summary>
/// Static helpers that read the connection configuration and create the process-wide client held in
/// GlobalConfig.
/// </summary>
static class Configuration {
    /// <summary>
    /// Prefers a configuration already saved on the device. Only when ClientConfig reports no local
    /// one does it parse the connection.data file bundled in the app's assets, so a saved
    /// configuration always wins over the bundled one. The SwitchConnection handlers treat a null
    /// result as nothing to connect with and return without acting.
    /// </summary>
    public static ClientConfig LoadConfig(Context app) {
        if (ClientConfig.IsLocalConfigExist())
        {
            return ClientConfig.Load();
        }
        else
        {
            // The whole asset text is read and handed to ClientConfig.LoadFromString. A missing
            // asset makes Assets.Open throw instead of returning null, so this branch does not
            // yield null for that case.
            return ClientConfig.LoadFromString(
                new StreamReader(app.Assets.Open("connection.data")).ReadToEnd());
        }
    }

    /// <summary>
    /// Returns the single ViewModelClient stored in GlobalConfig and creates it on first use. Once
    /// a client exists, every later call returns it at once. The logout flag is then ignored, and
    /// the SystemEventsHooked preference is left as it is.
    /// </summary>
    public static ViewModelClient InitClient(Context appContext, bool logout = false) {
        var config = GlobalConfig.GetConfiguration();
        // A non-null client skips everything below, including the MsgPack setup, the device-info
        // lookup and the preference reset.
        if (config.VMClient != null)
            return config.VMClient;
        // MsgPackInit.Init is skipped when the caller passes logout as true. Otherwise it always
        // runs before the ChatClient is constructed.
        if (!logout) MsgPackInit.Init();
        // The device details sent to ChatClient come from the DeviceInfo plugin. VersionNumber is
        // cut down to major and minor, so a version of 9.0.1 is sent as "9.0", and Idiom and
        // Platform are sent as their enum names.
        var deviceInfo = new DeviceInfoImplementation();
        var client = new ChatClient.ChatClient(new Bellanex.Interfaces.ClientDeviceInfo
        {
            DeviceID = deviceInfo.Id,
            Idiom = deviceInfo.Idiom.ToString(),
            Model = deviceInfo.Model,
            Platform = deviceInfo.Platform.ToString(),
            Version = deviceInfo.Version,
            VersionNumber = $"{deviceInfo.VersionNumber.Major}.{deviceInfo.VersionNumber.Minor}"
        });
        // The client is stored in the shared configuration before it is returned. A later call to
        // this method, or any code reading GlobalConfig.VMClient, gets this same instance.
        config.VMClient = new ViewModelClient(client);

        // Clearing SystemEventsHooked lets MainApplication.StartEventListeners subscribe
        // SwitchConnection again for the new client. Without the reset, a flag left true by an
        // earlier client would make StartEventListeners skip its hooking. Commit writes
        // synchronously, so the flag is stored before the method returns.
        PreferenceManager.GetDefaultSharedPreferences(appContext).Edit().PutBoolean("SystemEventsHooked", false).Commit();
        return config.VMClient;
    }
}

/// <summary>
/// Image helpers: decoding a file into a bounded thumbnail, tinting drawable resources, and turning
/// a menu item's icon into an inline image at the start of its title.
/// </summary>
static class Bitmaps {
    /// <summary>
    /// Decodes the image at path into a bitmap that fits inside maxWidth by maxHeight and keeps its
    /// aspect ratio. imageWidth and imageHeight first receive the file's raw size and may be
    /// trimmed to a 3:1 limit. At the end they hold the size of the returned bitmap, not that of
    /// the original file.
    /// </summary>
    public static Bitmap CreateThumbnail(string path, int maxWidth, int maxHeight, out int imageWidth, out int imageHeight) {
        // InJustDecodeBounds makes DecodeFile fill OutWidth and OutHeight without allocating
        // pixels. The image size is therefore known before any large pixel buffer is created.
        var opts = new BitmapFactory.Options { InJustDecodeBounds = true };
        BitmapFactory.DecodeFile(path, opts);

        imageWidth = opts.OutWidth;
        imageHeight = opts.OutHeight;

        Bitmap firstPass = null;
        // Images more than three times as wide as they are tall are cropped from the top-left
        // corner to exactly 3:1 before scaling. Example: 4000×1000 exceeds 3×1000, so the left
        // 3000×1000 is kept and imageWidth becomes 3000. This path decodes the whole file at full
        // resolution, without the options object.
        if (imageWidth > 3 * imageHeight) {
            firstPass = Bitmap.CreateBitmap(BitmapFactory.DecodeFile(path), 0, 0, 3 * imageHeight, imageHeight);
            imageWidth = 3 * imageHeight;
        } else if (imageHeight > 3 * imageWidth) {
            // Mirror case for tall images: a 1000×4000 file keeps its top 1000×3000 region, and
            // imageHeight becomes 3000.
            firstPass = Bitmap.CreateBitmap(BitmapFactory.DecodeFile(path), 0, 0, imageWidth, 3 * imageWidth);
            imageHeight = 3 * imageWidth;
        }
        // Raw height and width of image

        float widthRatio = imageWidth / (float)maxWidth;
        float heightRatio = imageHeight / (float)maxHeight;

        int calculatedInSampleSize;
        int newWidth;
        int newHeight;
        // The side that exceeds its limit by more sets the scale. That side is set to its limit
        // and the other side is divided by the same ratio, so the result fits both limits.
        // Example: 2000×1500 into 400×400 gives ratios 5 and 3.75; width wins, so the output is
        // 400×300. With equal ratios the else branch runs and height sets the scale.
        if (widthRatio > heightRatio) {
            // The cast truncates, so a ratio of 7.5 becomes 7 and any ratio below 1 becomes 0.
            calculatedInSampleSize = (int)widthRatio;
            newWidth = maxWidth;
            // Math.Round keeps truncation from losing a pixel. For the cropped 3000×1000 example,
            // the ratios are 7.5 and 2.5, so the height is round(1000/7.5) = round(133.33) = 133.
            newHeight = (int)Math.Round(imageHeight / widthRatio);
        } else {
            calculatedInSampleSize = (int)heightRatio;
            newHeight = maxHeight;
            // Height-limited case: 1500×2000 into 400×400 gives ratios 3.75 and 5, so the result
            // is 400 tall and round(1500/5) = 300 wide.
            newWidth = (int)Math.Round(imageWidth / heightRatio);
        }

        // Rounds the whole-number ratio down to a power of two for InSampleSize. C# masks an int
        // shift count to its low five bits, so -(n+1) acts as 31-n, where n is the leading-zero
        // count, and the result is the ratio's highest set bit. Example: 5 has 29 leading zeros,
        // the shift is 2 and InSampleSize is 4. A ratio of 7 also gives 4, and 1 gives 1.
        opts.InSampleSize = 1 << -(Integer.NumberOfLeadingZeros(calculatedInSampleSize) + 1);

        // Now we're getting the actual image
        opts.InJustDecodeBounds = false;

        // From here on the out parameters describe the thumbnail, for example 400 and 300 in the
        // 2000×1500 case, and no longer the source file.
        imageHeight = newHeight;
        imageWidth = newWidth;

        // The sampled decode only runs when no crop was made; a cropped bitmap goes straight to
        // scaling. With InSampleSize 4, a 2000×1500 file decodes to about 500×375, and
        // CreateScaledBitmap then resizes that to exactly 400×300.
        if (firstPass == null)
            firstPass = BitmapFactory.DecodeFile(path, opts);
        // Passing true for the filter asks for bilinear filtering while resizing to the exact
        // target size.
        return Bitmap.CreateScaledBitmap(firstPass, newWidth, newHeight, true);
    }

    /// <summary>
    /// Loads the drawable through AppCompatResources, so vector resources also load on older API
    /// levels, and tints it with the color resource colorId. The tint is applied to the mutated
    /// drawable, so its state is not shared with other drawables loaded from the same resource.
    /// </summary>
    public static Drawable TintDrawableFromResource(Context context, int drawableId, int colorId) {
        var drawable = Android.Support.V7.Content.Res.AppCompatResources.GetDrawable(context, drawableId);
        Android.Support.V4.Graphics.Drawable.DrawableCompat.SetTint(drawable.Mutate(), ContextCompat.GetColor(context, colorId));
        return drawable;
    }

    /// <summary>
    /// Sets the drawable's bounds to size×size pixels and returns the same instance; ImageSpan
    /// later sizes the icon from these bounds. The drawable is also drawn once onto a new bitmap of
    /// its intrinsic size, which is then discarded. A drawable without a positive intrinsic width
    /// and height makes Bitmap.CreateBitmap throw.
    /// </summary>
    public static Drawable ScaledDrawableFromVector(Drawable image, int size) {
        var canvas = new Canvas(Bitmap.CreateBitmap(image.IntrinsicWidth, image.IntrinsicHeight, Bitmap.Config.Argb8888));
        image.SetBounds(0, 0, size, size);
        image.Draw(canvas);
        return image;
    }

    /// <summary>
    /// Moves a menu item's icon into its title text. The title becomes a placeholder character and
    /// two spaces, followed by the original title. The placeholder is then covered by the tinted
    /// icon, and the item's separate icon is cleared. Items whose icon is null, or has no constant
    /// state, are left unchanged.
    /// </summary>
    public static void SpanMenuItemIcon(Context context, IMenuItem item) {
        // The null-conditional operator makes a missing icon count the same as an icon without a
        // constant state.
        if (item.Icon?.GetConstantState() == null) {
            return;
        }
        // The leading "*" sits at index 0 and is covered by the ImageSpan set below. The two
        // spaces keep the title text apart from the icon.
        SpannableStringBuilder ssb = new SpannableStringBuilder("*  ");
        ssb.Append(item.TitleFormatted);

        // NewDrawable builds a separate drawable from the constant state, and Mutate on that copy
        // keeps the textSecondary tint off the drawable still held by the item and off other users
        // of the same resource.
        Drawable icon = item.Icon.GetConstantState().NewDrawable();
        Android.Support.V4.Graphics.Drawable.DrawableCompat.SetTint(icon.Mutate(), ContextCompat.GetColor(context, Resource.Color.textSecondary));

        // Picks the icon's pixel size from the screen density bucket: 18, 24, 36, 48, 72 and 96
        // for low through xxxhigh, which is 24 dp in each bucket. Any other density value, such as
        // tv or an in-between density, falls to the default of 48 pixels.
        switch (context.Resources.DisplayMetrics.DensityDpi) {
            case Android.Util.DisplayMetricsDensity.Low:
                icon = ScaledDrawableFromVector(icon, 18);
                break;
            case Android.Util.DisplayMetricsDensity.Medium:
                icon = ScaledDrawableFromVector(icon, 24);
                break;
            case Android.Util.DisplayMetricsDensity.High:
                icon = ScaledDrawableFromVector(icon, 36);
                break;
            case Android.Util.DisplayMetricsDensity.Xhigh:
                icon = ScaledDrawableFromVector(icon, 48);
                break;
            case Android.Util.DisplayMetricsDensity.Xxhigh:
                icon = ScaledDrawableFromVector(icon, 72);
                break;
            case Android.Util.DisplayMetricsDensity.Xxxhigh:
                icon = ScaledDrawableFromVector(icon, 96);
                break;
            default:
                icon = ScaledDrawableFromVector(icon, 48);
                break;
        }

        ImageSpan image = new ImageSpan(icon);
        // ExclusiveExclusive limits the span to the placeholder at [0,1); text inserted at either
        // edge is not covered by the image.
        ssb.SetSpan(image, 0, 1, SpanTypes.ExclusiveExclusive);
        item.SetTitle(ssb);
        // Resource id 0 removes the item's own icon, so the image is not shown both beside the
        // title and inside it.
        item.SetIcon(0); 
    }
}

/// <summary>
/// Static helper that wipes the app's local storage.
/// </summary>
public static class App {
    /// <summary>
    /// Deletes the cache directory, the files directory and the shared_prefs folder under the app's
    /// data directory, each with all its contents. Every deletion is tried even when an earlier one
    /// fails with an IOException. Those failures are gathered and thrown together as one
    /// AggregateException at the end, so the caller sees every directory that could not be removed.
    /// </summary>
    public static void ResetAppData(Context context) {
        // Clear app cache
        var cache = new DirectoryInfo(context.CacheDir.AbsolutePath);
        // Clear private data
        var data = new DirectoryInfo(context.FilesDir.AbsolutePath);
        // Clear shared preferences
        var prefs = new DirectoryInfo(Path.Combine(ContextCompat.GetDataDir(context).AbsolutePath, "shared_prefs"));

        // Only IOExceptions are collected. A missing directory raises DirectoryNotFoundException,
        // which derives from IOException and is collected too. Any other exception, such as
        // UnauthorizedAccessException, leaves the method at once and skips the remaining
        // deletions.
        var exceptions = new List<Exception>();
        try
        {
            cache.Delete(true);
        }
        catch (IOException ioe)
        {
            exceptions.Add(ioe);
        }
        try
        {
            data.Delete(true);
        }
        catch (IOException ioe)
        {
            exceptions.Add(ioe);
        }
        try
        {
            // shared_prefs holds the files behind PreferenceManager's default preferences,
            // including EnablePush, NotificationIcon and SystemEventsHooked, which are used
            // elsewhere in this file.
            prefs.Delete(true);
        }
        catch (IOException ioe)
        {
            exceptions.Add(ioe);
        }
        // Thrown only after all three attempts. When nothing failed, the method returns normally.
        if (exceptions.Count > 0)
        {
            throw new AggregateException(exceptions);
        }
    }
}
}

namespace Bellanex.Client.AndroidClient
{
    /// <summary>
    /// The Application attribute produces the manifest's application entry with these settings: not
    /// debuggable, a larger heap, no right-to-left layout support and no resizable multi-window
    /// mode. Theme, label, icons and description come from resources.
    /// </summary>
    [Application(
        Theme = "@style/RENVILIN.App",
        Label = "@string/app_name",
        Icon = "@mipmap/icon_launcher",
        RoundIcon = "@mipmap/icon_launcher_round",
        Debuggable = false,
        Description = "@string/app_desc",
        SupportsRtl = false,
        LargeHeap = true,
        ResizeableActivity = false)]
    public class MainApplication : Application
    {
        /// <summary>
        /// Runtime constructor used when Android creates the application object. It makes the UI
        /// culture the default formatting culture for threads that have not set their own, so work
        /// run through Task.Run formats numbers and dates in the user's language.
        /// </summary>
        public MainApplication(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentUICulture;
        }

        /// <summary>
        /// Lifecycle callback object registered in OnCreate and unregistered in OnTerminate. The
        /// property keeps the reference, so the same instance can be unregistered.
        /// </summary>
        public ActivityLifecycleCallbacks GlobalActivityCallbacks { get; private set; }

        public static readonly string UpdateUrl = "https://chat.example/AppDownload/Android.json";

        /// <summary>
        /// Sets up process-wide services once per process start, before any activity is created:
        /// lifecycle tracking, App Center analytics and crash reporting, SQLite, current-activity
        /// tracking, push, Prismoji and the image picker. First-run preference defaults are written
        /// last.
        /// </summary>
        public override void OnCreate() {
            base.OnCreate();
            // The callbacks are registered first, so the lifecycle events of the first activity
            // are already seen.
            GlobalActivityCallbacks = new ActivityLifecycleCallbacks();
            RegisterActivityLifecycleCallbacks(GlobalActivityCallbacks);
            AppCenter.Start("YOUR_APPCENTER_APP_SECRET", typeof(Analytics), typeof(Crashes));
            // Batteries.Init selects SQLitePCL's bundled native provider and has to run before any
            // database is opened.
            Batteries.Init();
            // CrossCurrentActivity receives this application so it can follow activity lifecycles
            // and report the current activity to plugins.
            CrossCurrentActivity.Current.Init(this);
            // Push is taken out of debug mode and stopped before it is initialised.
            // Utilities.CreateChannels is called with the application context between StopPush and
            // Init.
            JPushInterface.SetDebugMode(false);
            JPushInterface.StopPush(this);
            Utilities.CreateChannels(Context);
            JPushInterface.Init(this);
            // Prismoji needs an emoji provider installed before any emoji view or popup is used;
            // the EmojiOne provider is installed here.
            PrismojiManager.Install(new PrismojiOneProvider());
            // The image picker is configured with the application context, the accent color for
            // its title bar and ImagePickerLoader as its image loader. Build produces the config
            // object that Init receives.
            SImagePicker.Xamarin.SImagePicker.Init(new SImagePicker.Xamarin.PickerConfig.Builder()
               .SetAppContext(this)
               .SetToolbaseColor(ContextCompat.GetColor(Context, Resource.Color.colorAccent))//设置标题栏颜色  
               .SetImageLoader(new ImagePickerLoader())//设置图片加载器IImageLoader
               .Build());

            // Writes the default push settings only on first run. If EnablePush has never been
            // saved, push is turned on and NotificationIcon is set to "0" in one commit. Once
            // EnablePush exists, neither value is written again, even if NotificationIcon is
            // missing.
            var appPreferences = PreferenceManager.GetDefaultSharedPreferences(ApplicationContext);
            if (!appPreferences.Contains("EnablePush")) {
                appPreferences.Edit().PutBoolean("EnablePush", true).PutString("NotificationIcon", "0").Commit();
            }
        }

        /// <summary>
        /// Raised by the IsInForeground setter only when the value actually changes.
        /// StartEventListeners attaches SwitchConnection to it.
        /// </summary>
        public event EventHandler OnForegroundStateChanged;

        /// <summary>
        /// Starts as true, so the process counts as foreground until a setter call, such as the one
        /// in OnTrimMemory, changes it.
        /// </summary>
        private bool _foreground = true;

        /// <summary>
        /// The setter compares before storing, so writing the same value again raises nothing. For
        /// example, OnTrimMemory writing false twice fires the event only the first time. Handlers
        /// run synchronously on the thread that set the property.
        /// </summary>
        public bool IsInForeground {
            get { return _foreground; }
            set {
                var fire = _foreground != value;
                _foreground = value;
                if (fire)
                    OnForegroundStateChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Hooks SwitchConnection to foreground changes and, when the Connectivity plugin is
        /// supported, to network changes. The SystemEventsHooked preference makes this a no-op
        /// until InitClient resets the flag. The remove-then-add pairs keep a single handler on
        /// each event even if the flag was cleared while handlers were still attached.
        /// </summary>
        public void StartEventListeners() {
            var appPreferences = PreferenceManager.GetDefaultSharedPreferences(ApplicationContext);
            if (!appPreferences.GetBoolean("SystemEventsHooked", false)) {
                OnForegroundStateChanged -= SwitchConnection;
                OnForegroundStateChanged += SwitchConnection;
                if (CrossConnectivity.IsSupported) {
                    CrossConnectivity.Current.ConnectivityChanged -= SwitchConnection;
                    CrossConnectivity.Current.ConnectivityChanged += SwitchConnection;
                }
                // The flag is saved after the hooks are in place, using Commit so it is written
                // before the method returns.
                appPreferences.Edit().PutBoolean("SystemEventsHooked", true).Commit();
            }
        }

        /// <summary>
        /// Handles network changes on the thread that raised them. Nothing happens when there is no
        /// client with a stored login or no configuration; otherwise the client checks its
        /// connection against the freshly loaded configuration. ConnectivityChanged carries
        /// ConnectivityChangedEventArgs, so overload resolution binds it to this more specific
        /// overload, while the EventHandler-typed foreground event can only bind to the EventArgs
        /// overload.
        /// </summary>
        private void SwitchConnection(object sender, ConnectivityChangedEventArgs args) {
            var VMClient = GlobalConfig.GetConfiguration().VMClient;
            if (VMClient == null || !VMClient.IsLoginExist())
            {
                return;
            }
            // The configuration is reloaded on every event, so one saved after start-up is used.
            var cfg = Utils.Configuration.LoadConfig(ApplicationContext);
            if (cfg == null)
                return;
            GlobalConfig.GetConfiguration().VMClient.CheckConnection(cfg);
        }

        /// <summary>
        /// Handles foreground changes on a thread-pool task, so connection work stays off the
        /// thread that changed IsInForeground. In the foreground the client reconnects through
        /// ReConnect(config, false); in the background it disconnects. The same guards as the
        /// network handler apply first.
        /// </summary>
        private void SwitchConnection(object sender, EventArgs args) {
            Task.Run(() => {
                var foreground = true;
                var VMClient = GlobalConfig.GetConfiguration().VMClient;
                if (VMClient == null || !VMClient.IsLoginExist())
                {
                    return;
                }
                var config = Utils.Configuration.LoadConfig(ApplicationContext);
                if (config == null)
                    return;
                // The state is read when the task runs, not when the event fired. If the app flips
                // state twice quickly, both tasks act on the latest value.
                var isForeground = IsInForeground;
                if (isForeground)
                {
                    if (isForeground == foreground)
                    {
                        VMClient.ReConnect(config, false);
                    }
                }
                else
               {
                    // Leaving the foreground drops the connection. A later return to the
                    // foreground reconnects through the branch above, as long as a login still
                    // exists.
                    VMClient.Disconnect();
                }
            });
        }

        /// <summary>
        /// Uses memory-trim callbacks to detect that the app has left the foreground. The UiHidden
        /// level sets IsInForeground to false, which fires OnForegroundStateChanged and makes
        /// SwitchConnection disconnect. Any other level keeps the current value. Example: true with
        /// UiHidden gives false, and false with any level stays false.
        /// </summary>
        public override void OnTrimMemory(TrimMemory level) {
            base.OnTrimMemory(level);
            // The && keeps a false value false at every level, so this method can only move the
            // state from foreground to background, never back.
            IsInForeground = IsInForeground && (level != TrimMemory.UiHidden); 
            return;
        }

        /// <summary>
        /// Removes both SwitchConnection handlers and unregisters the lifecycle callbacks before
        /// the base call, undoing what StartEventListeners and OnCreate attached.
        /// </summary>
        public override void OnTerminate() {
            OnForegroundStateChanged -= SwitchConnection;
            // Removing a handler that was never added has no effect, so this line does not require
            // that StartEventListeners has run.
            CrossConnectivity.Current.ConnectivityChanged -= SwitchConnection;
            UnregisterActivityLifecycleCallbacks(GlobalActivityCallbacks);
            base.OnTerminate();
        }
    }
}

namespace Bellanex.Client.AndroidClient.Views
{
    /// <summary>
    /// ViewPager that ignores touch input. It never intercepts touches from its children and never
    /// consumes touches itself, so users cannot swipe between pages and every page change has to
    /// come from code.
    /// </summary>
    public class ViewPager : Android.Support.V4.View.ViewPager {
        /// <summary>
        /// Constructor taking a JNI handle, used by the Xamarin runtime when it wraps an existing
        /// Java instance of this view.
        /// </summary>
        protected ViewPager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public ViewPager(Context context) : base(context) { }
        /// <summary>
        /// Constructor with an attribute set, used when the view is inflated from layout XML.
        /// </summary>
        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs) { }

        /// <summary>
        /// Returning false lets child views receive every touch and stops the pager from starting a
        /// drag.
        /// </summary>
        public override bool OnInterceptTouchEvent(MotionEvent ev) {
            return false;
        }

        /// <summary>
        /// Returning false leaves touches that reach the pager itself unhandled, so no scrolling
        /// happens.
        /// </summary>
        public override bool OnTouchEvent(MotionEvent e) {
            return false;
        }
    }
}

namespace Bellanex.Client.AndroidClient
{
    public partial class Resource
    {
        public partial class Styleable
        {
            /// <summary>
            /// Static constructor, so the runtime runs all of these assignments once, before any
            /// Styleable member is first read.
            /// </summary>
            static Styleable()
            {
                // Each Styleable array field is assigned exactly once, here, with its numbers in
                // the order listed.
                AbsRecyclerViewFastScroller = new int[] {
                                    2130772470,
                                    2130772471,
                                    2130772472,
                                    2130772473,
                                    2130772474};
                AbsSectionIndicator = new int[] {
                                    2130772475};
                ActionBar = new int[] {
                                    2130772062,
                                    2130772064,
                                    2130772065,
                                    2130772066,
                                    2130772067,
                                    2130772068,
                                    2130772069,
                                    2130772070,
                                    2130772071,
                                    2130772072,
                                    2130772073,
                                    2130772074,
                                    2130772075,
                                    2130772076,
                                    2130772077,
                                    2130772078,
                                    2130772079,
                                    2130772080,
                                    2130772081,
                                    2130772082,
                                    2130772083,
                                    2130772084,
                                    2130772085,
                                    2130772086,
                                    2130772087,
                                    2130772088,
                                    2130772089,
                                    2130772090,
                                    2130772160};
                ActionBarLayout = new int[] {
                                    16842931};
                ActionMenuItemView = new int[] {
                                    16843071};
                ActionMode = new int[] {
                                    2130772062,
                                    2130772068,
                                    2130772069,
                                    2130772073,
                                    2130772075,
                                    2130772091};
                ActivityChooserView = new int[] {
                                    2130772092,
                                    2130772093};
                AlertDialog = new int[] {
                                    16842994,
                                    2130772094,
                                    2130772095,
                                    2130772096,
                                    2130772097,
                                    2130772098,
                                    2130772099};
                AppBarLayout = new int[] {
                                    16842964,
                                    16843919,
                                    16844096,
                                    2130772089,
                                    2130772307};
                AppBarLayoutStates = new int[] {
                                    2130772308,
                                    2130772309};
                AppBarLayout_Layout = new int[] {
                                    2130772310,
                                    2130772311};
                AppCompatImageView = new int[] {
                                    16843033,
                                    2130772100,
                                    2130772101,
                                    2130772102};
                AppCompatSeekBar = new int[] {
                                    16843074,
                                    2130772103,
                                    2130772104,
                                    2130772105};
                AppCompatTextHelper = new int[] {
                                    16842804,
                                    16843117,
                                    16843118,
                                    16843119,
                                    16843120,
                                    16843666,
                                    16843667};
                AppCompatTextView = new int[] {
                                    16842804,
                                    2130772106,
                                    2130772107,
                                    2130772108,
                                    2130772109,
                                    2130772110,
                                    2130772111,
                                    2130772112};
                AppCompatTheme = new int[] {
                                    16842839,
                                    16842926,
                                    2130772113,
                                    2130772114,
                                    2130772115,
                                    2130772116,
                                    2130772117,
                                    2130772118,
                                    2130772119,
                                    2130772120,
                                    2130772121,
                                    2130772122,
                                    2130772123,
                                    2130772124,
                                    2130772125,
                                    2130772126,
                                    2130772127,
                                    2130772128,
                                    2130772129,
                                    2130772130,
                                    2130772131,
                                    2130772132,
                                    2130772133,
                                    2130772134,
                                    2130772135,
                                    2130772136,
                                    2130772137,
                                    2130772138,
                                    2130772139,
                                    2130772140,
                                    2130772141,
                                    2130772142,
                                    2130772143,
                                    2130772144,
                                    2130772145,
                                    2130772146,
                                    2130772147,
                                    2130772148,
                                    2130772149,
                                    2130772150,
                                    2130772151,
                                    2130772152,
                                    2130772153,
                                    2130772154,
                                    2130772155,
                                    2130772156,
                                    2130772157,
                                    2130772158,
                                    2130772159,
                                    2130772160,
                                    2130772161,
                                    2130772162,
                                    2130772163,
                                    2130772164,
                                    2130772165,
                                    2130772166,
                                    2130772167,
                                    2130772168,
                                    2130772169,
                                    2130772170,
                                    2130772171,
                                    2130772172,
                                    2130772173,
                                    2130772174,
                                    2130772175,
                                    2130772176,
                                    2130772177,
                                    2130772178,
                                    2130772179,
                                    2130772180,
                                    2130772181,
                                    2130772182,
                                    2130772183,
                                    2130772184,
                                    2130772185,
                                    2130772186,
                                    2130772187,
                                    2130772188,
                                    2130772189,
                                    2130772190,
                                    2130772191,
                                    2130772192,
                                    2130772193,
                                    2130772194,
                                    2130772195,
                                    2130772196,
                                    2130772197,
                                    2130772198,
                                    2130772199,
                                    2130772200,
                                    2130772201,
                                    2130772202,
                                    2130772203,
                                    2130772204,
                                    2130772205,
                                    2130772206,
                                    2130772207,
                                    2130772208,
                                    2130772209,
                                    2130772210,
                                    2130772211,
                                    2130772212,
                                    2130772213,
                                    2130772214,
                                    2130772215,
                                    2130772216,
                                    2130772217,
                                    2130772218,
                                    2130772219,
                                    2130772220,
                                    2130772221,
                                    2130772222,
                                    2130772223,
                                    2130772224,
                                    2130772225,
                                    2130772226,
                                    2130772227,
                                    2130772228,
                                    2130772229};
                BSP_NumberPadTimePicker = new int[] {
                                    2130772499,
                                    2130772500,
                                    2130772501,
                                    2130772502,
                                    2130772503,
                                    2130772504,
                                    2130772505,
                                    2130772506,
                                    2130772507,
                                    2130772508,
                                    2130772509,
                                    2130772510,
                                    2130772511,
                                    2130772512,
                                    2130772513,
                                    2130772514};
                BackgroundStyle = new int[] {
                                    16843534,
                                    2130772164};
                BottomNavigationView = new int[] {
                                    2130772089,
                                    2130772350,
                                    2130772351,
                                    2130772352,
                                    2130772353};
                BottomSheetBehavior_Layout = new int[] {
                                    2130772312,
                                    2130772313,
                                    2130772314};
                ButtonBarLayout = new int[] {
                                    2130772230};
                CardView = new int[] {
                                    16843071,
                                    16843072,
                                    2130772050,
                                    2130772051,
                                    2130772052,
                                    2130772053,
                                    2130772054,
                                    2130772055,
                                    2130772056,
                                    2130772057,
                                    2130772058,
                                    2130772059,
                                    2130772060};
                CheckBox = new int[] {
                                    2130772455,
                                    2130772456,
                                    2130772457,
                                    2130772458,
                                    2130772459,
                                    2130772460,
                                    2130772461,
                                    2130772462,
                                    2130772463};
                CheckBoxPreference = new int[] {
                                    16843247,
                                    16843248,
                                    16843249,
                                    2130771977,
                                    2130771978,
                                    2130771979};
                CollapsingToolbarLayout = new int[] {
                                    2130772064,
                                    2130772315,
                                    2130772316,
                                    2130772317,
                                    2130772318,
                                    2130772319,
                                    2130772320,
                                    2130772321,
                                    2130772322,
                                    2130772323,
                                    2130772324,
                                    2130772325,
                                    2130772326,
                                    2130772327,
                                    2130772328,
                                    2130772329};
                CollapsingToolbarLayout_Layout = new int[] {
                                    2130772330,
                                    2130772331};
                ColorStateListItem = new int[] {
                                    16843173,
                                    16843551,
                                    2130772231};
                CompoundButton = new int[] {
                                    16843015,
                                    2130772232,
                                    2130772233};
                ConstraintLayout_Layout = new int[] {
                                    16842948,
                                    16843039,
                                    16843040,
                                    16843071,
                                    16843072,
                                    2130772389,
                                    2130772390,
                                    2130772391,
                                    2130772392,
                                    2130772393,
                                    2130772396,
                                    2130772397,
                                    2130772398,
                                    2130772399,
                                    2130772400,
                                    2130772401,
                                    2130772402,
                                    2130772403,
                                    2130772404,
                                    2130772405,
                                    2130772406,
                                    2130772407,
                                    2130772408,
                                    2130772409,
                                    2130772410,
                                    2130772411,
                                    2130772412,
                                    2130772413,
                                    2130772414,
                                    2130772415,
                                    2130772416,
                                    2130772417,
                                    2130772418,
                                    2130772419,
                                    2130772420,
                                    2130772421,
                                    2130772422,
                                    2130772423,
                                    2130772424,
                                    2130772425,
                                    2130772426,
                                    2130772427,
                                    2130772428,
                                    2130772429,
                                    2130772430,
                                    2130772431,
                                    2130772432,
                                    2130772433,
                                    2130772434,
                                    2130772435,
                                    2130772436,
                                    2130772437,
                                    2130772438,
                                    2130772439,
                                    2130772440,
                                    2130772441,
                                    2130772442,
                                    2130772443,
                                    2130772444,
                                    2130772445};
                ConstraintLayout_placeholder = new int[] {
                                    2130772394,
                                    2130772395};
                ConstraintSet = new int[] {
                                    16842948,
                                    16842960,
                                    16842972,
                                    16842996,
                                    16842997,
                                    16842999,
                                    16843000,
                                    16843001,
                                    16843002,
                                    16843551,
                                    16843552,
                                    16843553,
                                    16843554,
                                    16843555,
                                    16843556,
                                    16843557,
                                    16843558,
                                    16843559,
                                    16843560,
                                    16843701,
                                    16843702,
                                    16843770,
                                    16843840,
                                    2130772396,
                                    2130772397,
                                    2130772398,
                                    2130772399,
                                    2130772400,
                                    2130772401,
                                    2130772402,
                                    2130772403,
                                    2130772404,
                                    2130772405,
                                    2130772406,
                                    2130772407,
                                    2130772408,
                                    2130772409,
                                    2130772410,
                                    2130772411,
                                    2130772412,
                                    2130772413,
                                    2130772414,
                                    2130772415,
                                    2130772416,
                                    2130772417,
                                    2130772418,
                                    2130772419,
                                    2130772420,
                                    2130772421,
                                    2130772422,
                                    2130772423,
                                    2130772424,
                                    2130772425,
                                    2130772426,
                                    2130772427,
                                    2130772428,
                                    2130772429,
                                    2130772430,
                                    2130772431,
                                    2130772432,
                                    2130772433,
                                    2130772434,
                                    2130772435,
                                    2130772436,
                                    2130772437,
                                    2130772438,
                                    2130772439,
                                    2130772440,
                                    2130772441,
                                    2130772442,
                                    2130772443,
                                    2130772444};
                ContactPicker = new int[] {
                                    2130772486,
                                    2130772487,
                                    2130772488,
                                    2130772489,
                                    2130772490,
                                    2130772491,
                                    2130772492,
                                    2130772493,
                                    2130772494};
                CoordinatorLayout = new int[] {
                                    2130772332,
                                    2130772333};
                CoordinatorLayout_Layout = new int[] {
                                    16842931,
                                    2130772334,
                                    2130772335,
                                    2130772336,
                                    2130772337,
                                    2130772338,
                                    2130772339};
                DesignTheme = new int[] {
                                    2130772340,
                                    2130772341,
                                    2130772342};
                DialogPreference = new int[] {
                                    16843250,
                                    16843251,
                                    16843252,
                                    16843253,
                                    16843254,
                                    16843255,
                                    2130771980,
                                    2130771981,
                                    2130771982,
                                    2130771983,
                                    2130771984,
                                    2130771985};
                DrawerArrowToggle = new int[] {
                                    2130772234,
                                    2130772235,
                                    2130772236,
                                    2130772237,
                                    2130772238,
                                    2130772239,
                                    2130772240,
                                    2130772241};
                FastScroller = new int[] {
                                    2130772479,
                                    2130772480,
                                    2130772481,
                                    2130772482,
                                    2130772483,
                                    2130772484,
                                    2130772485};
                FloatingActionButton = new int[] {
                                    2130772089,
                                    2130772305,
                                    2130772306,
                                    2130772343,
                                    2130772344,
                                    2130772345,
                                    2130772346,
                                    2130772347};
                FloatingActionButton_Behavior_Layout = new int[] {
                                    2130772348};
                FontFamily = new int[] {
                                    2130772446,
                                    2130772447,
                                    2130772448,
                                    2130772449,
                                    2130772450,
                                    2130772451};
                FontFamilyFont = new int[] {
                                    16844082,
                                    16844083,
                                    16844095,
                                    2130772452,
                                    2130772453,
                                    2130772454};
                ForegroundLinearLayout = new int[] {
                                    16843017,
                                    16843264,
                                    2130772349};
                GridLayout = new int[] {
                                    2130772036,
                                    2130772037,
                                    2130772038,
                                    2130772039,
                                    2130772040,
                                    2130772041,
                                    2130772042};
                GridLayout_Layout = new int[] {
                                    16842996,
                                    16842997,
                                    16842998,
                                    16842999,
                                    16843000,
                                    16843001,
                                    16843002,
                                    2130772043,
                                    2130772044,
                                    2130772045,
                                    2130772046,
                                    2130772047,
                                    2130772048,
                                    2130772049};
                LinearConstraintLayout = new int[] {
                                    16842948};
                LinearLayoutCompat = new int[] {
                                    16842927,
                                    16842948,
                                    16843046,
                                    16843047,
                                    16843048,
                                    2130772072,
                                    2130772242,
                                    2130772243,
                                    2130772244};
                LinearLayoutCompat_Layout = new int[] {
                                    16842931,
                                    16842996,
                                    16842997,
                                    16843137};
                ListPopupWindow = new int[] {
                                    16843436,
                                    16843437};
                ListPreference = new int[] {
                                    16842930,
                                    16843256,
                                    2130771986,
                                    2130771987};
                MenuGroup = new int[] {
                                    16842766,
                                    16842960,
                                    16843156,
                                    16843230,
                                    16843231,
                                    16843232};
                MenuItem = new int[] {
                                    16842754,
                                    16842766,
                                    16842960,
                                    16843014,
                                    16843156,
                                    16843230,
                                    16843231,
                                    16843233,
                                    16843234,
                                    16843235,
                                    16843236,
                                    16843237,
                                    16843375,
                                    2130772245,
                                    2130772246,
                                    2130772247,
                                    2130772248,
                                    2130772249,
                                    2130772250,
                                    2130772251,
                                    2130772252,
                                    2130772253,
                                    2130772254};
                MenuView = new int[] {
                                    16842926,
                                    16843052,
                                    16843053,
                                    16843054,
                                    16843055,
                                    16843056,
                                    16843057,
                                    2130772255,
                                    2130772256};
                MultiSelectListPreference = new int[] {
                                    16842930,
                                    16843256,
                                    2130771986,
                                    2130771987};
                NavigationView = new int[] {
                                    16842964,
                                    16842973,
                                    16843039,
                                    2130772089,
                                    2130772350,
                                    2130772351,
                                    2130772352,
                                    2130772353,
                                    2130772354,
                                    2130772355};
                PopupWindow = new int[] {
                                    16843126,
                                    16843465,
                                    2130772257};
                PopupWindowBackgroundState = new int[] {
                                    2130772258};
                Preference = new int[] {
                                    16842754,
                                    16842765,
                                    16842766,
                                    16842994,
                                    16843233,
                                    16843238,
                                    16843240,
                                    16843241,
                                    16843242,
                                    16843243,
                                    16843244,
                                    16843245,
                                    16843246,
                                    16843491,
                                    16844124,
                                    16844129,
                                    2130771988,
                                    2130771989,
                                    2130771990,
                                    2130771991,
                                    2130771992,
                                    2130771993,
                                    2130771994,
                                    2130771995,
                                    2130771996,
                                    2130771997,
                                    2130771998,
                                    2130771999,
                                    2130772000,
                                    2130772001,
                                    2130772002,
                                    2130772064,
                                    2130772070,
                                    2130772261};
                PreferenceFragment = new int[] {
                                    16842994,
                                    16843049,
                                    16843050,
                                    2130772003};
                // Holds the same four numbers as PreferenceFragment but in a separate array, so
                // editing one leaves the other unchanged. SwitchPreference and
                // SwitchPreferenceCompat, and ListPreference and MultiSelectListPreference, are
                // paired the same way.
                PreferenceFragmentCompat = new int[] {
                                    16842994,
                                    16843049,
                                    16843050,
                                    2130772003};
                PreferenceGroup = new int[] {
                                    16843239,
                                    2130772004};
                PreferenceImageView = new int[] {
                                    16843039,
                                    16843040,
                                    2130772005,
                                    2130772006};
                PreferenceTheme = new int[] {
                                    2130772007,
                                    2130772008,
                                    2130772009,
                                    2130772010,
                                    2130772011,
                                    2130772012,
                                    2130772013,
                                    2130772014,
                                    2130772015,
                                    2130772016,
                                    2130772017,
                                    2130772018,
                                    2130772019,
                                    2130772020,
                                    2130772021,
                                    2130772022,
                                    2130772023,
                                    2130772024,
                                    2130772025,
                                    2130772026,
                                    2130772027,
                                    2130772028,
                                    2130772029};
                RecycleListView = new int[] {
                                    2130772259,
                                    2130772260};
                RecyclerView = new int[] {
                                    16842948,
                                    16842993,
                                    2130771968,
                                    2130771969,
                                    2130771970,
                                    2130771971,
                                    2130771972,
                                    2130771973,
                                    2130771974,
                                    2130771975,
                                    2130771976};
                ScrimInsetsFrameLayout = new int[] {
                                    2130772356};
                ScrollingViewBehavior_Layout = new int[] {
                                    2130772357};
                SearchView = new int[] {
                                    16842970,
                                    16843039,
                                    16843296,
                                    16843364,
                                    2130772261,
                                    2130772262,
                                    2130772263,
                                    2130772264,
                                    2130772265,
                                    2130772266,
                                    2130772267,
                                    2130772268,
                                    2130772269,
                                    2130772270,
                                    2130772271,
                                    2130772272,
                                    2130772273};
                SectionTitleIndicator = new int[] {
                                    2130772476,
                                    2130772477};
                SeekBarPreference = new int[] {
                                    16842994,
                                    16843062,
                                    2130772030,
                                    2130772031,
                                    2130772032,
                                    2130772033};
                SnackbarLayout = new int[] {
                                    16843039,
                                    2130772089,
                                    2130772358};
                Spinner = new int[] {
                                    16842930,
                                    16843126,
                                    16843131,
                                    16843362,
                                    2130772090};
                SubsamplingScaleImageView = new int[] {
                                    2130772464,
                                    2130772465,
                                    2130772466,
                                    2130772467,
                                    2130772468,
                                    2130772469};
                SwitchCompat = new int[] {
                                    16843044,
                                    16843045,
                                    16843074,
                                    2130772274,
                                    2130772275,
                                    2130772276,
                                    2130772277,
                                    2130772278,
                                    2130772279,
                                    2130772280,
                                    2130772281,
                                    2130772282,
                                    2130772283,
                                    2130772284};
                SwitchPreference = new int[] {
                                    16843247,
                                    16843248,
                                    16843249,
                                    16843627,
                                    16843628,
                                    2130771977,
                                    2130771978,
                                    2130771979,
                                    2130772034,
                                    2130772035};
                SwitchPreferenceCompat = new int[] {
                                    16843247,
                                    16843248,
                                    16843249,
                                    16843627,
                                    16843628,
                                    2130771977,
                                    2130771978,
                                    2130771979,
                                    2130772034,
                                    2130772035};
                TabItem = new int[] {
                                    16842754,
                                    16842994,
                                    16843087};
                TabLayout = new int[] {
                                    2130772359,
                                    2130772360,
                                    2130772361,
                                    2130772362,
                                    2130772363,
                                    2130772364,
                                    2130772365,
                                    2130772366,
                                    2130772367,
                                    2130772368,
                                    2130772369,
                                    2130772370,
                                    2130772371,
                                    2130772372,
                                    2130772373,
                                    2130772374};
                TextAppearance = new int[] {
                                    16842901,
                                    16842902,
                                    16842903,
                                    16842904,
                                    16842906,
                                    16842907,
                                    16843105,
                                    16843106,
                                    16843107,
                                    16843108,
                                    16843692,
                                    2130772106,
                                    2130772112};
                TextInputLayout = new int[] {
                                    16842906,
                                    16843088,
                                    2130772375,
                                    2130772376,
                                    2130772377,
                                    2130772378,
                                    2130772379,
                                    2130772380,
                                    2130772381,
                                    2130772382,
                                    2130772383,
                                    2130772384,
                                    2130772385,
                                    2130772386,
                                    2130772387,
                                    2130772388};
                Toolbar = new int[] {
                                    16842927,
                                    16843072,
                                    2130772064,
                                    2130772067,
                                    2130772071,
                                    2130772083,
                                    2130772084,
                                    2130772085,
                                    2130772086,
                                    2130772087,
                                    2130772088,
                                    2130772090,
                                    2130772285,
                                    2130772286,
                                    2130772287,
                                    2130772288,
                                    2130772289,
                                    2130772290,
                                    2130772291,
                                    2130772292,
                                    2130772293,
                                    2130772294,
                                    2130772295,
                                    2130772296,
                                    2130772297,
                                    2130772298,
                                    2130772299,
                                    2130772300,
                                    2130772301};
                TwentyFourHourGridItem = new int[] {
                                    2130772515,
                                    2130772516};
                View = new int[] {
                                    16842752,
                                    16842970,
                                    2130772302,
                                    2130772303,
                                    2130772304};
                ViewBackgroundHelper = new int[] {
                                    16842964,
                                    2130772305,
                                    2130772306};
                ViewStubCompat = new int[] {
                                    16842960,
                                    16842994,
                                    16842995};
                emoji = new int[] {
                                    2130772478};
                // Called last, after every array above has been assigned, and only once, since it
                // sits in the static constructor.
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            /// <summary>
            /// The private constructor stops instances from being created; Styleable is used only
            /// through its static fields.
            /// </summary>
            private Styleable()
            {
            }
        }
    }
}
