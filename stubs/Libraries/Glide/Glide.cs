// Stands in for Glide (Bumptech.Glide, the image loading library; not served by NuGet here): a small
// working replacement. With(context).Load(url, file path or Uri).Apply(options).Into(view or target) gives
// a source already in the memory cache at once, inside Into; else it shows the placeholder, fetches the bytes
// (HTTP or a local file) off the UI thread, keeps them in the memory cache by source, and gives the view its
// bitmap on the UI thread. A later request for the same view replaces an earlier one that has not finished yet.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;
using Bumptech.Glide.Request;
using Bumptech.Glide.Request.Target;

namespace Bumptech.Glide
{
	public class Glide : Java.Lang.Object
	{
		public static RequestManager With (Context context) => new RequestManager (context);
	}

	public class RequestManager : Java.Lang.Object
	{
		readonly Context context;

		internal RequestManager (Context context) { this.context = context; }

		public RequestBuilder Load (string url) => new RequestBuilder (context, url);

		public RequestBuilder Load (Android.Net.Uri uri) => new RequestBuilder (context, uri?.ToString ());
	}

	public class RequestBuilder : Java.Lang.Object
	{
		static readonly HttpClient http = new HttpClient ();
		static readonly Dictionary<string, byte[]> cache = new Dictionary<string, byte[]> ();
		static readonly ConditionalWeakTable<ImageView, RequestBuilder> latest = new ConditionalWeakTable<ImageView, RequestBuilder> ();

		readonly Context context;
		readonly string source;
		RequestOptions options = new RequestOptions ();

		internal RequestBuilder (Context context, string source)
		{
			this.context = context;
			this.source = source;
		}

		public RequestBuilder Apply (RequestOptions options)
		{
			this.options = options;
			return this;
		}

		public void Into (ImageView view)
		{
			latest.AddOrUpdate (view, this);
			var cached = Cached ();
			if (cached != null) {
				view.SetImageBitmap (cached);
				return;
			}
			if (options.PlaceholderDrawable != null)
				view.SetImageDrawable (options.PlaceholderDrawable);
			else if (options.PlaceholderId != 0)
				view.SetImageResource (options.PlaceholderId);
			Fetch (bitmap => {
				if (bitmap != null && latest.TryGetValue (view, out var current) && current == this)
					view.SetImageBitmap (bitmap);
			});
		}

		public ITarget Into (ITarget target)
		{
			var cached = Cached ();
			if (cached != null) {
				target.OnResourceReady (new BitmapDrawable (context.Resources, cached), null);
				return target;
			}
			target.OnLoadStarted (options.PlaceholderDrawable ?? (options.PlaceholderId == 0 ? null : context.Resources.GetDrawable (options.PlaceholderId)));
			Fetch (bitmap => {
				if (bitmap == null)
					target.OnLoadFailed (null);
				else
					target.OnResourceReady (new BitmapDrawable (context.Resources, bitmap), null);
			});
			return target;
		}

		/// <summary>The source's bitmap when its bytes are in the memory cache, else null.</summary>
		Bitmap Cached ()
		{
			byte[] bytes;
			lock (cache)
				cache.TryGetValue (source ?? "", out bytes);
			return bytes == null ? null : BitmapFactory.DecodeByteArray (bytes, 0, bytes.Length);
		}

		/// <summary>The source's bitmap (null when it can't be had) handed to done on the UI thread.</summary>
		void Fetch (Action<Bitmap> done)
		{
			Task.Run (async () => {
				byte[] bytes = null;
				try {
					lock (cache)
						cache.TryGetValue (source ?? "", out bytes);
					if (bytes == null && !options.OnlyRetrieveFromCache && !string.IsNullOrEmpty (source)) {
						if (source.StartsWith ("http://", StringComparison.OrdinalIgnoreCase) || source.StartsWith ("https://", StringComparison.OrdinalIgnoreCase))
							bytes = await http.GetByteArrayAsync (source);
						else
							bytes = File.ReadAllBytes (source.StartsWith ("file://", StringComparison.Ordinal) ? new Uri (source).LocalPath : source);
						lock (cache)
							cache [source] = bytes;
					}
				} catch (Exception e) when (e is HttpRequestException || e is IOException || e is UnauthorizedAccessException || e is TaskCanceledException) {
					bytes = null;
				}
				AndroidRuntime.Post (() => done (bytes == null ? null : BitmapFactory.DecodeByteArray (bytes, 0, bytes.Length)));
			});
		}
	}
}

namespace Bumptech.Glide.Request
{
	public class RequestOptions : Java.Lang.Object
	{
		internal int PlaceholderId;
		internal Drawable PlaceholderDrawable;
		internal bool OnlyRetrieveFromCache;

		/// <summary>No fade-in: nothing is animated here anyway.</summary>
		public static RequestOptions NoAnimation () => new RequestOptions ();

		public RequestOptions Placeholder (int resourceId)
		{
			PlaceholderId = resourceId;
			return this;
		}

		public RequestOptions Placeholder (Drawable drawable)
		{
			PlaceholderDrawable = drawable;
			return this;
		}

		/// <summary>The size to decode at; a bitmap keeps the size of its image file here.</summary>
		public RequestOptions Override (int width, int height) => this;

		public RequestOptions InvokeOnlyRetrieveFromCache (bool flag)
		{
			OnlyRetrieveFromCache = flag;
			return this;
		}
	}
}

namespace Bumptech.Glide.Request.Target
{
	public interface ITarget : Android.Runtime.IJavaObject
	{
		void OnLoadStarted (Drawable placeholder);
		void OnLoadFailed (Drawable errorDrawable);
		void OnResourceReady (Java.Lang.Object resource, Bumptech.Glide.Request.Transition.ITransition transition);
	}

	public abstract class SimpleTarget : Java.Lang.Object, ITarget
	{
		public virtual void OnLoadStarted (Drawable placeholder) { }
		public virtual void OnLoadFailed (Drawable errorDrawable) { }
		public abstract void OnResourceReady (Java.Lang.Object resource, Bumptech.Glide.Request.Transition.ITransition transition);
	}
}

namespace Bumptech.Glide.Request.Transition
{
	public interface ITransition : Android.Runtime.IJavaObject
	{
	}
}
