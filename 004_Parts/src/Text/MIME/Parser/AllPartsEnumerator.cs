using System;
using System.Collections;
using MIMEPart = Parts.Text.MIME.Parser.MIMEPart;

namespace Parts.Text.MIME.Parser
{
    /// <summary>Encapsulates an enumeration over all parts in the given
    /// document.</summary>
    public class AllPartsEnumerator : IEnumerator
    {
        private Document doc;
        private bool doneWithUnloaded = false;
        private bool doneWithLoaded = false;
        private MIMEPart current = null;
        private IEnumerator loadedEnum = null;


        /// <summary>Makes a new AllPartsEnumerator for the given document.</summary>
        public AllPartsEnumerator( Document doc )
        {
            this.doc = doc;
        }


        /// <summary>Returns the current part that we've enumerated.</summary>
        public object Current
        {
            get { return this.current; }
        }


        /// <summary>Not implemented. Instead throws an
        ///  InvalidOperationException if called.</summary>
        public void Reset()
        {
            throw new System.InvalidOperationException();
        }


        /// <summary>Moves the enumeration to the next part.</summary>
        public bool MoveNext()
        {
            if (!doneWithLoaded)
            {
                if (loadedEnum == null)
                    loadedEnum = doc.LoadedParts.GetEnumerator();

                if (loadedEnum.MoveNext())
                { 
                    current = (MIMEPart)loadedEnum.Current;
                    return true;
                }
            }

            doneWithLoaded = true;

            if (!doneWithUnloaded && doc.UnloadedPartsEnumerator.MoveNext())
            {
                current = (MIMEPart)doc.UnloadedPartsEnumerator.Current;
                return true;
            }
            else
            {
                doneWithUnloaded = true;
                return false;
            }
        }
    }
}
