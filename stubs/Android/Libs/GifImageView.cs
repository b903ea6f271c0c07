// Stand-in for the GifImageView library (Felipecsl.GifImageViewLibrary): keeps the GIF bytes and whether it animates.
using Android.Content;
using Android.Widget;

namespace Felipecsl.GifImageViewLibrary
{
	public class GifImageView : ImageView
	{
		byte[] _bytes;
		bool _animating;

		public GifImageView(Context context) : base(context)
		{
		}

		public void SetBytes(byte[] bytes)
		{
			_bytes = bytes;
		}

		public void StartAnimation()
		{
			_animating = _bytes != null;
		}

		public void StopAnimation()
		{
			_animating = false;
		}

		public override string ConsoleState => _animating ? "animating" : base.ConsoleState;
	}
}
