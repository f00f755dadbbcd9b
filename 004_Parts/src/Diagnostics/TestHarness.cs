using System;
using System.Collections.Generic;
using System.Reflection;

namespace Parts.Diagnostics
{
    /// <summary>
    /// Finds an object's embedded unit tests (methods marked [UnitTest]) and runs them.
    /// </summary>
    public class TestHarness
    {
        public static List<Test> GetTests(object o)
        {
            List<Test> tests = new List<Test>();
            foreach (MethodInfo m in o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                if (m.IsDefined(typeof(UnitTestAttribute), true))
                    tests.Add(new Test(m.IsStatic ? null : o, m));
            return tests;
        }

        /// <summary>Runs every test; returns the records of those that failed or threw.</summary>
        public static List<TestRecord> Run(List<Test> tests)
        {
            List<TestRecord> failures = new List<TestRecord>();
            foreach (Test t in tests)
                t.Run(failures);
            return failures;
        }
    }
}
