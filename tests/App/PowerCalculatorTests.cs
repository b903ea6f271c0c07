using Xunit;

namespace ROC.Tests.App
{
	public class PowerCalculatorTests : AppTest
	{
		public PowerCalculatorTests(ServerFixture fixture) : base(fixture) { }

		string OpenPowerCalculator()
		{
			Boot();
			return Do("tap button_welcome_discover", "tap list_discover[2]");
		}

		[Fact]
		public void CalculateGivesTheCurrentOfALoad()
		{
			Assert.Contains("pc_view_tabs TabLayout [Calculate] | Convert | Size", OpenPowerCalculator());
			var screen = Do("tap PhaseButtonSelectPhase3", "type InputPowerField 100", "type InputVoltageField 400");
			// 100 kVA / (1.73 × 400 V) = 144.51 A per phase.
			Assert.Contains("OutputCalculation TextView \"144.51\"", screen);
			Assert.Contains("OutputDescription TextView \"Three phase: 100 kVa at 400 V draws 144.51 A per phase.\"", screen);

			screen = Do("tap PhaseButtonSelectPhase1", "tap PowerButtonSelectkW", "type InputVoltageField 230");
			// Single phase with kW applies power factor 0.8: 100000 / (230 × 0.8) = 543.48 A.
			Assert.Contains("OutputCalculation TextView \"543.48\"", screen);
			Assert.Contains("OutputDescription TextView \"Single phase: 100 kW at 230 V and power factor 0.8 draws 543.48 A.\"", screen);

			// Input that is not a number clears the result.
			Assert.Contains("OutputCalculation TextView \"\"", Do("type InputVoltageField abc"));
			Assert.Contains("pc_view_tabs TabLayout Calculate | [Convert] | Size", Do("swipe left"));
		}

		[Fact]
		public void NumbersTypedWithAPointReadTheSameInADecimalCommaLocale()
		{
			Boot("fr_FR");
			var screen = Do("tap button_welcome_discover", "tap list_discover[2]", "type InputPowerField 100", "type InputVoltageField 230.5");
			// Defaults are single phase and kVA: 100000 / 230.5 = 433.84, so "230.5" must read as
			// 230.5 in French too; and 1.5 litres / 3.785 = 0.40 US gallons.
			Assert.Contains("OutputCalculation TextView \"433.84\"", screen);
			Assert.Contains("convert_result_text TextView \"0.40 \"", Do("tab 1", "tap list[0]", "type convert_from_text 1.5"));
		}

		[Fact]
		public void ConvertOpensASectionAndConvertsWithItsFuelVariables()
		{
			OpenPowerCalculator();
			var screen = Do("tab 1");
			Assert.Contains("[0]\n        textview_list_view_menu_item_text TextView \"Fuel quantities\"", screen.Replace("\r", ""));
			Assert.Contains("textview_list_view_menu_item_text TextView \"Gas pressures\"", screen);

			screen = Do("tap list[0]", "type convert_from_text 100");
			Assert.Contains("navigationCenterText TextView \"Fuel quantities\"", screen);
			Assert.Contains("convert_fromvalue_spinner Spinner \"Litres\" choices: 0=Litres | 1=US Gallons | 2=Imperial Gallons | 3=Kilograms | 4=kWh", screen);
			// Default units: 100 litres ≈ 26.42 US gallons.
			Assert.Contains("convert_result_text TextView \"26.42 \"", screen);
			Assert.DoesNotContain("convert_fuel_lhv", screen);

			screen = Do("pick convert_result_spinner 3", "type convert_fuel_lhv 11.9", "type convert_fuel_density 0.84");
			Assert.Contains("convert_result_unit_text TextView \"kWh\"", screen);
			// 100 L × 0.84 kg/L × 11.9 kWh/kg = 999.60 kWh; the fuel fields only show once kWh is
			// chosen.
			Assert.Contains("convert_result_text TextView \"999.60 \"", screen);
			// Invalid input between two valid ones must not change the result.
			Assert.Contains("convert_result_text TextView \"999.60 \"", Do("type convert_from_text abc", "type convert_from_text 100"));

			Assert.Contains("convert_result_text TextView \"0\"", Do("type convert_from_text 0"));
			Assert.Contains("convert_result_text TextView \"0\"", Do("type convert_from_text"));
			Assert.Contains("convert_result_text TextView \"0\"", Do("type convert_from_text -"));
			// Zero, empty or a lone "-" give a bare "0", while a value of "." gives "0.00 ".
			Assert.Contains("convert_result_text TextView \"0.00 \"", Do("type convert_from_text 100", "type convert_fuel_lhv ."));
		}

		[Fact]
		public void ConvertGasVolumeByTemperaturesAndGasToPowerBySpinners()
		{
			OpenPowerCalculator();
			var screen = Do("tab 1", "tap list[7]", "type convert_from_text 100", "type convert_temp_from 15", "type convert_temp_to 30");
			// 100 × (30 + 273.15) / (15 + 273.15) = 105.21.
			Assert.Contains("convert_result_text TextView \"105.21 \"", screen);

			screen = Do("back", "tap list[2]", "type convert_from_text 2");
			Assert.Contains("convert_result_text TextView \"3080.00 \"", screen);
			// Frequency choice 1 takes 2 units from 3080 (1540 each) to 2800 (1400 each).
			Assert.Contains("convert_result_text TextView \"2800.00 \"", Do("pick convert_gasPower_frequency 1"));
		}

		[Fact]
		public void SizeAddsAndDeletesMotorsAndRequestsAQuote()
		{
			OpenPowerCalculator();
			// With no motor entered, Request quote shows a toast and does not open the form.
			var screen = Do("tab 2", "tap SizeButtonRequestQuote1");
			Assert.Contains("toast: Please enter the size of at least one motor.", screen);
			Assert.DoesNotContain("== Enquiry ==", screen);

			screen = Do("type sizeInputHPField 50");
			Assert.Contains("outputRequiredkva1 EditText \"152 kva\"", screen);
			Assert.Contains("outputRequiredkva2 EditText \"51 kva\"", screen);
			Assert.Contains("outputRequiredkW3 EditText \"141 kW\"", screen);

			screen = Do("tap sizeButtonStartMethodStarDelta", "tap SizeButtonAddInputField", "type sizeInputHPField[1] 120");
			Assert.Contains("outputRequiredkva1 EditText \"306 kva\"", screen);
			screen = Do("tap sizeInputDeleteButton[1]");
			// Star-delta halves the 152 kVA start of the 50 HP motor to 76; deleting the 120 HP
			// row removes it from the sums too.
			Assert.Contains("outputRequiredkva1 EditText \"76 kva\"", screen);
			Assert.DoesNotContain("\"120\"", screen);

			screen = Do("tap SizeButtonRequestQuote1");
			Assert.Contains("== Enquiry ==", screen);
			// The quote text carries only the remaining motor, numbered from 0.
			Assert.Contains("(starting: 76 kva, running: 51 kva, recommended: 88 kva).", screen);
			Assert.Contains("Motor 0, HP: 50, Start Method: StarDelta.", screen);
			Assert.DoesNotContain("Motor 1", screen);
		}
	}
}
