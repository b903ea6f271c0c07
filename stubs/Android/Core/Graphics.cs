// Stand-in for Mono.Android's Android.Graphics and Android.Graphics.Drawables: colours, bitmaps (size only, no pixels),
// canvas and paint for the app's map pins, and drawables that remember which resource or colour they show.
using System;
using System.Globalization;
using System.Threading.Tasks;
using Android.Content.Res;

namespace Android.Graphics
{
	public struct Color
	{
		public Color(int argb) { argb_ = argb; }
		readonly int argb_;

		public static Color Transparent => new Color(0);
		public static Color Black => Rgb(0, 0, 0);
		public static Color White => Rgb(255, 255, 255);
		public static Color Red => Rgb(255, 0, 0);
		public static Color WhiteSmoke => Rgb(245, 245, 245);

		public static Color Rgb(int red, int green, int blue) { return new Color(unchecked((int)0xFF000000) | (red << 16) | (green << 8) | blue); }
		public static Color ParseColor(string colorString) { return new Color(Resources.ParseColor(colorString)); }

		public override string ToString() { return "#" + ((uint)argb_).ToString("X8", CultureInfo.InvariantCulture); }
	}

	public class Bitmap : Java.Lang.Object
	{
		internal Bitmap(int width, int height, Config config) { Width = width; Height = height; config_ = config; }
		readonly Config config_;

		public int Width { get; private set; }
		public int Height { get; private set; }
		internal string Name { get; set; }

		public Config GetConfig() { return config_; }
		/// <summary>
		/// The isMutable argument is ignored here, unlike Android, where it decides whether the
		/// copy can be drawn on.
		/// </summary>
		public Bitmap Copy(Config config, bool isMutable) { return new Bitmap(Width, Height, config) { Name = Name }; }

		public sealed class Config : Java.Lang.Object
		{
			Config() {}
			public static Config Argb8888 { get; } = new Config();
		}
	}

	public static class BitmapFactory
	{
		public class Options : Java.Lang.Object
		{
			public bool InJustDecodeBounds { get; set; }
			public int InSampleSize { get; set; }
			public int OutWidth { get; set; }
			public int OutHeight { get; set; }
		}

		// the resource's image must exist; its pixels are not read (every image is 64 x 64)
		public static Bitmap DecodeResource(Resources res, int id)
		{
			return new Bitmap(64, 64, Bitmap.Config.Argb8888) { Name = res.ImageName(id) };
		}

		/// <summary>
		/// InSampleSize is ignored, so the reported and returned size is never reduced, unlike
		/// Android, which scales both down by the sample size.
		/// </summary>
		static Bitmap DecodeResource(Resources res, int id, Options opts)
		{
			var bitmap = DecodeResource(res, id);
			if (opts != null)
			{
				opts.OutWidth = bitmap.Width;
				opts.OutHeight = bitmap.Height;
				if (opts.InJustDecodeBounds)
					return null;
			}
			return bitmap;
		}

		public static Task<Bitmap> DecodeResourceAsync(Resources res, int id, Options opts)
		{
			return Task.FromResult(DecodeResource(res, id, opts));
		}
	}

	public class Rect : Java.Lang.Object
	{
		int left, top, right, bottom;
		public int Width() { return right - left; }
		public int Height() { return bottom - top; }
		internal void Set(int left, int top, int right, int bottom) { this.left = left; this.top = top; this.right = right; this.bottom = bottom; }
	}

	public class Paint : Java.Lang.Object
	{
		public Color Color { get; set; }
		public float TextSize { get; set; } = 12f;

		// bounds of the text at about 0.6 em per character
		public void GetTextBounds(string text, int start, int end, Rect bounds)
		{
			bounds.Set(0, (int)-TextSize, (int)Math.Ceiling((end - start) * TextSize * 0.6f), 0);
		}
	}

	public class Canvas : Java.Lang.Object
	{
		public Canvas(Bitmap bitmap) {}
		/// <summary>
		/// Draws nothing, unlike Android's drawText, so no text ever reaches a bitmap here.
		/// </summary>
		public void DrawText(string text, float x, float y, Paint paint) {}
	}
}

namespace Android.Graphics.Drawables
{
	public class Drawable : Java.Lang.Object
	{
		internal string Name { get; set; }
		public override string ToString() { return Name ?? base.ToString(); }
	}

	public class ColorDrawable : Drawable
	{
		public ColorDrawable(Color color) { Name = color.ToString(); }
	}

	public class BitmapDrawable : Drawable
	{
		public BitmapDrawable(Bitmap bitmap) { Name = bitmap?.Name; }
	}
}
