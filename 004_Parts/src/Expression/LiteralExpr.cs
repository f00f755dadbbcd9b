using System;

namespace Parts.Expression {

    /// <summary>Encapsulates an intermediate expression that resolves to
    /// a constant expression.</summary>
	public class LiteralExpr : IExpression {

        internal string _atomName;

        internal LiteralExpr( string atomName )
        {
            _atomName = (atomName == null) ? atomName : atomName.Trim();
        }

        /// <summary>Resolves the expression to its value.</summary>
        /// <returns>An object that represents the value of the
        /// expression.</returns>
        public object Evaluate(Eval eval)
        {
            switch (_atomName)
            {
                
                case "true":
                    return true;

                case "false":
                    return null;

                default:
            
                    return eval(_atomName);
            }
        }

    }
}
