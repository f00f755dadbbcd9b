/*
 * Keeps a set of factory entries keyed by requested type name in a Hashtable, and exposes them as
 * an array that XmlSerializer writes and reads as the types list of a factory element. The indexer
 * and the Entries setter both change the table and clear the cached array and hash. The Entries
 * getter and GetHashCode rebuild those lazily on the next use. Save, Load and LoadFromString run
 * the same serializer over a file or a string. Equality walks two Entries arrays position by
 * position, using the entry's four-field comparison.
 */
namespace Parts.Factory
{
    [System.Xml.Serialization.XmlRoot("factory", IsNullable = false)]
    public class DynamicFactoryConfig {
        /// <summary>
        /// Cached hash, where 0 means not yet computed, so a set whose computed hash is 0
        /// recomputes it on every call.
        /// </summary>
        private int _hash = 0;
        /// <summary>
        /// Array view of the table's values; it stays null until the Entries getter builds it and
        /// is cleared whenever the table changes.
        /// </summary>
        private DynamicFactoryConfigEntry[] _Entries = null;
        private System.Collections.Hashtable _dict = new System.Collections.Hashtable();

        public DynamicFactoryConfig () {
            this._dict = new System.Collections.Hashtable();
        }

        /// <summary>
        /// The array is copied at once from the table's values, and the keys of dict are kept as
        /// given without being checked against each entry's typeName.
        /// </summary>
        public DynamicFactoryConfig(System.Collections.Hashtable dict) {
            this._dict = dict;
            _Entries = new DynamicFactoryConfigEntry[_dict.Values.Count];
            _dict.Values.CopyTo(_Entries, 0);
        }

        public DynamicFactoryConfigEntry this[string key] {
            get {
                return (DynamicFactoryConfigEntry) _dict[key];
            }
            // Adding or replacing under key drops the cached array and hash, so the next read of
            // Entries or GetHashCode reflects the new table.
            set {
                lock(this){
                    _Entries = null;
                    _hash = 0;
                    _dict[key] = value;
                }
            }
        }

        [System.Xml.Serialization.XmlArrayItem("add", typeof(DynamicFactoryConfigEntry))]
        [System.Xml.Serialization.XmlArray("types")]
        public DynamicFactoryConfigEntry[] Entries {
            get {
                lock(this){
                    // The array follows the Hashtable's enumeration order, not the order in which
                    // entries were added.
                    if(_Entries == null){
                        _Entries = new DynamicFactoryConfigEntry[_dict.Values.Count];
                        _dict.Values.CopyTo(_Entries, 0);
                    }
                    return _Entries;
                }
            }
            // On load XmlSerializer fills the table through this setter; entries are keyed by
            // typeName, so when two entries share a type name the later one wins.
            set {
                this._dict = new System.Collections.Hashtable();
                _Entries = null;
                _hash = 0;
                foreach(DynamicFactoryConfigEntry entry in value)
                    this._dict[entry.typeName] = entry;
            }
        }

        public static void Save(DynamicFactoryConfig config, string fname) {
            System.Xml.Serialization.XmlSerializer serializer
                        = new System.Xml.Serialization.XmlSerializer(typeof(DynamicFactoryConfig));
            // FileMode.Create replaces any existing file of that name.
            using (System.IO.FileStream outfile = System.IO.File.Open(fname, System.IO.FileMode.Create))
            {
                // don't emit namespace.
                System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
                ns.Add("", "");
                serializer.Serialize(outfile, config, ns);
            }
        }

        public static DynamicFactoryConfig Load(string fname) {
            System.Xml.Serialization.XmlSerializer serializer
                            = new System.Xml.Serialization.XmlSerializer(typeof(DynamicFactoryConfig));
            // OpenRead throws when the file is missing; deserializing builds the object with the
            // parameterless constructor and then passes the entries to the Entries setter.
            using (System.IO.FileStream infile = System.IO.File.OpenRead(fname))
            {
                DynamicFactoryConfig p = (DynamicFactoryConfig)serializer.Deserialize(infile);
                return p;
            }
        }

        public static DynamicFactoryConfig LoadFromString(string xmlFragment)
        {
            System.Xml.Serialization.XmlSerializer serializer
                = new System.Xml.Serialization.XmlSerializer(typeof(DynamicFactoryConfig));
            using (System.IO.StringReader sr = new System.IO.StringReader (xmlFragment)){
                DynamicFactoryConfig config = (DynamicFactoryConfig) serializer.Deserialize(sr);
                return config;
            }
        }

        public override bool Equals (object obj) {
            if (! (obj is DynamicFactoryConfig)) return false;
            return this == (DynamicFactoryConfig)obj;
        }

        public static bool operator == (DynamicFactoryConfig a, DynamicFactoryConfig b){
            // followed recom'd check list here:
            // http://msdn.microsoft.com/library/default.asp?url=/library/en-us/cpguide/html/cpconoverloadingequalityoperator.asp
            // this is overkill: first we cast to object, then we ask if the reference is equals.
            object A = a as object;
            object B = b as object;
            // Two nulls are equal and one null is unequal, and this is settled before any lock is
            // taken on a possibly null argument.
            if (A == null) return (B == null);
            else if (B == null) return false;
            // Both sets are locked so that neither array is rebuilt during the comparison; Monitor
            // locks are reentrant, so comparing a set with itself and the Entries getter's own
            // lock(this) do not block.
            lock(a){
                lock(b){
                    if(! (a.Entries.Length == b.Entries.Length)) return false;
                    // The comparison is by position, so two sets holding the same entries are
                    // equal only when their arrays list them in the same order.
                    for(int i=0; i < a.Entries.Length; i++)
                        if(a.Entries[i] != b.Entries[i])
                            return false;
                    return true;
                }
            }
        }

        public static bool operator != (DynamicFactoryConfig a, DynamicFactoryConfig ce){
            return !(a == ce);
        }

        public override int GetHashCode()
        {
            if (_hash == 0){
                // For example, entry hashes 12 and -7 join to the string "12-7", and that string's
                // hash is what gets cached.
                var builder = new System.Text.StringBuilder();
                foreach(DynamicFactoryConfigEntry entry in Entries)
                    builder.Append(entry.GetHashCode());
                _hash = builder.ToString().GetHashCode();
            }
            return _hash;
        }
        
    }

    

    public class DynamicFactoryConfigEntry
    {
        [System.Xml.Serialization.XmlAttribute] public string typeName;
        [System.Xml.Serialization.XmlAttribute] public string assemblyName;
        [System.Xml.Serialization.XmlAttribute] public string className;
        [System.Xml.Serialization.XmlAttribute] public Multiplicity strategy;

        public DynamicFactoryConfigEntry () {}

        public DynamicFactoryConfigEntry (string typeName, string assemblyName, string className, Multiplicity strategy) {
            this.typeName = typeName;
            this.className = className;
            this.strategy = strategy;
            this.assemblyName = assemblyName;
        }

        public override bool Equals (object obj) {
            if (! (obj is DynamicFactoryConfigEntry)) return false;
            return this == (DynamicFactoryConfigEntry)obj;
        }

        public static bool operator == (DynamicFactoryConfigEntry a, DynamicFactoryConfigEntry ce){
            object A = a as object;
            object B = ce as object;
            if (A == null) return (B == null);
            else if (B == null) return false;
            else return a.assemblyName == ce.assemblyName
                    &&  a.className    == ce.className
                    &&  a.strategy     == ce.strategy
                    &&  a.typeName     == ce.typeName;
        }

        public static bool operator != (DynamicFactoryConfigEntry a, DynamicFactoryConfigEntry ce){
            return !(a == ce);
        }

        public override int GetHashCode()
        {
            // The three strings must be non-null here or the call throws; entries that are equal
            // by == have equal fields and therefore equal sums.
            return this.assemblyName.GetHashCode()
            +      this.className.GetHashCode()
            +      this.strategy.GetHashCode()
            +      this.typeName.GetHashCode();
        }
    }
}
