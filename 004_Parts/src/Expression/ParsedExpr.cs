/*
 * Pairs a parse tree with the atoms collected while parsing it. Evaluate hands the caller's
 * evaluator straight to the tree, and Atoms returns the list the parser supplied.
 */
using System.Collections;

namespace Parts.Expression
{
	/// <summary>
	/// This stores any local findings from the parsing process. 
	/// </summary>
	public class ParsedExpr : IExpression
	{
		public object Evaluate(Eval eval) {
			object res = _expr.Evaluate(eval);
			return res;
		}
		
		public IList Atoms {
			get {
				return _atoms;
			}
		}

		/// <summary>
		/// The constructor replaces this initial list, so Atoms is whatever ExprParser passed in.
		/// </summary>
		private IList	_atoms = new ArrayList();
		
		/// <summary>
		/// This constructor is only called by ExprParser.
		/// </summary>
		internal ParsedExpr(IExpression e, IList atoms) {
			_expr   = e;
			_atoms  = atoms;
		}
		
		//------------------------------------------------------------------------------------------
		// PRIVATE
		
		/// <summary>
		/// contains the parsed expression parse tree.
		/// </summary>
		private IExpression			_expr;

	}
}
