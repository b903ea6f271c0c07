/*
 * Shows one row per site, and each row holds a nested ListView of that site's assets, filled by
 * AssetListAdapter. Rows map to sites by position in the dictionary's enumeration order. Tapping a
 * site title opens SiteDetail keyed by the site's first asset's plant number. Tapping an asset
 * opens AssetDetail for it. Each nested list gets a fixed height for its asset count, so all of a
 * site's assets are laid out inside the outer row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Fenvovex.ROC.Mobile.ProxyClasses;

namespace Fenvovex.ROC.Mobile.Droid
{
	public class SiteAssetListAdapter : BaseAdapter 
	{
		Android.App.Activity _context;
		Dictionary <Site, List <Asset>> _collectionViewModel;
		int _assetRowHeight;

		public Dictionary<Site, List<Asset>> CollectionViewModel
		{
			get { return _collectionViewModel; }
		}

		public SiteAssetListAdapter(Android.App.Activity context, Dictionary <Site, List <Asset>> data)
		{
			_context = context;
			_collectionViewModel = data;
			var metrics = _context.Resources.DisplayMetrics;
			// Converts 265 density-independent pixels to pixels and rounds with +0.5; for example,
			// density 2.0 gives 530.
			_assetRowHeight = (int)(265 * metrics.Density + 0.5f);
			metrics.Dispose();
			metrics = null;
		}

		/// <summary>
		/// Looks up a site's assets by key, and throws if the site is not in the dictionary.
		/// </summary>
		public List <Asset> GetItemAtPosition(Site site)
		{
			return _collectionViewModel[site];
		}

		public override Java.Lang.Object GetItem(int position)
		{
			return null;
		}

		public override long GetItemId(int id)
		{
			return id;
		}
        
		public override int Count
		{
			get
			{
				return _collectionViewModel != null ? _collectionViewModel.Count : 0;
			}
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			return GetCustomView(position, convertView, parent);
		}



		private View GetCustomView(int position, View convertView, ViewGroup parent)
		{
			// The dictionary is copied to an array on every call just to reach the entry at this
			// position.
			var site = _collectionViewModel.ToArray()[position].Key;
			var theAssets = _collectionViewModel[site];

			var inflater = LayoutInflater.From(_context);
			var view = convertView ?? inflater.Inflate(Resource.Layout.SiteAssetListTemplate, parent, false);

			var title = view.FindViewById<TextView>(Resource.Id.siteTitle);
			title.Text = site.Name;
			// Each site must have at least one asset, because the first asset's plant number is
			// stored as the title's tag.
			title.Tag = theAssets[0].PlantNumberNoAlias;

			// a recycled row keeps the handlers it was given when it was made
			if (convertView == null) title.Click += (sender, e) =>
			{
				var siteDetailViewIntent = new Intent(_context, typeof(SiteDetail));
				// The tag is read at click time, so a recycled row opens the site it currently
				// shows, not the one it was created for.
				siteDetailViewIntent.PutExtra("ChosenAsset", title.Tag.ToString());
				siteDetailViewIntent.PutExtra("FromList", "1");
				_context.StartActivity(siteDetailViewIntent);
			};

			var assetList = view.FindViewById<ListView>(Resource.Id.listSiteAssets);

			// The previous nested adapter is disposed before it is replaced, which also runs its
			// ClearViews.
			if (assetList.Adapter != null)
			{
				assetList.Adapter.Dispose();
				assetList.Adapter = null;
			}

			assetList.Adapter = new AssetListAdapter(_context, theAssets);

			if (convertView == null) assetList.ItemClick += (sender, args) =>
			{					
				var assetDetailViewIntent = new Intent(_context, typeof(AssetDetail));
				// The asset is resolved through the sender's current adapter, so a recycled row
				// opens the asset it now shows.
				var asset = ((AssetListAdapter)((ListView)sender).Adapter).GetItemAtPosition(args.Position);
				assetDetailViewIntent.PutExtra("ChosenAsset", asset.PlantNumberNoAlias);
				_context.StartActivity(assetDetailViewIntent);
			};

			// The height is the per-asset height times the asset count; for example, 3 assets at
			// 530 pixels give 1590.
			assetList.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, _assetRowHeight * theAssets.Count());

			return view;
		}

		void ClearViews()
		{
			// With the dictionary gone, Count reports zero.
			_collectionViewModel = null;
		}

		protected override void Dispose(bool disposing)
		{
			ClearViews();
			base.Dispose(disposing);
		}
	}
}
