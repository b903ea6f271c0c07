/*
 * Plain data for one menu or grid cell. BackgroundImage defaults to -1, which the adapters read as
 * no background image and replace with alternating grey rows.
 */
namespace Fenvovex.ROC.Mobile.Droid
{
	public class ListViewMenuItem
	{
		public int Image { get; set; }

		public string Text { get; set; }

		public int BackgroundImage { get; set; }

		public string SecondaryText { get; set; }

		public string ClickLocation { get; set; }

		public ListViewMenuItem(string text, int image, int backgroundImage = -1, string secondaryText="", string clickLocation="")
		{
			Text = text;
			Image = image;
			BackgroundImage = backgroundImage;
			SecondaryText = secondaryText;
			ClickLocation = clickLocation;
		}
	}
}
