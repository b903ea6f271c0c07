namespace Fenvovex.ROC.Mobile.Droid
{
	/// <summary>
	/// Selects which of the four bottom tabs is drawn as active. Each value maps to one tab button.
	/// </summary>
	public enum MemberNavState
	{
		MyAssets, Account, Discover, Notifications
	}
}
