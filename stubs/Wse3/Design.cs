// Stand-in for WSE 3.0 (Microsoft.Web.Services3.Design): a client policy is the list of its assertions.
using System.Collections.ObjectModel;

namespace Microsoft.Web.Services3.Design
{
    public abstract class PolicyAssertion
    {
    }

    /// <summary>Asks for the client's UsernameToken in a wsse:Security header (with a timestamp), the transport giving the protection.</summary>
    public class UsernameOverTransportAssertion : PolicyAssertion
    {
    }

    public class Policy
    {
        readonly Collection<PolicyAssertion> _assertions = new Collection<PolicyAssertion>();
        public Policy() { }
        public Policy(PolicyAssertion[] assertions)
        {
            if (assertions != null) foreach (PolicyAssertion a in assertions) _assertions.Add(a);
        }
        public Collection<PolicyAssertion> Assertions { get { return _assertions; } }

        internal bool Has<T>() where T : PolicyAssertion
        {
            foreach (PolicyAssertion a in _assertions) if (a is T) return true;
            return false;
        }
    }
}
