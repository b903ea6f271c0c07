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
		public Color(int argb) { ToArgb = argb; }
		public Color(int r, int g, int b) : this(255, r, g, b) {}
		public Color(int a, int r, int g, int b) { ToArgb = (a << 24) | (r << 16) | (g << 8) | b; }

		public int ToArgb { get; private set; }
		public byte A => (byte)(ToArgb >> 24);
		public byte R => (byte)(ToArgb >> 16);
		public byte G => (byte)(ToArgb >> 8);
		public byte B => (byte)ToArgb;

		public static Color Transparent => new Color(0);
		public static Color Black => new Color(0, 0, 0);
		public static Color White => new Color(255, 255, 255);
		public static Color Red => new Color(255, 0, 0);
		public static Color Green => new Color(0, 128, 0);
		public static Color Blue => new Color(0, 0, 255);
		public static Color Gray => new Color(128, 128, 128);
		public static Color WhiteSmoke => new Color(245, 245, 245);

		public static Color Rgb(int red, int green, int blue) { return new Color(red, green, blue); }
		public static Color Argb(int alpha, int red, int green, int blue) { return new Color(alpha, red, green, blue); }
		public static Color ParseColor(string colorString) { return new Color(Resources.ParseColor(colorString)); }

		public static implicit operator int(Color c) { return c.ToArgb; }

		public override string ToString() { return "#" + ((uint)ToArgb).ToString("X8", CultureInfo.InvariantCulture); }
	}

	public class Bitmap : Java.Lang.Object
	{
		public Bitmap(int width, int height, Config config) { Width = width; Height = height; config_ = config; }
		readonly Config config_;

		public int Width { get; private set; }
		public int Height { get; private set; }
		internal string Name { get; set; }

		public Config GetConfig() { return config_; }
		public Bitmap Copy(Config config, bool isMutable) { return new Bitmap(Width, Height, config) { Name = Name }; }
		public static Bitmap CreateBitmap(int width, int height, Config config) { return new Bitmap(width, height, config); }
		public void Recycle() {}

		public sealed class Config : Java.Lang.Object
		{
			readonly string name;
			Config(string name) { this.name = name; }
			public static Config Argb8888 { get; } = new Config("ARGB_8888");
			public static Config Rgb565 { get; } = new Config("RGB_565");
			public override string ToString() { return name; }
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

		public static Bitmap DecodeResource(Resources res, int id, Options opts)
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
		public Rect() {}
		public Rect(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }
		public int Width() { return Right - Left; }
		public int Height() { return Bottom - Top; }
		public void Set(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
	}

	public class Paint : Java.Lang.Object
	{
		public Paint() {}
		public Paint(PaintFlags flags) {}
		public Color Color { get; set; }
		public float TextSize { get; set; } = 12f;

		// bounds of the text at about 0.6 em per character
		public void GetTextBounds(string text, int start, int end, Rect bounds)
		{
			bounds.Set(0, (int)-TextSize, (int)Math.Ceiling((end - start) * TextSize * 0.6f), 0);
		}
	}

	[Flags]
	public enum PaintFlags { AntiAlias = 1 }

	public class Canvas : Java.Lang.Object
	{
		public Canvas(Bitmap bitmap) { Bitmap = bitmap; }
		internal Bitmap Bitmap { get; private set; }
		public void DrawText(string text, float x, float y, Paint paint) {}
		public void DrawBitmap(Bitmap bitmap, float left, float top, Paint paint) {}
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
		public ColorDrawable(Color color) { Color = color; Name = color.ToString(); }
		public Color Color { get; private set; }
	}

	public class BitmapDrawable : Drawable
	{
		public BitmapDrawable(Bitmap bitmap) { Bitmap = bitmap; Name = bitmap?.Name; }
		public BitmapDrawable(Resources res, Bitmap bitmap) : this(bitmap) {}
		public Bitmap Bitmap { get; private set; }
	}
}
