using System.Collections.Generic;

namespace Parts.Logic {
    /// <summary>
    /// This class contains lambda abstractions (delegate type definitions)
    /// as well as a few utilities
    /// </summary>
    public static class Lambda<T> {

        /// <summary>
        /// A predicate over type T
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public delegate bool Expr(T arg);
        /// <summary>
        /// A pure operator over type T (no effect on any arguments - side-effects presumed)
        /// </summary>
        /// <param name="arg"></param>
        public delegate void Op(T arg);
        /// <summary>
        /// Apply operation op to a list, element by element
        /// </summary>
        /// <param name="list"></param>
        /// <param name="op"></param>
        public static void Apply(List<T> list, Op op) {
            foreach (T t in list) {
                op(t);
            }
        }

        public delegate bool Quantifier(List<T> list);
        public static Quantifier ForAll(Expr P) { return delegate(List<T> list) { foreach (T t in list) if (!P(t)) return false; return true; }; }
        public static Quantifier ForSome(Expr P) { return delegate(List<T> list) { foreach (T t in list) if (P(t)) return true; return false; }; }

        public static Expr and(Expr x, Expr y) { return delegate(T arg) { return x(arg) && y(arg); }; }
        public static Expr or(Expr x, Expr y) { return delegate(T arg) { return x(arg) || y(arg); }; }
        public static Expr not(Expr x) { return delegate(T arg) { return !x(arg); }; }
    }
}
