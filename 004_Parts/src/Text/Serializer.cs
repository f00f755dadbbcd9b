using System;
using System.IO;
using System.Xml.Serialization;

namespace Parts.Text
{
	/// <summary>
	///  Serializes and deserializes objects into xml fragments. Satisifies simple usage of object
	/// serialization and deserialization.
	/// </summary>
	public class Serializer
	{
		/// <summary>
		/// serialize an object to xml.
		/// </summary>
		/// <param name="o">object to be serialized</param>
		/// <returns>xml string</returns>
		public static string Serialize(object o)
		{
			return Serialize(o.GetType(), o);
		}
		/// <summary>
		/// serialize an object to xml.
		/// </summary>
		/// <param name="t">type of the object</param>
		/// <param name="o">object to be serialized</param>
		/// <returns>xml string</returns>
		public static string Serialize(Type t, object o)
		{
			XmlSerializer ser = new XmlSerializer(t);
			using (StringWriter sw = new StringWriter())
			{
				XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
				ns.Add("", "");
				ser.Serialize(sw, o, ns);
				return sw.ToString();
			}
		}

		/// <summary>
		/// deserialize xml
		/// </summary>
		/// <param name="t">type of the object</param>
		/// <param name="xmlFragment">xml string</param>
		/// <returns>deserialized object</returns>
		public static object Deserialize(Type t, string xmlFragment)
		{
			XmlSerializer ser = new XmlSerializer(t);
			using(StringReader sr = new StringReader(xmlFragment))
			{
				object o = ser.Deserialize(sr);
				return o;
			}
		}

	}
}
