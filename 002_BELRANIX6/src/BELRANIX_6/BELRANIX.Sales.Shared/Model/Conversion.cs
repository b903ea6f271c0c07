namespace BELRANIX.Sales.Model.SalesMetric
{
	public class Conversion
	{
        private string _to;
        private string[] _variables;
        private string _formula;

		public string To { get { return _to; } }

		public string[] Variables { get { return _variables; } }

		public string Formula { get { return _formula; } }
	}
}
