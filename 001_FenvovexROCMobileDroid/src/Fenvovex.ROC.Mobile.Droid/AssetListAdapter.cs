/*
 * Binds a list of Asset objects to list rows that show product line, plant number, an animated
 * run-status bar and an animated fuel-level bar. GetView reuses or inflates a row, looks up its
 * widgets and stores the run and fuel widgets in fields. SetupRunStatusButton and
 * SetFuelStatusButton then read those fields, so they must run after the lookups within the same
 * GetCustomView call. Each bar is animated from 0 to its level over 1.5 seconds. Dispose drops the
 * asset list and disposes the four stored widgets of the last row built.
 */
using System;
using System.Collections.Generic;
using Android.Animation;
using Android.Content;
using Android.Text;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Fenvovex.ROC.Mobile.ProxyClasses;

namespace Fenvovex.ROC.Mobile.Droid
{
    public class AssetListAdapter : BaseAdapter
    {
        Android.App.Activity _context = null;
        List<Asset> _collectionViewModel = null;
        /// <summary>
        /// These four fields hold the widgets of the row most recently built by GetCustomView, and
        /// they are overwritten on every call; the setup methods read them, so they refer to the
        /// right row only during that call.
        /// </summary>
        ProgressBar _fuelProgressBar = null;
        ProgressBar _statusProgressBar = null;
        TextView _runStatusText = null;
        TextView _fuelStatusText = null;

        public List<Asset> CollectionViewModel
        {
            get { return _collectionViewModel; }
        }

        public AssetListAdapter(Android.App.Activity context, List<Asset> data)
        {
            _context = context;
            _collectionViewModel = data;
        }

        /// <summary>
        /// Returns the Asset itself for click handlers; a position outside the list throws, as the
        /// List indexer does.
        /// </summary>
        public Asset GetItemAtPosition(int position)
        {
            return _collectionViewModel[position];
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        /// <summary>
        /// The row id is the position itself.
        /// </summary>
        public override long GetItemId(int id)
        {
            return id;
        }

        public override int Count
        {
            get
            {
                // Reports zero rows once ClearViews has set the list to null.
                return _collectionViewModel != null ? _collectionViewModel.Count : 0;
            }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            return GetCustomView(position, convertView, parent);
        }

        private View GetCustomView(int position, View convertView, ViewGroup parent)
        {
            var item = _collectionViewModel[position];

            var inflater = LayoutInflater.From(_context);
            // A recycled row is reused as is; otherwise a new one is inflated without attaching,
            // because the ListView adds it to the parent itself.
            var view = convertView ?? inflater.Inflate(Resource.Layout.SiteAssetListItem, parent, false);

            var productLine = view.FindViewById<TextView>(Resource.Id.productLineText);
            productLine.Text = TranslationsHelper.ConvertProductLine(_context, item.Line);

            var plantNumber = view.FindViewById<TextView>(Resource.Id.plantNumberText);
            plantNumber.Text = item.PlantNumberNoAlias;

            _runStatusText = view.FindViewById<TextView>(Resource.Id.runStateData);
            _statusProgressBar = view.FindViewById<ProgressBar>(Resource.Id.progressBar);

            // Fuel tank rows hide the status container with Invisible, which keeps its layout
            // space, whereas Gone would remove it.
            if (item.Line == "Fuel Tank")
            {
                var statusLayout = view.FindViewById<LinearLayout>(Resource.Id.linearLayoutStatusContainer);
                statusLayout.Visibility = ViewStates.Invisible;
            }
            else
            {
                // Visibility is set back explicitly because a recycled row may come from a fuel
                // tank row that hid this container.
                view.FindViewById<LinearLayout>(Resource.Id.linearLayoutStatusContainer).Visibility = ViewStates.Visible;
            }

            _fuelStatusText = view.FindViewById<TextView>(Resource.Id.fuelStateData);
            _fuelProgressBar = view.FindViewById<ProgressBar>(Resource.Id.progressBarFuel);

            SetupRunStatusButton(item);
            SetFuelStatusButton(item);

            return view;
        }

        private void UpdateFuelProgressBar(int fuelStatusLevel)
        {
            // ObjectAnimator drives the bar's "progress" property from 0 up to the level, and the
            // decelerate interpolator slows it near the end.
            var progressAnimator = ObjectAnimator.OfInt(_fuelProgressBar, "progress", 0, fuelStatusLevel);
            progressAnimator.SetDuration(1500);
            progressAnimator.SetInterpolator(new DecelerateInterpolator());
            progressAnimator.Start();
        }

        private void UpdateProgressBar(int runStatusLevel)
        {
            var progressAnimator = ObjectAnimator.OfInt(_statusProgressBar, "progress", 0, runStatusLevel);
            progressAnimator.SetDuration(1500);
            progressAnimator.SetInterpolator(new DecelerateInterpolator());
            progressAnimator.Start();
        }

        private void SetupRunStatusButton(Asset item)
        {
            // Builds a two-paragraph HTML label with the translated status in bold, which
            // Html.FromHtml turns into styled text.
            var statusText = "<p>" + _context.GetString(Resource.String.myassets_list_runstatus) + ":</p><p><b> " + TranslationsHelper.ConvertRunStatus(_context, item.RunStatus) + "</b></p>";
            _runStatusText.TextFormatted = Html.FromHtml(statusText);

            // "On Load" and "Standby" fill the bar to 100, and Standby also turns it yellow; any
            // other status gives 0 and the red drawable, while "On Load" keeps whatever drawable
            // the bar already has.
            var runStatusLevel = (item.RunStatus == "On Load" || item.RunStatus == "Standby") ? 100 : 0;
            if (item.RunStatus == "Standby")
            {
                _statusProgressBar.ProgressDrawable = _context.Resources.GetDrawable(Resource.Drawable.progressBarYellow, null);
            }
            else if (item.RunStatus != "On Load")
            {
                _statusProgressBar.ProgressDrawable = _context.Resources.GetDrawable(Resource.Drawable.progressBarRed, null);
            }


            UpdateProgressBar(runStatusLevel);
        }

        private void SetFuelStatusButton(Asset item)
        {
            // A null FuelPercent hides both the fuel text and the bar, using Invisible so the
            // row's layout keeps its space.
            if (item.FuelPercent != null)
            {
                var checkedFuelPercent = item.FuelPercent.Value;
                var fuelLevelText = "<p>" + _context.GetString(Resource.String.myassets_list_fuellevel) + ":<br /><br /><b>" + checkedFuelPercent.ToString() + "%</b></p>";
                _fuelStatusText.TextFormatted = Html.FromHtml(fuelLevelText);
                _fuelStatusText.Visibility = ViewStates.Visible;
                _fuelProgressBar.Visibility = ViewStates.Visible;                

                var fuelStatusLevel = item.FuelPercent.Value;
                // 0 gives red, 1 to 39 gives yellow, and 40 or more keeps the current drawable;
                // for example, 25 turns the bar yellow and animates it to 25.
                if (item.FuelPercent.Value == 0)
                {
                    _fuelProgressBar.ProgressDrawable = _context.Resources.GetDrawable(Resource.Drawable.progressBarRed, null);
                }
                else if (item.FuelPercent.Value < 40)
                {
                    _fuelProgressBar.ProgressDrawable = _context.Resources.GetDrawable(Resource.Drawable.progressBarYellow, null);
                }

                UpdateFuelProgressBar(fuelStatusLevel);
            }
            else
            {
                _fuelStatusText.Visibility = ViewStates.Invisible;
                _fuelProgressBar.Visibility = ViewStates.Invisible;
            }
        }

        void ClearViews()
        {
            // Nulling the list makes Count report zero after disposal.
            _collectionViewModel = null;
            _fuelProgressBar?.Dispose();
            _statusProgressBar?.Dispose();
            _runStatusText?.Dispose();
            _fuelStatusText?.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            ClearViews();
            base.Dispose(disposing);
        }
    }
}
