/*
 * Parses the trimmed body once at construction and reuses that tree, resolving names through each
 * call's context on evaluation.
 */
using System;
using Parts.Expression;

namespace Parts.StateCharts {
  public class BooleanExpr : IBoolean {
    private IExpression parsedExpr;
    private string _id;
    private string _body;

    public BooleanExpr(String id, String body) {
      _id = id;
      // A null body stays null and is still handed to the parser.
      _body = body == null ? body : body.Trim();
      ExprParser parser = new ExprParser();
      parsedExpr = parser.Parse(_body);
    }

    public String ID {
      get { return _id; }
    }

    public String Body {
      get { return _body; }
    }

    public virtual IResult Eval(IContext c) {
      Object value = parsedExpr.Evaluate(new Parts.Expression.Eval((new ContextEval(c)).Eval));
      // Any non-null value, even false or zero, yields true.
      return new Result(value != null);
    }
  }
}
