/*
 * One deserialized conversion entry: the target unit name, the formula text and the variable names
 * it uses, exposed read-only over JSON-bound private fields.
 */
namespace BELRANIX.Sales.Model.SalesMetric
{
	public class Conversion
	{
        [Newtonsoft.Json.JsonProperty("to")]
        private string _to;
        [Newtonsoft.Json.JsonProperty("variables")]
        private string[] _variables;
        [Newtonsoft.Json.JsonProperty("formula")]
        private string _formula;

		public string To { get { return _to; } }

		public string[] Variables { get { return _variables; } }

		public string Formula { get { return _formula; } }
	}
}
