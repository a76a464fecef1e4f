// Stands in for an ONVIF network camera on 127.0.0.1: its HTTP server, which answers SOAP 1.2
// (Device ver10, Media ver10, Imaging ver20, PTZ ver20) at /onvif/device_service and at the XAddrs
// its GetCapabilities gives (/onvif/media_service, /onvif/imaging_service, /onvif/ptz_service, all
// served here, as are the other /onvif paths the program's vendor switch builds), checks the
// WS-Security UsernameToken digest of its one user, serves the snapshot JPEG and the vendor CGI
// pages. This file: start/stop, the HTTP loop, the SOAP envelope, the security check and faults.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Security.Cryptography;
    using System.Text;
    using System.Threading;
    using System.Xml;
    using System.Xml.Linq;

    public partial class OnvifCameraStub : IDisposable
    {
        internal static readonly XNamespace Env = "http://www.w3.org/2003/05/soap-envelope";
        internal static readonly XNamespace Soap11 = "http://schemas.xmlsoap.org/soap/envelope/";
        internal static readonly XNamespace Tt = "http://www.onvif.org/ver10/schema";
        internal static readonly XNamespace Tds = "http://www.onvif.org/ver10/device/wsdl";
        internal static readonly XNamespace Trt = "http://www.onvif.org/ver10/media/wsdl";
        internal static readonly XNamespace Timg = "http://www.onvif.org/ver20/imaging/wsdl";
        internal static readonly XNamespace Tptz = "http://www.onvif.org/ver20/ptz/wsdl";
        internal static readonly XNamespace Ter = "http://www.onvif.org/ver10/error";
        internal static readonly XNamespace Wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";

        private readonly Dictionary<XName, Func<SoapCall, XElement>> operations = new Dictionary<XName, Func<SoapCall, XElement>>();
        private HttpListener listener;
        private Thread loop;

        public OnvifCameraStub() : this(8080) { }

        /// <param name="port">TCP port on 127.0.0.1; 0 picks a free one (read it back from <see cref="Port"/> after Start).</param>
        public OnvifCameraStub(int port, string userName = "admin", string password = "admin123")
        {
            Port = port;
            UserName = userName;
            Password = password;
            State = new CameraState();
            Calls = new List<string>();
            AddDeviceOperations();
            AddMediaOperations();
            AddImagingOperations();
            AddPtzOperations();
        }

        public int Port { get; private set; }
        /// <summary>The camera's one user (WS-Security and HTTP Basic).</summary>
        public string UserName { get; set; }
        public string Password { get; set; }

        public string Manufacturer { get; set; } = "StubVendor";
        public string Model { get; set; } = "STUB-CAM-100";
        public string FirmwareVersion { get; set; } = "1.0.0";
        public string SerialNumber { get; set; } = "SN0000001";
        public string HardwareId { get; set; } = "HW-1";
        /// <summary>Port written into the rtsp:// URIs of GetStreamUri (nothing listens there).</summary>
        public int RtspPort { get; set; } = 554;

        /// <summary>All the camera's state; lock <see cref="SyncRoot"/> to read it while requests may run.</summary>
        public CameraState State { get; private set; }
        public object SyncRoot { get { return State; } }

        /// <summary>Local names of the SOAP operations received, in order (also the refused ones).</summary>
        public List<string> Calls { get; private set; }
        /// <summary>Requests refused for a missing or wrong UsernameToken / HTTP credentials.</summary>
        public int AuthFailures { get; private set; }
        /// <summary>When set, one line per request is written here.</summary>
        public TextWriter Log { get; set; }

        public string BaseUrl { get { return "http://127.0.0.1:" + Port; } }
        public string DeviceServiceUrl { get { return BaseUrl + "/onvif/device_service"; } }

        public void Start()
        {
            if (Port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                Port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            listener.Start();
            loop = new Thread(Serve) { IsBackground = true, Name = "OnvifCameraStub:" + Port };
            loop.Start();
        }

        public void Stop()
        {
            if (listener == null)
            {
                return;
            }
            try
            {
                listener.Close();
            }
            catch (ObjectDisposedException)
            {
            }
            listener = null;
            if (loop != null && loop != Thread.CurrentThread)
            {
                loop.Join(2000);
            }
            loop = null;
        }

        public void Dispose()
        {
            Stop();
        }

        private void Serve()
        {
            HttpListener l = listener;
            while (l != null && l.IsListening)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = l.GetContext();
                }
                catch (Exception)
                {
                    break;
                }
                try
                {
                    Handle(ctx);
                }
                catch (Exception ex)
                {
                    WriteLog("error " + ex.GetType().Name + ": " + ex.Message);
                    try
                    {
                        ctx.Response.StatusCode = 500;
                        ctx.Response.Close();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        private void Handle(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath;
            if (path == "/onvif" || path.StartsWith("/onvif/", StringComparison.Ordinal))
            {
                HandleSoap(ctx);
            }
            else
            {
                HandleHttp(ctx, path);
            }
        }

        private void WriteLog(string line)
        {
            TextWriter w = Log;
            if (w != null)
            {
                lock (w)
                {
                    w.WriteLine(line);
                    w.Flush();
                }
            }
        }

        // ------------------------------------------------------------------ SOAP

        /// <summary>One SOAP request: the operation element (first child of Body) and where it came in.</summary>
        internal class SoapCall
        {
            public XElement Op;
            /// <summary>host:port the client addressed, for the URLs written into answers.</summary>
            public string Authority;
            public string Host;
        }

        /// <summary>A SOAP 1.2 fault: Code (env:Sender / env:Receiver), nested ter: subcodes, reason.</summary>
        internal class SoapFault : Exception
        {
            public readonly string Code;
            public readonly string[] Subcodes;

            public SoapFault(string code, string reason, params string[] subcodes) : base(reason)
            {
                Code = code;
                Subcodes = subcodes;
            }
        }

        internal static SoapFault Sender(string reason, params string[] subcodes) { return new SoapFault("Sender", reason, subcodes); }
        internal static SoapFault Receiver(string reason, params string[] subcodes) { return new SoapFault("Receiver", reason, subcodes); }

        private void HandleSoap(HttpListenerContext ctx)
        {
            if (ctx.Request.HttpMethod != "POST")
            {
                ctx.Response.StatusCode = 405;
                ctx.Response.Close();
                return;
            }
            string text;
            using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
            {
                text = reader.ReadToEnd();
            }

            XElement header = null;
            string opName = "?";
            XElement reply;
            int status = 200;
            try
            {
                XDocument doc;
                try
                {
                    doc = XDocument.Parse(text);
                }
                catch (XmlException ex)
                {
                    throw Sender("Malformed XML: " + ex.Message, "ter:WellFormed");
                }
                if (doc.Root.Name == Soap11 + "Envelope")
                {
                    throw new SoapFault("VersionMismatch", "SOAP 1.2 envelopes only");
                }
                if (doc.Root.Name != Env + "Envelope")
                {
                    throw Sender("Not a SOAP envelope", "ter:WellFormed");
                }
                header = doc.Root.Element(Env + "Header");
                XElement body = doc.Root.Element(Env + "Body");
                XElement op = body == null ? null : body.Elements().FirstOrDefault();
                if (op == null)
                {
                    throw Sender("Empty SOAP body", "ter:InvalidArgs");
                }
                opName = op.Name.LocalName;

                Func<SoapCall, XElement> handler;
                lock (SyncRoot)
                {
                    Calls.Add(opName);
                    // ONVIF lets a client read the clock before it can build a valid token.
                    if (op.Name != Tds + "GetSystemDateAndTime" && !Authorized(header))
                    {
                        AuthFailures++;
                        throw Sender("Sender not Authorized", "ter:NotAuthorized");
                    }
                    if (!operations.TryGetValue(op.Name, out handler))
                    {
                        throw Receiver("Optional Action Not Implemented", "ter:ActionNotSupported");
                    }
                    var call = new SoapCall { Op = op, Authority = ctx.Request.Url.Authority, Host = ctx.Request.Url.Host };
                    reply = handler(call);
                }
            }
            catch (SoapFault fault)
            {
                reply = FaultXml(fault);
                // SOAP 1.2 HTTP binding: Sender faults are 400, the others 500.
                status = fault.Code == "Sender" ? 400 : 500;
            }
            WriteLog(opName + " -> " + (status == 200 ? reply.Name.LocalName : "fault " + string.Join("/", reply.Descendants(Env + "Value").Select(v => v.Value))));
            Send(ctx, status, "application/soap+xml; charset=utf-8", Envelope(header, reply));
        }

        /// <summary>
        /// Checks the WS-Security UsernameToken: the user must be ours and Password must be
        /// Base64(SHA1(nonce bytes + Created + password)).
        /// </summary>
        private bool Authorized(XElement header)
        {
            XElement security = header == null ? null : header.Elements(Wsse + "Security").FirstOrDefault();
            XElement token = security == null ? null : security.Descendants(Wsse + "UsernameToken").FirstOrDefault();
            if (token == null)
            {
                return false;
            }
            XElement user = token.Element(Wsse + "Username");
            XElement password = token.Element(Wsse + "Password");
            XElement nonce = token.Element(Wsse + "Nonce");
            XElement created = token.Elements().FirstOrDefault(e => e.Name.LocalName == "Created");
            if (user == null || password == null || nonce == null || created == null || user.Value != UserName)
            {
                return false;
            }
            // A Password without a Type attribute is checked as a digest here. The WS-Security
            // UsernameToken profile instead takes a missing Type to mean PasswordText, and a
            // PasswordText token is never accepted by this stub.
            string type = (string)password.Attribute("Type");
            if (type != null && !type.EndsWith("#PasswordDigest", StringComparison.Ordinal))
            {
                return false;
            }
            byte[] nonceBytes;
            try
            {
                nonceBytes = Convert.FromBase64String(nonce.Value.Trim());
            }
            catch (FormatException)
            {
                return false;
            }
            // Created is only fed into the hash. It is not compared with the clock, and nonces are
            // not remembered, so a header that was accepted once is accepted again for as long as
            // the user and password stay the same.
            byte[] rest = Encoding.UTF8.GetBytes(created.Value.Trim() + Password);
            byte[] all = new byte[nonceBytes.Length + rest.Length];
            Buffer.BlockCopy(nonceBytes, 0, all, 0, nonceBytes.Length);
            Buffer.BlockCopy(rest, 0, all, nonceBytes.Length, rest.Length);
            string expected;
            using (var sha1 = SHA1.Create())
            {
                expected = Convert.ToBase64String(sha1.ComputeHash(all));
            }
            return password.Value.Trim() == expected;
        }

        private static XElement FaultXml(SoapFault fault)
        {
            XElement code = new XElement(Env + "Code", new XElement(Env + "Value", "env:" + fault.Code));
            XElement parent = code;
            foreach (string sub in fault.Subcodes)
            {
                var subcode = new XElement(Env + "Subcode", new XElement(Env + "Value", sub));
                parent.Add(subcode);
                parent = subcode;
            }
            return new XElement(Env + "Fault",
                code,
                new XElement(Env + "Reason", new XElement(Env + "Text", new XAttribute(XNamespace.Xml + "lang", "en"), fault.Message)));
        }

        /// <summary>
        /// Wraps the answer in a SOAP 1.2 envelope. When the request carried WS-Addressing
        /// (the program's binding adds it), the answer gets Action and RelatesTo.
        /// </summary>
        private static XDocument Envelope(XElement requestHeader, XElement reply)
        {
            var envelope = new XElement(Env + "Envelope",
                new XAttribute(XNamespace.Xmlns + "env", Env.NamespaceName),
                new XAttribute(XNamespace.Xmlns + "tt", Tt.NamespaceName),
                new XAttribute(XNamespace.Xmlns + "tds", Tds.NamespaceName),
                new XAttribute(XNamespace.Xmlns + "trt", Trt.NamespaceName),
                new XAttribute(XNamespace.Xmlns + "timg", Timg.NamespaceName),
                new XAttribute(XNamespace.Xmlns + "tptz", Tptz.NamespaceName),
                new XAttribute(XNamespace.Xmlns + "ter", Ter.NamespaceName));
            XElement messageId = requestHeader == null ? null : requestHeader.Elements().FirstOrDefault(e => e.Name.LocalName == "MessageID");
            if (messageId != null)
            {
                XNamespace wsa = messageId.Name.Namespace;
                string action = reply.Name == Env + "Fault"
                    ? wsa.NamespaceName + "/fault"
                    : reply.Name.NamespaceName + "/" + reply.Name.LocalName;
                envelope.Add(new XElement(Env + "Header",
                    new XElement(wsa + "Action", action),
                    new XElement(wsa + "RelatesTo", messageId.Value)));
            }
            envelope.Add(new XElement(Env + "Body", reply));
            return new XDocument(envelope);
        }

        private static void Send(HttpListenerContext ctx, int status, string contentType, XDocument doc)
        {
            var ms = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                doc.Save(w);
            }
            Send(ctx, status, contentType, ms.ToArray());
        }

        private static void Send(HttpListenerContext ctx, int status, string contentType, byte[] data)
        {
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = contentType;
            ctx.Response.ContentLength64 = data.Length;
            ctx.Response.OutputStream.Write(data, 0, data.Length);
            ctx.Response.Close();
        }

        // ------------------------------------------------------------------ XML helpers

        /// <summary>An element in the ONVIF schema namespace (tt:).</summary>
        internal static XElement T(string name, params object[] content) { return new XElement(Tt + name, content); }

        internal static string X(bool b) { return XmlConvert.ToString(b); }
        internal static string X(float f) { return XmlConvert.ToString(f); }

        /// <summary>First child with this local name (request parameters are matched by name only).</summary>
        internal static XElement Child(XElement parent, string localName)
        {
            return parent == null ? null : parent.Elements().FirstOrDefault(e => e.Name.LocalName == localName);
        }

        internal static string Text(XElement parent, string localName)
        {
            XElement e = Child(parent, localName);
            return e == null ? null : e.Value.Trim();
        }

        /// <summary>A parameter the operation cannot do without.</summary>
        internal static string Required(XElement parent, string localName)
        {
            string v = Text(parent, localName);
            if (string.IsNullOrEmpty(v))
            {
                throw Sender("Missing argument " + localName, "ter:InvalidArgs");
            }
            return v;
        }

        internal static int ReadInt(XElement parent, string localName, int current)
        {
            string v = Text(parent, localName);
            if (v == null)
            {
                return current;
            }
            try
            {
                return XmlConvert.ToInt32(v);
            }
            catch (Exception)
            {
                throw Sender(localName + " is not an integer: " + v, "ter:InvalidArgVal", "ter:ConfigModify");
            }
        }

        internal static float ReadFloat(XElement parent, string localName, float current)
        {
            string v = Text(parent, localName);
            if (v == null)
            {
                return current;
            }
            try
            {
                return XmlConvert.ToSingle(v);
            }
            catch (Exception)
            {
                throw Sender(localName + " is not a number: " + v, "ter:InvalidArgVal", "ter:ConfigModify");
            }
        }

        internal static bool ReadBool(XElement parent, string localName, bool current)
        {
            string v = Text(parent, localName);
            if (v == null)
            {
                return current;
            }
            try
            {
                return XmlConvert.ToBoolean(v);
            }
            catch (Exception)
            {
                throw Sender(localName + " is not a boolean: " + v, "ter:InvalidArgVal");
            }
        }

        internal static float ReadFloatAttribute(XElement e, string name, float current)
        {
            XAttribute a = e == null ? null : e.Attribute(name);
            if (a == null)
            {
                return current;
            }
            try
            {
                return XmlConvert.ToSingle(a.Value);
            }
            catch (Exception)
            {
                throw Sender(name + " is not a number: " + a.Value, "ter:InvalidArgVal");
            }
        }
    }
}
