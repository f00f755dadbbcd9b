using System.Collections.Generic;

namespace Parts.Logic
{
    /// <summary>
    /// This class allows one to define a family of binary expressions, relating a value from some type P to a value from type T. Syntactic sugar is provided to make it easy to apply cumulations of these expressions to lists, or to curry the expressions on left-arguments to yield Lambda expressions over single T arguments.
    /// </summary>
    public class BinaryExpr<P,T> {
        public delegate bool Expr(T tval, P pval);
        public delegate bool ExprByRef(T tval, ref P pval);
        
        public delegate void Cumulator(List<T> list, ref P pval);
        public static Cumulator GetCumulator(ExprByRef expr) {
            return delegate(List<T> list, ref P pval) {
                P p = pval;
                foreach (T t in list) expr(t, ref p);
                pval = p;
            };
        }
        public static void Apply(List<T> list, ExprByRef expr, ref P pval) {
            (GetCumulator(expr))(list, ref pval);
        }

        public delegate Lambda<T>.Expr CurryFn(P pval);
        public static CurryFn Currier(Expr expr) {
            return delegate(P pval) { return delegate(T tval) { return expr(tval, pval); }; };
        }
    }
}
