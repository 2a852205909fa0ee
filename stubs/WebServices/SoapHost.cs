// Stand-in of the BI server's web services: a generic SOAP host. It is not the real server; it
// dispatches each call by its SOAPAction to the proxy method of the SDK that sends it, reads and
// writes the body with that method's own XML mappings, and calls the handler of the same name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace StandIn.WebServices
{
    /// <summary>A fault the handlers throw; it reaches the caller as a DSWSException with this ID.</summary>
    public class Fault : Exception
    {
        public string ID { get; }
        public Fault(string id, string message) : base(message) { ID = id; }
    }

    public class SoapHost : IDisposable
    {
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        const string DswsNs = "http://dsws.businessobjects.com/2007/06/01";

        class Operation
        {
            public string Action;
            public MethodInfo Proxy;
            public XmlSerializer Request, Response;
            public object Handler;
            public MethodInfo Target;
        }

        readonly HttpListener m_listener = new HttpListener();
        readonly Dictionary<string, Dictionary<string, Operation>> m_services = new Dictionary<string, Dictionary<string, Operation>>();
        readonly object m_lock = new object();

        public string BaseUrl { get; }
        public Store Store { get; }

        public SoapHost(int port, Store store)
        {
            BaseUrl = "http://127.0.0.1:" + port + "/dsws/services/";
            Store = store;
            store.BaseUrl = BaseUrl;
            Services.Register(this);
        }

        static readonly Dictionary<Type, List<Operation>> s_proxies = new Dictionary<Type, List<Operation>>();

        /// <summary>Serves the proxy class's operations at BaseUrl + path, answered by the handler's methods of the same name.</summary>
        public void Add(string path, Type proxy, object handler)
        {
            List<Operation> templates;
            lock (s_proxies)
            {
                if (!s_proxies.TryGetValue(proxy, out templates))
                    s_proxies[proxy] = templates = Import(proxy);
            }
            var operations = new Dictionary<string, Operation>();
            foreach (var t in templates)
            {
                var target = handler.GetType().GetMethods().FirstOrDefault(m => m.Name == t.Proxy.Name && m.GetParameters().Length == t.Proxy.GetParameters().Length);
                operations[t.Action] = new Operation { Action = t.Action, Proxy = t.Proxy, Request = t.Request, Response = t.Response, Handler = handler, Target = target };
            }
            m_services["/dsws/services/" + path] = operations;
        }

        static List<Operation> Import(Type proxy)
        {
            var operations = new List<Operation>();
            string bindingNs = proxy.GetCustomAttribute<WebServiceBindingAttribute>().Namespace;
            foreach (var method in proxy.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                var attribute = method.GetCustomAttribute<SoapDocumentMethodAttribute>();
                if (attribute == null) continue;
                var mappings = Mappings(method, attribute, bindingNs);
                operations.Add(new Operation
                {
                    Action = attribute.Action,
                    Proxy = method,
                    Request = XmlSerializer.FromMappings(new[] { mappings[0] })[0],
                    Response = XmlSerializer.FromMappings(new[] { mappings[1] })[0],
                });
            }
            return operations;
        }

        static XmlMapping[] Mappings(MethodInfo method, SoapDocumentMethodAttribute attribute, string bindingNs)
        {
            var importer = new XmlReflectionImporter();
            foreach (XmlIncludeAttribute include in method.DeclaringType.GetCustomAttributes(typeof(XmlIncludeAttribute), true))
                importer.IncludeType(include.Type);
            bool wrapped = attribute.ParameterStyle != SoapParameterStyle.Bare;
            string requestNs = string.IsNullOrEmpty(attribute.RequestNamespace) ? bindingNs : attribute.RequestNamespace;
            string responseNs = string.IsNullOrEmpty(attribute.ResponseNamespace) ? bindingNs : attribute.ResponseNamespace;
            var input = method.GetParameters().Select(p => new XmlReflectionMember
            {
                MemberName = p.Name,
                MemberType = p.ParameterType,
                XmlAttributes = new XmlAttributes(p),
            }).ToArray();
            var output = new List<XmlReflectionMember>();
            if (method.ReturnType != typeof(void))
                output.Add(new XmlReflectionMember
                {
                    IsReturnValue = true,
                    MemberName = method.Name + "Result",
                    MemberType = method.ReturnType,
                    XmlAttributes = new XmlAttributes(method.ReturnTypeCustomAttributes),
                });
            string requestName = string.IsNullOrEmpty(attribute.RequestElementName) ? method.Name : attribute.RequestElementName;
            string responseName = string.IsNullOrEmpty(attribute.ResponseElementName) ? method.Name + "Response" : attribute.ResponseElementName;
            return new XmlMapping[]
            {
                importer.ImportMembersMapping(requestName, requestNs, input, wrapped),
                importer.ImportMembersMapping(responseName, responseNs, output.ToArray(), wrapped),
            };
        }

        public void Start()
        {
            m_listener.Prefixes.Add(BaseUrl.Substring(0, BaseUrl.IndexOf("/dsws/", StringComparison.Ordinal) + 1));
            m_listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        void Loop()
        {
            while (m_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = m_listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Serve(context));
            }
        }

        void Serve(HttpListenerContext context)
        {
            var response = context.Response;
            var body = new MemoryStream();
            try
            {
                string action = (context.Request.Headers["SOAPAction"] ?? "").Trim('"');
                Dictionary<string, Operation> operations;
                Operation operation;
                if (!m_services.TryGetValue(context.Request.Url.AbsolutePath.TrimEnd('/'), out operations))
                    throw new Fault("00404", "No service at " + context.Request.Url.AbsolutePath);
                if (!operations.TryGetValue(action, out operation) || operation.Target == null)
                    throw new Fault("00405", "Unknown operation " + action);

                object[] arguments;
                using (var reader = XmlReader.Create(context.Request.InputStream))
                {
                    reader.MoveToContent();
                    reader.ReadStartElement("Envelope", SoapNs);
                    reader.MoveToContent();
                    if (reader.LocalName == "Header") { reader.Skip(); reader.MoveToContent(); }
                    reader.ReadStartElement("Body", SoapNs);
                    reader.MoveToContent();
                    arguments = (object[])operation.Request.Deserialize(reader);
                }
                object result;
                // Every handler call runs under this one lock, so the stub carries out one call at
                // a time, while the BI server serves calls in parallel.
                lock (m_lock)
                {
                    try { result = operation.Target.Invoke(operation.Handler, arguments); }
                    catch (TargetInvocationException e) { throw e.InnerException; }
                }
                WriteEnvelope(body, writer => operation.Response.Serialize(writer, operation.Proxy.ReturnType == typeof(void) ? new object[0] : new[] { result }));
                response.StatusCode = 200;
            }
            catch (Exception e)
            {
                var fault = e as Fault;
                body.SetLength(0);
                WriteEnvelope(body, writer => WriteFault(writer, fault != null ? fault.ID : "00500", fault != null ? e.Message : e.ToString()));
                response.StatusCode = 500;
            }
            response.ContentType = "text/xml; charset=utf-8";
            response.ContentLength64 = body.Length;
            body.Position = 0;
            body.CopyTo(response.OutputStream);
            response.OutputStream.Close();
        }

        static void WriteEnvelope(Stream stream, Action<XmlWriter> content)
        {
            using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false), CloseOutput = false }))
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("soap", "Envelope", SoapNs);
                writer.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                writer.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                writer.WriteStartElement("Body", SoapNs);
                content(writer);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }

        static void WriteFault(XmlWriter writer, string id, string message)
        {
            writer.WriteStartElement("Fault", SoapNs);
            writer.WriteElementString("faultcode", "", "soap:Server");
            writer.WriteElementString("faultstring", "", message);
            writer.WriteStartElement("detail", "");
            writer.WriteStartElement("DSWSException", DswsNs);
            writer.WriteElementString("ID", "", id);
            writer.WriteElementString("Message", "", message);
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        public void Dispose()
        {
            m_listener.Close();
        }
    }
}
