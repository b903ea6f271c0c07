/*
 * A named input variable from JSON whose ValueCodes list its options, each pairing a label with
 * the decimal value it stands for.
 */
using System.Collections.Generic;

namespace BELRANIX.Sales.Model.SalesMetric
{
	public class Variable
    {
		[Newtonsoft.Json.JsonProperty("name")]
		private string _name;
		[Newtonsoft.Json.JsonProperty("valueCodes")]
		private IList<VariableEnum> _valueCodes;

		public string Name { get { return _name; } }

		public IList<VariableEnum> ValueCodes { get { return _valueCodes; } }
    }
}
