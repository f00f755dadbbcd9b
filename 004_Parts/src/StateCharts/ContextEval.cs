/*
 * Resolves an expression literal by indexing the context it was built with, unwrapping IResult
 * values and passing anything else through unchanged.
 */

namespace Parts.StateCharts {
	/// <summary>
	/// A simple evaluator that looks up a literal in the given
	/// context and returns what is stored there.
	/// </summary>
	public class ContextEval {
		IContext c;

		public ContextEval(IContext c) {
			this.c = c;
		}

		public object Eval(string literal) {
			object res = c[literal];
			if (res is IResult) {
				IResult result = (IResult)res;
				// A true Val comes back as boxed true and a false one as null, since evaluators
				// read null as false.
				return result.Val ? (object)result.Val : null;
			}
			else {
				return res;
			}
		}
	}
}
