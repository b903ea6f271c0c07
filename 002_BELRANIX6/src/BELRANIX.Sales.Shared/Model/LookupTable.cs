/*
 * A JSON-bound table that StringCalculator uses to replace "{Name}" in a formula with the Value of
 * the entry whose Match equals the joined "variable=value" pairs.
 */
using System.Collections.Generic;

namespace BELRANIX.Sales.Model.SalesMetric
{
	public class LookupTable
	{
		[Newtonsoft.Json.JsonProperty("name")]
		private string _name;
		[Newtonsoft.Json.JsonProperty("variables")]
		private IList<string> _variables;
		[Newtonsoft.Json.JsonProperty("values")]
		private IList<LookupValue> _values;

		public string Name { get { return _name; } }

		public IList<string> Variables { get { return _variables; } }

		public IList<LookupValue> Values { get { return _values; } }
	}
}
