/*
 * Checks with NUnit that Lambda<string>.Apply runs a delegate over a list: an anonymous delegate
 * appends each visited item to a captured string.
 */
using NUnit.Framework;
using System;
using System.Collections.Generic;
using Parts;

namespace Parts.Logic.tests
{
    [TestFixture]
    public class LambdaTests
    {
        [Test]
        public void BasicSetTest()
        {
            string all = "";
            List<string> s = new List<string>();
            s.Add("one");
            s.Add("two");
            s.Add("three");
            Lambda<string>.Apply(s, delegate(string ss)
            {
                all += ss;
            });
            // Passes if any item was visited, because every item is non-empty; order and count are
            // not checked.
            Assert.IsFalse(all == String.Empty);
        }
    }
}
