// Stand-in for one Obrefen MFP: the EIP web services (SOAP over http) and the job accounting data
// that the device API (BrareTra.ObrefenEmbedded.DeviceAPI) calls. Not part of the product; for runs
// and tests on 127.0.0.1 only.
//
// This file holds the server: an HttpListener on http://127.0.0.1:<port>/, the device's state (read
// from a JSON data file, changed in memory by the calls) and the dispatch. The operations live in
// further files of this folder, one per service, as methods of this partial class marked
//   [SoapOperation("<local name of the request body's root>")]  XElement Op(SoapRequest request)
//   [HttpPath("/<path>")]                                        void Op(HttpListenerContext context)
// A SOAP handler returns the reply body's root (null for an empty body) or throws SoapFault.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace ObrefenDevice
{
    /// <summary>
    /// The device stand-in: serves the device's web services from the state of a data file.
    /// </summary>
    public partial class DeviceServer : IDisposable
    {
        /// <summary>SOAP 1.1 envelope namespace.</summary>
        public static readonly XNamespace Soap11 = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>SOAP 1.2 envelope namespace.</summary>
        public static readonly XNamespace Soap12 = "http://www.w3.org/2003/05/soap-envelope";

        private readonly Dictionary<string, Func<SoapRequest, XElement>> _soapHandlers =
            new Dictionary<string, Func<SoapRequest, XElement>>(StringComparer.OrdinalIgnoreCase);

        private readonly Dictionary<string, Action<HttpListenerContext>> _pathHandlers =
            new Dictionary<string, Action<HttpListenerContext>>(StringComparer.OrdinalIgnoreCase);

        private HttpListener _listener;
        private Thread _acceptThread;

        /// <summary>
        /// Creates the device with the state of a data file.
        /// </summary>
        /// <param name="dataFile">JSON data file; null for <see cref="DefaultDataFile"/></param>
        public DeviceServer(string dataFile = null)
        {
            State = JObject.Parse(File.ReadAllText(dataFile ?? DefaultDataFile));
            foreach (MethodInfo method in GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                foreach (SoapOperationAttribute op in method.GetCustomAttributes<SoapOperationAttribute>())
                    _soapHandlers[op.Name] = (Func<SoapRequest, XElement>)method.CreateDelegate(typeof(Func<SoapRequest, XElement>), this);
                foreach (HttpPathAttribute path in method.GetCustomAttributes<HttpPathAttribute>())
                    _pathHandlers[path.Path] = (Action<HttpListenerContext>)method.CreateDelegate(typeof(Action<HttpListenerContext>), this);
            }
        }

        /// <summary>
        /// The data file beside the program (device.json).
        /// </summary>
        public static string DefaultDataFile
        {
            get { return Path.Combine(Path.GetDirectoryName(new Uri(typeof(DeviceServer).Assembly.CodeBase).LocalPath), "device.json"); }
        }

        /// <summary>
        /// The device's state; lock it while reading or changing it.
        /// </summary>
        public JObject State { get; private set; }

        /// <summary>
        /// Port listened on, 0 when stopped.
        /// </summary>
        public int Port { get; private set; }

        /// <summary>
        /// The device's address as the device API takes it (host:port).
        /// </summary>
        public string Address
        {
            get { return "127.0.0.1:" + Port; }
        }

        /// <summary>
        /// Starts listening on http://127.0.0.1:port/.
        /// </summary>
        /// <param name="port">Port; 0 picks a free one</param>
        public void Start(int port = 0)
        {
            if (port == 0)
                port = FreePort();
            _listener = new HttpListener();
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            _listener.Start();
            Port = port;
            _acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "ObrefenDevice:" + port };
            _acceptThread.Start();
        }

        /// <summary>
        /// Stops listening.
        /// </summary>
        public void Stop()
        {
            HttpListener listener = _listener;
            _listener = null;
            Port = 0;
            if (listener != null)
                listener.Close();
        }

        /// <inheritdoc/>
        public void Dispose()
        {
            Stop();
        }

        /// <summary>
        /// A port no one listens on at the moment.
        /// </summary>
        public static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private void AcceptLoop()
        {
            HttpListener listener = _listener;
            while (listener != null && listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Serve(context));
            }
        }

        private void Serve(HttpListenerContext context)
        {
            try
            {
                Action<HttpListenerContext> pathHandler;
                if (_pathHandlers.TryGetValue(context.Request.Url.AbsolutePath.TrimEnd('/'), out pathHandler))
                    pathHandler(context);
                else if (context.Request.HttpMethod == "POST")
                    ServeSoap(context);
                else
                    WriteText(context, HttpStatusCode.NotFound, "text/plain", "Not found");
            }
            catch (Exception ex)
            {
                try
                {
                    WriteText(context, HttpStatusCode.InternalServerError, "text/plain", ex.ToString());
                }
                catch (Exception)
                {
                }
            }
            finally
            {
                context.Response.Close();
            }
        }

        private void ServeSoap(HttpListenerContext context)
        {
            XDocument document;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                document = XDocument.Parse(reader.ReadToEnd());
            XElement envelope = document.Root;
            XNamespace soap = envelope.Name.Namespace == Soap12 ? Soap12 : Soap11;
            var request = new SoapRequest
            {
                Envelope = envelope,
                Header = envelope.Elements().FirstOrDefault(e => e.Name.LocalName == "Header"),
                Body = envelope.Elements().Where(e => e.Name.LocalName == "Body").Elements().FirstOrDefault(),
                Action = GetAction(context.Request),
            };

            XElement replyBody;
            HttpStatusCode status = HttpStatusCode.OK;
            try
            {
                replyBody = FindSoapHandler(request)(request);
            }
            catch (SoapFault fault)
            {
                replyBody = CreateFault(soap, fault);
                status = HttpStatusCode.InternalServerError;
            }
            // Mono's client sends and binds un-namespaced body roots; answer a namespaced request in kind.
            if (status == HttpStatusCode.OK && replyBody != null && replyBody.Name.Namespace == XNamespace.None &&
                request.Body != null && request.Body.Name.Namespace != XNamespace.None)
                replyBody.Name = request.Body.Name.Namespace + replyBody.Name.LocalName;

            var reply = new XElement(soap + "Envelope",
                new XAttribute(XNamespace.Xmlns + "s", soap.NamespaceName),
                new XElement(soap + "Body", replyBody));
            string contentType = soap == Soap12 ? "application/soap+xml; charset=utf-8" : "text/xml; charset=utf-8";
            WriteText(context, status, contentType, reply.ToString(SaveOptions.DisableFormatting));
        }

        private Func<SoapRequest, XElement> FindSoapHandler(SoapRequest request)
        {
            Func<SoapRequest, XElement> handler;
            if (request.Body != null && _soapHandlers.TryGetValue(request.Body.Name.LocalName, out handler))
                return handler;
            string action = request.Action ?? string.Empty;
            string operation = action.Substring(action.LastIndexOfAny(new[] { '/', ':' }) + 1);
            if (operation.Length > 0 && _soapHandlers.TryGetValue(operation, out handler))
                return handler;
            throw new SoapFault("Sender", "Operation not supported: " +
                (request.Body != null ? request.Body.Name.LocalName : action));
        }

        private static string GetAction(HttpListenerRequest request)
        {
            string action = request.Headers["SOAPAction"];
            if (action == null && request.ContentType != null)
            {
                // SOAP 1.2 carries the action as a content-type parameter.
                foreach (string part in request.ContentType.Split(';'))
                {
                    string p = part.Trim();
                    if (p.StartsWith("action=", StringComparison.OrdinalIgnoreCase))
                        action = p.Substring("action=".Length);
                }
            }
            return action == null ? null : action.Trim().Trim('"').Trim();
        }

        // Mono's client reads any fault detail as an ExceptionDetail (it does not bind the contract's
        // XmlSerializer fault types), so the contract's fault is named by the code instead of a detail.
        private static XElement CreateFault(XNamespace soap, SoapFault fault)
        {
            XName faultName = fault.Detail == null ? null : fault.Detail.Name;
            if (soap == Soap12)
            {
                return new XElement(soap + "Fault",
                    new XElement(soap + "Code", new XElement(soap + "Value", "s:" + fault.Code),
                        faultName == null ? null : new XElement(soap + "Subcode",
                            new XAttribute(XNamespace.Xmlns + "f", faultName.NamespaceName),
                            new XElement(soap + "Value", "f:" + faultName.LocalName))),
                    new XElement(soap + "Reason", new XElement(soap + "Text",
                        new XAttribute(XNamespace.Xml + "lang", "en"), fault.Message)));
            }
            return new XElement(soap + "Fault",
                faultName == null ? null : new XAttribute(XNamespace.Xmlns + "f", faultName.NamespaceName),
                new XElement("faultcode", faultName == null ? "s:" + (fault.Code == "Sender" ? "Client" : "Server") : "f:" + faultName.LocalName),
                new XElement("faultstring", fault.Message));
        }

        /// <summary>
        /// Writes a text reply.
        /// </summary>
        protected static void WriteText(HttpListenerContext context, HttpStatusCode status, string contentType, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            context.Response.StatusCode = (int)status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// First descendant of a request body by local name, whatever its namespace; null when absent.
        /// </summary>
        protected static XElement Descendant(XElement element, string localName)
        {
            return element == null ? null : element.Descendants().FirstOrDefault(e => e.Name.LocalName == localName);
        }

        /// <summary>
        /// Text of a request body's descendant by local name, whatever its namespace; null when absent.
        /// </summary>
        protected static string Value(XElement element, string localName)
        {
            XElement descendant = Descendant(element, localName);
            return descendant == null ? null : descendant.Value;
        }
    }

    /// <summary>
    /// Marks a SOAP handler of <see cref="DeviceServer"/>: <c>XElement Op(SoapRequest request)</c>.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class SoapOperationAttribute : Attribute
    {
        /// <param name="name">Local name of the request body's root, or the last segment of the action</param>
        public SoapOperationAttribute(string name)
        {
            Name = name;
        }

        /// <summary>Operation name.</summary>
        public string Name { get; private set; }
    }

    /// <summary>
    /// Marks a plain http handler of <see cref="DeviceServer"/>: <c>void Op(HttpListenerContext context)</c>.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class HttpPathAttribute : Attribute
    {
        /// <param name="path">Absolute path served, without a trailing slash</param>
        public HttpPathAttribute(string path)
        {
            Path = path;
        }

        /// <summary>Path served.</summary>
        public string Path { get; private set; }
    }

    /// <summary>
    /// A SOAP request as the handlers see it.
    /// </summary>
    public class SoapRequest
    {
        /// <summary>The whole envelope.</summary>
        public XElement Envelope { get; set; }

        /// <summary>The header element, null when absent.</summary>
        public XElement Header { get; set; }

        /// <summary>The first element of the body, null when the body is empty.</summary>
        public XElement Body { get; set; }

        /// <summary>The SOAP action, trimmed of blanks and quotes.</summary>
        public string Action { get; set; }
    }

    /// <summary>
    /// Thrown by a handler to answer with a SOAP fault.
    /// </summary>
    public class SoapFault : Exception
    {
        /// <param name="code">"Sender" or "Receiver"</param>
        /// <param name="reason">Fault reason</param>
        /// <param name="detail">The contract's fault element; its name is sent as the fault's (sub)code</param>
        public SoapFault(string code, string reason, XElement detail = null)
            : base(reason)
        {
            Code = code;
            Detail = detail;
        }

        /// <summary>Fault code: Sender or Receiver.</summary>
        public string Code { get; private set; }

        /// <summary>The contract's fault element.</summary>
        public XElement Detail { get; private set; }
    }
}
