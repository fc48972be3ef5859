// Stands in for Mono.Android's Android.Graphics(.Drawables), Android.Net, Android.Database and
// Android.Util types. Nothing is drawn: a bitmap is its size plus, when it was decoded from a PNG, JPEG,
// GIF or BMP file or byte array, those encoded bytes (the size is read from the image header); bitmaps
// cut or scaled from it keep only the new size. Colours are ARGB ints.
using System;
using System.IO;
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed class Bitmap : Java.Lang.Object
	{
		public Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		Bitmap (int width, int height, byte[] encoded)
		{
			Width = width;
			Height = height;
			Encoded = encoded;
		}

		public int Width { get; }
		public int Height { get; }
		/// <summary>The image file bytes it was decoded from, or null for a bitmap made in code.</summary>
		public byte[] Encoded { get; }

		internal static Bitmap Decode (byte[] data)
		{
			var size = ImageSize (data);
			return size == null ? null : new Bitmap (size.Value.Width, size.Value.Height, data);
		}

		/// <summary>
		/// Copies no pixels and drops Encoded, keeping only the new size, whereas Android copies
		/// the region's pixels into the new bitmap.
		/// </summary>
		public static Bitmap CreateBitmap (Bitmap source, int x, int y, int width, int height)
		{
			if (x < 0 || y < 0 || width <= 0 || height <= 0 || x + width > source.Width || y + height > source.Height)
				throw new ArgumentException ("bitmap size out of range");
			return new Bitmap (width, height, null);
		}

		public static Bitmap CreateBitmap (int width, int height, Config config)
		{
			if (width <= 0 || height <= 0)
				throw new ArgumentException ("bitmap size out of range");
			return new Bitmap (width, height, null);
		}

		/// <summary>
		/// Ignores src and filter and returns a blank bitmap of the new size, whereas Android
		/// scales the source's pixels.
		/// </summary>
		public static Bitmap CreateScaledBitmap (Bitmap src, int dstWidth, int dstHeight, bool filter) => CreateBitmap (dstWidth, dstHeight, Config.Argb8888);

		/// <summary>Width and height from a PNG, GIF, BMP or JPEG header; null when the bytes are none of these.</summary>
		static (int Width, int Height)? ImageSize (byte[] d)
		{
			int Be16 (int i) => d [i] << 8 | d [i + 1];
			int Le16 (int i) => d [i] | d [i + 1] << 8;
			if (d == null || d.Length < 26)
				return null;
			if (d [0] == 0x89 && d [1] == 'P' && d [2] == 'N' && d [3] == 'G')
				return (Be16 (16) << 16 | Be16 (18), Be16 (20) << 16 | Be16 (22));
			if (d [0] == 'G' && d [1] == 'I' && d [2] == 'F')
				return (Le16 (6), Le16 (8));
			if (d [0] == 'B' && d [1] == 'M')
				return (Le16 (18) | Le16 (20) << 16, Math.Abs (Le16 (22) | Le16 (24) << 16));
			if (d [0] == 0xFF && d [1] == 0xD8)
				for (int i = 2; i + 9 < d.Length && d [i] == 0xFF; i += 2 + Be16 (i + 2))
					if (d [i + 1] >= 0xC0 && d [i + 1] <= 0xCF && d [i + 1] != 0xC4 && d [i + 1] != 0xC8 && d [i + 1] != 0xCC)
						return (Be16 (i + 7), Be16 (i + 5));
			return null;
		}

		[Register ("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
		public sealed class Config : Java.Lang.Object
		{
			public static readonly Config Argb8888 = new Config ();
		}
	}

	[Register ("android/graphics/BitmapFactory", DoNotGenerateAcw = true)]
	public class BitmapFactory : Java.Lang.Object
	{
		/// <summary>The bitmap of the image bytes, or null when they are no image.</summary>
		public static Bitmap DecodeByteArray (byte[] data, int offset, int length)
		{
			var bytes = new byte [length];
			Array.Copy (data, offset, bytes, 0, length);
			return Bitmap.Decode (bytes);
		}

		public static Bitmap DecodeFile (string pathName) => File.Exists (pathName) ? Bitmap.Decode (File.ReadAllBytes (pathName)) : null;

		/// <summary>With InJustDecodeBounds only OutWidth/OutHeight are set; InSampleSize divides the size.</summary>
		public static Bitmap DecodeFile (string pathName, Options opts)
		{
			var bitmap = DecodeFile (pathName);
			// InSampleSize divides the size as given, so 3 turns 300 pixels into 100, while
			// Android rounds the sample down to a power of two; with InJustDecodeBounds the out
			// sizes are divided here too, whereas Android then reports the unscaled image size.
			int sample = Math.Max (1, opts?.InSampleSize ?? 1);
			if (opts != null) {
				opts.OutWidth = bitmap == null ? -1 : bitmap.Width / sample;
				opts.OutHeight = bitmap == null ? -1 : bitmap.Height / sample;
			}
			if (bitmap == null || opts != null && opts.InJustDecodeBounds)
				return null;
			return sample == 1 ? bitmap : Bitmap.CreateScaledBitmap (bitmap, Math.Max (1, bitmap.Width / sample), Math.Max (1, bitmap.Height / sample), true);
		}

		[Register ("android/graphics/BitmapFactory$Options", DoNotGenerateAcw = true)]
		public class Options : Java.Lang.Object
		{
			public bool InJustDecodeBounds { get; set; }
			public int InSampleSize { get; set; }
			public int OutWidth { get; set; }
			public int OutHeight { get; set; }
		}
	}

	/// <summary>An ARGB colour.</summary>
	public struct Color
	{
		readonly int argb;

		public Color (int argb) { this.argb = argb; }
		public Color (int r, int g, int b) : this (unchecked ((int) 0xFF000000) | (r & 0xFF) << 16 | (g & 0xFF) << 8 | b & 0xFF) { }

		public static Color Transparent => new Color (0);

		public static implicit operator int (Color color) => color.argb;
	}

	[Register ("android/graphics/Canvas", DoNotGenerateAcw = true)]
	public class Canvas : Java.Lang.Object
	{
		public Canvas (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Canvas (Bitmap bitmap) { }
	}

	[Register ("android/graphics/Paint", DoNotGenerateAcw = true)]
	public class Paint : Java.Lang.Object
	{
		public Paint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/graphics/Point", DoNotGenerateAcw = true)]
	public class Point : Java.Lang.Object
	{
		public Point (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/graphics/PointF", DoNotGenerateAcw = true)]
	public class PointF : Java.Lang.Object
	{
		public PointF (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/graphics/Rect", DoNotGenerateAcw = true)]
	public sealed class Rect : Java.Lang.Object
	{
		public Rect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public abstract class Drawable : Java.Lang.Object
	{
		protected Drawable () { }
		protected Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual int IntrinsicWidth => -1;
		public virtual int IntrinsicHeight => -1;
		public int Tint { get; internal set; }

		public virtual Drawable Mutate () => this;
		/// <summary>
		/// Discards the bounds, unlike Android, which stores them on the drawable.
		/// </summary>
		public void SetBounds (int left, int top, int right, int bottom) { }
		public virtual void Draw (Canvas canvas) { }
		public virtual ConstantState GetConstantState () => null;

		[Register ("android/graphics/drawable/Drawable$ConstantState", DoNotGenerateAcw = true)]
		public abstract class ConstantState : Java.Lang.Object
		{
			public abstract Drawable NewDrawable ();
		}
	}

	/// <summary>A drawable of one bitmap (a drawable or mipmap resource of the app).</summary>
	[Register ("android/graphics/drawable/BitmapDrawable", DoNotGenerateAcw = true)]
	public class BitmapDrawable : Drawable
	{
		public BitmapDrawable (Android.Content.Res.Resources res, Bitmap bitmap) { Bitmap = bitmap; }

		public Bitmap Bitmap { get; }
		/// <summary>
		/// Gives the bitmap's raw size and ignores the res passed to the constructor, whereas
		/// Android scales the intrinsic size from the bitmap's density to the resources' density.
		/// </summary>
		public override int IntrinsicWidth => Bitmap?.Width ?? -1;
		public override int IntrinsicHeight => Bitmap?.Height ?? -1;

		public override ConstantState GetConstantState () => new State (Bitmap);

		sealed class State : ConstantState
		{
			readonly Bitmap bitmap;

			internal State (Bitmap bitmap) { this.bitmap = bitmap; }

			public override Drawable NewDrawable () => new BitmapDrawable (null, bitmap);
		}
	}
}

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public abstract class Uri : Java.Lang.Object
	{
		protected Uri () { }
		protected Uri (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Joins the parts without encoding them, whereas Android encodes ssp and fragment, so
		/// ToString differs from Android's for characters such as spaces or '#'.
		/// </summary>
		public static Uri FromParts (string scheme, string ssp, string fragment)
			=> new StringUri (scheme + ":" + ssp + (fragment == null ? "" : "#" + fragment));

		sealed class StringUri : Uri
		{
			readonly string text;

			internal StringUri (string text) { this.text = text; }

			public override string ToString () => text;
		}
	}
}

namespace Android.Database
{
	[Register ("android/database/Cursor", "", "")]
	public interface ICursor : IJavaObject
	{
	}
}

namespace Android.Util
{
	[Register ("android/util/AttributeSet", "", "")]
	public interface IAttributeSet : IJavaObject
	{
	}

	public enum DisplayMetricsDensity { Low = 120, Medium = 160, High = 240, Xhigh = 320, Xxhigh = 480, Xxxhigh = 640 }

	/// <summary>The screen: an xhdpi phone.</summary>
	[Register ("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
	public class DisplayMetrics : Java.Lang.Object
	{
		public DisplayMetrics () { }
		public DisplayMetrics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public DisplayMetricsDensity DensityDpi => DisplayMetricsDensity.Xhigh;
	}
}
