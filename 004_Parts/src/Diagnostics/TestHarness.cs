using System.Collections.Generic;
using System.Reflection;

namespace Parts.Diagnostics
{
    /// <summary>Finds an object's [UnitTest] methods (parameterless, returning bool) and runs them.</summary>
    public class TestHarness
    {
        public static List<Test> GetTests(object o)
        {
            List<Test> tests = new List<Test>();
            foreach (MethodInfo m in o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                if (m.IsDefined(typeof(UnitTestAttribute), true) && m.GetParameters().Length == 0 && m.ReturnType == typeof(bool))
                    tests.Add(new Test(m.IsStatic ? null : o, m));
            return tests;
        }

        /// <summary>The records of the tests that failed or threw.</summary>
        public static List<TestRecord> Run(List<Test> tests)
        {
            List<TestRecord> failures = new List<TestRecord>();
            foreach (Test t in tests)
                t.Run(failures);
            return failures;
        }
    }
}
