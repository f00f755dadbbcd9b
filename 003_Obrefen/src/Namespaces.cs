// Namespaces that the files import with `using` but take nothing from.
namespace SOAPTrace { }
namespace VersionSelector { }
namespace EmbeddedSC { }
namespace Obrefen.EIPDDK.SessionBase { }
namespace Obrefen.EIPDDK.PDLJobParameters { }
namespace Obrefen.EIPDDK.AppLogUserInterface { }
