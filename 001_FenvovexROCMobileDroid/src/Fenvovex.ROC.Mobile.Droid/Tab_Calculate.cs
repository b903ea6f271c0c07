/*
 * Computes the current drawn for a given power and voltage on a single- or three-phase supply, and
 * shows the result with an explanatory sentence. OnCreateView looks up the views and then wires
 * the handlers, so the fields are set before any event can fire. Each button click first updates
 * the shared phase, power-factor or unit fields, then calls PerformCalculation. Typing in either
 * input also reruns it, so the output always reflects the current selections and text.
 */
using System;
using System.Text;
using System.Globalization;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Fenvovex.ROC.Mobile.Droid
{
    public class Tab_Calculate : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// These are assigned in OnCreateView and stay null until it has run, so SetupEvents must
        /// not be called earlier.
        /// </summary>
        Button _phase1Button, _phase3Button, _kVaButton, _kwButton;
        EditText _powerInput, _voltageInput;
        TextView _calcOutput, _infoOutput;

        /// <summary>
        /// The defaults match a kVa, single-phase calculation, but the code never sets the buttons'
        /// highlight at start-up.
        /// </summary>
        int _selectedPhase = 1;
        double _powerFactor = 1.0;
        string _selectedUnitText = "kVa";

        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.Tab_Calculate, container, false);

            _phase1Button = view.FindViewById<Button>(Resource.Id.PhaseButtonSelectPhase1);
            _phase3Button = view.FindViewById<Button>(Resource.Id.PhaseButtonSelectPhase3);
            _kVaButton = view.FindViewById<Button>(Resource.Id.PowerButtonSelectkVa);
            _kwButton = view.FindViewById<Button>(Resource.Id.PowerButtonSelectkW);
            _powerInput = view.FindViewById<EditText>(Resource.Id.InputPowerField);
            _voltageInput = view.FindViewById<EditText>(Resource.Id.InputVoltageField);
            _calcOutput = view.FindViewById<TextView>(Resource.Id.OutputCalculation);
            _infoOutput = view.FindViewById<TextView>(Resource.Id.OutputDescription);

            SetupEvents();

            return view;
        }

        void SetupEvents()
        {
            _phase1Button.Click += delegate 
            {
                _selectedPhase = 1;
                HandlePhaseClick(true);
                PerformCalculation();
            };

            _phase3Button.Click += delegate 
            {
                _selectedPhase = 3;
                HandlePhaseClick(false);
                PerformCalculation();
            };

            // kVa is modelled as a power factor of 1, so the divisor in PerformCalculation reduces
            // to the voltage alone.
            _kVaButton.Click += delegate 
            {
                _powerFactor = 1;
                _selectedUnitText = "kVa";
                HandlePowerClick(true);
                PerformCalculation();
            };

            _kwButton.Click += delegate 
            {
                // kW is modelled as a power factor of 0.8, and PerformCalculation uses any factor
                // below 1 to choose the kW wording.
                _powerFactor = 0.8;
                _selectedUnitText = "kW";
                HandlePowerClick(false);
                PerformCalculation();
            };

            _voltageInput.TextChanged += delegate
            {
                PerformCalculation();
            };

            _powerInput.TextChanged += delegate
            {
                PerformCalculation();
            };
        }

        /// <summary>
        /// Exactly one phase button gets the selected drawable, and the other is reset to the
        /// not-selected one.
        /// </summary>
        void HandlePhaseClick(bool isPhase1)
        {
            var selectColour = Resource.Drawable.ButtonSelected;
            var deselectColour = Resource.Drawable.ButtonNotSelected;
            _phase1Button.SetBackgroundResource(isPhase1 ? selectColour : deselectColour);
            _phase3Button.SetBackgroundResource(isPhase1 ? deselectColour : selectColour);
        }

        /// <summary>
        /// Unlike the phase buttons, these get plain colours resolved through ContextCompat, which
        /// needs the fragment's Context.
        /// </summary>
        void HandlePowerClick(bool isKva)
        {
            var kvaColour = new Android.Graphics.Color(Android.Support.V4.Content.ContextCompat.GetColor(Context, Resource.Color.ButtonSelected));
            var kwColour = new Android.Graphics.Color(Android.Support.V4.Content.ContextCompat.GetColor(Context, Resource.Color.FenvovexColour3));
            _kVaButton.SetBackgroundColor(isKva ? kvaColour : kwColour);
            _kwButton.SetBackgroundColor(isKva ? kwColour : kvaColour);
        }

        /// <summary>
        /// Single phase gives amps = power×1000 / (volts×pf), and three phase divides by an extra
        /// 1.73. For example, 10 kVa at 230 V is 10000/230 = 43.48 A on one phase, and
        /// 10000/(1.73×230) = 25.13 A on three.
        /// </summary>
        void PerformCalculation()
        {
            try
            {
                var phase = _selectedPhase;
                // Parsing uses the invariant culture, so "10,5" or an empty field throws, and the
                // catch then blanks both outputs.
                var power = double.Parse(_powerInput.Text, CultureInfo.InvariantCulture);
                var voltage = double.Parse(_voltageInput.Text, CultureInfo.InvariantCulture);
                double result = 0;

                if (phase == 1)
                {
                    result = (power * 1000) / (voltage * _powerFactor);

                    // The format arguments are always passed in the order result, power, unit,
                    // voltage, so the string resources must use those indices.
                    _infoOutput.Text = _powerFactor < 1 ?
                        string.Format(Context.GetString(Resource.String.power_calc_info_kw_phase1), result, power, _selectedUnitText, voltage) :
                        string.Format(Context.GetString(Resource.String.power_calc_info_kva_phase1), result, power, _selectedUnitText, voltage);
                }
                else if (phase == 3)
                {
                    result = (power * 1000) / (1.73 * voltage * _powerFactor);
                    _infoOutput.Text = _powerFactor < 1 ?
                        string.Format(Context.GetString(Resource.String.power_calc_info_kw_phase3), result, power, _selectedUnitText, voltage) :
                        string.Format(Context.GetString(Resource.String.power_calc_info_kva_phase3), result, power, _selectedUnitText, voltage);
                }

                // With "##.00" the integer digits are optional, so 0.5 prints as ".50". A voltage
                // of 0 does not throw: the division yields an infinite result, which is formatted
                // rather than caught.
                _calcOutput.Text = result.ToString("##.00", CultureInfo.InvariantCulture);
            }
            catch
            {
                // Any failure, not only a parse error, clears both outputs rather than leaving a
                // stale result.
                _calcOutput.Text = "";
                _infoOutput.Text = "";
            }

        }
    }
}
