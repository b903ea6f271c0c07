// Stand-in for the ExpressionEvaluator package's CompiledExpression (no registry here serves it):
// hands the evaluation on to CodingSeb.ExpressionEvaluator, with every number read as a decimal.
using System.Text.RegularExpressions;

namespace ExpressionEvaluator
{
	public class CompiledExpression
	{
		private readonly string _expression;

		public CompiledExpression(string expression)
		{
			_expression = expression;
		}

		public object Eval()
		{
			var decimalExpression = Regex.Replace(_expression, @"\d+(\.\d+)?", "$0m");
			return new global::CodingSeb.ExpressionEvaluator.ExpressionEvaluator().Evaluate(decimalExpression);
		}
	}
}
