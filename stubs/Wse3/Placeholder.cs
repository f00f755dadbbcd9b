// Stand-in for WSE 3.0 (Microsoft.Web.Services3): placeholder until the replacement lands.
namespace Microsoft.Web.Services3 { internal class Placeholder { } }
