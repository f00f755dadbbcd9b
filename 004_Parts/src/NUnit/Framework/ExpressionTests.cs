/*
 * NUnit fixture for ExprParser. Each test parses a string, evaluates the tree with a delegate that
 * resolves literals, and counts any non-null result as true. It covers literals and whitespace,
 * nesting, comparisons, negation, set membership with '#', and malformed operators that must raise
 * ExprException. One parser instance is shared by all tests.
 */
using System;
using System.Diagnostics;
using NUnit.Framework;

using Parts.Expression;
using Parts.Expression.tests;

namespace NUnit.Framework 
{
	[TestFixture] 
    public class ExpressionTests 
	{
        /// <summary>
        /// Assigned in Init, which NUnit runs once before any test in the fixture.
        /// </summary>
        ExprParser	_p;
		
        [Test] 
        public void	TestLiteralExpr() {
			// Tabs, carriage returns and newlines around a literal must be ignored, just like
			// spaces.
			Assert.IsFalse(Evaluate("\t\r\nfalse\n \t"));
			Assert.IsTrue(Evaluate("   true        "));
            Assert.IsTrue(Evaluate("true"));
        }

        [Test] 
        public void TestNestedExpr() {
			Assert.IsTrue(Evaluate("(true || false) && true"));
        }

        [Test] 
        public void TestEqualsNumerical() {
			Assert.IsTrue(Evaluate("12==12"));
        }

        [Test] 
        public void	TestEqualsLiteral() {
			Assert.IsTrue(Evaluate("something==something"));
			Assert.IsTrue(Evaluate("!(something==somethingelse)"));
			Assert.IsTrue(Evaluate("something!=somethingelse"));
        }

        [Test] 
        public void	TestBadOp() {
			BadExpr("x << y");
			BadExpr("x >> y");
			BadExpr("x ***** y");
        }

		/// <summary>
		/// Passes only when ExprException is thrown. A successful evaluation reaches Assert.Fail,
		/// and its assertion exception lands in the general catch, which fails the test again. A
		/// false result fails it the same way.
		/// </summary>
		void BadExpr(string expr) {
			try {
				Assert.IsTrue(Evaluate(expr));
				Assert.Fail("Expression should not evaluate correctly");
			}
			catch (ExprException e) {
				System.Diagnostics.Trace.WriteLine("Got expected exception " + e);
			}
			catch (Exception e) { 
				Assert.Fail("Wrong exception: " + e.ToString()); 
			}
		}

        [Test] 
         public void	TestBinaryOp() {
			Assert.IsTrue(Evaluate("true || false"));
			Assert.IsFalse(Evaluate("true && false"));
        }
        
        [Test] 
         public void	TestNoWhitespace() {
			Assert.IsTrue(Evaluate("!false&&true"));
        }
        
        [Test] 
        public void	TestArith() {
			Assert.IsTrue(Evaluate("1 < 2"));
			Assert.IsTrue(Evaluate("2 > 1"));
			Assert.IsTrue(Evaluate("1 <= 1"));
			Assert.IsTrue(Evaluate("1 >= 1"));
			Assert.IsTrue(Evaluate("1>=1"));
			Assert.IsTrue(Evaluate("1>= 1"));
			Assert.IsTrue(Evaluate("          1              >= 1"));
			// Integer and decimal operands mix: 2.0 <= 2 holds, while 2.3 <= 2 does not.
			Assert.IsTrue(Evaluate("2.0 <= 2"));
			Assert.IsTrue(Evaluate("1.9999 < 2"));
			Assert.IsTrue(Evaluate("!(2.3 <= 2)"));
			Assert.IsTrue(Evaluate("((9 < 56.3) && !(4 > 3)) || (2 < 5)"));
			Assert.IsTrue(Evaluate("9 < 56.3 && 2 < 5"));
        }

        [Test] 
        public void	TestInvalidArith() {
			try {
				Assert.IsTrue(Evaluate("1 << 2"));
				Assert.IsTrue(Evaluate("1 < < 2"));
				Assert.IsTrue(Evaluate("1 <+ = 2"));
				Assert.Fail("Should be an invalid operator"); 
			}
			catch (ExprException) { }
        }

        [Test] 
         public void	TestNotOp() {
			Assert.IsTrue(Evaluate("!false && true"));
			Assert.IsTrue(Evaluate("!true || true"));
			Assert.IsTrue(Evaluate("!true || !false"));

			Assert.IsFalse(Evaluate("false && !false"));

			Assert.IsTrue(Evaluate("!true || true"));
			Assert.IsFalse(Evaluate("!true || false"));
			Assert.IsFalse(Evaluate("!(true || !false)"));
			Assert.IsTrue(Evaluate("false || !false"));
        } 

        [Test] 
        public void	TestSetElement() {
			// DictEval resolves "roles" to a string array, so '#' tests whether the left value is
			// an element of it.
			Eval eval = new Eval(DictEval.Evaluate);
			Assert.IsTrue(Evaluate("'user' # roles", eval));
			Assert.IsFalse(Evaluate("'groupie' # roles", eval));
			// Quotes are optional: both 'user' and the bare user resolve to the string "user", and
			// groupie is absent either way.
			Assert.IsFalse(Evaluate("groupie # roles", eval));
			Assert.IsTrue(Evaluate("user # roles", eval));
        }

		/// <summary>
		/// Uses LogicalEval for literals. Only null maps to false, so any non-null object, even a
		/// boxed false, maps to true.
		/// </summary>
		bool Evaluate(string expr) {
			IExpression result = _p.Parse(expr);
			Assert.IsNotNull(result);
			object o = result.Evaluate(new Eval(LogicalEval.Evaluate));
			return o == null ? false : true;
		}

		/// <summary>
		/// Same as the overload above, but with the caller's evaluator, for tests whose literals
		/// need custom lookup.
		/// </summary>
		bool Evaluate(string expr, Eval eval) {
			IExpression result = _p.Parse(expr);
			Assert.IsNotNull(result);
			object o = result.Evaluate(eval);
			return o == null ? false : true;
		}

		 
		[TestFixtureSetUp]
		public void Init() {
			_p = new ExprParser();
		}
		
		[TestFixtureTearDown]
		public void Dispose() {
		}

	}

	/// <summary>
	/// Literal resolver for the set-membership test: "roles" yields a fixed array, and every other
	/// literal yields a string.
	/// </summary>
	class DictEval {
		private static string[] roles = new string[] { "user", "administrator", "fool" };

		public static object Evaluate(string literal) {
			switch (literal) {
			case "roles": return roles;
			}
			// "'user'" becomes "user". Trim strips every leading and trailing quote, so "''x''"
			// becomes "x".
			if (literal.StartsWith("'") && literal.EndsWith("'")) {
				return literal.Trim(new char[] {'\'' } );
			}
			return literal;
		}

	}

}
