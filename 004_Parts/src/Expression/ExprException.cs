/*
 * Signals expression errors, and Assert throws one carrying the given message whenever its
 * condition is false.
 */
using System;

namespace Parts.Expression {
  public class ExprException : Exception {
    public ExprException(string msg) : base(msg) {}
    public ExprException(string msg, Exception e) : base(msg, e) {}
    public static void Assert(bool cond, string msg) {
      if (!cond) throw new ExprException(msg);
    }
  }
}
