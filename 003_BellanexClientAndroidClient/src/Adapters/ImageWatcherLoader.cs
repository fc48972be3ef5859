/*
 * Lets the ImageWatcher viewer load images through Glide. Load starts a Glide request whose target
 * forwards each load event to the viewer's callback.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Bumptech.Glide;
using Bumptech.Glide.Request.Target;
using ImageWatcher.Xamarin;
using Java.Lang;

namespace Bellanex.Client.AndroidClient.Adapters
{
    public class ImageWatcherLoader : Object, ImageWatcher.Xamarin.ImageWatcher.ILoader
    {
        public void Load(Context context, Android.Net.Uri uri, ImageWatcher.Xamarin.ImageWatcher.ILoadCallback callback) => Glide.With(context)
                .Load(uri)
                .Into(new GlideTarget(callback));
    }

    /// <summary>
    /// Pure relay holding only the callback; Load creates one instance per request.
    /// </summary>
    public class GlideTarget : SimpleTarget
    {
        private ImageWatcher.Xamarin.ImageWatcher.ILoadCallback _callback;

        public GlideTarget(ImageWatcher.Xamarin.ImageWatcher.ILoadCallback callback)
        {
            _callback = callback;
        }

        public override void OnLoadFailed(Drawable errorDrawable) => _callback.OnLoadFailed(errorDrawable);
        public override void OnLoadStarted(Drawable placeholder) => _callback.OnLoadStarted(placeholder);
        /// <summary>
        /// The resource is cast with as, so a result that is not a Drawable reaches the callback as
        /// null.
        /// </summary>
        public override void OnResourceReady(Object resource, Bumptech.Glide.Request.Transition.ITransition transition) => _callback.OnResourceReady(resource as Drawable);
    }
}
