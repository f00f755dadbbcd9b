/*
 * Holds shared constants and helpers for building WS-Discovery SOAP messages. It provides the
 * WS-Addressing and Discovery URIs, fresh urn:uuid message IDs, and helpers that add a header
 * entry to an envelope.
 */
using System;
using Microsoft.Web.Services3.Messaging;
using Microsoft.Web.Services3;
using System.Xml;

namespace Parts.Webservices.Discovery {
    public class Common {
        public const string anonymous =
          "http://schemas.xmlsoap.org/ws/2004/08/addressing/role/anonymous";
        public const string wsaNS =
          "http://schemas.xmlsoap.org/ws/2004/08/addressing";
        public const string actionProbe =
          "http://schemas.xmlsoap.org/ws/2005/04/discovery/Probe";
        public const string actionHello =
          "http://schemas.xmlsoap.org/ws/2005/04/discovery/Hello";

        public static string GetUUID() {
            return Guid.NewGuid().ToString("D");
        }

        public static string GenMessageId() {
            // Format "D" gives the hyphenated 32-digit hex form, for example
            // urn:uuid:xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx.
            return "urn:uuid:" + GetUUID();
        }

        public static void AddSoapHeader(
            SoapEnvelope env,
            string prefix, string lname, string ns,
            string val) {
            // Appends the new element to the element that CreateHeader returns; this overload sets
            // the value as text, while the XmlElement overload below nests it as a child.
            XmlElement topele = env.CreateHeader();
            XmlElement ele = env.CreateElement(prefix, lname, ns);
            ele.InnerText = val;
            topele.AppendChild(ele);
        }

        public static void AddSoapHeader(
            SoapEnvelope env,
            string prefix, string lname, string ns,
            XmlElement val) {
            XmlElement topele = env.CreateHeader();
            XmlElement ele = env.CreateElement(prefix, lname, ns);
            ele.AppendChild(val);
            topele.AppendChild(ele);
        }
    }
}
