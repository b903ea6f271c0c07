/*
 * A name and decimal value pair, deserialized through its parameterless constructor.
 */
using Newtonsoft.Json;

namespace BELRANIX.Sales.Model.SalesMetric
{
	public class VariableEnum
	{
		[JsonConstructor]
		public VariableEnum()
		{

		}

		public string Name { get; set; }

		public decimal Value { get; set; }
	}
}
