using System.Collections;

namespace Parts.Text.MIME.Parser
{
    /// <summary>Encapsulates an enumerable collection of the parts of the
    ///  given document that have not yet been read.</summary>
    public class UnloadedPartsEnumerable : IEnumerable
    {
        private Document doc;


        /// <summary>Makes a new UnloadedPartsEnumerable for the given document.</summary>
        public UnloadedPartsEnumerable( Document doc )
        {
            this.doc = doc;
        }


        /// <summary>Returns the document's enumerator over unread parts.</summary>
        public IEnumerator GetEnumerator()
        {
            return doc.UnloadedPartsEnumerator;
        }
    }
}
