/*
 * Runs one SOAP operation on the server side for Web Services Enhancements. Invoke makes the
 * request context current for the thread, sets up a fresh response context for two-way calls,
 * reads the SOAP headers and then the body parameters with the method's serializers, copies the
 * header values onto the service object and calls the method. For two-way operations the return
 * and out values are then written into the response envelope along with any outgoing headers. If
 * that stage throws, the static OnInvocationError subscribers are told and the exception is
 * written into the envelope as a fault. One-way operations always return null. The static event is
 * shared by all instances.
 */
using System;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Messaging;

using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.Services.Description;

namespace Parts.Webservices.HttpSys {
	public class WebServiceMethodInvoker : SoapMethodInvoker {
		public delegate void InvocationError(SoapEnvelope request, Exception ex);
		/// <summary>
		/// Shared by all invoker instances. The add and remove accessors below swap it in with
		/// compare-and-exchange and retry when another thread changed it between the read and the
		/// swap, so concurrent subscriptions are not lost.
		/// </summary>
		private static InvocationError invocationErrorHandlers;
		public static event InvocationError OnInvocationError {
			add {
				InvocationError initial, newval;
				do {
					initial = WebServiceMethodInvoker.invocationErrorHandlers;
					newval = (InvocationError)Delegate.Combine(initial, value);
				} while (initial != System.Threading.Interlocked.CompareExchange(ref invocationErrorHandlers, newval, initial));
			}
			remove {
				InvocationError initial, newval;
				do {
					initial = WebServiceMethodInvoker.invocationErrorHandlers;
					newval = (InvocationError)Delegate.Remove(initial, value);
				} while (initial != System.Threading.Interlocked.CompareExchange(ref invocationErrorHandlers, newval, initial));
			}
		}
		/// <summary>
		/// Invoke calls this after a two-way method fails, before the fault is written into the
		/// envelope.
		/// </summary>
		internal static void RaiseInvocationError(SoapEnvelope request, System.Exception ex) {
			if (WebServiceMethodInvoker.invocationErrorHandlers != null) WebServiceMethodInvoker.invocationErrorHandlers(request, ex);
		}

		private const string EncodingStyle = "encodingStyle";
		private const string Tns = "xmlns:tns";
		private const string Types = "xmlns:types";
		private const string Soapenc = "xmlns:soapenc";
		private const string Rpc = "xmlns:rpc";

		private SoapServerMethod _method;
		private SoapServerType _serverType;
		private Object _service;


		/// <summary>
		/// The service and server type must be non-null; all three arguments are kept for every
		/// later Invoke on this instance.
		/// </summary>
		public WebServiceMethodInvoker(Object service, SoapServerType soapServerType, SoapServerMethod method) {
			if (service == null) {
				throw new ArgumentNullException("service");
			}

			if (soapServerType == null) {
				throw new ArgumentNullException("receiverType");
			}

			_method = method;
			_serverType = soapServerType;

			_service = service;

		}

		/// <summary>
		/// Gives the namespace for encoded types. It is returned unchanged when the service default
		/// is encoded; otherwise a suffix is appended, so a namespace ending in 'svc' becomes
		/// 'svc/encodedTypes' and one ending in 'svc/' also becomes 'svc/encodedTypes'.
		/// </summary>
		private static string GetEncodedNamespace(string ns, bool serviceDefaultIsEncoded)
		{
			if (serviceDefaultIsEncoded)
			{
				return ns;
			}
			else
			{
				if (ns.EndsWith("/", StringComparison.Ordinal))
					return ns + "encodedTypes";
				else return ns + "/encodedTypes";
			}
		}

		// Return the namespace if the service default is literal
		private static string GetLiteralNamespace(string ns, bool serviceDefaultIsEncoded)
		{
			if (!serviceDefaultIsEncoded)
			{
				return ns;
			}
			else
			{
				if (ns.EndsWith("/", StringComparison.Ordinal))
					return ns + "literalTypes";
				else return ns + "/literalTypes";
			}
		}

		public override SoapEnvelope Invoke(SoapEnvelope request) {
			if (request == null) {
				throw new ArgumentNullException("request");
			}

			// Makes the request context visible to service code for this call and clears any
			// response context left on the thread, so one-way calls run with none.
			RequestSoapContext.Current = request.Context;
			ResponseSoapContext.Current = null;

			if (!_method.OneWay) {
				// Two-way calls get a new envelope of the request's SOAP version. Session and
				// operation state carry over, and the addressing reply headers are derived from
				// the request's addressing headers.
				ResponseSoapContext.Current = new SoapEnvelope(request.SoapVersion).Context;
				ResponseSoapContext.Current.SessionState = request.Context.SessionState;
				ResponseSoapContext.Current.OperationState = request.Context.OperationState;
				ResponseSoapContext.Current.Addressing.SetResponseHeaders(request.Context.Addressing);
			}

			// Reading the SOAP headers and parameters
			SoapHeaderCollection requestHeaders = ReadHeaders(request, _method);
			// Headers and body are read outside the try block, so a parse failure or a
			// MustUnderstand role error reaches the caller as an exception rather than as a fault.
			object[] requestValues = ReadBody(request, _method);

			object[] responseValues = null;

			// Setting the request headers on the service instance
			SoapHeaderHandling.SetHeaderMembers(requestHeaders, _service, _method.InHeaderMappings, SoapHeaderDirection.In, false);

			try {
				_method.MethodInfo.GetCustomAttribute(typeof(WebMethodAttribute));
				responseValues = InvokeBare(_service, _method.MethodInfo, requestValues);

				if (_method.OneWay) {
					return null;
				}

				// This is the envelope that was created for the response context above.
				SoapEnvelope response = ResponseSoapContext.Current.Envelope;

				// Runs after the method has executed; an error it throws is caught below and
				// becomes a fault, just like a failure of the method itself.
				SoapHeaderHandling.EnsureHeadersUnderstood(requestHeaders);
				WriteHeaders(response, _service, _method);
				WriteBody(response, responseValues, _method);
				return response;
			}
			catch (Exception e) {
				// Critical exceptions
				if (e is System.Threading.ThreadAbortException ||
				    e is StackOverflowException ||
				    e is OutOfMemoryException) {
					// These are rethrown untouched instead of being turned into faults.
					throw;
				}

				if (!_method.OneWay) {
					SoapEnvelope response = ResponseSoapContext.Current.Envelope;

					// Subscribers see the exception before it is serialized; if a subscriber
					// throws, its own exception leaves the catch block.
					RaiseInvocationError(request, e);

					WriteException(response, _service, e, _method);
					return response;
				}

				// One-way failures are swallowed: no fault is sent and subscribers are not
				// notified.
				return null;

			}

		}

		private object[] InvokeBare(object target, LogicalMethodInfo method, object[] parameters) {
			object[] result;

			if (method.IsAsync) {
				// Async-pattern methods are started and then ended right away, so the call still
				// blocks until the work finishes.
				result = method.EndInvoke(target, method.BeginInvoke(target, parameters, null, null));
				return result;
			}
			else {
				result = method.Invoke(target, parameters);
				return result;
			}
		}

		private object[] InvokeTransacted(object target, LogicalMethodInfo method, object[] parameters) {
			return method.Invoke(target, parameters);
		}

		private object[] ReadBody(SoapEnvelope message, SoapServerMethod serverMethod) {
			XmlReader bodyReader = message.GetBodyReader();
			object[] values = null;

			if (bodyReader != null) {
				// An empty body element means no parameters and gives a zero-length array; with no
				// body reader at all, the result stays null.
				if (bodyReader.IsEmptyElement) {
					values = new object[0];
				}
				else {
					// Consumes the start tag the reader is positioned on, so the serializer begins
					// at the content inside it.
					bodyReader.ReadStartElement (bodyReader.LocalName, bodyReader.NamespaceURI);
					bodyReader.MoveToContent ();
					XmlSerializer serializer = serverMethod.ParameterSerializer;

					// The encoding style is passed only for encoded bindings; literal bindings
					// deserialize with null.
					string enc = (serverMethod.BindingUse == SoapBindingUse.Encoded) ? message.CurrentSoap.EncodingStyle : null;
					values = (object[])serializer.Deserialize (bodyReader, enc);
				}
				bodyReader.Close();
			}

			return values;
		}

		private SoapHeaderCollection ReadHeaders(SoapEnvelope message, SoapServerMethod serverMethod) {
			XmlReader headerReader = message.GetHeaderReader();
			SoapHeaderCollection headers = new SoapHeaderCollection();
			if (headerReader != null) {
				// Strict reading applies only when the method claims WS-I Basic Profile 1.1 and
				// the message is not SOAP 1.2.
				bool readStrict = (serverMethod.WsiClaims & WsiProfiles.BasicProfile1_1) != 0 && message.SoapVersion != SoapProtocolVersion.Soap12;
				string roleError = new SoapHeaderHandling ().ReadHeaders(headerReader, serverMethod.InHeaderSerializer, headers, serverMethod.InHeaderMappings, SoapHeaderDirection.In, message.CurrentSoap.NamespaceURI, serverMethod.BindingUse == SoapBindingUse.Encoded ? message.CurrentSoap.EncodingStyle : null, readStrict);
				headerReader.Close();

				// A non-null role error becomes a header exception with a MustUnderstand code in
				// the message's SOAP namespace.
				if (roleError != null) {
					throw new WseSoapHeaderException (roleError, new XmlQualifiedName ("MustUnderstand", message.CurrentSoap.NamespaceURI));
				}
			}
			return headers;
		}

		private void WriteBody(SoapEnvelope message, object[] values, SoapServerMethod serverMethod) {
			// The body is skipped only for bare-style methods with no values, such as a bare
			// method returning void; wrapped styles are always serialized.
			if (serverMethod.ParameterStyle != SoapParameterStyle.Bare || (values != null && values.Length != 0)) {
				bool isEncoded = serverMethod.BindingUse == SoapBindingUse.Encoded;
				bool isRpc = serverMethod.Rpc && message.SoapVersion == SoapProtocolVersion.Soap12;
				XmlWriter writer = message.GetBodyWriter();

				// Encoded bodies declare the soapenc, tns and types prefixes on the Body element,
				// and SOAP 1.1 also adds an encodingStyle attribute to it.
				if (isEncoded) {
					message.Body.SetAttribute(Soapenc, message.CurrentSoap.EncodingStyle);
					message.Body.SetAttribute(Tns, _serverType.ServiceNamespace);
					message.Body.SetAttribute(Types, GetEncodedNamespace(_serverType.ServiceNamespace, _serverType.ServiceDefaultIsEncoded));
					if (message.SoapVersion != SoapProtocolVersion.Soap12) {
						XmlAttribute encodedAtt = message.CreateAttribute(SoapHelper.Soap11.Prefix, EncodingStyle, SoapHelper.Soap11.NamespaceURI);
						encodedAtt.InnerText = SoapHelper.Soap11.EncodingStyle;
						message.Body.Attributes.Append(encodedAtt);
					}
				}

				// The rpc prefix is declared only for RPC methods on SOAP 1.2.
				if (isRpc) {
					message.Body.SetAttribute(Rpc, SoapHelper.Soap12.RpcNamespaceURI);
				}

				serverMethod.ReturnSerializer.Serialize(writer, values, null, isEncoded ? message.CurrentSoap.EncodingStyle : null);
				writer.Close();
			}
		}

		private void WriteException(SoapEnvelope message, object target, Exception e, SoapServerMethod serverMethod) {
			// Reflection wraps exceptions thrown by the service method, so the inner exception is
			// unwrapped to make the fault describe the actual failure.
			if (e is TargetInvocationException) {
				e = e.InnerException;
			}

			bool isEncoded = serverMethod.BindingUse == SoapBindingUse.Encoded;
			SoapHeaderCollection headers = new SoapHeaderCollection();

			// Only header members mapped for the fault direction are collected for a fault
			// response.
			SoapHeaderHandling.GetHeaderMembers(headers, target, serverMethod.OutHeaderMappings, SoapHeaderDirection.Fault, false);
			if (headers.Count != 0) {
				XmlWriter headerWriter = message.GetHeaderWriter();
				SoapHeaderHandling.WriteHeaders(headerWriter, serverMethod.OutHeaderSerializer, headers, serverMethod.OutHeaderMappings, SoapHeaderDirection.Fault, isEncoded, _serverType.ServiceNamespace, _serverType.ServiceDefaultIsEncoded, message.CurrentSoap.NamespaceURI);
				headerWriter.Close();

				foreach (XmlNode node in message.Envelope.ChildNodes) {
					if (node is XmlElement && message.CurrentSoap.IsHeaderElement(node as XmlElement)) {
					}
				}
			}

			// The fault element is appended to the body and names the response context's actor.
			message.CreateBody().AppendChild(message.CurrentSoap.GetFaultXml((XmlDocument) message, e, ResponseSoapContext.Current.Actor.ToString()));

		}

		/// <summary>
		/// Collects outgoing header members from the service instance after the call, so header
		/// values the method set are sent back; nothing is written when there are none.
		/// </summary>
		private void WriteHeaders(SoapEnvelope message, object target, SoapServerMethod serverMethod) {
			bool isEncoded = serverMethod.BindingUse == SoapBindingUse.Encoded;
			SoapHeaderCollection headers = new SoapHeaderCollection();

			// Get all the WebService headers from the current instance.
			SoapHeaderHandling.GetHeaderMembers(headers, target, serverMethod.OutHeaderMappings, SoapHeaderDirection.Out, false);
			if (headers.Count != 0) {

				XmlWriter headerWriter = message.GetHeaderWriter();
				// Serializes headers
				SoapHeaderHandling.WriteHeaders(headerWriter, serverMethod.OutHeaderSerializer, headers, serverMethod.OutHeaderMappings, SoapHeaderDirection.Out | SoapHeaderDirection.Fault, isEncoded, _serverType.ServiceNamespace, _serverType.ServiceDefaultIsEncoded, message.CurrentSoap.NamespaceURI);
				headerWriter.Close();

				foreach (XmlNode node in message.Envelope.ChildNodes) {
					if (node is XmlElement && message.CurrentSoap.IsHeaderElement(node as XmlElement)) {
					}
				}
			}
		}


		/// <summary>
		/// Reports the method's one-way flag; when it is true, Invoke builds no response and
		/// returns null.
		/// </summary>
		public override bool OneWay {
			get { return _method.OneWay; }
		}


	}
}
