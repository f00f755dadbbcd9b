/*
 * Wraps XmlSerializer to turn objects into XML strings or XmlElements and back. The non-generic
 * Marshall builds a serializer from the object's runtime type, optionally with extra types or a
 * custom root name and namespace, and every string overload ends in SerializeToString(Object,
 * XmlSerializer). Marshall<T> adds deserialization into T from strings, files and elements, and
 * forwards most serialization to Marshall; elements are made by serializing to a string and
 * parsing it again.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using System.IO;

namespace Parts.XML
{
    public class Marshall
    {
        public static XmlElement[] SerializeToElements(Object obj)
        {
            // A single element built from the object's runtime type with no extra types.
            return new XmlElement[] { SerializeToElement(obj,obj.GetType(), new Type[]{}) };
        }

        public static XmlElement SerializeToElement(Object obj, Type type, Type[] extraTypes)
        {
            // The element belongs to a new XmlDocument, so adding it to another document needs
            // ImportNode.
            string s = SerializeToString(obj, extraTypes);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(s);
            return doc.DocumentElement;
        }
        
        public static string SerializeToString(Object o, Type[] extraTypes)
        {
            // super-ghetto serializer -- can't believe i have to write this
            XmlSerializer serializer = new XmlSerializer(o.GetType(), extraTypes);
            return SerializeToString(o, serializer);
        }

        public static string SerializeToString(Object o, string elementName)
        {
            return (SerializeToString(o, o.GetType(), elementName));
        }

        public static string SerializeToString(Object o, Type t, string elementName)
        {
            // super-ghetto serializer -- can't believe i have to write this
            XmlRootAttribute ra = new XmlRootAttribute(elementName);
            return (SerializeToString(o, t, ra));
        }

        public static string SerializeToString(Object o, string elementName, string namesp)
        {
            return (SerializeToString(o, o.GetType(), elementName, namesp));
        }

        public static string SerializeToString(Object o, Type t, string elementName, string namesp)
        {
            // super-ghetto serializer -- can't believe i have to write this
            XmlRootAttribute ra = new XmlRootAttribute(elementName);
            ra.Namespace = namesp;
            return (SerializeToString(o, t, ra));
        }

        public static string SerializeToString(Object o, XmlRootAttribute root)
        {
            return (Marshall.SerializeToString(o, o.GetType(), root));
        }

        public static string SerializeToString(Object o, Type t, XmlRootAttribute root)
        {
            // super-ghetto serializer -- can't believe i have to write this
            XmlSerializer serializer = new XmlSerializer(t, root);
            return SerializeToString(o, serializer);
        }

        public static string SerializeToString(Object o, XmlSerializer ser)
        {
            StringWriter sw = new StringWriter();
            // Writing through a StringWriter makes the XML declaration name utf-16, the
            // StringWriter's encoding.
            XmlTextWriter xtw = new XmlTextWriter(sw);
            ser.Serialize(xtw, o);
            // Flushing before ToString moves everything the XmlTextWriter buffered into the
            // StringWriter.
            xtw.Flush();
            return (sw.ToString());
        }
    }

    public class Marshall<T>
    {       
        public static T Deserialize(string str)
        {
            Type t = typeof(T);
            StringReader esr = new StringReader(str);

            XmlSerializer serializer = new XmlSerializer(t);
            XmlTextReader reader = new XmlTextReader(esr);
            // With no resolver the reader does not load external resources the document refers to,
            // such as an external DTD.
            reader.XmlResolver = null;
            Object o = serializer.Deserialize(reader);
            return (T)o;
        }

        //conveience method
        public static T DeserializeFromFile(string filename)
        {
            Type t = typeof(T);
            XmlSerializer serializer = new XmlSerializer(t);
            
            // FileMode.Open throws FileNotFoundException for a missing file; the using block
            // closes the file even when deserialization throws.
            using(FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read))
            {
                Object o = serializer.Deserialize(fs);
                fs.Close();
                return (T)o;
            }
        }

        public static T Deserialize(string str, string elementName)
        {
            // The name must match the document's root element, otherwise Deserialize throws
            // InvalidOperationException.
            return Deserialize(str, new XmlRootAttribute(elementName));
        }

        public static T Deserialize(string str, XmlRootAttribute root)
        {
            Type t = typeof(T);
            StringReader esr = new StringReader(str);

            XmlSerializer serializer = new XmlSerializer(t, root);
            XmlTextReader reader = new XmlTextReader(esr);
            reader.XmlResolver = null;
            Object o = serializer.Deserialize(reader);
            return (T)o;
        }

        public static T Deserialize(XmlElement elem)
        {
            return Marshall<T>.Deserialize(elem, new Type[] { });
        }

        public static T Deserialize(XmlElement elem, string elementName)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T), new XmlRootAttribute(elementName));
            // XmlNodeReader reads the element in place, without turning it into a string first.
            using (XmlNodeReader nr = new XmlNodeReader(elem))
            {
                object o = serializer.Deserialize(nr);
                nr.Close();
                return (T)o;
            }
        }

        public static T Deserialize(XmlElement elem, Type[] extraTypes)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T), extraTypes);
            XmlNodeReader nr = null;
            try
            {
                nr = new XmlNodeReader(elem);
                object o = serializer.Deserialize(nr);
                return (T)o;
            }
            finally
            {
                nr.Close();
            }
        }

        public static string SerializeToString(T o) {            
            // Marshall uses the object's runtime type, so a subclass of T is written under its own
            // root name.
            return Marshall<T>.SerializeToString(o, new System.Type[] { });
        }

        public static string SerializeToString(T o, string el)
        {
            return Marshall.SerializeToString(o, el);
        }

        public static string SerializeToString(T o, string elementName, string theNamespace)
        {
            return Marshall.SerializeToString(o, elementName, theNamespace);
        }

        public static string SerializeToString(T o, XmlRootAttribute root)
        {
            return Marshall.SerializeToString(o, root);
        }

        public static string SerializeToString(T o, Type[] extraTypes)
        {
            return Marshall.SerializeToString(o, extraTypes);
        }

        //handly little method to debug serialization code -- an easy
        //step away from final serialization to the network
        public static void SerializeIndentedToFile(T o, string filename)
        {
            // FileMode.Create replaces any existing file.
            using (FileStream to = new FileStream(filename, FileMode.Create, FileAccess.Write))
            {
                SerializeIndentedToStream(o, to);
                to.Close();
            }
        }

        public static void SerializeIndentedToStream(T o, Stream s)
        {
            // The writer is flushed but not closed, so s stays open for the caller; unlike
            // SerializeToString, the serializer here is built from typeof(T) rather than the
            // runtime type.
            XmlTextWriter writer = new XmlTextWriter(s, new UTF8Encoding(false));
            writer.Formatting = System.Xml.Formatting.Indented;

            XmlSerializer ser = new XmlSerializer(typeof(T));
            ser.Serialize(writer, o);

            writer.Flush();
        }

        public static XmlElement[] SerializeToElements(T obj)
        {
            return new XmlElement[] { SerializeToElement(obj) };
        }

        public static XmlElement SerializeToElement(T obj)
        {
            return Marshall.SerializeToElement(obj, typeof(T), new Type[] { });
        }
    }
}
