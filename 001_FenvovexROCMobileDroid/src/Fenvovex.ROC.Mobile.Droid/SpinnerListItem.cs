/*
 * One spinner entry, made of a display text and a count.
 */
namespace Fenvovex.ROC.Mobile.Droid
{
	public class SpinnerListItem
	{
		public int Count { get; set; }

		public string Text { get; set; }
	}
}
