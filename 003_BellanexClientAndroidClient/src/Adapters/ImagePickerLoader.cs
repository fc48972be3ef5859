/*
 * Implements the SImagePicker image-loader hooks. It creates the image views the picker asks for
 * and fills them from URIs with Glide, using the application context.
 */
using Android.Widget;
using Android.Support.V7.Widget;
using Android.Support.V4.App;
using Android.Views;
using Android.Util;
using Android.Content;
using SImagePicker.Xamarin;
using Java.Lang;

namespace Bellanex.Client.AndroidClient.Adapters
{
    /// <summary>
    /// Derives from Java.Lang.Object because the interface is a bound Java interface and needs a
    /// Java peer.
    /// </summary>
    public class ImagePickerLoader : Object, IImageLoader
    {
        public void BindImage(ImageView view, global::Android.Net.Uri uri) => Bumptech.Glide.Glide.With(global::Android.App.Application.Context)
            .Load(uri)
            .Apply(Bumptech.Glide.Request.RequestOptions.NoAnimation())
            .Into(view);

        /// <summary>
        /// Override makes Glide decode at width by height pixels instead of the view's size, and
        /// NoAnimation drops the transition.
        /// </summary>
        public void BindImage(ImageView view, global::Android.Net.Uri uri, int width, int height) => Bumptech.Glide.Glide.With(global::Android.App.Application.Context)
            .Load(uri)
            .Apply(Bumptech.Glide.Request.RequestOptions.NoAnimation().Override(width, height))
            .Into(view);

        public ImageView CreateFakeImageView(Context context) => new ImageView(context);

        public ImageView CreateImageView(Context context)
        {
            var imageView = new ImageView(context);
            imageView.SetScaleType(ImageView.ScaleType.CenterCrop);
            return imageView;
        }
    }
}
