/*
 * Names three map pin kinds: assets, sites and service centres.
 */
namespace Fenvovex.ROC.Mobile.Droid
{
	public enum GoogleMapPinType
	{
		Assets, Sites, ServiceCentre
	}
}
