// Stand-in for WSE 3.0 (Microsoft.Web.Services3.Xml): the open-attribute element bases of the addressing types.
using System;
using System.Xml;

namespace Microsoft.Web.Services3.Xml
{
    public abstract class OpenAttributeElement
    {
    }

    public abstract class OpenAttributeUriElement : OpenAttributeElement
    {
        Uri _value;
        protected OpenAttributeUriElement(Uri value) { _value = value; }
        public Uri Value { get { return _value; } set { _value = value; } }
        public override string ToString() { return _value == null ? "" : _value.OriginalString; }
    }

    public abstract class OpenAttributeStringElement : OpenAttributeElement
    {
        string _value;
        protected OpenAttributeStringElement(string value) { _value = value; }
        public string Value { get { return _value; } set { _value = value; } }
        public override string ToString() { return _value ?? ""; }
    }
}
