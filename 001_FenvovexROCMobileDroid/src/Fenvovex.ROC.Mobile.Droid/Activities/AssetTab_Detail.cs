/*
 * Shows one asset's latest readings in a fragment tab and lets the user rename the asset with an
 * alias. The asset arrives either through the constructor or, after the fragment is recreated,
 * through its plant number saved in the instance state and fetched again from the repository.
 * OnCreateView binds every label and its holder row. PopulateItems then fills each row from the
 * asset's Details list by exact label match and hides rows whose label is absent. SetupButtons
 * must run after the views are bound, since it hooks the alias button that EditAssetAlias toggles
 * between edit and save modes.
 */
using System;
using System.Threading.Tasks;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Support.V4.App;
using Android.Widget;
using Android.Content;
using Android.Views;

namespace Fenvovex.ROC.Mobile.Droid
{
    /// <summary>
    /// Holds the asset and every bound view as fields, so every method below that touches a view
    /// needs OnCreateView to have run first.
    /// </summary>
    public class AssetTab_Detail : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// Bundle key under which the plant number is saved and later read back; the save and
        /// restore paths both read this one field, so they always agree.
        /// </summary>
        string _storageKeyName = "assetid";

        /// <summary>
        /// Null when the fragment is built through the parameterless constructor, until
        /// PopulateAssetDetails loads it; the fill steps dereference it without checks, so callers
        /// test it first.
        /// </summary>
        Asset _theAsset;

        TextView _lastupdated;
        TextView _plantNumberHeading;
        EditText _aliasEditInput;
        TextView _editAlias;
        /// <summary>
        /// True while the alias input is shown in place of the heading; it decides whether the next
        /// tap of the alias button enters edit mode or saves.
        /// </summary>
        bool _isEditingAlias;

        /// <summary>
        /// Value labels, one per reading; each pairs with a holder row below that is collapsed when
        /// the reading is missing.
        /// </summary>
        TextView _runHours;
        TextView _internalFuel;
        TextView _externalFuel;
        TextView _hoursToRefuel;
        TextView _hoursToRefuelConfidence;
        TextView _outputFrequency;
        TextView _outputVoltage;
        TextView _activePower;
        TextView _powerFactor;
        TextView _liquidSetPoint;
        TextView _liquidLeavingTemp;
        TextView _liquidReturningTemp;
        TextView _dischargeairpressure;
        TextView _defTankLevel;
        TextView _defTankTemp;
        TextView _dewPoint;
        TextView _dieselExhaustFluidLevelPercent;
        TextView _dryerPressure;
        TextView _inletWaterFlow;
        TextView _inletWaterTemp;
        TextView _outletWaterTemp;
        TextView _maxTempSwitchPos;
        TextView _wetBulbAmbientTemp;
        TextView _totalFanKw;

        /// <summary>
        /// Row containers shown or collapsed as a unit, so a missing reading takes no space in the
        /// layout instead of leaving a blank label.
        /// </summary>
        RelativeLayout _runHoursLayout;
        RelativeLayout _internalFuelHolder;
        RelativeLayout _externalFuelHolder;
        RelativeLayout _hoursToRefuelHolder;
        RelativeLayout _hoursToRefuelConfidenceHolder;
        RelativeLayout _outputFrequencyHolder;
        RelativeLayout _outputVoltageHolder;
        RelativeLayout _activePowerHolder;
        RelativeLayout _powerFactorHolder;
        RelativeLayout _liquidSetPointHolder;
        RelativeLayout _liquidLeavingTempHolder;
        RelativeLayout _liquidReturningTempHolder;
        RelativeLayout _dischargeairpressureHolder;
        RelativeLayout _defTankLevelHolder;
        RelativeLayout _defTankTempHolder;
        RelativeLayout _dewPointHolder;
        RelativeLayout _dieselExhaustFluidLevelPercentHolder;
        RelativeLayout _dryerPressureHolder;
        RelativeLayout _inletWaterFlowHolder;
        RelativeLayout _inletWaterTempHolder;
        RelativeLayout _outletWaterTempHolder;
        RelativeLayout _maxTempSwitchPosHolder;
        RelativeLayout _wetBulbAmbientTempHolder;
        RelativeLayout _totalFanKwHolder;

        /// <summary>
        /// Android recreates fragments through a public parameterless constructor, which is why the
        /// asset must also be recoverable from saved state and not only from the other constructor.
        /// </summary>
        public AssetTab_Detail() {}

        /// <summary>
        /// Used when the caller already holds the asset; OnCreateView then fills the view straight
        /// away without going through the repository.
        /// </summary>
        public AssetTab_Detail( Asset theAsset )
        {
            this._theAsset = theAsset;
        }

        /// <summary>
        /// Saves the plant number without its alias, which is the value later passed to
        /// GetAssetById, so a renamed asset is still found after recreation.
        /// </summary>
        public override void OnSaveInstanceState( Bundle outState )
        {
            if ( this._theAsset != null )
            {
                outState.PutString( this._storageKeyName, this._theAsset.PlantNumberNoAlias );
                base.OnSaveInstanceState( outState );
            }
        }

        public override View OnCreateView( LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState )
        {
            // Inflated with attachToRoot false because the fragment manager attaches the returned
            // view itself.
            var view = inflater.Inflate( Resource.Layout.AssetTab_Detail, container, false );

            this._plantNumberHeading = view.FindViewById<TextView>( Resource.Id.assetDetail_plantNumberHeading );
            this._lastupdated = view.FindViewById<TextView>( Resource.Id.AssetDetail_lastupdated );

            this._editAlias = view.FindViewById<TextView>( Resource.Id.assetDetail_editAlias );
            this._aliasEditInput = view.FindViewById<EditText>( Resource.Id.assetDetail_aliasEditInput );

            this._runHours = view.FindViewById<TextView>( Resource.Id.assetDetail_runhours );
            this._internalFuel = view.FindViewById<TextView>( Resource.Id.assetDetail_internalFuel );
            this._externalFuel = view.FindViewById<TextView>( Resource.Id.assetDetail_externalFuel );
            this._hoursToRefuel = view.FindViewById<TextView>( Resource.Id.assetDetail_hoursToRefuel );
            this._hoursToRefuelConfidence = view.FindViewById<TextView>( Resource.Id.assetDetail_hoursToRefuelConfidence );
            this._outputFrequency = view.FindViewById<TextView>( Resource.Id.assetDetail_outputFrequency );
            this._outputVoltage = view.FindViewById<TextView>( Resource.Id.assetDetail_outputVoltage );
            this._activePower = view.FindViewById<TextView>( Resource.Id.assetDetail_activePower );
            this._powerFactor = view.FindViewById<TextView>( Resource.Id.assetDetail_powerFactor );
            this._liquidSetPoint = view.FindViewById<TextView>( Resource.Id.assetDetail_liquidSetPoint );
            this._liquidLeavingTemp = view.FindViewById<TextView>( Resource.Id.assetDetail_liquidLeavingTemp );
            this._liquidReturningTemp = view.FindViewById<TextView>( Resource.Id.assetDetail_liquidReturningTemp );
            this._dischargeairpressure = view.FindViewById<TextView>( Resource.Id.assetDetail_dischargeairpressure );
            this._defTankLevel = view.FindViewById<TextView>( Resource.Id.assetDetail_defTankLevel );

            this._defTankTemp = view.FindViewById<TextView>( Resource.Id.assetDetail_defTankTemp );
            this._dewPoint = view.FindViewById<TextView>( Resource.Id.assetDetail_dewPoint );
            this._dieselExhaustFluidLevelPercent = view.FindViewById<TextView>( Resource.Id.assetDetail_dieselExhaustFluidLevelPercent );
            this._dryerPressure = view.FindViewById<TextView>( Resource.Id.assetDetail_dryerPressure );
            this._inletWaterFlow = view.FindViewById<TextView>( Resource.Id.assetDetail_inletWaterFlow );
            this._inletWaterTemp = view.FindViewById<TextView>( Resource.Id.assetDetail_inletWaterTemp );
            this._outletWaterTemp = view.FindViewById<TextView>( Resource.Id.assetDetail_outletWaterTemp );
            this._maxTempSwitchPos = view.FindViewById<TextView>( Resource.Id.assetDetail_maxTempSwitchPos );
            this._wetBulbAmbientTemp = view.FindViewById<TextView>( Resource.Id.assetDetail_wetBulbAmbientTemp );
            this._totalFanKw = view.FindViewById<TextView>( Resource.Id.assetDetail_totalFanKw );

            this._runHoursLayout = view.FindViewById<RelativeLayout>( Resource.Id.assetDetail_runhoursHolder );
            this._internalFuelHolder = view.FindViewById<RelativeLayout>( Resource.Id.assetDetail_internalFuelHolder );
            this._externalFuelHolder = view.FindViewById<RelativeLayout>( Resource.Id.assetDetail_externalFuelHolder );
            this._hoursToRefuelHolder = view.FindViewById<RelativeLayout>( Resource.Id.assetDetail_hoursToRefuelHolder );
            this._hoursToRefuelConfidenceHolder = view.FindViewById<RelativeLayout>( Resource.Id.assetDetail_hoursToRefuelConfidenceHolder );
            this._outputFrequencyHolder = view.FindViewById<RelativeLayout>( Resource.Id.assetDetail_outputFrequencyHolder );
            this._outputVoltageHolder = view.FindViewById<RelativeLayout>( Resource.Id.assetDetail_outputVoltageHolder );
            this._activePowerHolder = view.FindViewById<RelativeLayout>( Resource.Id.assetDetail_activePowerHolder );
            this._powerFactorHolder = view.FindViewById<RelativeLayout>( Resource.Id.assetDetail_powerFactorHolder );
            this._liquidSetPointHolder = view.FindViewById<RelativeLayout>( Resource.Id.assetDetail_liquidSetPointHolder );
            this._liquidLeavingTempHolder = view.FindViewById<RelativeLayout>( Resource.Id.assetDetail_liquidLeavingTempHolder );
            this._liquidReturningTempHolder = view.FindViewById<RelativeLayout>( Resource.Id.assetDetail_liquidReturningTempHolder );
            this._dischargeairpressureHolder = view.FindViewById<RelativeLayout>( Resource.Id.assetDetail_dischargeairpressureHolder );
            this._defTankLevelHolder = view.FindViewById<RelativeLayout>( Resource.Id.assetDetail_defTankLevelHolder );

            this._defTankTempHolder = view.FindViewById<RelativeLayout>( Resource.Id.assetDetail_defTankTempHolder );
            this._dewPointHolder = view.FindViewById<RelativeLayout>( Resource.Id.assetDetail_dewPointHolder );
            this._dieselExhaustFluidLevelPercentHolder = view.FindViewById<RelativeLayout>( Resource.Id.assetDetail_dieselExhaustFluidLevelPercentHolder );
            this._dryerPressureHolder = view.FindViewById<RelativeLayout>( Resource.Id.assetDetail_dryerPressureHolder );
            this._inletWaterFlowHolder = view.FindViewById<RelativeLayout>( Resource.Id.assetDetail_inletWaterFlowHolder );
            this._inletWaterTempHolder = view.FindViewById<RelativeLayout>( Resource.Id.assetDetail_inletWaterTempHolder );
            this._outletWaterTempHolder = view.FindViewById<RelativeLayout>( Resource.Id.assetDetail_outletWaterTempHolder );
            this._maxTempSwitchPosHolder = view.FindViewById<RelativeLayout>( Resource.Id.assetDetail_maxTempSwitchPosHolder );
            this._wetBulbAmbientTempHolder = view.FindViewById<RelativeLayout>( Resource.Id.assetDetail_wetBulbAmbientTempHolder );
            this._totalFanKwHolder = view.FindViewById<RelativeLayout>( Resource.Id.assetDetail_totalFanKwHolder );
            // The alias input starts hidden so only the heading shows until the edit button is
            // tapped.
            this._aliasEditInput.Visibility = ViewStates.Gone;

            // Only a recreated fragment that has no asset reloads; a fragment built with an asset
            // ignores the saved bundle. The returned task is not awaited, so OnCreateView usually
            // returns before the asset arrives.
            if ( savedInstanceState != null && this._theAsset == null )
            {
                String assetName = savedInstanceState.GetString( this._storageKeyName );
                this.PopulateAssetDetails( assetName );
            }

            // Reached with an asset when it came through the constructor or the load finished
            // synchronously. A fragment's View stays null until OnCreateView returns, so in that
            // case the fill inside PopulateAssetDetails is skipped. The fill and the click hookup
            // therefore run in only one of the two places.
            if ( this._theAsset != null )
            {
                PopulateItems();
                SetupButtons();
            }

            return view;
        }

        /// <summary>
        /// Loads the asset by plant number and fills the view if the view still exists; a null or
        /// empty name loads nothing and leaves the fragment blank. The result is always true and
        /// says nothing about whether the load found an asset.
        /// </summary>
        async Task<bool> PopulateAssetDetails( String assetName )
        {
            if ( !string.IsNullOrEmpty( assetName ) )
            {
                AssetRepository repo = new AssetRepository();
                // The temperature settings come from the user's MetricUnit preference and are
                // passed to the repository with the lookup.
                var tempSettings = StringHelpers.ComputeTempScale( UserInfo<UserInfo_Droid>.Instance.Preferences.MetricUnit );

                this._theAsset = await repo.GetAssetById( UserInfo<UserInfo_Droid>.Instance.AUTH_TOKEN, assetName, tempSettings, false );
                // loaded after OnCreateView returned: fill the view now
                if ( this._theAsset != null && this.View != null )
                {
                    PopulateItems();
                    SetupButtons();
                }
            }
            return true;
        }

        /// <summary>
        /// Each call adds another handler to the same click event, so it must run once per view;
        /// OnCreateView and PopulateAssetDetails are arranged so only one of them reaches it.
        /// </summary>
        void SetupButtons()
        {
            this._editAlias.Click += this.EditAssetAlias;
        }

        /// <summary>
        /// Each tap of the alias button switches mode. In edit mode a non-empty entry is saved and
        /// the heading returns; an empty entry leaves the fragment in edit mode with nothing
        /// changed.
        /// </summary>
        void EditAssetAlias( Object sender, EventArgs e )
        {
            if ( this._isEditingAlias )
            {
                if ( !string.IsNullOrEmpty( this._aliasEditInput.Text ) )
                {
                    AssetRepository repo = new AssetRepository();
                    // The alias is stored through the repository by the asset's Id, while the
                    // heading below is set from the local text, so the new name shows at once
                    // without reloading the asset.
                    repo.SetAliasForAsset( this._theAsset.Id, this._aliasEditInput.Text );

                    this._plantNumberHeading.Text = this._aliasEditInput.Text;
                    // The button caption goes back to the edit label so the next tap enters edit
                    // mode again.
                    this._editAlias.Text = this.GetString( Resource.String.lbl_edit_alias );

                    this._plantNumberHeading.Visibility = ViewStates.Visible;
                    this._aliasEditInput.Visibility = ViewStates.Gone;
                    this._isEditingAlias = false;
                    // Hides the soft keyboard that was opened for typing the alias, now that the
                    // input is gone.
                    LayoutHelper.HideKeyboard( this.Activity );
                }
            }
            else
            {
                // Entering edit mode only swaps visibility and the caption; the input keeps
                // whatever text it last held.
                this._isEditingAlias = true;
                this._editAlias.Text = GetString( Resource.String.lbl_edit_aliasSave );

                this._plantNumberHeading.Visibility = ViewStates.Gone;
                this._aliasEditInput.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Swaps every "Fuel Level" phrase in the status text for the localized label and leaves
        /// the rest as it is; for example "Fuel Level 40%" becomes the localized label followed by
        /// " 40%". A null input throws, but PopulateItems passes only a found detail's Value.
        /// </summary>
        string ConvertInternalFuelStatus( string inputText )
        {
            return inputText.Replace( "Fuel Level", this.Context.GetString( Resource.String.lbl_internalFuelLevel ) );
        }

        /// <summary>
        /// Applies the same replacement as the internal status, using the same label resource, then
        /// swaps "Irrelevant" for its localized string; text containing neither phrase is returned
        /// unchanged.
        /// </summary>
        string ConvertExternalFuelStatus( string inputText )
        {
            return inputText
                .Replace( "Fuel Level", this.Context.GetString( Resource.String.lbl_internalFuelLevel ) )
                .Replace( "Irrelevant", this.Context.GetString( Resource.String.Irrelevant ) );
        }

        /// <summary>
        /// Every reading follows one pattern: the holder is visible if any detail has exactly that
        /// label, compared case-sensitively, and the text is that detail's Value or an empty
        /// string. Single throws if two details share a label, so Details must hold each label at
        /// most once.
        /// </summary>
        void PopulateItems()
        {
            this._plantNumberHeading.Text = this._theAsset.PlantNumber;
            // The timestamp is the device clock at the moment the view is filled, not a time taken
            // from the asset. The format gives the day, the abbreviated month, a four-digit year
            // and 24-hour time.
            this._lastupdated.Text = GetString( Resource.String.assetdetail_overview_lastupdated ) + " " + DateTime.Now.ToString( "dd MMM yyyy HH:mm:ss" );

            // Run Hours shows the pattern used by every row below: visibility first, then the text
            // from the same label lookup.
            this._runHoursLayout.Visibility = this._theAsset.Details.Where( e => e.Label == "Run Hours" ).Any() ? ViewStates.Visible : ViewStates.Gone;
            this._runHours.Text = this._theAsset.Details.Where( e => e.Label == "Run Hours" ).Any() ? this._theAsset.Details.Where( e => e.Label == "Run Hours" ).Single().Value : "";

            this._internalFuelHolder.Visibility = this._theAsset.Details.Where( e => e.Label == "Internal Fuel Status" ).Any() ? ViewStates.Visible : ViewStates.Gone;
            // Internal fuel status goes through ConvertInternalFuelStatus before display, unlike
            // the plain readings.
            this._internalFuel.Text = this._theAsset.Details.Where( e => e.Label == "Internal Fuel Status" ).Any() ? this.ConvertInternalFuelStatus( this._theAsset.Details.Where( e => e.Label == "Internal Fuel Status" ).Single().Value ) : "";

            this._externalFuelHolder.Visibility = this._theAsset.Details.Where( e => e.Label == "External Fuel Status" ).Any() ? ViewStates.Visible : ViewStates.Gone;
            // External fuel status uses its own converter, which also localizes "Irrelevant".
            this._externalFuel.Text = this._theAsset.Details.Where( e => e.Label == "External Fuel Status" ).Any() ? this.ConvertExternalFuelStatus( this._theAsset.Details.Where( e => e.Label == "External Fuel Status" ).Single().Value ) : "";

            this._hoursToRefuelHolder.Visibility = this._theAsset.Details.Where( e => e.Label == "Hours to Refuel" ).Any() ? ViewStates.Visible : ViewStates.Gone;
            // Hours to Refuel and its confidence are separate details, so either row can show
            // without the other.
            this._hoursToRefuel.Text = this._theAsset.Details.Where( e => e.Label == "Hours to Refuel" ).Any() ? this._theAsset.Details.Where( e => e.Label == "Hours to Refuel" ).Single().Value : "";

            this._hoursToRefuelConfidenceHolder.Visibility = this._theAsset.Details.Where( e => e.Label == "Hours to Refuel Confidence" ).Any() ? ViewStates.Visible : ViewStates.Gone;
            this._hoursToRefuelConfidence.Text = this._theAsset.Details.Where( e => e.Label == "Hours to Refuel Confidence" ).Any() ? this._theAsset.Details.Where( e => e.Label == "Hours to Refuel Confidence" ).Single().Value : "";

            this._outputFrequencyHolder.Visibility = this._theAsset.Details.Where( e => e.Label == "Output Frequency" ).Any() ? ViewStates.Visible : ViewStates.Gone;
            this._outputFrequency.Text = this._theAsset.Details.Where( e => e.Label == "Output Frequency" ).Any() ? this._theAsset.Details.Where( e => e.Label == "Output Frequency" ).Single().Value : "";

            this._outputVoltageHolder.Visibility = this._theAsset.Details.Where( e => e.Label == "Output Voltage" ).Any() ? ViewStates.Visible : ViewStates.Gone;
            this._outputVoltage.Text = this._theAsset.Details.Where( e => e.Label == "Output Voltage" ).Any() ? this._theAsset.Details.Where( e => e.Label == "Output Voltage" ).Single().Value : "";

            this._activePowerHolder.Visibility = this._theAsset.Details.Where( e => e.Label == "Active Power" ).Any() ? ViewStates.Visible : ViewStates.Gone;
            this._activePower.Text = this._theAsset.Details.Where( e => e.Label == "Active Power" ).Any() ? this._theAsset.Details.Where( e => e.Label == "Active Power" ).Single().Value : "";

            this._powerFactorHolder.Visibility = this._theAsset.Details.Where( e => e.Label == "Power Factor" ).Any() ? ViewStates.Visible : ViewStates.Gone;
            this._powerFactor.Text = this._theAsset.Details.Where( e => e.Label == "Power Factor" ).Any() ? this._theAsset.Details.Where( e => e.Label == "Power Factor" ).Single().Value : "";

            // Chiller readings, setpoint and average leaving and returned liquid temperatures, are
            // matched on their full detail labels, including the "Avg." prefix.
            this._liquidSetPointHolder.Visibility = this._theAsset.Details.Where( e => e.Label == "Leaving Chilled Liquid Setpoint" ).Any() ? ViewStates.Visible : ViewStates.Gone;
            this._liquidSetPoint.Text = this._theAsset.Details.Where( e => e.Label == "Leaving Chilled Liquid Setpoint" ).Any() ? this._theAsset.Details.Where( e => e.Label == "Leaving Chilled Liquid Setpoint" ).Single().Value : "";

            this._liquidLeavingTempHolder.Visibility = this._theAsset.Details.Where( e => e.Label == "Avg. Leaving Liquid Temp" ).Any() ? ViewStates.Visible : ViewStates.Gone;
            this._liquidLeavingTemp.Text = this._theAsset.Details.Where( e => e.Label == "Avg. Leaving Liquid Temp" ).Any() ? this._theAsset.Details.Where( e => e.Label == "Avg. Leaving Liquid Temp" ).Single().Value : "";

            this._liquidReturningTempHolder.Visibility = this._theAsset.Details.Where( e => e.Label == "Avg. Returned Liquid Temp" ).Any() ? ViewStates.Visible : ViewStates.Gone;
            this._liquidReturningTemp.Text = this._theAsset.Details.Where( e => e.Label == "Avg. Returned Liquid Temp" ).Any() ? this._theAsset.Details.Where( e => e.Label == "Avg. Returned Liquid Temp" ).Single().Value : "";

            this._dischargeairpressureHolder.Visibility = this._theAsset.Details.Where( e => e.Label == "Discharge Air Pressure" ).Any() ? ViewStates.Visible : ViewStates.Gone;
            this._dischargeairpressure.Text = this._theAsset.Details.Where( e => e.Label == "Discharge Air Pressure" ).Any() ? this._theAsset.Details.Where( e => e.Label == "Discharge Air Pressure" ).Single().Value : "";

            // DEF tank level and temperature are independent lookups; an asset reporting one still
            // hides the other row.
            this._defTankLevelHolder.Visibility = this._theAsset.Details.Where( e => e.Label == "DEF Tank Level" ).Any() ? ViewStates.Visible : ViewStates.Gone;
            this._defTankLevel.Text = this._theAsset.Details.Where( e => e.Label == "DEF Tank Level" ).Any() ? this._theAsset.Details.Where( e => e.Label == "DEF Tank Level" ).Single().Value : "";

            this._defTankTempHolder.Visibility = this._theAsset.Details.Where( e => e.Label == "DEF Tank Temp" ).Any() ? ViewStates.Visible : ViewStates.Gone;
            this._defTankTemp.Text = this._theAsset.Details.Where( e => e.Label == "DEF Tank Temp" ).Any() ? this._theAsset.Details.Where( e => e.Label == "DEF Tank Temp" ).Single().Value : "";

            // This row's fields are named for a percentage, but it matches the label "Diesel
            // Exhaust Fluid Level" and shows the Value as given.
            this._dieselExhaustFluidLevelPercentHolder.Visibility = this._theAsset.Details.Where( e => e.Label == "Diesel Exhaust Fluid Level" ).Any() ? ViewStates.Visible : ViewStates.Gone;
            this._dieselExhaustFluidLevelPercent.Text = this._theAsset.Details.Where( e => e.Label == "Diesel Exhaust Fluid Level" ).Any() ? this._theAsset.Details.Where( e => e.Label == "Diesel Exhaust Fluid Level" ).Single().Value : "";

            this._dewPointHolder.Visibility = this._theAsset.Details.Where( e => e.Label == "Dew Point" ).Any() ? ViewStates.Visible : ViewStates.Gone;
            this._dewPoint.Text = this._theAsset.Details.Where( e => e.Label == "Dew Point" ).Any() ? this._theAsset.Details.Where( e => e.Label == "Dew Point" ).Single().Value : "";

            // Dryer pressure, water flow and water temperatures use the plain pattern with no text
            // conversion.
            this._dryerPressureHolder.Visibility = this._theAsset.Details.Where( e => e.Label == "Dryer Pressure" ).Any() ? ViewStates.Visible : ViewStates.Gone;
            this._dryerPressure.Text = this._theAsset.Details.Where( e => e.Label == "Dryer Pressure" ).Any() ? this._theAsset.Details.Where( e => e.Label == "Dryer Pressure" ).Single().Value : "";

            this._inletWaterFlowHolder.Visibility = this._theAsset.Details.Where( e => e.Label == "Inlet Water Flow" ).Any() ? ViewStates.Visible : ViewStates.Gone;
            this._inletWaterFlow.Text = this._theAsset.Details.Where( e => e.Label == "Inlet Water Flow" ).Any() ? this._theAsset.Details.Where( e => e.Label == "Inlet Water Flow" ).Single().Value : "";

            this._inletWaterTempHolder.Visibility = this._theAsset.Details.Where( e => e.Label == "Inlet Water Temp" ).Any() ? ViewStates.Visible : ViewStates.Gone;
            this._inletWaterTemp.Text = this._theAsset.Details.Where( e => e.Label == "Inlet Water Temp" ).Any() ? this._theAsset.Details.Where( e => e.Label == "Inlet Water Temp" ).Single().Value : "";

            this._outletWaterTempHolder.Visibility = this._theAsset.Details.Where( e => e.Label == "Outlet Water Temp" ).Any() ? ViewStates.Visible : ViewStates.Gone;
            this._outletWaterTemp.Text = this._theAsset.Details.Where( e => e.Label == "Outlet Water Temp" ).Any() ? this._theAsset.Details.Where( e => e.Label == "Outlet Water Temp" ).Single().Value : "";

            this._maxTempSwitchPosHolder.Visibility = this._theAsset.Details.Where( e => e.Label == "Max Temp Switch Position" ).Any() ? ViewStates.Visible : ViewStates.Gone;
            this._maxTempSwitchPos.Text = this._theAsset.Details.Where( e => e.Label == "Max Temp Switch Position" ).Any() ? this._theAsset.Details.Where( e => e.Label == "Max Temp Switch Position" ).Single().Value : "";

            // Each row is set independently, so the order of these statements has no effect on
            // which rows show or what they display.
            this._totalFanKwHolder.Visibility = this._theAsset.Details.Where( e => e.Label == "Total Fan Kilowatts" ).Any() ? ViewStates.Visible : ViewStates.Gone;
            this._totalFanKw.Text = this._theAsset.Details.Where( e => e.Label == "Total Fan Kilowatts" ).Any() ? this._theAsset.Details.Where( e => e.Label == "Total Fan Kilowatts" ).Single().Value : "";

            this._wetBulbAmbientTempHolder.Visibility = this._theAsset.Details.Where( e => e.Label == "Wet Bulb Ambient Temp" ).Any() ? ViewStates.Visible : ViewStates.Gone;
            this._wetBulbAmbientTemp.Text = this._theAsset.Details.Where( e => e.Label == "Wet Bulb Ambient Temp" ).Any() ? this._theAsset.Details.Where( e => e.Label == "Wet Bulb Ambient Temp" ).Single().Value : "";
        }
    }
}
