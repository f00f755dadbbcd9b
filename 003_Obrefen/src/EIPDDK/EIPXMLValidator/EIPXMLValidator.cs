/*
 * Validates XML text against an XSD and collects the outcome in a RespMessage that holds a pass
 * flag and a list of messages. The two-argument validateXml does the work: it replaces the
 * m_RespParams field, parses the text, attaches the schema and runs Validate, while
 * ShowCompileErrors adds each reported issue to that same field. The overload that takes tags
 * validates the whole text, then validates the inner text of the named elements as separate XML
 * documents and merges the results. ValidateSchema reads its input from
 * TraceSoapMessage.CASoapMessage.XMLIn and shows each collected message in its own message box.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Windows.Forms;

namespace Obrefen.EIPDDK.EIPXMLValidator
{   
   public class EIPXMLValidator
    {
       /// <summary>
       /// Result of the validation in progress. ShowCompileErrors writes into it, so validateXml
       /// replaces it at the start of every call.
       /// </summary>
       protected RespMessage m_RespParams = new RespMessage();

       public void ValidateSchema(string SchemaFile)
       {
           RespMessage temp = new RespMessage();

           string xmlFile = TraceSoapMessage.CASoapMessage.XMLIn;

           temp = validateXml(xmlFile, SchemaFile);

           // Both branches show the same messages, one dialog each. A failure shows the errors,
           // which may be followed by "Validation complete" when no exception occurred.
           if (!temp.isValid)
           {
               foreach (string item in temp.strMessage)
               {
                   MessageBox.Show(item);
               }

           }
           else
           {
               foreach (string item in temp.strMessage)
               {
                   MessageBox.Show(item);
               }

           }

       }

       public void ValidateSchema(string SchemaFile, List<string> list)
       {
           RespMessage temp = new RespMessage();

           string xmlFile = TraceSoapMessage.CASoapMessage.XMLIn;

           // Passing the tag names also checks elements whose text is itself XML.
           temp = validateXml(xmlFile, SchemaFile, list);

           if (!temp.isValid)
           {
               foreach (string item in temp.strMessage)
               {
                   MessageBox.Show(item);
               }

           }
           else
           {
               foreach (string item in temp.strMessage)
               {
                   MessageBox.Show(item);
               }

           }

        }
    
        /// <summary>
        /// Validates an XML string and the contents of the given tags against an XSD file.
        /// </summary>
        public EIPXMLValidator.RespMessage validateXml(string strXML, string strXSDPath, List<string> tags)
        {
            bool isXML = false;
            EIPXMLValidator.RespMessage retMessage = new EIPXMLValidator.RespMessage();
            
            string xmlFile = TraceSoapMessage.CASoapMessage.XMLIn;
            // This first result object is the merge target. Later calls create new m_RespParams
            // objects, so the tag results are appended here without overwriting it.
            retMessage = validateXml(strXML, strXSDPath);
           
            XmlDocument xml = new XmlDocument();
            xml.XmlResolver = null;
            try
            {
                xml.LoadXml(strXML);
                isXML = true;
                
            }
            catch (Exception exc)
            {
                exc.ToString();
            }

            string getElementValue = "";

            // If the text does not parse, the tag checks are skipped. The call above has already
            // recorded the parse error and set isValid to false.
            if (isXML)
            {
                foreach (string item in tags)
                {
                    XmlNodeList list = list = xml.GetElementsByTagName(item);
                    if (list != null)
                    {
                        foreach (XmlElement n in list)
                        {
                            getElementValue = n.InnerText;
                            // Each element's text is parsed as a standalone document and validated
                            // against the same XSD, for example a payload element whose content is
                            // escaped XML. One failing element makes the overall isValid false
                            // through the &=, and its messages are appended after the earlier
                            // ones.
                            RespMessage tagMessage = validateXml(getElementValue, strXSDPath);
                            retMessage.isValid &= tagMessage.isValid;
                            retMessage.strMessage.AddRange(tagMessage.strMessage);
                        }
                    } 
                }
            }

          return retMessage;
        }
        /// <summary>
        /// Validates an XML string against an XSD file.
        /// </summary>
        public RespMessage validateXml(string strXML, string strXSDPath)
        {
            // A new object rather than a cleared one, so results returned from earlier calls stay
            // intact.
            m_RespParams = new RespMessage();

            m_RespParams.isValid = true;
            ValidationEventHandler booksSettingsValidationEventHandler = new ValidationEventHandler(ShowCompileErrors);
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(strXML); 
                doc.Schemas.Add(null, strXSDPath);
                
                ValidationEventHandler eventHandler = new ValidationEventHandler(ShowCompileErrors);
                // Validation issues arrive through ShowCompileErrors instead of being thrown, so
                // the run continues and every issue is collected. Severity is not checked, so
                // warnings also mark the result invalid.
                doc.Validate(eventHandler);
                Console.WriteLine("Completed validating xmlfragment");
                // This message is added even when the handler recorded errors, so a failed result
                // can end with it.
                m_RespParams.strMessage.Add("Validation complete");

            }
            catch (XmlException e)
            {
                m_RespParams.isValid = false;
                m_RespParams.strMessage.Add(e.Message);
                Console.WriteLine(e.Message);
            }
            catch (XmlSchemaException e)
            {
                m_RespParams.isValid = false; ;
                m_RespParams.strMessage.Add(e.Message);
                Console.WriteLine(e.Message);
            }
            catch (Exception e)
            {
                m_RespParams.isValid = false;
                m_RespParams.strMessage.Add(e.Message);
                Console.WriteLine(e.Message);
            }
            
            return m_RespParams;

        }


        // Display compilation errors
        public   void ShowCompileErrors(object sender, ValidationEventArgs args)
        {
            Console.WriteLine("Validation Error: {0}", args.Message);
            m_RespParams.isValid = false;
            m_RespParams.strMessage.Add(args.Message);
        }
        public void ValidationCallBack(object sender, ValidationEventArgs args)
        {
            Console.WriteLine("Validation Error: {0}", args.Message);
            m_RespParams.isValid = false;
            m_RespParams.strMessage.Add("Validation error: " + args.Message);
        }

        /// <summary>
        /// isValid starts false and strMessage starts as an empty list until validateXml fills
        /// them.
        /// </summary>
        public class RespMessage
        {
            public bool isValid;
            public List<string> strMessage = new List<string>();
        }

    }

}
