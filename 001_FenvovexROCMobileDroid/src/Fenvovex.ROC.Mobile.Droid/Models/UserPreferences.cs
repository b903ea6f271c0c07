using Android.Content;
using Newtonsoft.Json;

namespace Fenvovex.ROC.Mobile.Droid
{
	/// <summary>
	/// Platform type for the shared preferences; it adds nothing.
	/// </summary>
	internal class UserPreferences : UserInfo<UserInfo_Droid>.UserPreferences
	{
		#region Constructors
		public UserPreferences()
		{
		}
		#endregion
	}
}
