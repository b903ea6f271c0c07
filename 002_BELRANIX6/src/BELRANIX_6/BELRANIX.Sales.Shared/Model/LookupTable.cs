using System.Collections.Generic;

namespace BELRANIX.Sales.Model.SalesMetric
{
	public class LookupTable
	{
		private string _name;
		private IList<string> _variables;
		private IList<LookupValue> _values;

		public string Name { get { return _name; } }

		public IList<string> Variables { get { return _variables; } }

		public IList<LookupValue> Values { get { return _values; } }
	}
}
