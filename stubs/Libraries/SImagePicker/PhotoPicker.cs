// Stands in for the Java side of SImagePicker's picker screen (PhotoPickerActivity), which the app starts for a
// result: it lists the pictures on the device's storage (the image files of the Android stand-in's Pictures
// folder, AndroidRuntime.PicturesDirectory), each drawn by the image loader the app gave SImagePicker.Init, and a
// tap on one returns Result.Ok with its path in EXTRA_RESULT_SELECTION; back returns Result.Canceled. The crop
// step the app may ask for (CropFilePath) keeps the picked file as it is: nothing is drawn here.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using SImagePicker.Xamarin;
using SImagePicker.Xamarin.Activities;

namespace Bellanex.Stubs.Libraries
{
    public class PhotoPicker : Activity
    {
        private static readonly string[] ImageExtensions = {".png", ".jpg", ".jpeg", ".gif", ".bmp"};

        /// <summary>The configuration the app gave SImagePicker.Init (kept by ImagePickerRequest).</summary>
        internal static PickerConfig Config;

        private List<string> _pictures;

        public static void Register() => AndroidRuntime.RegisterActivityReplacement(typeof(PhotoPickerActivity), typeof(PhotoPicker));

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var pickText = Intent.GetIntExtra(PhotoPickerActivity.ParamCustomPickTextRes, 0);
            if (pickText != 0)
                Title = GetString(pickText);
            var folder = AndroidRuntime.PicturesDirectory;
            _pictures = Directory.Exists(folder)
                ? Directory.GetFiles(folder).Where(x => ImageExtensions.Contains(Path.GetExtension(x).ToLowerInvariant())).OrderBy(x => x).ToList()
                : new List<string>();
            var list = new RecyclerView(this) {Id = Android.Resource.Id.List};
            list.SetAdapter(new Pictures(this));
            SetContentView(list);
        }

        private void Pick(int position)
        {
            SetResult(Result.Ok, new Intent().PutStringArrayListExtra(PhotoPickerActivity.ExtraResultSelection, new List<string> {_pictures[position]}));
            Finish();
        }

        private sealed class Pictures : RecyclerView.Adapter
        {
            private readonly PhotoPicker _picker;

            public Pictures(PhotoPicker picker) => _picker = picker;

            public override int ItemCount => _picker._pictures.Count;

            public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            {
                var row = new LinearLayout(_picker);
                var image = Config?.ImageLoader?.CreateImageView(_picker) ?? new ImageView(_picker);
                image.Id = Android.Resource.Id.Icon;
                row.AddView(image);
                row.AddView(new TextView(_picker) {Id = Android.Resource.Id.Text1});
                var holder = new RowHolder(row);
                row.Click += (s, e) => _picker.Pick(holder.Position);
                return holder;
            }

            public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
            {
                var path = _picker._pictures[position];
                ((RowHolder) holder).Position = position;
                holder.ItemView.FindViewById<TextView>(Android.Resource.Id.Text1).Text = Path.GetFileName(path);
                Config?.ImageLoader?.BindImage(holder.ItemView.FindViewById<ImageView>(Android.Resource.Id.Icon),
                    Android.Net.Uri.FromParts("file", "//" + path, null));
            }
        }
    }
}
