namespace Parts.Expression
{
	/// <summary>Resolves a literal (a name, or a 'quoted' name with its quotes) to its value.</summary>
	public delegate object Eval(string literal);

	/// <summary>An expression tree; Evaluate gives null for false and any other object for true.</summary>
	public interface IExpression
	{
		object Evaluate(Eval eval);
	}
}
