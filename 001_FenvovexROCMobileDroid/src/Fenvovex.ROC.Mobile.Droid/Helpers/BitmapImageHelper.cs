using Android.App;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using System;
using System.Threading.Tasks;

namespace Fenvovex.ROC.Mobile.Droid
{
    /// <summary>
    /// Loads drawable resources subsampled by a power of two, so full-size pixel buffers are never
    /// decoded.
    /// </summary>
    public class BitmapImageHelper
    {

      private readonly Activity _context;

      public BitmapImageHelper(Activity context)
      {
        _context = context;
      }
    
      public async Task<BitmapDrawable> GetBackgroundImage(int imageResourceId)
      {
         BitmapFactory.Options options = await GetBitmapOptionsOfImageAsync(imageResourceId);

        // Decodes twice: first only the bounds, then the pixels with an InSampleSize chosen for a
        // 100x30 target.
        return new BitmapDrawable(await LoadScaledDownBitmapForDisplayAsync(_context.Resources, options, 100, 30, imageResourceId));
      }

      private async Task<BitmapFactory.Options> GetBitmapOptionsOfImageAsync(int resourceId)
      {  
        // The inJustDecodeBounds flag means that the decoder will return null (no bitmap),
        // but the out* fields will still be set, allowing the caller to query the bitmap without
        // having to allocate the memory for its pixels.
        var options = new BitmapFactory.Options();
        options.InJustDecodeBounds = true;

        //Decompress the file and do the bounds stuff
        Bitmap _ = await BitmapFactory.DecodeResourceAsync(_context.Resources, resourceId, options);

        return options;
      }

      private async Task<Bitmap> LoadScaledDownBitmapForDisplayAsync(Resources res, BitmapFactory.Options options, int reqWidth, int reqHeight, int resourceId)
      {
        // Calculate inSampleSize
        options.InSampleSize = CalculateInSampleSize(options, reqWidth, reqHeight);

        // Decode bitmap with inSampleSize set
        options.InJustDecodeBounds = false;

        return await BitmapFactory.DecodeResourceAsync(res, resourceId, options);
      }

      /// <summary>
      /// Example with a 400x120 image and a 100x30 target. The halves are 200x60. At sample size 1,
      /// 60 &gt; 30 and 200 &gt; 100, so it doubles to 2. At 2, 60/2 = 30 is not &gt; 30, so it
      /// returns 2 and the decode is 200x60.
      /// </summary>
      private int CalculateInSampleSize(BitmapFactory.Options options, int reqWidth, int reqHeight) 
      {
        // Raw height and width of image
        int height = options.OutHeight;
        int width = options.OutWidth;
        double inSampleSize = 1;

        if (height > reqHeight || width > reqWidth)
        {
          int halfHeight = height / 2;
          int halfWidth = width / 2;

          // Calculate the largest inSampleSize value that is a power of 2 and
          // keeps both height and width larger than the requested height and width.
          while ((halfHeight / inSampleSize) > reqHeight && (halfWidth / inSampleSize) > reqWidth)
          {
            inSampleSize *= 2;
          }
        }

        // An image no larger than the target in either dimension returns 1, which means no
        // subsampling.
        return (int) inSampleSize;
      }
    }
}
