/*
 * Helpers that convert pixels to dp and hide the soft keyboard.
 */
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

namespace Fenvovex.ROC.Mobile.Droid
{
	public static class LayoutHelper
	{
		public static int ConvertPixelsToDp(float pixelValue, float density)
		{
			// Division truncates toward zero, so 300 px at density 2.0 gives 150. In a checked
			// context, an infinite or NaN result, such as from density 0, throws
			// OverflowException.
			return checked((int) (pixelValue / density));
		}

		public static void HideKeyboard(Activity activity)
		{
			InputMethodManager inputMethodManager = (InputMethodManager) activity.GetSystemService
			                                                              (Context.InputMethodService);
			View view = (activity.CurrentFocus != null) ? activity.CurrentFocus : new View(activity);
			inputMethodManager.HideSoftInputFromWindow(view.WindowToken, 0);
		}
	}
}
