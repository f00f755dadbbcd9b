/*
 * Represents an XML element name as a prefix, a short name and the namespace the prefix stands
 * for. Init builds two fixed strings from these: the prefixed form returned by ToString and the
 * namespace-qualified form returned by FullName. For example, prefix "foo", name "element" and
 * namespace "urn:x" give "foo:element" and "urn:x:element".
 */
using System;
namespace Parts.XML {
	/*
	 * this is how we deal with aliasing namespaces.  an 
	 * XmlTaggedName is a paring of a logical, short name within the context
	 * of some specific namespace, and the namespace with which it is
	 * associated.  it also represents one of the names by which this tag
	 * may be referred to.
	 */
	public class XmlTaggedName {
		private string name;
		private string ns;
		private string taggedForm;
		private string fullForm;
		private string tag;

		/*
		 * accesses the short name indiscriminately, without regard to
		 * prefix or namespace
		 */
		public string Name {
			get { return name; }
		}

		/*
		 * returns the full namespace for this tagged name.  this means that
		 * while we may be referring to a name aliased to a particular
		 * namespace, this method returns the actual namespace.
		 */
		public string Namespace {
			get { return ns; }
		}

		/*
		 * gets or sets the current tag associated with the name's
		 * namespace, used when generating output XML
		 */
		public string Tag {
			get { return tag; }
			// Only the tag field changes; ToString keeps the form built in Init.
			set { tag=value; }
		}


		/*
		 * legacy taggedname constructor, for when all we have is the
		 * "foo:element" as a tagged name.  we need to specify the namespace
		 * explicitly in this instance, as we don't know it--only the prefix
		 */
		public XmlTaggedName(string taggedname, string ns) {
			// Text before the first colon becomes the prefix and the next piece becomes the name.
			// Input without a colon throws IndexOutOfRangeException, and pieces past the second
			// are ignored.
			string[] pieces=taggedname.Split(new char[]{':'});
			Init(pieces[0], pieces[1], ns);
		}

		/*
		 * this forms what is probably the more typical constructor--so this
		 * would be how one would construct foo:element
		 */
		public XmlTaggedName(string tag, string shortname, string ns) {
			Init(tag, shortname, ns);
		}

		/*
		 * constructors should call this
		 */
		private void Init(string tag, string shortname, string ns) {
			this.name=shortname;
			this.ns=ns;
			this.tag=tag;
			this.taggedForm=tag+":"+this.name;
			fullForm=ns+":"+name;
		}

		public override string ToString() {
			return taggedForm;
		}

		public string FullName {
			get { return fullForm; }
		}


	}
}
