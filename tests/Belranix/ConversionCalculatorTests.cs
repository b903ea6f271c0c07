using System;
using System.Collections.Generic;
using System.Linq;
using BELRANIX.Sales;
using BELRANIX.Sales.Model.SalesMetric;
using Xunit;

namespace ROC.Tests.Belranix
{
	public class ConversionCalculatorTests
	{
		readonly ConversionCalculator _calc = new ConversionCalculator();

		/// <summary>
		/// Sections are picked by index and conversions by unit names; First throws if either name
		/// is missing.
		/// </summary>
		decimal Convert(int sectionIndex, string from, string to, decimal input, Dictionary<string, decimal> variables)
		{
			var section = _calc.GetSections()[sectionIndex];
			var conversion = section.Units.First(u => u.Name == from).Conversions.First(c => c.To == to);
			return _calc.Convert(input, section, conversion, variables);
		}

		[Fact]
		public void SectionsLoadInOrderWithTheirUnits()
		{
			var sections = _calc.GetSections();

			// Order matters because the tests address sections by index: 0 litres, 2 generators, 3
			// temperature.
			Assert.Equal(new[] { "Litres", "kW", "Generators", "°C", "Litres/hour", "m³/min", "l/s", "m³", "bar" }, sections.Select(s => s.Units[0].Name));
			// Variables is never null, so callers can iterate it without a check.
			Assert.All(sections.SelectMany(s => s.Units), u => Assert.All(u.Conversions, c => Assert.NotNull(c.Variables)));
			Assert.Equal(new[] { "Frequency", "Voltage Type", "LHV" }, sections[2].Variables.Select(v => v.Name));
		}

		[Fact]
		public void PlainFormulaConverts()
		{
			// (98.6 − 32) × 5 / 9 = 37; rounding drops any trailing decimal digits from the
			// division.
			Assert.Equal(37m, Math.Round(Convert(3, "°F", "°C", 98.6m, null), 10));
		}

		[Fact]
		public void FormulaWithVariablesConverts()
		{
			var lhvAndDensity = new Dictionary<string, decimal> { { "a", 11.8m }, { "b", 0.84m } };

			// 1000 L × 0.84 × 11.8 = 9912.
			Assert.Equal(9912m, Convert(0, "Litres", "kWh", 1000m, lhvAndDensity));
		}

		[Fact]
		public void LookupTableFormulaConverts()
		{
			var gasPower = new Dictionary<string, decimal> { { "a", 60m }, { "b", 2m }, { "c", 31m } };

			// The result is read from a table row chosen by the variables, not computed by a
			// formula.
			Assert.Equal(2650m, Convert(2, "Generators", "kWe", 2m, gasPower));
		}

		[Fact]
		public void LookupWithNoMatchingRowOrMissingVariableFails()
		{
			var noRow = new Dictionary<string, decimal> { { "a", 55m }, { "b", 2m }, { "c", 31m } };
			var noC = new Dictionary<string, decimal> { { "a", 60m }, { "b", 2m } };

			// With no matching row, any exception is accepted, but a missing variable must raise
			// KeyNotFoundException.
			Assert.ThrowsAny<Exception>(() => Convert(2, "Generators", "kWe", 2m, noRow));
			Assert.Throws<KeyNotFoundException>(() => Convert(2, "Generators", "kWe", 2m, noC));
		}
	}
}
