using System.Collections.Generic;

namespace BELRANIX.Sales.Model.SalesMetric
{
	public class Section
	{
        private Variable[] _variables;
        private IList<LookupTable> _lookupTables;
        private Unit[] _units;

		public Variable[] Variables { get { return _variables; } }

        public IList<LookupTable> LookupTables { get { return _lookupTables; } }

		public Unit[] Units { get { return _units; } }
	}
}
