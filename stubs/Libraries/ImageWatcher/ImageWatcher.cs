// Stands in for ImageWatcher (ImageWatcher.Xamarin, a full-screen image viewer): a plain stand-in with the
// loader interfaces the app implements; no viewer is ever opened here.
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace ImageWatcher.Xamarin
{
	public class ImageWatcher : Java.Lang.Object
	{
		public interface ILoader : IJavaObject
		{
			void Load (Context context, Android.Net.Uri uri, ILoadCallback callback);
		}

		public interface ILoadCallback : IJavaObject
		{
			void OnLoadStarted (Drawable placeholder);
			void OnLoadFailed (Drawable errorDrawable);
			void OnResourceReady (Drawable resource);
		}
	}
}
