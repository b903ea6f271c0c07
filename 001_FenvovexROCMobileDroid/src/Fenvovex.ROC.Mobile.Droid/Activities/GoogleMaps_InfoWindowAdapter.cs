/*
 * Gives a Google map a custom info window and makes the tapped marker stand out. Each
 * GetInfoWindow call first resets every marker in the shared list to the normal icon for the pin
 * type, then inflates the window with the marker title and the snippet text before "######", then
 * gives the tapped marker its active icon. Site icons are bubble bitmaps showing an asset count
 * taken from the snippet up to its first space. The list is the one the owning activity fills, so
 * markers it adds later are reset too.
 */
using System;
using Android.Gms.Maps;
using Android.Views;
using Android.App;
using Android.Widget;
using Android.Gms.Maps.Model;
using Android.Graphics;
using System.Collections.Generic;

namespace Fenvovex.ROC.Mobile.Droid
{
	public class GoogleMaps_InfoWindowAdapter : Java.Lang.Object, GoogleMap.IInfoWindowAdapter
	{
		Activity _context;
		List<Marker> _mList;
		/// <summary>
		/// One pin type applies to every marker in the list and picks both the normal and the
		/// active icons.
		/// </summary>
		GoogleMapPinType _pType;

		public GoogleMaps_InfoWindowAdapter (Activity context, List<Marker> markerList, GoogleMapPinType pinType)
		{
			_context = context;
			_mList = markerList;
			_pType = pinType;
		}
		
		public View GetInfoContents (Marker marker)
		{
			// GetInfoWindow always returns a view, so the map uses that and does not fall back to
			// this.
			return null;
		}
		
		void ResetPinState()
		{			
				foreach (Marker m in _mList) 
				{									
					if (_pType == GoogleMapPinType.Assets) {
						//All assets
						m.SetIcon (BitmapDescriptorFactory.FromResource (Resource.Drawable.pin));
					} else if (_pType == GoogleMapPinType.Sites) {
						//Sites
						string assetCount = m.Snippet.Substring (0, m.Snippet.IndexOf (" ", StringComparison.InvariantCultureIgnoreCase));
						var theMapDrawable = IconHelper.DrawTextToBitmap (_context, Resource.Drawable.bubble, assetCount);
						m.SetIcon (BitmapDescriptorFactory.FromBitmap (theMapDrawable));						
					} else if (_pType == GoogleMapPinType.ServiceCentre) {
						//Service center
						m.SetIcon (BitmapDescriptorFactory.FromResource (Resource.Drawable.serviceCentrePin));
					}
				}			
		}
		
		public View GetInfoWindow (Marker marker)
		{			
			// Resetting first takes the active icon off whichever marker was tapped before.
			ResetPinState();
			
			var customInfoWindow = LayoutInflater.From (_context).Inflate (Resource.Layout.Googlemap_InfoWindow, null);
			customInfoWindow.FindViewById<TextView> (Resource.Id.marker_title).Text = marker.Title;
			// Shows only the text before the separator, e.g. "Running######P1" gives "Running";
			// the part after it is for the click handler.
			customInfoWindow.FindViewById<TextView> (Resource.Id.marker_sub).Text = marker.Snippet.Split (new string[]{"######"}, StringSplitOptions.None) [0];			
			
			SetActiveState (marker);

			return customInfoWindow;
		}
		
		void SetActiveState (Marker marker)
		{
			if (_pType == GoogleMapPinType.Assets) {
				//All assets
				marker.SetIcon (BitmapDescriptorFactory.FromResource (Resource.Drawable.pin_active));			
			} else if (_pType == GoogleMapPinType.Sites) {
				//Sites 							
				string assetCount = marker.Snippet.Substring (0, marker.Snippet.IndexOf (" ", StringComparison.InvariantCultureIgnoreCase));
				// Same count, drawn on the active bubble.
				var theMapDrawable = IconHelper.DrawTextToBitmap (_context, Resource.Drawable.bubble_2, assetCount);
				marker.SetIcon (BitmapDescriptorFactory.FromBitmap (theMapDrawable));
			} else if (_pType == GoogleMapPinType.ServiceCentre) {				
				//Service center
				marker.SetIcon (BitmapDescriptorFactory.FromResource (Resource.Drawable.serviceCentrePin_2));
			}
		}
	}
}
