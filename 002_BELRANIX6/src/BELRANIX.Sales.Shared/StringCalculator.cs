/*
 * Evaluates a formula string by text substitution followed by expression evaluation. Variables
 * replace "[name]" tokens, formatted with the invariant culture. Lookup tables replace "{name}"
 * tokens with the row that matches the current variable values. The resulting text is compiled by
 * ExpressionEvaluator and converted to decimal.
 */
using System;
using BELRANIX.Sales.Model.SalesMetric;
using System.Collections.Generic;
using System.Linq;

namespace BELRANIX.Sales
{
	internal class StringCalculator
    {
		public static decimal Calculate(string formula, Section section, Dictionary<string, decimal> variables)
        {
			// replace variables
			if (variables != null)
			{
				foreach (var varName in variables.Keys.OrderBy(v => v))
				{
					// The format keeps at least one decimal digit, so 5 becomes "5.0" and 0.25
					// stays "0.25".
					formula = formula.Replace("[" + varName + "]", variables[varName].ToString("0.0###########################", System.Globalization.CultureInfo.InvariantCulture));
				}
			}

			// replace lookup tables
            if (section != null && section.LookupTables != null)
			{
				foreach (var lookupTable in section.LookupTables)
				{
					var matchString = string.Empty;
					foreach (var v in lookupTable.Variables)
					{
						// For variables a=1 and b=2 this builds "a=1,b=2," before the trailing
						// comma is trimmed.
						matchString = matchString + v + "=" + variables[v].ToString() + ",";
					}

					matchString = matchString.TrimEnd(new char[] { ',' });

					if (lookupTable.Values != null)
					{
						var value = lookupTable.Values.Where(v => v.Match == matchString).FirstOrDefault();
						if (value != null)
						{
							formula = formula.Replace("{" + lookupTable.Name + "}", value.Value.ToString("0.0###########################", System.Globalization.CultureInfo.InvariantCulture));
						}
					}
				}
			}

			// calculate
			var compiled = new ExpressionEvaluator.CompiledExpression(formula);
			return System.Convert.ToDecimal(compiled.Eval());
        }
    }
}
