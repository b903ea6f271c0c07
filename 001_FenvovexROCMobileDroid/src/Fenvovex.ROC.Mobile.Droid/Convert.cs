/*
 * Converts a typed value from one unit to another within a single section of the calculator. The
 * section is picked from the intent's type string. OnCreate finds the views, sets three flags for
 * the screen types that can take extra variables, picks the section and builds the unit spinners.
 * Choosing a from unit swaps the to spinner's list. Choosing a to entry, editing any of the five
 * text fields, or changing a gas-power spinner reruns PerformConversion. PerformConversion gathers
 * the extra inputs into a keyed dictionary and writes the calculator's result to the output.
 * SetupLayoutVisibility must run after every change of conversion, because it sets the flags and
 * fills the spinners that PerformConversion reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELRANIX.Sales;
using BELRANIX.Sales.Model;
using BELRANIX.Sales.Model.SalesMetric;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;

namespace Fenvovex.ROC.Mobile.Droid
{
	[Activity(NoHistory = false, Theme = "@style/Theme.Welcome")]
	public class Convert : AppBaseActivity
	{
		/// <summary>
		/// One calculator instance serves the whole screen: it supplies the sections in
		/// GetSelectedSection and does every conversion in PerformConversion.
		/// </summary>
		ConversionCalculator _calc = new ConversionCalculator();

		/// <summary>
		/// Set once by GetSelectedSection; SetupSpinners, the spinner handlers and every conversion
		/// read it.
		/// </summary>
		Section _selectedSection;
        /// <summary>
        /// The conversion the result is computed with. It is replaced whenever the from unit or the
        /// to entry changes, and its Variables array decides which extra inputs are shown and sent.
        /// </summary>
        Conversion _selectedConversion;

        string _conversionType;
		Spinner _toSpinner;
		Spinner _fromSpinner;

		TextView _resultUnitOutput;
		EditText _fromTextInput;
		TextView _resultValueOutput;

		/// <summary>
		/// Set once in OnCreate; each flag marks a screen type whose conversions may need
		/// variables, and chooses the panel and inputs PerformConversion uses.
		/// </summary>
		bool _isFuelQuantity;
		bool _isGasVolume;
		bool _isGasPower;

		EditText _fuelDensityInput;
		EditText _fuelLhvInput;

		LinearLayout _variablesFuelQuantity;
		LinearLayout _variableGasVolume;
		LinearLayout _variableGasPower;

		EditText _tempFromInput;
		EditText _tempToInput;

		Spinner _gasPower_frequencyInput;
		Spinner _gasPower_voltageInput;
		Spinner _gasPower_lhvInput;

		LinearLayout _quantities_fuelDensity_holder;
		LinearLayout _quantities_lhv_holder;

		/// <summary>
		/// Which fuel-quantity inputs the current conversion takes. SetupLayoutVisibility writes
		/// them and PerformConversion reads them, checking isBoth first, so the two single flags
		/// only count when it is false.
		/// </summary>
		bool _quantities_isFuelDensity;
		bool _quantities_isLhv;
		bool _quantities_isBoth;

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);

			// The caller must put this extra on the intent: the type flags, the section lookup and
			// the title trimming below all read it.
			_conversionType = Intent.GetStringExtra ("ConvertTypeString");
			SetContentView (Resource.Layout.Convert);

			//Output headers and final value result text view
			_resultUnitOutput = FindViewById<TextView>(Resource.Id.convert_result_unit_text);
			_fromTextInput = FindViewById<EditText>(Resource.Id.convert_from_text);
			_resultValueOutput = FindViewById<TextView> (Resource.Id.convert_result_text);

			// GetString returns the text for the current locale, so a flag is set only when the
			// extra equals that localized text exactly.
			_isFuelQuantity = _conversionType == GetString (Resource.String.power_convert_fuelquantites);
			_isGasVolume = _conversionType == GetString (Resource.String.power_convert_gasvolumes);
			_isGasPower = _conversionType == GetString (Resource.String.power_convert_gastopower);

			//Variables used in calculation input fields
			_fuelDensityInput = FindViewById<EditText>(Resource.Id.convert_fuel_density);
			_fuelLhvInput = FindViewById<EditText> (Resource.Id.convert_fuel_lhv);

			_tempFromInput = FindViewById<EditText>(Resource.Id.convert_temp_from);
			_tempToInput = FindViewById<EditText>(Resource.Id.convert_temp_to);

			_gasPower_frequencyInput = FindViewById<Spinner>(Resource.Id.convert_gasPower_frequency);
			_gasPower_voltageInput = FindViewById<Spinner>(Resource.Id.convert_gasPower_voltage);
			_gasPower_lhvInput = FindViewById<Spinner>(Resource.Id.convert_gasPower_fuel_lhv);

			_quantities_fuelDensity_holder = FindViewById<LinearLayout>(Resource.Id.quantities_fuelDensity_holder);
			_quantities_lhv_holder = FindViewById<LinearLayout>(Resource.Id.quantities_lhv_holder);

			//Events
			_fromTextInput.TextChanged += TextChangedOnInput;
			_tempFromInput.TextChanged += TextChangedOnInput;
			_tempToInput.TextChanged += TextChangedOnInput;
			_fuelDensityInput.TextChanged += TextChangedOnInput;
			_fuelLhvInput.TextChanged += TextChangedOnInput;


			// The section must be chosen before the spinners are built, because SetupSpinners
			// reads its units.
			GetSelectedSection ();
			SetupSpinners ();

			var navHelper = new NavigationHelper(this);

			// Trimmed only after the section lookup, which needs the full string; a 25-character
			// type becomes its first 18 characters plus "..", 20 in all.
			if(_conversionType.Length > 20)
			{
				_conversionType = _conversionType.Substring (0, 18) + "..";
			}
			
			// Both branches set the same back button; logged-in users also get the member
			// navigation bar.
			if(!UserInfo<UserInfo_Droid>.Instance.Preferences.isLoggedInRoute)
			{
				navHelper.SetUpBackButton(null, GetString(Resource.String.maintitle_convert), _conversionType);
			}
			else
			{
				navHelper.SetUpBackButton(null, GetString(Resource.String.maintitle_convert), _conversionType);
				navHelper.SetupLoggedInNav(FindViewById<LinearLayout>(Resource.Id.navLayout), MemberNavState.Discover);
			}
		}

		#region Setups
		void TextChangedOnInput (object sender, TextChangedEventArgs e)
		{
			PerformConversion ();
		}

		/// <summary>
		/// Fills the from spinner with every unit name of the section and the to spinner with the
		/// first unit's conversions, so the section needs at least one unit with at least one
		/// conversion.
		/// </summary>
		void SetupSpinners()
		{
			_toSpinner = FindViewById<Spinner> (Resource.Id.convert_result_spinner);
			_fromSpinner = FindViewById<Spinner> (Resource.Id.convert_fromvalue_spinner);

			var units = _selectedSection.Units;
			var unitsNameList = new List<string> ();

			foreach(var unit in units)
			{
				unitsNameList.Add (unit.Name);
			}

			var fromAdapter = new ArrayAdapter (this, Resource.Layout.SpinnerItemText, unitsNameList);
			_fromSpinner.ItemSelected += UpdateToSelectedSpinner; 
			_fromSpinner.Adapter = fromAdapter;

			_toSpinner.Adapter = new SpinnerConversionAdapter (this, units[0].Conversions.ToList());
			_toSpinner.ItemSelected += HandleToSpinnerClick;

			// Mirrors the to spinner's first entry, so the label and a usable conversion are in
			// place before any selection is made.
			_resultUnitOutput.Text = units [0].Conversions [0].To;
			_selectedConversion = units [0].Conversions [0];

            SetupLayoutVisibility();
		}

		void UpdateToVariableSpinners (object sender, AdapterView.ItemSelectedEventArgs e)
		{
			PerformConversion ();
		}

		/// <summary>
		/// Looks up the chosen unit by its displayed name; First throws when none matches, and the
		/// earliest unit wins if two share a name.
		/// </summary>
		void UpdateToSelectedSpinner (object sender, AdapterView.ItemSelectedEventArgs e)
		{
			Spinner spinner = (Spinner)sender;
			Unit fromUnitSelected = _selectedSection.Units.Where (f => f.Name == spinner.GetItemAtPosition (e.Position).ToString ()).First ();

			SpinnerConversionAdapter adapter = new SpinnerConversionAdapter (this, fromUnitSelected.Conversions.ToList ());
			// A new adapter starts at its first entry, so the label and _selectedConversion are
			// reset to that entry; this handler does not recompute the result itself.
			this._toSpinner.Adapter = adapter; //set to select 1st option auto

			_resultUnitOutput.Text = fromUnitSelected.Conversions [0].To;
			_selectedConversion = fromUnitSelected.Conversions [0];

            SetupLayoutVisibility();
		}

		void HandleToSpinnerClick (object sender, AdapterView.ItemSelectedEventArgs e)
		{
			Spinner spinner = (Spinner)sender;

			// A null entry leaves the previous conversion and label in place.
			if (((SpinnerConversionAdapter)spinner.Adapter) [e.Position] != null) {
				_resultUnitOutput.Text = ((SpinnerConversionAdapter)spinner.Adapter) [e.Position].To;
				_selectedConversion = ((SpinnerConversionAdapter)spinner.Adapter) [e.Position];
			}

            // Visibility runs first: it refreshes the fuel-quantity flags and fills the gas-power
            // spinners that PerformConversion then reads.
            SetupLayoutVisibility();
			PerformConversion ();
		}

		/// <summary>
		/// Hands the typed value and a dictionary keyed "a", "b", "c" to the calculator. Which keys
		/// are added follows the screen type, the conversion's variables and the flags set by
		/// SetupLayoutVisibility.
		/// </summary>
		void PerformConversion()
		{
			decimal fromInput = ParseInput (_fromTextInput.Text);
			Dictionary<string,decimal> variables = new Dictionary<string, decimal> ();

			//If the selected conversion has any variables we need to populate the dictionary
			if(_selectedConversion.Variables.Length != 0)
			{
				// For fuel quantity, "a" is the LHV field and "b" the density field; with none of
				// the three flags set, the dictionary stays empty.
				if(_isFuelQuantity)
				{
					if(_quantities_isBoth)
					{
						variables.Add ("a", ParseInput (_fuelLhvInput.Text));
						variables.Add ("b", ParseInput (_fuelDensityInput.Text));
					}
					else if(_quantities_isLhv)
					{
						variables.Add ("a", ParseInput (_fuelLhvInput.Text));
					}
					else if(_quantities_isFuelDensity)
					{
						variables.Add ("b", ParseInput (_fuelDensityInput.Text));
					}
				}
				else if (_isGasVolume) 
				{
					// For gas volume, the from temperature goes in as "a" and the to temperature
					// as "b".
					variables.Add ("a", ParseInput (_tempFromInput.Text));
					variables.Add ("b", ParseInput (_tempToInput.Text));
				}
				else if (_isGasPower) 
				{
                    // For gas power, each value is the stored Value behind the spinner's selected
                    // code, so these adapters must already be set by
                    // SetupConversionValuesForGasPower.
                    var frequencyValue = ((SpinnerAdapter)_gasPower_frequencyInput.Adapter).GetItemAtPosition(_gasPower_frequencyInput.SelectedItemPosition).Value;
                    var voltageValue = ((SpinnerAdapter)_gasPower_voltageInput.Adapter).GetItemAtPosition(_gasPower_voltageInput.SelectedItemPosition).Value;
                    var lhvValue = ((SpinnerAdapter)_gasPower_lhvInput.Adapter).GetItemAtPosition(_gasPower_lhvInput.SelectedItemPosition).Value;

					variables.Add ("a",frequencyValue);
					variables.Add ("b", voltageValue);
					variables.Add ("c",lhvValue);
				}
			}

			// Zero, negative and unparseable input skip the calculator and show "0".
			if(fromInput > 0  )
			{
				try
				{
					decimal convertResult = _calc.Convert (fromInput, _selectedSection, _selectedConversion, variables);
					// Two decimals with a point and a trailing space in any locale; 3.14159 shows
					// as "3.14 ".
					_resultValueOutput.Text = string.Format (System.Globalization.CultureInfo.InvariantCulture, "{0:0.00} ", convertResult);
				}
				catch (Exception)
				{
					// Any exception thrown by the calculator shows "NaN" instead of a number.
					_resultValueOutput.Text = "NaN";
				}
			}
			else 
			{
				_resultValueOutput.Text = "0";
			}
		}

		// what a number field holds, as its keyboard types it (a point for decimals); 0 while it holds no number yet
		static decimal ParseInput(string text)
		{
			decimal value;
			// NumberStyles.Number also accepts a sign and comma group separators, so "1,234.5"
			// gives 1234.5.
			decimal.TryParse(text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out value);
			return value;
		}

		/// <summary>
		/// Each variables panel is shown only on its own screen type, and only when the current
		/// conversion takes variables.
		/// </summary>
		void SetupLayoutVisibility()
		{
			_variablesFuelQuantity = FindViewById<LinearLayout> (Resource.Id.convert_layout_fuelqty_additional);
			_variableGasVolume = FindViewById<LinearLayout> (Resource.Id.convert_layout_gasvol_additional);
			_variableGasPower = FindViewById<LinearLayout> (Resource.Id.convert_layout_gaspower_additional);

			_variablesFuelQuantity.Visibility = _isFuelQuantity && _selectedConversion.Variables.Length != 0 ? ViewStates.Visible : ViewStates.Gone;
			_variableGasVolume.Visibility = _isGasVolume && _selectedConversion.Variables.Length != 0 ? ViewStates.Visible : ViewStates.Gone;
			_variableGasPower.Visibility = _isGasPower && _selectedConversion.Variables.Length != 0 ? ViewStates.Visible : ViewStates.Gone;

			// The gas-power spinners are filled on the first call only.
			if(_isGasPower)
                SetupConversionValuesForGasPower();

			if(_isFuelQuantity)
			{
				_quantities_lhv_holder.Visibility = ViewStates.Gone;
				_quantities_fuelDensity_holder.Visibility = ViewStates.Gone;
				// A single variable shows just its holder, "a" for LHV and "b" for density. Any
				// other count, zero included, shows both and sets isBoth; with zero the whole
				// panel is already gone and PerformConversion adds nothing.
				if (_selectedConversion.Variables.Count () == 1) {
					_quantities_isBoth = false;
					_quantities_isLhv = _selectedConversion.Variables [0] == "a";
					_quantities_isFuelDensity = _selectedConversion.Variables [0] == "b";
					_quantities_lhv_holder.Visibility = (_quantities_isLhv) ? ViewStates.Visible : ViewStates.Gone;
					_quantities_fuelDensity_holder.Visibility = (_quantities_isFuelDensity) ? ViewStates.Visible : ViewStates.Gone;
				} else {
					_quantities_lhv_holder.Visibility = ViewStates.Visible;
					_quantities_fuelDensity_holder.Visibility = ViewStates.Visible;		
					_quantities_isBoth = true;
				}
			}
		}

		void SetupConversionValuesForGasPower()
		{
			// once: a new unit keeps the chosen values and adds no handlers
			if (_gasPower_frequencyInput.Adapter != null)
				return;

			// Each variable is found by its exact name in the section, and First throws if the
			// section lacks it. Changing any of these spinners recomputes the result.
			Variable frequencyVar = _selectedSection.Variables.Where (f => f.Name == "Frequency").First ();
            _gasPower_frequencyInput.Adapter = new SpinnerAdapter (this, frequencyVar.ValueCodes.ToList());
			_gasPower_frequencyInput.ItemSelected += UpdateToVariableSpinners; 

			Variable voltageVar = _selectedSection.Variables.Where (f => f.Name == "Voltage Type").First ();
			_gasPower_voltageInput.Adapter = new SpinnerAdapter (this, voltageVar.ValueCodes.ToList());
			_gasPower_voltageInput.ItemSelected += UpdateToVariableSpinners; 

			Variable lhvVar = _selectedSection.Variables.Where (f => f.Name == "LHV").First ();
			_gasPower_lhvInput.Adapter = new SpinnerAdapter (this, lhvVar.ValueCodes.ToList());
			_gasPower_lhvInput.ItemSelected += UpdateToVariableSpinners;
		}
		#endregion

		/// <summary>
		/// Maps the screen type to a fixed index into the calculator's sections, so GetSections
		/// must return at least nine of them in this order. A type that matches none of the strings
		/// leaves the section unset.
		/// </summary>
		void GetSelectedSection()
		{
			var calcSections = _calc.GetSections ();

			if(_conversionType == GetString(Resource.String.power_convert_exhaust))
			{
				_selectedSection = calcSections [5];
			}
			else if(_conversionType == GetString(Resource.String.power_convert_fuelquantites))
			{
				_selectedSection = calcSections [0];
			}
			else if(_conversionType == GetString(Resource.String.power_convert_gaspressures))
			{
				_selectedSection = calcSections [8];
			}
			else if(_conversionType == GetString(Resource.String.power_convert_gasvolumes))
			{
				_selectedSection = calcSections [7];
			}
			else if(_conversionType == GetString(Resource.String.power_convert_heatandenergy))
			{
				_selectedSection = calcSections [1];
			}
			else if(_conversionType == GetString(Resource.String.power_convert_liquidfuel))
			{
				_selectedSection = calcSections [4];
			}
			else if(_conversionType == GetString(Resource.String.power_convert_gastopower))
			{
				_selectedSection = calcSections [2];
			}
			else if(_conversionType == GetString(Resource.String.power_convert_temperature))
			{
				_selectedSection = calcSections [3];
			}
			else if(_conversionType == GetString(Resource.String.power_convert_flowrate))
			{
				_selectedSection = calcSections [6];
			}
		}
	}
}
