namespace BELRANIX.Sales.Model.SalesMetric
{
	public class LookupValue
	{
		private string _match;
		private decimal _value;

		public string Match { get { return _match; } }

		public decimal Value { get { return _value; } }
	}
}
