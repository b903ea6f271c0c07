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
        List<Android.Views.View> _generators = new List<Android.Views.View>();
        Android.Views.View _mainView;
        EditText _outputStartingKva, _outputStartingKw, _outputRunningKva, _outputRunningKw, _outputRecommendedKva, _outputRecommendedKw;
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

            var root1 = _inputTable.FindViewById<TableRow>(Resource.Id.tableRowStarter);
            _generators.Add(root1);

            var yy2 = _generators[0].FindViewById<EditText>(Resource.Id.sizeInputHPField);
            yy2.TextChanged += TextChangedOnInput;
            _generators[0].FindViewById<Button>(Resource.Id.sizeButtonStartMethodDOL).Click += HandleDOLHolderClick;
            _generators[0].FindViewById<Button>(Resource.Id.sizeButtonStartMethodStarDelta).Click += HandleStarDeltaHolderClick;
            _generators[0].FindViewById<Button>(Resource.Id.sizeInputDeleteButton).Click += HandleDeleteClick;

            _mainView.FindViewById<Button>(Resource.Id.SizeButtonRequestQuote1).Click += delegate 
            {
                if (_outputStartingKw.Text != "0 kW") SendEnquiry();
                else Android.Widget.Toast.MakeText(Activity.ApplicationContext, Resources.GetString(Resource.String.size_error_motor), Android.Widget.ToastLength.Short).Show();
            };
                                    

            return _mainView;
        }

        void HandleDeleteClick(object sender, EventArgs e)
        {
            var motor = int.Parse(((Button)sender).Text);
            _generators[motor].Visibility = ViewStates.Gone;
            Recalculate();
        }

        void AddNewMotor(object sender, EventArgs e)
        {
            var addView = _inflater.Inflate(Resource.Layout.SizeInputRow, _inputTable, false);

            var yy2 = addView.FindViewById<EditText>(Resource.Id.sizeInputHPField);
            yy2.TextChanged += TextChangedOnInput;
            addView.FindViewById<Button>(Resource.Id.sizeButtonStartMethodDOL).Click += HandleDOLHolderClick;
            addView.FindViewById<Button>(Resource.Id.sizeButtonStartMethodStarDelta).Click += HandleStarDeltaHolderClick;
            addView.FindViewById<Button>(Resource.Id.sizeInputDeleteButton).Text = _generators.Count.ToString();
            addView.FindViewById<Button>(Resource.Id.sizeInputDeleteButton).Click += HandleDeleteClick;

            _generators.Add(addView);
            _inputTable.AddView(addView);
        }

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
            var but1 = (Button)((LinearLayout)((Button)sender).Parent).GetChildAt(0);

            if (but1.Text == "grey")
            {
                ToggleColourStateOfButton(but1);
                var but2 = ((LinearLayout)((View)((Button)sender).Parent).Parent).FindViewById<LinearLayout>(Resource.Id.sizeHolderStartMethodStarDelta).GetChildAt(0) as Button;
                ToggleColourStateOfButton(but2);
                Recalculate();
            }

        }

        void HandleStarDeltaHolderClick(object sender, EventArgs e)
        {
            var but1 = ((LinearLayout)((Button)sender).Parent).GetChildAt(0) as Button;

            if (but1.Text == "grey")
            {
                ToggleColourStateOfButton(but1);
                var but2 = ((LinearLayout)((View)((Button)sender).Parent).Parent).FindViewById<LinearLayout>(Resource.Id.sizeHolderStartMethodDOL).GetChildAt(0) as Button;
                ToggleColourStateOfButton(but2);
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
            double result;
            if (!double.TryParse(toConvert, out result))
            {
                return 0;
            }
            return result;
        }

        bool IsStarDeltaChosen(Android.Views.View theView)
        {
            var but1 = theView.FindViewById<LinearLayout>(Resource.Id.sizeHolderStartMethodDOL).GetChildAt(0) as Button;
            return but1.Text != "orange";
        }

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

            foreach (var gen in _generators)
            {
                if (gen.Visibility == ViewStates.Visible)
                {
                    var hp1 = ConvertStringToDouble(gen.FindViewById<EditText>(Resource.Id.sizeInputHPField).Text);
                    var isStarDelta = IsStarDeltaChosen(gen);

                    if (hp1 < 0) continue;

                    var rcCurrNum = CalcRC(hp1, rcCurr);
                    if (rcCurrNum > rcMax)
                    {
                        rcMax = rcCurrNum;
                    }

                    var scCurrNum = CalcSC(hp1, rcCurr, isStarDelta);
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

            recommendedRequirementkVa = 1.16 * Math.Max(startingRequirementkVa, nonStartingRequirementKva);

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

            for (int i = 0; i < _generators.Count; i++)
            {
                if (_generators[i].Visibility == ViewStates.Visible)
                {
                    var hp1 = ConvertStringToDouble(_generators[i].FindViewById<EditText>(Resource.Id.sizeInputHPField).Text);
                    var isStarDelta = IsStarDeltaChosen(_generators[i]) ? "StarDelta" : "DOL";

                    enquiryText.AppendFormat("Motor {0}, HP: {1}, Start Method: {2}.", i.ToString(), hp1, isStarDelta);
                    enquiryText.AppendLine();
                }
            }

            Intent email = new Intent(Activity, typeof(Enquiry));
            email.PutExtra("ContentFromSize", enquiryText.ToString());
            StartActivity(email);

        }
    }
}
