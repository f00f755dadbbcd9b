using System;

namespace Parts.Expression
{
    public class NumberExpr : IExpression
    {
        object val;
        public NumberExpr(string numberStr)
        {
            try
            {
                val = Double.Parse(numberStr);
            }
            catch
            {
                throw new ExprException("Not a number: " + numberStr);
            }
        }
        public object Evaluate(Eval eval)
        {
            return val;
        }
    }
}
