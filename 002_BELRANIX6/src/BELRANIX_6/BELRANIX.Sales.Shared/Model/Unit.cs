namespace BELRANIX.Sales.Model.SalesMetric
{
	public class Unit
    {
		private string _name;
		private Conversion[] _conversions;

		public string Name { get { return _name; } }

		public Conversion[] Conversions { get { return _conversions; } }
    }
}
