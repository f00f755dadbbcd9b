/*
 * Yields a document's parts in two phases: first those already held in LoadedParts, then ones
 * pulled from the document's shared unloaded-part enumerator, which reads further into the input
 * stream.
 */
using System;
using System.Collections;

namespace Parts.Net.MIME.Parser {
    // Enumerate all the parts of a document.  Will parse out parts that haven't been loaded.
    public class AllPartsEnumerator : IEnumerator {
        private Document doc;
        private bool doneWithUnloaded = false;
        private bool doneWithLoaded = false;
        private MIMEPart current = null;
        private IEnumerator loadedEnum = null;

        public AllPartsEnumerator(Document doc) {
            this.doc = doc;
        }

        public object Current {
            get {
                return current;
            }
        }

        public void Reset() {
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Each phase ends for good once exhausted; because the unloaded enumerator belongs to the
        /// document, parts it already yielded are not produced again from that phase by a later
        /// enumeration.
        /// </summary>
        public bool MoveNext() {
            if (!doneWithLoaded) {
                if (loadedEnum == null)
                    loadedEnum = doc.LoadedParts.GetEnumerator();
                if (loadedEnum.MoveNext()) {
                    current = (MIMEPart)loadedEnum.Current;
                    return true;
                }
            }
            doneWithLoaded = true;
            if (!doneWithUnloaded && doc.UnloadedPartsEnumerator.MoveNext()) {
                current = (MIMEPart)doc.UnloadedPartsEnumerator.Current;
                return true;
            }
            doneWithUnloaded = true;
            return false;
        }
    }
}
