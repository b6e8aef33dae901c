// Stand-in for the route, locate and map web services (xRoute, xLocate, xMap): a console program
// that answers the SOAP calls of the clients in src/XServer on http://localhost:<port>/. Requests
// are read and answers written by the XML serializer, from the client methods' own parameters and
// attributes; only the SOAP envelope and the fault are written here.
using System;
using System.Collections.Concurrent;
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
using XServer;

namespace XServerStandIn
{
    static class Program
    {
        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        static readonly Dictionary<string, Type> services = new Dictionary<string, Type>
        {
            { "/xroute/ws/XRoute", typeof(XRouteWSService) },
            { "/xlocate/ws/XLocate", typeof(XLocateWSService) },
            { "/xmap/ws/XMap", typeof(XMapWSService) },
        };

        /// <summary>
        /// The five operations, each on the arguments in the order of its client method.
        /// </summary>
        static readonly Dictionary<string, Func<object[], object>> operations = new Dictionary<string, Func<object[], object>>
        {
            { "calculateRoute", a => Routes.CalculateRoute((WaypointDesc[])a[0], (RoutingOption[])a[1], (ResultListOptions)a[3], (CallerContext)a[4]) },
            { "calculateExtendedRoute", a => Routes.CalculateExtendedRoute((WaypointDesc[])a[0], (RoutingOption[])a[1], (ResultListOptions)a[3], (CountryInfoOptions)a[4], (CallerContext)a[5]) },
            { "calculateTour", a => Routes.CalculateTour((WaypointDesc[])a[0], (RoutingOption[])a[1], (ResultListOptions)a[3], (CountryInfoOptions)a[4], (CallerContext)a[5]) },
            { "findAddressByText", a => Places.Find((string)a[0], (string)a[1], (CallerContext)a[5]) },
            { "renderMap", a => MapRender.Render((ImageInfo)a[1], (Layer[])a[2], (bool)a[3]) },
        };

        /// <summary>
        /// Request and response serializer per service and operation, made once.
        /// </summary>
        static readonly ConcurrentDictionary<string, XmlSerializer[]> serializers = new ConcurrentDictionary<string, XmlSerializer[]>();

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 50080;
            var listener = new HttpListener();
            listener.Prefixes.Add("http://localhost:" + port + "/");
            listener.Start();
            Console.WriteLine("listening on http://localhost:" + port + "/ (" + string.Join(", ", services.Keys) + ")");
            while (true)
            {
                var context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    try { Answer(context); }
                    catch (Exception ex) { Console.WriteLine(ex.Message); }
                });
            }
        }

        static void Answer(HttpListenerContext context)
        {
            string operation = "";
            bool read = false;
            try
            {
                if (!services.TryGetValue(context.Request.Url.AbsolutePath, out Type service))
                    throw new ArgumentException("no service at " + context.Request.Url.AbsolutePath);
                // The reader stops at the body's first element, the operation.
                var reader = XmlReader.Create(context.Request.InputStream, new XmlReaderSettings { IgnoreWhitespace = true });
                reader.MoveToContent();
                reader.ReadStartElement("Envelope", Soap);
                if (reader.IsStartElement("Header", Soap)) reader.Skip();
                reader.ReadStartElement("Body", Soap);
                reader.MoveToContent();
                operation = reader.LocalName;
                if (!operations.TryGetValue(operation, out var compute) || service.GetMethod(operation) == null)
                    throw new ArgumentException("no operation " + operation + " at " + context.Request.Url.AbsolutePath);
                var pair = serializers.GetOrAdd(service.Name + "." + operation, _ => Serializers(service.GetMethod(operation)));
                var args = (object[])pair[0].Deserialize(reader);
                read = true;
                var result = compute(args);
                Write(context, 200, w => pair[1].Serialize(w, new object[] { result }));
            }
            catch (Exception ex)
            {
                // Bad input, and a request the serializer can't read, are the caller's fault; the
                // detail holds the innermost reason.
                bool client = ex is ArgumentException || ex is FormatException || !read;
                Write(context, 500, w =>
                {
                    w.WriteStartElement("soap", "Fault", Soap);
                    w.WriteElementString("faultcode", client ? "soap:Client" : "soap:Server");
                    w.WriteElementString("faultstring", ex.Message);
                    w.WriteStartElement("detail");
                    w.WriteStartElement("fault");
                    w.WriteAttributeString("operation", operation);
                    w.WriteString(ex.GetBaseException().Message);
                    w.WriteEndElement();
                    w.WriteEndElement();
                    w.WriteEndElement();
                });
            }
        }

        /// <summary>
        /// The serializers of the wrapped request element (the method's parameters) and of the
        /// …Response element with its result, mapped as the client maps them.
        /// </summary>
        static XmlSerializer[] Serializers(MethodInfo method)
        {
            var soap = method.GetCustomAttribute<SoapDocumentMethodAttribute>();
            var importer = new XmlReflectionImporter(method.DeclaringType.GetCustomAttribute<WebServiceBindingAttribute>().Namespace);
            importer.IncludeTypes(method.DeclaringType);
            var request = importer.ImportMembersMapping(method.Name, soap.RequestNamespace,
                method.GetParameters().Select(p => Member(p.Name, p.ParameterType, p)).ToArray(), true);
            var response = importer.ImportMembersMapping(method.Name + "Response", soap.ResponseNamespace,
                new[] { Member(method.Name + "Result", method.ReturnType, method.ReturnTypeCustomAttributes) }, true);
            return XmlSerializer.FromMappings(new XmlMapping[] { request, response });
        }

        static XmlReflectionMember Member(string name, Type type, ICustomAttributeProvider attributes)
        {
            return new XmlReflectionMember { MemberName = name, MemberType = type, XmlAttributes = new XmlAttributes(attributes) };
        }

        /// <summary>
        /// Writes a SOAP 1.1 envelope around the body that the action writes.
        /// </summary>
        static void Write(HttpListenerContext context, int status, Action<XmlWriter> body)
        {
            var buffer = new MemoryStream();
            using (var w = XmlWriter.Create(buffer, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartDocument();
                w.WriteStartElement("soap", "Envelope", Soap);
                w.WriteStartElement("soap", "Body", Soap);
                body(w);
                w.WriteEndDocument();
            }
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = buffer.Length;
            context.Response.OutputStream.Write(buffer.ToArray(), 0, (int)buffer.Length);
            context.Response.Close();
        }
    }
}
