using System.IO;
using Parts.IO;

namespace Parts.Net.Proxy {
  /// <summary>Represents a filter that passes content from the input
  ///  straight through to the output.</summary>
	class PassThroughFilter : IFilter {

    /// <summary>Copies the input stream to the output stream until the
    /// given length is transferred.</summary>
    /// <param name="contentLength">length of content from the input
    /// stream to transfer to the output stream</param> 
    public void Run(long contentLength, Stream ins, Stream outs)
    {
      StreamUtil.Copy(ins, outs, contentLength);
    }
	}
}
