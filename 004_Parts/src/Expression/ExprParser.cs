/*
 * Recursive-descent parser for guard expressions. Lowest to highest binding: ||, &&, the
 * comparisons == != < > <= >= and # (element of an array), then ! and parentheses. Operands are
 * true, false, numbers and names (bare or 'quoted'), which go to the caller's Eval as written.
 */
using System;
using System.Collections;
using System.Text;

namespace Parts.Expression
{
	public class ExprParser
	{
		private static readonly string[] OPS = { "||", "&&", "==", "!=", "<=", ">=", "<", ">", "#", "!", "(", ")" };

		private ArrayList _tokens;
		private int _pos;
		private ArrayList _atoms;

		public IExpression Parse(string s)
		{
			ExprException.Assert(s != null, "No expression");
			_tokens = Tokenize(s);
			_pos = 0;
			_atoms = new ArrayList();
			IExpression e = ParseOr();
			ExprException.Assert(_pos == _tokens.Count, "Unexpected '" + Peek() + "' in " + s);
			return new ParsedExpr(e, _atoms);
		}

		private static ArrayList Tokenize(string s)
		{
			ArrayList tokens = new ArrayList();
			int i = 0;
			while (i < s.Length)
			{
				char c = s[i];
				if (Char.IsWhiteSpace(c)) { i++; continue; }
				string op = null;
				foreach (string o in OPS)
					if (String.CompareOrdinal(s, i, o, 0, o.Length) == 0) { op = o; break; }
				if (op != null)
				{
					tokens.Add(op);
					i += op.Length;
				}
				else if (c == '\'')
				{
					int end = s.IndexOf('\'', i + 1);
					ExprException.Assert(end > 0, "Unterminated quote in " + s);
					tokens.Add(s.Substring(i, end - i + 1));
					i = end + 1;
				}
				else
				{
					int start = i;
					while (i < s.Length && (Char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '.' || s[i] == ':'))
						i++;
					ExprException.Assert(i > start, "Invalid character '" + c + "' in " + s);
					tokens.Add(s.Substring(start, i - start));
				}
			}
			return tokens;
		}

		private string Peek()
		{
			return _pos < _tokens.Count ? (string)_tokens[_pos] : null;
		}

		private bool Accept(string op)
		{
			if (Peek() != op) return false;
			_pos++;
			return true;
		}

		private IExpression ParseOr()
		{
			IExpression e = ParseAnd();
			while (Accept("||"))
				e = new OpExpr("||", e, ParseAnd());
			return e;
		}

		private IExpression ParseAnd()
		{
			IExpression e = ParseCompare();
			while (Accept("&&"))
				e = new OpExpr("&&", e, ParseCompare());
			return e;
		}

		private IExpression ParseCompare()
		{
			IExpression e = ParseUnary();
			string op = Peek();
			if (op == "==" || op == "!=" || op == "<" || op == ">" || op == "<=" || op == ">=" || op == "#")
			{
				_pos++;
				e = new OpExpr(op, e, ParseUnary());
			}
			return e;
		}

		private IExpression ParseUnary()
		{
			string t = Peek();
			ExprException.Assert(t != null, "Operand missing at end of expression");
			_pos++;
			if (t == "!")
				return new OpExpr("!", ParseUnary(), null);
			if (t == "(")
			{
				IExpression e = ParseOr();
				ExprException.Assert(Accept(")"), "Missing )");
				return e;
			}
			ExprException.Assert(Array.IndexOf(OPS, t) < 0, "Operand expected, got '" + t + "'");
			if (Char.IsDigit(t[0]) || t[0] == '.')
				return new NumberExpr(t);
			_atoms.Add(t);
			return new LiteralExpr(t);
		}

		/// <summary>An operator node; booleans come back as true or null.</summary>
		private class OpExpr : IExpression
		{
			private string _op;
			private IExpression _left, _right;

			internal OpExpr(string op, IExpression left, IExpression right)
			{
				_op = op;
				_left = left;
				_right = right;
			}

			public object Evaluate(Eval eval)
			{
				object l = _left.Evaluate(eval);
				switch (_op)
				{
					case "!": return l == null ? (object)true : null;
					case "&&": return l != null && _right.Evaluate(eval) != null ? (object)true : null;
					case "||": return l != null || _right.Evaluate(eval) != null ? (object)true : null;
				}
				object r = _right.Evaluate(eval);
				bool res;
				switch (_op)
				{
					case "==": res = Compare(l, r) == 0; break;
					case "!=": res = Compare(l, r) != 0; break;
					case "<": res = Compare(l, r) < 0; break;
					case ">": res = Compare(l, r) > 0; break;
					case "<=": res = Compare(l, r) <= 0; break;
					case ">=": res = Compare(l, r) >= 0; break;
					default:
						IEnumerable set = r as IEnumerable;
						ExprException.Assert(set != null && !(r is string), "Right of # is not a set");
						res = false;
						foreach (object o in set)
							if (Object.Equals(o, l)) res = true;
						break;
				}
				return res ? (object)true : null;
			}

			private int Compare(object l, object r)
			{
				if (IsNumber(l) && IsNumber(r))
					return Convert.ToDouble(l).CompareTo(Convert.ToDouble(r));
				if (_op == "==" || _op == "!=")
					return Object.Equals(l, r) ? 0 : 1;
				ExprException.Assert(l is IComparable && r != null && l.GetType() == r.GetType(), "Cannot compare " + l + " " + _op + " " + r);
				return ((IComparable)l).CompareTo(r);
			}

			private static bool IsNumber(object o)
			{
				return o is double || o is int || o is long || o is float || o is decimal || o is short;
			}
		}
	}
}
