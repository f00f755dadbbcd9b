using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace DraveLio.Registration {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void GetRegistrationCompletedEventHandler(object sender, GetRegistrationCompletedEventArgs e);
}
