// Stand-in for the RALNOTEC print-management server's web API: the endpoints that the client services
// of BrareTra.RALNOTEC.ClientServices call, served on HttpListener at http://127.0.0.1:<port>/ from
// in-memory state seeded from a JSON data file (data.json beside this file).
//
// Start: mono stubs/RalnotecServer/bin/Debug/net48/RalnotecServer.exe 8085 stubs/RalnotecServer/data.json
// Tests: using (var server = new RalnotecServer.RalnotecServer()) { server.Start(0, null); ... server.BaseAddress ... }
//        (port 0 picks a free port; a null data file takes data.json as copied beside the assembly,
//        under the name RalnotecServer.data.json).
using BrareTra.PPC;
using BrareTra.RALNOTEC.Models;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;

namespace RalnotecServer
{
    /// <summary>
    /// The stand-in server: a route table of the handlers of all its partial files over one <see cref="ServerData"/>
    /// </summary>
    public partial class RalnotecServer : IDisposable
    {
        private HttpListener listener;
        private Thread acceptThread;
        private readonly List<RouteEntry> routes = new List<RouteEntry>();
        private readonly Dictionary<string, string> tokens = new Dictionary<string, string>(StringComparer.Ordinal);

        /// <summary>
        /// The state the handlers work on; lock it when reading or changing it from outside a handler
        /// </summary>
        public ServerData Data { get; private set; }

        /// <summary>
        /// The port the server listens on
        /// </summary>
        public int Port { get; private set; }

        /// <summary>
        /// The base address of the web API, ending in "/"
        /// </summary>
        public string BaseAddress { get { return "http://127.0.0.1:" + Port + "/"; } }

        /// <summary>
        /// The data file copied beside the stand-in's assembly
        /// </summary>
        public static string DefaultDataFile
        {
            // the code base, not the location: test runners run shadow copies of the assemblies
            get { return Path.Combine(Path.GetDirectoryName(new Uri(typeof(RalnotecServer).Assembly.CodeBase).LocalPath), "RalnotecServer.data.json"); }
        }

        public static int Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : 8085;
            var dataFile = args.Length > 1 ? args[1] : null;
            using (var server = new RalnotecServer())
            {
                server.Start(port, dataFile);
                Console.WriteLine("RALNOTEC server stand-in listening on " + server.BaseAddress + " (Ctrl-C stops it)");
                var stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                AppDomain.CurrentDomain.ProcessExit += (s, e) => stop.Set();
                stop.WaitOne();
            }
            return 0;
        }

        /// <summary>
        /// Loads the state and starts listening
        /// </summary>
        /// <param name="port">The port; 0 picks a free one</param>
        /// <param name="dataFile">The JSON data file; null for <see cref="DefaultDataFile"/></param>
        public void Start(int port, string dataFile)
        {
            Data = ServerData.Load(dataFile ?? DefaultDataFile);
            BuildRoutes();
            Port = port == 0 ? FreePort() : port;
            var l = new HttpListener();
            l.Prefixes.Add(BaseAddress);
            l.Start();
            listener = l;
            acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "RalnotecServer:" + Port };
            acceptThread.Start();
        }

        /// <summary>
        /// Stops listening
        /// </summary>
        public void Stop()
        {
            var l = listener;
            listener = null;
            if (l != null)
            {
                try { l.Stop(); l.Close(); } catch (ObjectDisposedException) { }
            }
        }

        public void Dispose()
        {
            Stop();
        }

        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private void AcceptLoop()
        {
            while (listener != null)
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

        #region Routes

        /// <summary>
        /// Marks a handler: the verb and the path pattern (relative to the base address) it answers
        /// </summary>
        [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
        public class RouteAttribute : Attribute
        {
            public RouteAttribute(string verb, string pattern)
            {
                Verb = verb;
                Pattern = pattern;
            }

            public string Verb { get; private set; }
            public string Pattern { get; private set; }

            /// <summary>
            /// True when the request must carry a token issued by this server
            /// </summary>
            public bool Auth { get; set; }
        }

        private class RouteEntry
        {
            public RouteAttribute Route;
            public string[] Segments;
            public NameValueCollection QueryConstraints;
            public Func<ApiRequest, ApiReply> Handler;
        }

        private void BuildRoutes()
        {
            routes.Clear();
            foreach (var method in GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                foreach (RouteAttribute route in method.GetCustomAttributes(typeof(RouteAttribute), false))
                {
                    var parts = route.Pattern.Split(new[] { '?' }, 2);
                    routes.Add(new RouteEntry
                    {
                        Route = route,
                        Segments = SplitPath(parts[0]),
                        QueryConstraints = parts.Length > 1 ? ParseQuery(parts[1]) : new NameValueCollection(),
                        Handler = (Func<ApiRequest, ApiReply>)Delegate.CreateDelegate(typeof(Func<ApiRequest, ApiReply>), this, method)
                    });
                }
            }
            // the most specific routes first: "copierapi?action=x" wins over a plain "copierapi", and
            // "ReleaseJob/DeleteAllJobs" over "ReleaseJob/{jobId}"
            routes.Sort((a, b) => b.QueryConstraints.Count != a.QueryConstraints.Count
                ? b.QueryConstraints.Count.CompareTo(a.QueryConstraints.Count)
                : Literals(b).CompareTo(Literals(a)));
        }

        private static int Literals(RouteEntry entry)
        {
            return entry.Segments.Count(s => !s.StartsWith("{"));
        }

        /// <summary>
        /// Reads "a=1&amp;b=2" (without System.Web, whose loading under Mono replaces the configuration system of the
        /// process that hosts the stand-in)
        /// </summary>
        internal static NameValueCollection ParseQuery(string query)
        {
            var values = new NameValueCollection(StringComparer.OrdinalIgnoreCase);
            foreach (var part in query.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var pair = part.Split(new[] { '=' }, 2);
                values.Add(Decode(pair[0]), pair.Length > 1 ? Decode(pair[1]) : string.Empty);
            }
            return values;
        }

        private static string Decode(string value)
        {
            return Uri.UnescapeDataString(value.Replace('+', ' '));
        }

        private static string[] SplitPath(string path)
        {
            return path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private RouteEntry Match(ApiRequest request, out Dictionary<string, string> values)
        {
            var segments = SplitPath(request.Path).Select(Uri.UnescapeDataString).ToArray();
            foreach (var entry in routes)
            {
                values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                if (!string.Equals(entry.Route.Verb, request.Verb, StringComparison.OrdinalIgnoreCase) || entry.Segments.Length != segments.Length)
                    continue;
                var matched = true;
                for (var i = 0; i < segments.Length && matched; i++)
                {
                    var pattern = entry.Segments[i];
                    if (pattern.StartsWith("{") && pattern.EndsWith("}"))
                        values[pattern.Substring(1, pattern.Length - 2)] = segments[i];
                    else
                        matched = string.Equals(pattern, segments[i], StringComparison.OrdinalIgnoreCase);
                }
                foreach (string key in entry.QueryConstraints)
                {
                    matched = matched && string.Equals(entry.QueryConstraints[key], request.Query[key], StringComparison.OrdinalIgnoreCase);
                }
                if (matched)
                    return entry;
            }
            values = null;
            return null;
        }

        #endregion

        #region Serving

        private void Serve(HttpListenerContext context)
        {
            ApiReply reply;
            try
            {
                var request = new ApiRequest(context.Request);
                Dictionary<string, string> values;
                var entry = Match(request, out values);
                if (entry == null)
                {
                    reply = Fail(HttpStatusCode.NotFound, "No resource at " + request.Verb + " " + request.Path);
                }
                else
                {
                    request.Params = values;
                    lock (Data)
                    {
                        string userName;
                        if (request.Token != null && tokens.TryGetValue(request.Token, out userName))
                        {
                            request.Authorized = true;
                            request.User = Data.FindUser(userName);
                        }
                        reply = entry.Route.Auth && !request.Authorized
                            ? Fail(HttpStatusCode.Unauthorized, "Authorization has been denied for this request.")
                            : entry.Handler(request);
                    }
                }
            }
            catch (Exception ex)
            {
                reply = Fail(HttpStatusCode.InternalServerError, ex.Message);
            }
            Write(context.Response, reply);
        }

        private static void Write(HttpListenerResponse response, ApiReply reply)
        {
            try
            {
                response.StatusCode = (int)reply.Status;
                response.ContentType = reply.ContentType;
                var bytes = reply.Content ?? new byte[0];
                response.ContentLength64 = bytes.Length;
                response.OutputStream.Write(bytes, 0, bytes.Length);
                response.OutputStream.Close();
            }
            catch (Exception)
            {
                // the client went away
            }
        }

        /// <summary>
        /// Issues a token; requests that send it in their Authorization header are authorized, as the user if one is given
        /// </summary>
        /// <param name="user">The user, or null for a server to server token</param>
        /// <returns>The token</returns>
        protected string IssueToken(UserRecord user)
        {
            var token = Guid.NewGuid().ToString("N");
            tokens[token] = user == null ? string.Empty : user.User.UserName;
            return token;
        }

        /// <summary>
        /// True when the token was issued here
        /// </summary>
        protected bool IsIssued(string token)
        {
            return token != null && tokens.ContainsKey(token);
        }

        #endregion

        #region Answers

        /// <summary>
        /// A successful result carrying data
        /// </summary>
        protected static ApiReply Ok<T>(T data)
        {
            return Json(new APIResult<T> { Data = data });
        }

        /// <summary>
        /// A successful result without data
        /// </summary>
        protected static ApiReply Ok()
        {
            return Json(new APIResult());
        }

        /// <summary>
        /// A failed result with the status and message
        /// </summary>
        protected static ApiReply Fail(HttpStatusCode status, string message)
        {
            var result = new APIResult(message);
            result.HttpStatus = status;
            result.AddError("Server", message, ValidationErrorType.General);
            return Json(result, status);
        }

        /// <summary>
        /// Any object written as JSON with the client's serializer settings
        /// </summary>
        protected static ApiReply Json(object value, HttpStatusCode status = HttpStatusCode.OK)
        {
            return new ApiReply { Status = status, ContentType = "application/json; charset=utf-8", Content = Encoding.UTF8.GetBytes(Serializer.Serialize(value)) };
        }

        /// <summary>
        /// Raw bytes
        /// </summary>
        protected static ApiReply Bytes(byte[] content, string contentType = "application/octet-stream")
        {
            return new ApiReply { Status = HttpStatusCode.OK, ContentType = contentType, Content = content };
        }

        #endregion
    }

    /// <summary>
    /// The answer of a handler
    /// </summary>
    public class ApiReply
    {
        public HttpStatusCode Status { get; set; }
        public string ContentType { get; set; }
        public byte[] Content { get; set; }
    }

    /// <summary>
    /// A request as a handler sees it
    /// </summary>
    public class ApiRequest
    {
        private NameValueCollection form;

        public ApiRequest(HttpListenerRequest request)
        {
            Verb = request.HttpMethod;
            var raw = request.RawUrl;
            var q = raw.IndexOf('?');
            Path = q < 0 ? raw : raw.Substring(0, q);
            Query = RalnotecServer.ParseQuery(q < 0 ? string.Empty : raw.Substring(q + 1));
            ContentType = request.ContentType ?? string.Empty;
            Headers = request.Headers;
            using (var reader = new StreamReader(request.InputStream, request.ContentEncoding ?? Encoding.UTF8))
            {
                Body = reader.ReadToEnd();
            }
            var authorization = request.Headers["Authorization"];
            if (!string.IsNullOrWhiteSpace(authorization))
            {
                // the client sends the token as the whole header value; "Bearer <token>" is taken too
                Token = authorization.Trim().Split(' ').Last();
            }
            Params = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        }

        public string Verb { get; private set; }
        public string Path { get; private set; }
        public NameValueCollection Query { get; private set; }
        public NameValueCollection Headers { get; private set; }
        public string ContentType { get; private set; }
        public string Body { get; private set; }
        public string Token { get; private set; }

        /// <summary>
        /// The values of the route pattern's {names}
        /// </summary>
        public Dictionary<string, string> Params { get; internal set; }

        /// <summary>
        /// True when the request sent a token issued here
        /// </summary>
        public bool Authorized { get; internal set; }

        /// <summary>
        /// The user of the token the request sent, if the token was issued here for a user
        /// </summary>
        public UserRecord User { get; internal set; }

        /// <summary>
        /// The fields of a form-encoded body
        /// </summary>
        public NameValueCollection Form
        {
            get { return form ?? (form = ContentType.StartsWith("application/x-www-form-urlencoded") || !Body.TrimStart().StartsWith("{") ? RalnotecServer.ParseQuery(Body) : new NameValueCollection()); }
        }

        /// <summary>
        /// A route value, else a query value, else a form field; null when none
        /// </summary>
        public string this[string name]
        {
            get
            {
                string value;
                if (Params.TryGetValue(name, out value))
                    return value;
                return Query[name] ?? Form[name];
            }
        }

        /// <summary>
        /// A value as a number; 0 when missing or not a number
        /// </summary>
        public int Int(string name)
        {
            int value;
            return int.TryParse(this[name], out value) ? value : 0;
        }

        /// <summary>
        /// A value as a flag; false when missing
        /// </summary>
        public bool Bool(string name)
        {
            bool value;
            return bool.TryParse(this[name], out value) && value;
        }

        /// <summary>
        /// The JSON body read with the client's serializer settings
        /// </summary>
        public T BodyAs<T>()
        {
            return string.IsNullOrWhiteSpace(Body) ? default(T) : Serializer.Deserialize<T>(Body);
        }
    }
}
