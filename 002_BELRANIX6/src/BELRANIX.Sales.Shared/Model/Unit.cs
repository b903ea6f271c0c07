/*
 * A named unit deserialized from JSON, holding the conversions whose formulas Convert can
 * evaluate.
 */
namespace BELRANIX.Sales.Model.SalesMetric
{
	public class Unit
    {
		[Newtonsoft.Json.JsonProperty("name")]
		private string _name;
		[Newtonsoft.Json.JsonProperty("conversions")]
		private Conversion[] _conversions;

		public string Name { get { return _name; } }

		public Conversion[] Conversions { get { return _conversions; } }
    }
}
