// A stand-in for the ORM web service, which can't be reached from here. It serves the SOAP 1.1
// RPC/encoded operations that OrmService calls, at /OrmWebService/services/Orm on localhost only,
// for one account checked by Basic authentication, from queues kept in memory. It also plays the
// party at the other end: each message that it accepts is delivered back into the account's inbox.
namespace OrmSoapProxy.Stubs {
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Text;
    using System.Threading;
    using System.Xml;

    public class OrmWebService {
        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        const string Orm = "http://service.app.orm.example";

        class Report {
            public int Status;
            public string Error, Id, Xml;
            public byte[] Image;
        }

        readonly HttpListener _listener = new HttpListener();
        readonly string _user, _authorization;
        readonly Dictionary<string, List<Report>> _queues = new Dictionary<string, List<Report>> {
            { "XML", new List<Report>() }, { "Image", new List<Report>() }, { "Acknowledgement", new List<Report>() } };

        public OrmWebService(string prefix, string user, string password) {
            if (!new Uri(prefix).IsLoopback)
                throw new ArgumentException("The stand-in listens on localhost only: " + prefix);
            _listener.Prefixes.Add(prefix);
            _user = user;
            _authorization = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password));
        }

        public static void Main(string[] args) {
            new OrmWebService(args[0], args[1], args[2]).Start();
            Console.WriteLine("ORM web service stand-in at " + args[0] + "OrmWebService/services/Orm; Ctrl+C stops it");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start() {
            _listener.Start();
            new Thread(() => {
                while (true) {
                    HttpListenerContext context;
                    try {
                        context = _listener.GetContext();
                    } catch (Exception) when (!_listener.IsListening) {
                        return;
                    }
                    Serve(context);
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop() {
            _listener.Close();
        }

        void Serve(HttpListenerContext context) {
            HttpListenerResponse response = context.Response;
            if (context.Request.Url.AbsolutePath != "/OrmWebService/services/Orm") {
                response.StatusCode = 404;
            } else if (context.Request.Headers["Authorization"] != _authorization) {
                response.StatusCode = 401;
            } else {
                string op = null, answer = null, fault = null;
                Report report = null;
                try {
                    XmlDocument request = new XmlDocument();
                    request.Load(context.Request.InputStream);
                    XmlElement call = (XmlElement)request.GetElementsByTagName("Body", Soap)[0].FirstChild;
                    op = call.LocalName;
                    if (op == "testConnection")
                        answer = "The connection to the ORM web service works; authenticated as " + _user;
                    else
                        report = Handle(op, call);
                } catch (Exception e) {
                    fault = e.Message;
                    response.StatusCode = 500;
                }
                response.ContentType = "text/xml; charset=utf-8";
                using (XmlWriter w = XmlWriter.Create(response.OutputStream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) })) {
                    w.WriteStartElement("soapenv", "Envelope", Soap);
                    w.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                    w.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                    w.WriteStartElement("Body", Soap);
                    if (fault != null) {
                        w.WriteStartElement("Fault", Soap);
                        w.WriteElementString("faultcode", "soapenv:Server");
                        w.WriteElementString("faultstring", fault);
                    } else {
                        w.WriteStartElement("ns1", op + "Response", Orm);
                        w.WriteAttributeString("encodingStyle", Soap, "http://schemas.xmlsoap.org/soap/encoding/");
                        w.WriteStartElement(op + "Return");
                        if (report == null) {
                            Write(w, null, "xsd:string", answer);
                        } else {
                            string type = op == "getXML" ? "TransactionReportXML" : op == "getImage" ? "TransactionReportImage" : "TransactionReport";
                            w.WriteAttributeString("type", "http://www.w3.org/2001/XMLSchema-instance", "ns1:" + type);
                            Write(w, "errorMessage", "xsd:string", report.Error);
                            Write(w, "transactionStatus", "xsd:int", report.Status.ToString());
                            Write(w, "uniqueIdentifier", "xsd:string", report.Id);
                            if (type == "TransactionReportImage")
                                Write(w, "image", "xsd:base64Binary", report.Image == null ? null : Convert.ToBase64String(report.Image));
                            if (type != "TransactionReport")
                                Write(w, "xml", "xsd:string", report.Xml);
                        }
                    }
                }
            }
            response.Close();
        }

        // Writes an element with its xsi:type, or xsi:nil for null; with no name, only the content.
        static void Write(XmlWriter w, string name, string type, string value) {
            if (name != null)
                w.WriteStartElement(name);
            w.WriteAttributeString("type", "http://www.w3.org/2001/XMLSchema-instance", type);
            if (value == null)
                w.WriteAttributeString("nil", "http://www.w3.org/2001/XMLSchema-instance", "true");
            else
                w.WriteString(value);
            if (name != null)
                w.WriteEndElement();
        }

        Report Handle(string op, XmlElement call) {
            string xml = call["xml"]?.InnerText, id = call["uniqueId"]?.InnerText;
            switch (op) {
                case "sendXML":
                    return Accept(xml, null, "XML");
                case "sendImage":
                    byte[] image = Convert.FromBase64String(call["image"]?.InnerText ?? "");
                    return image.Length == 0 ? new Report { Status = 1, Error = "The image is empty" } : Accept(xml, image, "Image");
                case "getXML":
                case "getImage":
                case "getAcknowledgement":
                    List<Report> queue = _queues[op.Substring(3)];
                    return queue.Count > 0 ? queue[0] : new Report { Status = 1, Error = "No " + op.Substring(3) + " waits" };
                case "ackXML":
                case "ackImage":
                case "ackAcknowledgement":
                    if (_queues[op.Substring(3)].RemoveAll(r => r.Id == id) == 0)
                        return new Report { Status = 1, Error = "No " + op.Substring(3) + " is held under " + id };
                    return new Report { Id = id };
                default:
                    throw new InvalidOperationException("Unknown operation " + op);
            }
        }

        // Parses the XML; when it is well-formed, queues the message and its acknowledgement.
        Report Accept(string xml, byte[] image, string queue) {
            try {
                new XmlDocument().LoadXml(xml ?? "");
            } catch (XmlException e) {
                return new Report { Status = 1, Error = e.Message };
            }
            Report message = new Report { Id = Guid.NewGuid().ToString(), Xml = xml, Image = image };
            _queues[queue].Add(message);
            _queues["Acknowledgement"].Add(new Report { Id = message.Id });
            return new Report { Id = message.Id };
        }
    }
}
