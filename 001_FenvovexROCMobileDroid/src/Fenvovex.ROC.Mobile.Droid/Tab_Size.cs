/*
 * Sizes a supply for a set of motors, each entered as a table row with a horsepower field, DOL or
 * star-delta start buttons, and a delete button. Any edit, start-method change or delete calls
 * Recalculate. Recalculate walks the visible rows in order, accumulates running load and peak
 * starting load, derates them, and writes kVa and kW figures into six output fields. Button Text
 * doubles as state: "orange" or "grey" marks the start-method selection, and each delete button's
 * label is its row's index in _motorRows. The quote button packs the outputs and rows into text
 * for the Enquiry activity.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Text;
using System.Globalization;
using System.Text;

namespace Fenvovex.ROC.Mobile.Droid
{
    public class Tab_Size : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// A row's position in this list is the number shown on its delete button. Deleted rows are
        /// hidden, never removed, so those indexes stay valid.
        /// </summary>
        List<Android.Views.View> _motorRows = new List<Android.Views.View>();
        Android.Views.View _mainView;
        EditText _outputStartingKva, _outputStartingKw, _outputRunningKva, _outputRunningKw, _outputRecommendedKva, _outputRecommendedKw;
        /// <summary>
        /// The inflater is kept so AddNewMotor can inflate new rows after OnCreateView returns.
        /// </summary>
        Android.Views.LayoutInflater _inflater;
        TableLayout _inputTable;

        // Main
        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            _mainView = inflater.Inflate(Resource.Layout.Tab_Size, container, false);
            _inflater = inflater;
            _inputTable = _mainView.FindViewById<TableLayout>(Resource.Id.SizeTableInputs);

            _outputStartingKw = _mainView.FindViewById<EditText>(Resource.Id.outputRequiredkW1);
            _outputStartingKva = _mainView.FindViewById<EditText>(Resource.Id.outputRequiredkva1);
            _outputRunningKw = _mainView.FindViewById<EditText>(Resource.Id.outputRequiredkW2);
            _outputRunningKva = _mainView.FindViewById<EditText>(Resource.Id.outputRequiredkva2);
            _outputRecommendedKw = _mainView.FindViewById<EditText>(Resource.Id.outputRequiredkW3);
            _outputRecommendedKva = _mainView.FindViewById<EditText>(Resource.Id.outputRequiredkva3);

            var addButton = _mainView.FindViewById<Button>(Resource.Id.SizeButtonAddInputField);
            addButton.Click += AddNewMotor;

            // The first row comes from the layout and gets the same handlers that AddNewMotor
            // attaches to new rows. Its delete-button label is not set here, so HandleDeleteClick
            // depends on the layout's text parsing as an integer.
            var firstMotorRow = _inputTable.FindViewById<TableRow>(Resource.Id.tableRowStarter);
            _motorRows.Add(firstMotorRow);

            var hpInput = _motorRows[0].FindViewById<EditText>(Resource.Id.sizeInputHPField);
            hpInput.TextChanged += TextChangedOnInput;
            _motorRows[0].FindViewById<Button>(Resource.Id.sizeButtonStartMethodDOL).Click += HandleDOLHolderClick;
            _motorRows[0].FindViewById<Button>(Resource.Id.sizeButtonStartMethodStarDelta).Click += HandleStarDeltaHolderClick;
            _motorRows[0].FindViewById<Button>(Resource.Id.sizeInputDeleteButton).Click += HandleDeleteClick;

            _mainView.FindViewById<Button>(Resource.Id.SizeButtonRequestQuote1).Click += delegate 
            {
                // "0 kW" is what Recalculate writes when no row adds starting load, so a toast
                // replaces the enquiry until a motor contributes.
                if (_outputStartingKw.Text != "0 kW") SendEnquiry();
                else Android.Widget.Toast.MakeText(Activity.ApplicationContext, Resources.GetString(Resource.String.size_error_motor), Android.Widget.ToastLength.Short).Show();
            };
                                    

            return _mainView;
        }

        void HandleDeleteClick(object sender, EventArgs e)
        {
            // The button's label is the row index, so the row is looked up directly. Setting it to
            // Gone excludes it from both Recalculate and SendEnquiry.
            var motor = int.Parse(((Button)sender).Text);
            _motorRows[motor].Visibility = ViewStates.Gone;
            Recalculate();
        }

        void AddNewMotor(object sender, EventArgs e)
        {
            // The view is inflated with attachToRoot false and added to the table explicitly once
            // wired. Its delete label is set to the count before the Add, which makes it equal to
            // the row's new index.
            var addView = _inflater.Inflate(Resource.Layout.SizeInputRow, _inputTable, false);

            var hpInput = addView.FindViewById<EditText>(Resource.Id.sizeInputHPField);
            hpInput.TextChanged += TextChangedOnInput;
            addView.FindViewById<Button>(Resource.Id.sizeButtonStartMethodDOL).Click += HandleDOLHolderClick;
            addView.FindViewById<Button>(Resource.Id.sizeButtonStartMethodStarDelta).Click += HandleStarDeltaHolderClick;
            addView.FindViewById<Button>(Resource.Id.sizeInputDeleteButton).Text = _motorRows.Count.ToString();
            addView.FindViewById<Button>(Resource.Id.sizeInputDeleteButton).Click += HandleDeleteClick;

            _motorRows.Add(addView);
            _inputTable.AddView(addView);
        }

        /// <summary>
        /// Any text other than "orange", including an unset label, switches the button to orange.
        /// </summary>
        void ToggleColourStateOfButton(Button theButton)
        {
            if (theButton.Text == "orange")
            {
                theButton.Text = "grey";
                theButton.SetBackgroundResource(Resource.Color.ButtonNotSelected);
            }
            else
            {
                theButton.Text = "orange";
                theButton.SetBackgroundResource(Resource.Color.ButtonSelected);
            }
        }

        void HandleDOLHolderClick(object sender, EventArgs e)
        {
            // The sender's parent holder has the DOL button as its first child. Nothing happens
            // unless it is grey, so clicking the current choice keeps exactly one of the pair
            // orange.
            var dolButton = (Button)((LinearLayout)((Button)sender).Parent).GetChildAt(0);

            if (dolButton.Text == "grey")
            {
                ToggleColourStateOfButton(dolButton);
                // This goes up two parents to the row container to reach the star-delta holder, so
                // the row layout must keep that nesting.
                var starDeltaButton = ((LinearLayout)((View)((Button)sender).Parent).Parent).FindViewById<LinearLayout>(Resource.Id.sizeHolderStartMethodStarDelta).GetChildAt(0) as Button;
                ToggleColourStateOfButton(starDeltaButton);
                Recalculate();
            }

        }

        void HandleStarDeltaHolderClick(object sender, EventArgs e)
        {
            // This mirrors HandleDOLHolderClick with the roles swapped.
            var starDeltaButton = ((LinearLayout)((Button)sender).Parent).GetChildAt(0) as Button;

            if (starDeltaButton.Text == "grey")
            {
                ToggleColourStateOfButton(starDeltaButton);
                var dolButton = ((LinearLayout)((View)((Button)sender).Parent).Parent).FindViewById<LinearLayout>(Resource.Id.sizeHolderStartMethodDOL).GetChildAt(0) as Button;
                ToggleColourStateOfButton(dolButton);
                Recalculate();

            }
        }
        void TextChangedOnInput(object sender, TextChangedEventArgs e)
        {
            Recalculate();
        }

        // HELPER METHODS
        double ConvertStringToDouble(string toConvert)
        {
            // Unlike Tab_Calculate, this parses with the current culture, and any unparseable or
            // empty text counts as 0 hp.
            double result;
            if (!double.TryParse(toConvert, out result))
            {
                return 0;
            }
            return result;
        }

        bool IsStarDeltaChosen(Android.Views.View theView)
        {
            var dolButton = theView.FindViewById<LinearLayout>(Resource.Id.sizeHolderStartMethodDOL).GetChildAt(0) as Button;
            // Star-delta is assumed whenever DOL is not orange, so a row whose labels were never
            // set reads as star-delta.
            return dolButton.Text != "orange";
        }

        /// <summary>
        /// rcCurr is the running total of power across the rows seen so far. Each row's starting
        /// load is its own power times the start factor, plus the total of the earlier rows, so
        /// order matters. For 10 hp then 60 hp, both DOL, the rows give 15 and 84, and the starting
        /// loads are 105 and 84×6+15 = 519. Reversed, the maximum is 504.
        /// </summary>
        void Recalculate()
        {
            var totalDeratingFactor = 1.39f;
            double rcCurr = 0;
            double rcMax = 0;
            double scCurr = 0;
            double scMax = 0;
            double startingRequirementkVa = 0;
            double nonStartingRequirementKva = 0;
            double recommendedRequirementkVa = 0;

            foreach (var gen in _motorRows)
            {
                if (gen.Visibility == ViewStates.Visible)
                {
                    var hp = ConvertStringToDouble(gen.FindViewById<EditText>(Resource.Id.sizeInputHPField).Text);
                    var isStarDelta = IsStarDeltaChosen(gen);

                    // Negative horsepower is skipped. A zero adds no running load and its starting
                    // load equals the previous total, so it never raises either maximum.
                    if (hp < 0) continue;

                    var rcCurrNum = CalcRC(hp, rcCurr);
                    if (rcCurrNum > rcMax)
                    {
                        rcMax = rcCurrNum;
                    }

                    var scCurrNum = CalcSC(hp, rcCurr, isStarDelta);
                    if (scCurrNum > scMax)
                    {
                        scMax = scCurrNum;
                    }

                    rcCurr = rcCurrNum;

                }

            }

            // Maths bits
            startingRequirementkVa = scMax / totalDeratingFactor / 2;
            nonStartingRequirementKva = rcMax / totalDeratingFactor;

            // The recommendation is 16% above the larger of the two: 1.16×37.77 ≈ 43.81 in the
            // example above.
            recommendedRequirementkVa = 1.16 * Math.Max(startingRequirementkVa, nonStartingRequirementKva);

            // Each figure is rounded up, giving 44, 11 and 38 kva in the example. The kW lines use
            // the same values times 0.8, giving 36, 9 and 31.
            _outputRecommendedKva.Text = ((int)Math.Ceiling(recommendedRequirementkVa)).ToString(CultureInfo.InvariantCulture) + " kva";
            _outputRunningKva.Text = ((int)Math.Ceiling(nonStartingRequirementKva)).ToString(CultureInfo.InvariantCulture) + " kva";
            _outputStartingKva.Text = ((int)Math.Ceiling(startingRequirementkVa)).ToString(CultureInfo.InvariantCulture) + " kva";

            _outputRecommendedKw.Text = ((int)Math.Ceiling(recommendedRequirementkVa * 0.8)).ToString(CultureInfo.InvariantCulture) + " kW";
            _outputRunningKw.Text = ((int)Math.Ceiling(nonStartingRequirementKva * 0.8)).ToString(CultureInfo.InvariantCulture) + " kW";
            _outputStartingKw.Text = ((int)Math.Ceiling(startingRequirementkVa * 0.8)).ToString(CultureInfo.InvariantCulture) + " kW";
        }



        double CalcRC(double hp, double prevRC)
        {
            //1.39 is total of all derating factors
            //also add up all workings for best case and get back max
            return prevRC + CalcPC(hp);
        }

        double CalcPC(double hp)
        {
            return hp * CalcRV(hp);
        }

        /// <summary>
        /// The per-hp factor is 1.5 below 50 hp, 1.4 from 50 up to 100, and 1.3 from 100. Zero or
        /// negative input falls to the last branch and also gets 1.5.
        /// </summary>
        double CalcRV(double hp)
        {
            if (0 < hp && hp < 50) return 1.5;
            else if (50 <= hp && hp < 100) return 1.4;
            else if (hp >= 100) return 1.3;
            else return 1.5;
        }

        double CalcSC(double hp, double rcPrev, bool isStarDelta)
        {
            return CalcPC(hp) * CalcSV(hp, isStarDelta) + rcPrev;
        }

        /// <summary>
        /// The starting multiplier is 7 up to 30 hp, 6 above 30 up to 100, 5 from 100, and 0 for
        /// zero or negative hp. Star-delta halves it, so 40 hp star-delta gives 3.
        /// </summary>
        double CalcSV(double hp, bool isStarDelta)
        {
            double result = 0;

            if (0 < hp && hp <= 30) result = 7;
            else if (30 < hp && hp < 100) result = 6;
            else if (hp >= 100) result = 5;

            return isStarDelta ? (result / 2) : result;
        }

        // RFI
        void SendEnquiry()
        {
            var enquiryText = new StringBuilder();
            enquiryText.Append("Please call me back to discuss my motor sizing requirements");
            enquiryText.AppendLine();
            enquiryText.AppendLine();
            enquiryText.AppendLine("Motor Size Requirements:");
            enquiryText.AppendFormat("(starting: {0}, running: {1}, recommended: {2}).", _outputStartingKva.Text, _outputRunningKva.Text, _outputRecommendedKva.Text);
            enquiryText.AppendLine();
            enquiryText.AppendFormat("(starting: {0}, running: {1}, recommended: {2}).", _outputStartingKw.Text, _outputRunningKw.Text, _outputRecommendedKw.Text);
            enquiryText.AppendLine();
            enquiryText.AppendLine();
            enquiryText.Append("Calculation Details");
            enquiryText.AppendLine();

            for (int i = 0; i < _motorRows.Count; i++)
            {
                if (_motorRows[i].Visibility == ViewStates.Visible)
                {
                    var hp = ConvertStringToDouble(_motorRows[i].FindViewById<EditText>(Resource.Id.sizeInputHPField).Text);
                    var startMethod = IsStarDeltaChosen(_motorRows[i]) ? "StarDelta" : "DOL";

                    // Motors are numbered by list index, so hidden rows leave gaps such as Motor 0
                    // then Motor 2. hp is formatted with the current culture.
                    enquiryText.AppendFormat("Motor {0}, HP: {1}, Start Method: {2}.", i.ToString(), hp, startMethod);
                    enquiryText.AppendLine();
                }
            }

            Intent enquiryIntent = new Intent(Activity, typeof(Enquiry));
            enquiryIntent.PutExtra("ContentFromSize", enquiryText.ToString());
            StartActivity(enquiryIntent);

        }
    }
}
