/*
 * Draws a short white text label, such as a count, on a copy of a drawable and returns the bitmap.
 */
using Android.Content;
using Android.Graphics;

namespace Fenvovex.ROC.Mobile.Droid
{
	public static class IconHelper
	{
		public static Bitmap DrawTextToBitmap(Context context, int resourceId, string text)
		{
			var resources = context.Resources;
			float scale = resources.DisplayMetrics.Density;
			var bitmap = BitmapFactory.DecodeResource(resources, resourceId);
			var bitmapConfig = bitmap.GetConfig();
			// Some decoded bitmaps report no config, so ARGB_8888 is used instead.
			if (bitmapConfig == null) {
				bitmapConfig = Bitmap.Config.Argb8888;
				}
			// Copies as mutable because Canvas can draw only on a mutable bitmap.
			bitmap = bitmap.Copy(bitmapConfig, true);
			var canvas = new Canvas(bitmap);
			
			var paint = new Paint();
			paint.Color = Color.White;
			// text size in pixels
			paint.TextSize = (int)(14 * scale);
			var bounds = new Rect();
			paint.GetTextBounds(text, 0, text.Length, bounds);
			int xValue = (bitmap.Width - bounds.Width())/2;
			// Baseline is the mean of half and a third of (height + text height): 60 and 20 give
			// (40 + 26) / 2 = 33, using integer division.
			int yValue = (((bitmap.Height + bounds.Height())/2) + ((bitmap.Height + bounds.Height())/3))/2;
			canvas.DrawText(text, xValue, yValue, paint);
			
			return bitmap;
		}
	}
}
