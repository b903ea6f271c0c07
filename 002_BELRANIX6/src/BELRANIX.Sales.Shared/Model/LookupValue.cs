/*
 * One lookup row: Match is compared as an exact string, and Value is substituted into the formula.
 */
namespace BELRANIX.Sales.Model.SalesMetric
{
	public class LookupValue
	{
		[Newtonsoft.Json.JsonProperty("match")]
		private string _match;
		[Newtonsoft.Json.JsonProperty("value")]
		private decimal _value;

		public string Match { get { return _match; } }

		public decimal Value { get { return _value; } }
	}
}
