namespace Parts.Expression.tests
{
	/// <summary>Test evaluator: every literal stands for itself, so equal names compare equal.</summary>
	public class LogicalEval
	{
		public static object Evaluate(string literal)
		{
			return literal;
		}
	}
}
