/*
 * Builds a multipart/form-data body from a list of file and text parameters, POSTs it with
 * HttpWebRequest and returns the raw response. GetPostData writes the whole body into a memory
 * stream first, so its length can be set as Content-Length. When a Logger is set, a second copy
 * with file contents replaced by a placeholder is built just for logging. The PostFormData
 * overloads all funnel into the one taking proxy and credential arguments, passing null for what
 * they omit.
 */
#define TRACE

using System;
using System.Net;
using System.IO;
using System.Collections.Generic;
using Parts.Log;

namespace Parts.Net
{
    /// <summary>
    /// Summary description for MultipartForm
    /// </summary>
    public class MultipartForm
    {
        private Logger log = null;
        /// <summary>
        /// Parts are written in list order; callers add to it through Params before posting.
        /// </summary>
        private List<ParamsStruct> paramList = new List<ParamsStruct>();

        public Logger Log
        {
            get { return log; }
            set { log = value; }
        }

        public List<ParamsStruct> Params
        {
            get { return paramList; }
        }

        private void GetPostData(Stream stream, string mimeboundary, List<ParamsStruct> paramsCollection)
        {
            GetPostData(stream, mimeboundary, paramsCollection, false);
        }

        /// <summary>
        /// Each part is a boundary line, its headers, a blank line and its body, and the body ends
        /// with the boundary plus "--". With nofiledata true, a file part's bytes are replaced by a
        /// fixed placeholder line.
        /// </summary>
        private void GetPostData(Stream stream, string mimeboundary, List<ParamsStruct> paramsCollection, bool nofiledata)
        {
            StreamWriter writer = new StreamWriter(stream);
            // MIME line ends are CRLF regardless of the platform default.
            writer.NewLine = "\r\n";
            String boundaryString = "--" + mimeboundary;

            foreach (ParamsStruct item in paramsCollection)
            {
                writer.WriteLine(boundaryString);
                switch (item.Type)
                {
                    case ParamsStruct.ParamType.File:
                        writer.WriteLine("Content-Disposition: form-data; name=\"" + item.Name + "\"; filename=\"" + item.GetOnlyFileName() + "\"");
                        writer.WriteLine("Content-Type: " + item.ContentType);
                        writer.WriteLine("Content-Length: " + item.ContentLength);
                        writer.WriteLine("Content-Transfer-Encoding: " + item.TransferEncoding);
                        if( item.ContentEncoding != null)
                        {
                            writer.WriteLine("Content-transfer-encoding: " + item.ContentEncoding);
                        }
                        writer.WriteLine();
                        // Flushing pushes the buffered header text into the stream before the file
                        // bytes go directly to BaseStream; without it the headers would land after
                        // the file data.
                        writer.Flush();
                        if(!nofiledata)
                            item.WriteTo(writer.BaseStream);
                        else
                            writer.WriteLine("... File Data ...");
                        // Ends the file body with a line break so the next boundary starts on its
                        // own line.
                        writer.WriteLine();
                        break;
                    case ParamsStruct.ParamType.Parameter:
                    default:
                        writer.WriteLine("Content-Disposition: form-data; name=\"" + item.Name + "\"");
                        writer.WriteLine();
                        writer.WriteLine(item.StringValue);
                        break;
                }
            }
            
            //the form data end with "/r/n--" + mimeboundary + "--/r/n";
            writer.Write(boundaryString);
            writer.WriteLine("--");
            writer.Flush();
        }

        public HttpWebResponse PostFormData(string proxyHost, int? proxyPort, string url, bool ignoreCertErrors, int timeoutMS)
        {
            return PostFormData(proxyHost, proxyPort, url, ignoreCertErrors, null, timeoutMS);
        }

        public HttpWebResponse PostFormData(string proxyHost, int? proxyPort, string url, bool ignoreCertErrors, NetworkCredential credential, int timeoutMS)
        {
            // The same constant is used for the body delimiters and the Content-Type header, and
            // it must not occur inside any part's content, since the receiver splits on it.
            const String mimeboundary = "--MIMEBoundary633737556018130000";
            Uri webServiceUri = new Uri(url);
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();

            MemoryStream streamFormData = new MemoryStream();
            GetPostData(streamFormData, mimeboundary, paramList);
            string beforePostFormData = Parts.IO.StreamUtil.StreamToString(streamFormData);

            if (log != null)
            {
                MemoryStream logStream = new MemoryStream();
                GetPostData(logStream, mimeboundary, paramList, true);
                string toLog = Parts.IO.StreamUtil.StreamToString(logStream);
                log.LogInfo(Verbosity.Garrulous, "POST form \r\n" + toLog);
            }

            // Writing left the position at the end; rewinding makes the copy below send the body
            // from its first byte.
            streamFormData.Position = 0;

            // Make the request
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(webServiceUri);
            request.AllowAutoRedirect = true;
            // With ignoreCertErrors set, the callback accepts any server certificate.
            if (ignoreCertErrors)
                request.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => { return true; };
            if (proxyHost != null)
            {
                // proxyPort must have a value whenever proxyHost is given, or .Value throws.
                request.Proxy = new WebProxy(proxyHost, proxyPort.Value);
            }
            Uri uri = new Uri(url);
            // Hosts starting with 10. or 192.168. get an address-less WebProxy, which sends the
            // request directly and replaces any proxy chosen above.
            if (uri.Host.StartsWith("10.") || uri.Host.StartsWith("192.168."))
                request.Proxy = new WebProxy();
            request.Method = "POST";
            request.AllowWriteStreamBuffering = true;
            request.Timeout = timeoutMS;
            if (credential != null)
                request.Credentials = credential;

            // Add Headers
            string contenttype = "multipart/form-data;";
            contenttype += "boundary=" + mimeboundary;
            request.ContentType = contenttype;
            request.Accept = "iso-8859-1";
            request.ContentLength = streamFormData.Length;

            // Get Request stream and write prepared data into it.
            Stream requestStream = request.GetRequestStream();
            try
            {
                Parts.IO.StreamUtil.Copy(streamFormData, requestStream);
            }
            catch
            {
                // On a failed copy the request is aborted before the exception is rethrown.
                request.Abort();
                throw;
            }
            // The request stream is closed before GetResponse, which sends the request and waits
            // for the reply.
            requestStream.Close();

            //by now the server has spit something back, so get the response. This line makes it all happen.
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            return response;
        }


        public HttpWebResponse PostFormData(string url, bool ignoreCertErrors, NetworkCredential credential, int timeoutMS)
        {
            return PostFormData(null, null, url, ignoreCertErrors, credential, timeoutMS);
        }

        public HttpWebResponse PostFormData(string url, bool ignoreCertErrors, int timeoutMS)
        {
            return PostFormData(null, null, url, ignoreCertErrors, null, timeoutMS);
        }
    }
}
