/*
 * Root object of each embedded JSON resource: variables with coded value options, lookup tables
 * applied during formula evaluation, and units carrying their conversions. Fields are set only by
 * deserialization.
 */
using System.Collections.Generic;

namespace BELRANIX.Sales.Model.SalesMetric
{
	public class Section
	{
        [Newtonsoft.Json.JsonProperty("variables")]
        private Variable[] _variables;
        [Newtonsoft.Json.JsonProperty("lookupTables")]
        private IList<LookupTable> _lookupTables;
        [Newtonsoft.Json.JsonProperty("units")]
        private Unit[] _units;

		public Variable[] Variables { get { return _variables; } }

        public IList<LookupTable> LookupTables { get { return _lookupTables; } }

		public Unit[] Units { get { return _units; } }
	}
}
