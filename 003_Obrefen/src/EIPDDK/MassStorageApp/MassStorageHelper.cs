/*
 * Wraps a MassStorageService SOAP proxy so a caller can list a device's peripherals, partitions
 * and directories, and read, write and delete its files and folders. Each method copies its
 * arguments into a typed request and returns the proxy's typed response. All of these calls share
 * the one proxy whose endpoint the constructor fixes from the device address and the SSL flag.
 * getFile and putFile switch that shared proxy into MTOM for a single call and back again. Lock
 * works differently: it sends caller-built SOAP text through the extended web services object and
 * can append the request and the reply to a trace log.
 */
using System;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Addressing;
using Microsoft.Web.Services3.Security;
using Microsoft.Web.Services3.Addressing.Writers;
using Microsoft.Web.Services3.Addressing.Readers;
using Microsoft.Web.Services3.Addressing.Headers;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Web.Services3.Design;
using Microsoft.Web.Services3.Security.Tokens;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml;
using System.Xml.Schema;
using System.IO;
using Obrefen.EIPDDK.MassStorageApp;

using DraveLio;

namespace Obrefen.EIPDDK.MassStorageApp
{
	/// <summary>
	/// Every public method except Lock goes through _proxy, so the endpoint chosen at construction
	/// applies to all of them.
	/// </summary>
	public class MassStorageHelper
	{
		private const string Fmt_Url = "https://{0}/webservices/MassStorage/1/";
		private const string Fmt_noSSL_URL = "http://{0}/webservices/MassStorage/1/";

		/// <summary>
		/// Set only by the constructor and never replaced, so it is non-null for the whole life of
		/// the helper. It also holds the RequireMtom flag, which the file transfer methods change.
		/// </summary>
		private MassStorageService _proxy;

        /// <summary>
        /// Used only by Lock, which sends raw SOAP text through it instead of through the typed
        /// proxy.
        /// </summary>
        XRXExtendedWebservices.XRXExtendedWebservices xew = new XRXExtendedWebservices.XRXExtendedWebservices();

		/// <summary>
		/// useSSL only selects the URL scheme. A malformed deviceAddr makes the Uri constructor
		/// throw a UriFormatException, which reaches the caller.
		/// </summary>
		public MassStorageHelper(string deviceAddr, string username, string password, bool useSSL){
			_proxy = new MassStorageService();

            // *default is 1.1
            _proxy.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;
            if (useSSL)
                _proxy.Destination = new EndpointReference(new Uri(string.Format(Fmt_Url, deviceAddr)));
            else
                _proxy.Destination = new EndpointReference(new Uri(string.Format(Fmt_noSSL_URL, deviceAddr)));
		}


		/// <summary>
		/// Gives the full endpoint URI built in the constructor. The empty-string branch applies
		/// only if _proxy is null.
		/// </summary>
		public string Url{
			get{
				return _proxy == null ? "" : _proxy.Destination.Address.Value.AbsoluteUri;
			}
		}

        /// <summary>
        /// Sends an empty request and returns the service's interface version response without
        /// changing it.
        /// </summary>
        public GetInterfaceVersionResponseType GetInterfaceVersion() 
        {
			try
			{
				return _proxy.GetInterfaceVersion(new GetInterfaceVersionRequestType());
			} 
			catch(System.Web.Services.Protocols.SoapException e) 
			{
				throw e;
			}

        }

        /// <summary>
        /// The request is sent with no fields set, so the response describes the device's
        /// peripherals as a whole.
        /// </summary>
        public GetPeripheralsInfoResponseType GetPeripheralsInfo()
        {
            try
            {

                GetPeripheralsInfoRequestType request = new GetPeripheralsInfoRequestType();

                GetPeripheralsInfoResponseType response = _proxy.GetPeripheralsInfo(request);
                
                return _proxy.GetPeripheralsInfo(request);
                

            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                throw e;
            }
        }

        /// <summary>
        /// DriveNumber goes into the request's DeviceNumber field, and key goes into Key without
        /// any check.
        /// </summary>
        public GetPartitionsInfoResponseType GetPartitionsInfo(short DriveNumber, string key)
        {
            try
            {

                GetPartitionsInfoRequestType request = new GetPartitionsInfoRequestType();
                request.DeviceNumber = DriveNumber;
                request.Key = key;
                GetPartitionsInfoResponseType response = _proxy.GetPartitionsInfo(request);

                return _proxy.GetPartitionsInfo(request);


            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                throw e;
            }


        }
        /// <summary>
        /// A listing is addressed by device, partition and directory path together, with the key
        /// sent in the same request.
        /// </summary>
        public GetDirectoryListingResponseType getDirectoryList(short DriveNumber, short partitionNumber, string path, string key)
        {
            try
            {
                GetDirectoryListingRequestType request =  new GetDirectoryListingRequestType();
                request.DeviceNumber = DriveNumber;
                request.PartitionNumber = partitionNumber;
                request.DirectoryPath = path;
                request.Key = key;
                GetDirectoryListingResponseType response = _proxy.GetDirectoryListing(request);
                return response;
            }
            catch(System.Web.Services.Protocols.SoapException e) 
            {
                throw e;
            }
        }
        /// <summary>
        /// Returns the raw bytes of one file, found by device, partition, directory path and file
        /// name.
        /// </summary>
        public byte[] getFile(short DevNumber, short partNumber, string curFile, string directoryPath, string key)
        {
            try
            {
                // MTOM carries the file bytes as a binary attachment instead of inline base64
                // text. The flag is set on the shared proxy before the call is built.
                _proxy.RequireMtom = true;

                GetFileRequestType request = new GetFileRequestType();
                request.DeviceNumber = DevNumber;
                request.PartitionNumber = partNumber;
                request.FileName = curFile;
                request.DirectoryPath = directoryPath;
                request.Key = key;
                GetFileResponseType response =_proxy.GetFile(request);
                _proxy.RequireMtom = false;
                // response.Bytes is passed back as the file content without any length or null
                // check.
                return response.Bytes;
            }
            catch(System.Web.Services.Protocols.SoapException e) 
            {
                _proxy.RequireMtom = false;
                throw e;
            }
            finally
            {
                // The finally block runs on every exit, normal or thrown, so later non-file calls
                // on the shared proxy go without MTOM.
                _proxy.RequireMtom = false;
            }
        }
        /// <summary>
        /// Unlike the other methods, this one takes a request the caller has already filled in and
        /// passes it on as it is.
        /// </summary>
        public DeleteFileResponseType DeleteFile(DeleteFileRequestType request)
        {
            try
            {

                DeleteFileResponseType response = _proxy.DeleteFile(request);

                return response;


            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                throw e;
            }


        }

        /// <summary>
        /// force is sent as Overwrite. The bytes travel by MTOM for this one call, in the same way
        /// as getFile.
        /// </summary>
        public PutFileResponseType putFile (byte[] fileBytes, short DevNumber, short partNumber, string fileName, string key, bool force, string directoryPath)
        {
            try
            {
                // Set before the request is built. The finally block below turns it off again
                // whatever the outcome.
                _proxy.RequireMtom = true;

                PutFileRequestType request = new PutFileRequestType();
                request.DeviceNumber = DevNumber;
                request.PartitionNumber = partNumber;
                request.DirectoryPath = directoryPath;
                request.FileName = fileName;
                request.Key = key;
                request.Bytes = fileBytes;
                request.Overwrite = force;
                PutFileResponseType response = _proxy.PutFile(request);
                _proxy.RequireMtom = false;
                return response;
            }
            catch (System.Web.Services.Protocols.SoapException e){
                _proxy.RequireMtom = false;
                throw e;
            }
            finally
            {
                _proxy.RequireMtom = false;
            }

        }

        /// <summary>
        /// soapReq must be a complete SOAP message. The reply comes back as unparsed text, and the
        /// LockRequestType built here is not what gets sent.
        /// </summary>
        public string Lock(string soapReq, short DevNumber, string url)
        {
            try
            {
                LockRequestType request = new LockRequestType();
                request.DeviceNumber = DevNumber;

                url = "http://" + url;
                string dest = "/webservices/MassStorage/01";

                TALRIRAApiWebservicesHandler.Reset();

                // Extract hostname from url.
                int pos = url.IndexOf("//");

                //This performs a UTR trace of custom SOAP messages     
                //=============================================================
                if (TraceSoapMessage.CASoapMessage.logPath != null && TraceSoapMessage.CASoapMessage.Enabled == true)
                {
                    // Logging happens only when a log path is set and tracing is enabled. Each
                    // entry is appended with a timestamp line followed by the message text.
                    FileStream fs = new FileStream(TraceSoapMessage.CASoapMessage.logPath, FileMode.Append, FileAccess.Write);
                    StreamWriter sw = new StreamWriter(fs);
                    sw.WriteLine("SoapRequest at " + DateTime.Now);
                    sw.Flush();
                    sw.WriteLine(soapReq);
                    sw.Flush();
                    sw.Close();
                }
                //=============================================================
                string tempResp = xew.processExtendedRequest(url.Substring(pos + 2), url.Substring(0, pos + 2) + "127.0.0.1" + dest, soapReq);

                //This performs a UTR trace of custom SOAP messages     
                //=============================================================
                if (TraceSoapMessage.CASoapMessage.logPath != null && TraceSoapMessage.CASoapMessage.Enabled == true)
                {
                    // Logs the reply the same way as the request above, so a request and its
                    // response sit next to each other in the log.
                    FileStream fs = new FileStream(TraceSoapMessage.CASoapMessage.logPath, FileMode.Append, FileAccess.Write);
                    StreamWriter sw = new StreamWriter(fs);
                    sw.WriteLine("SoapResponse at " + DateTime.Now);
                    sw.Flush();
                    sw.WriteLine(tempResp);
                    sw.Flush();
                    sw.Close();
                }
                //=============================================================

                return tempResp;
                }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Does the same lock operation through the typed proxy, sending only the device number,
        /// and returns the typed response instead of raw text.
        /// </summary>
        public LockResponseType LockNoExtender(short DevNumber)
        {
            try
            {

                LockRequestType request = new LockRequestType();
                request.DeviceNumber = DevNumber;


                LockResponseType response = _proxy.Lock(request);

                return response;


            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Sends the device number together with the key so the service can release the lock on
        /// that peripheral.
        /// </summary>
        public UnLockResponseType UnLock(short DevNumber, string key)
        {
            try
            {

                UnLockRequestType request = new UnLockRequestType();
                request.DeviceNumber = DevNumber;
                request.Key = key;

                UnLockResponseType response = _proxy.UnLock(request);

                return response;


            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                throw e;
            }
        }

        /// <summary>
        /// DirName names the folder to remove inside path on the given partition. force is sent as
        /// ForceDelete.
        /// </summary>
        public DeleteDirectoryResponseType DeleteDirectory(short DevNumber, string DirName, bool force, string key, short partitionNumber, string path)
        {
            try
            {
                DeleteDirectoryRequestType request = new DeleteDirectoryRequestType();
                request.DeviceNumber = DevNumber;
                request.DirectoryName = DirName;
                request.ForceDelete = force;
                request.Key = key;
                request.PartitionNumber = partitionNumber;
                request.DirectoryPath = path;

                DeleteDirectoryResponseType response = _proxy.DeleteDirectory(request);

                return response;

            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Creates DirName inside path on the given partition and device, with the key passed along
        /// as for the other folder calls.
        /// </summary>
        public CreateDirectoryResponseType CreateDirectory(short DevNumber, string DirName, string key, short partitionNumber, string path)
        {
            try
            {
                CreateDirectoryRequestType request = new CreateDirectoryRequestType();
                request.DeviceNumber = DevNumber;
                request.DirectoryName = DirName;
                request.Key = key;
                request.PartitionNumber = partitionNumber;
                request.DirectoryPath = path;


                CreateDirectoryResponseType response = _proxy.CreateDirectory(request);

                return response;

            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Calls the proxy directly with no null check. That is possible because the only
        /// constructor always sets _proxy.
        /// </summary>
        public string GetWSDLVersion()
        {
            try
            {
                return _proxy.GetWSDLVersion();
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                throw e;
            }
        }

		private static System.Exception ParseSoapException(System.Web.Services.Protocols.SoapException soapExc, string regName)
		{
			if (soapExc.Detail == null || string.IsNullOrEmpty(soapExc.Detail.InnerXml))
				return soapExc;

			System.Xml.XmlDocument doc;

			try
			{
				doc = new System.Xml.XmlDocument();
				doc.LoadXml(soapExc.Detail.InnerXml);
			}
			catch (Exception)
			{
				return new System.Xml.XmlException("Unable to parse soap exception detail!", soapExc);
			}


			switch (doc.DocumentElement.LocalName)
			{

				case "OperationNotAllowedForRemoteClients":
					return new Exception(soapExc.Message + "::Exception::Not allowed for Lock.");

				case "DirectoryNotEmpty":
					return new Exception(soapExc.Message + "::Exception::The directory trying to be deleted is not empty.");

				case "DirectoryExists":

					return new Exception(soapExc.Message + "::Exception::The directory trying to be created exists.");

				case "DirectoryNotExists":

					return new Exception(soapExc.Message  + "::Exception::The directory trying to be accessed does not exist.");

				case "DeviceAlreadyLocked":

					return new Exception(soapExc.Message + "::Exception::The hardware peripheral is locked and cannot be used.");

				case "NoDevice":
					return new Exception(soapExc.Message + "::Exception::The hardware peripheral is not locked.");

				case "InvalidArgs":
					return new Exception(soapExc.Message + "::Exception::Validation constraint violation: content range or length violation in element.");

				case "InvalidDeviceNumber":
					return new Exception(soapExc.Message + "::Exception::The device identifier is invalid.");

				case "InvalidPartitionNumber":
					return new Exception(soapExc.Message + "::Exception::The partition number was not found.");

				case "InvalidDirectory":
					return new Exception(soapExc.Message + "::Exception::The directory is invalid.");

				case "InvalidFile":
					return new Exception(soapExc.Message + "::Exception::The file is invalid.");

				case "NoAccessPermissions":
					return new Exception(soapExc.Message + "::Exception::The operation can't be done because the client does not have permission.");

				case "FileExists":
					return new Exception(soapExc.Message + "::Exception::The file was not written because it already exists.");


				case "FileNotExists":
					return new Exception(soapExc.Message + "::Exception::The file requested does not exist.");

				case "DeviceNotLocked":
					return new Exception(soapExc.Message + "::Exception::The hardware peripheral is not locked.");

				case "DeviceFailed":
					return new Exception(soapExc.Message + "::Exception::The hardware peripheral has failed.");

				case "DeviceFull":
					return new Exception(soapExc.Message + "::Exception::The hardware peripheral has is full.");

				case "InvalidKey":
					return new Exception(soapExc.Message + "::Exception::The method was not executed because the key is invalid.");

			}

			return soapExc;
		}
	}

}
