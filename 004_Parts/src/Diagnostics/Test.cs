/*
 * Runs one parameterless method by reflection on a target object as a pass/fail check and records
 * failures. Run invokes the method and casts its result to bool. RunRecord turns a false result or
 * a thrown exception into a TestRecord, and Run(list) adds that record to the caller's failure
 * list. A passing test produces no record.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Parts;

namespace Parts.Diagnostics
{
    public class Test
    {
        MethodInfo m;
        object o;
        public Test(object o, MethodInfo m)
        {
            this.m = m;
            this.o = o;
        }
        public bool Run()
        {
            // The method must take no arguments and return bool; otherwise Invoke or the cast
            // throws. Exceptions thrown inside the method arrive wrapped in
            // TargetInvocationException.
            bool r = (bool)m.Invoke(o, null);
            return r;
        }
        public TestRecord RunRecord()
        {
            try
            {
                // A false result gets status false and no exception, while an exception gets a
                // null status.
                if (!Run()) return new TestRecord(this, false, null);
                return null;
            }
            catch (Exception ex)
            {
                return new TestRecord(this, null, ex);
            }
        }
        public void Run(List<TestRecord> failures)
        {
            TestRecord rec = RunRecord();
            if (rec != null) failures.Add(rec);
        }
        public string Name
        {
            get
            {
                return m.Name;
            }
        }
        public override string ToString()
        {
            return m.Name;
        }
    }
    public class TestRecord
    {
        Test test;
        string summary;
        Exception ex;
        Nullable<bool> status;
        public Test Test { get { return test; } set { test = value; } }
        public Exception Ex { get { return ex; } set { ex = value; } }
        public Nullable<bool> Status { get { return status; } set { status = value; } }
        public TestRecord(Test t, Nullable<bool> status, Exception ex)
        {
            test = t;
            this.ex = ex;
            this.status = status;
            // Built once, without separators, so a method CheckX returning false gives
            // "CheckXFalse". Later changes through the setters leave the summary unchanged.
            summary = test.Name + (status.HasValue ? status.ToString() : "") + (ex != null ? ex.Message : "");
        }
        public override string ToString()
        {
            return summary;
        }
    }
}
