// Stand-in for the video management system: the HTTP/1.1 and SOAP 1.1 plumbing its management,
// event and recording servers and the alarm receiver share (TLS, Basic and NTLM sign-in, SOAP
// envelopes read and written with the project's own contract classes).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace StandIn
{
    public class HttpRequest
    {
        public string Method;
        public string Path;
        public string Query = "";
        public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public byte[] Body = new byte[0];

        public string Header(string name)
        {
            string value;
            return Headers.TryGetValue(name, out value) ? value : null;
        }
    }

    public class HttpResponse
    {
        public int Status = 200;
        public string Reason = "OK";
        public string ContentType = "text/plain; charset=utf-8";
        public List<string> Headers = new List<string>();
        public byte[] Body = new byte[0];

        public static HttpResponse Text(int status, string reason, string text)
        {
            return new HttpResponse { Status = status, Reason = reason, Body = Encoding.UTF8.GetBytes(text + "\n") };
        }
    }

    /// <summary>
    /// A small HTTP/1.1 server: one thread per connection, keep-alive, Content-Length or chunked
    /// bodies; TLS when the client starts with a TLS handshake and a certificate is set; a
    /// connection whose first byte is '&lt;' goes to the other protocol's handler instead.
    /// </summary>
    public static class HttpServer
    {
        public static void Listen(string name, IPAddress address, int port, X509Certificate2 certificate, Func<HttpRequest, HttpResponse> handle, Action<Stream> other)
        {
            TcpListener listener = new TcpListener(address, port);
            listener.Start();
            Console.WriteLine("[{0}] listening on {1}:{2}{3}", name, address, port, certificate != null ? " (http and https)" : "");
            Thread accept = new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => Serve(name, client, certificate, handle, other)) { IsBackground = true }.Start();
                }
            });
            accept.IsBackground = true;
            accept.Start();
        }

        private static void Serve(string name, TcpClient client, X509Certificate2 certificate, Func<HttpRequest, HttpResponse> handle, Action<Stream> other)
        {
            try
            {
                using (client)
                {
                    byte[] first = new byte[1];
                    if (client.Client.Receive(first, 1, SocketFlags.Peek) == 0)
                    {
                        return;
                    }
                    Stream stream = client.GetStream();
                    if (first[0] == '<' && other != null)
                    {
                        other(stream);
                        return;
                    }
                    if (first[0] == 0x16 && certificate != null)
                    {
                        SslStream ssl = new SslStream(stream, false);
                        // Only TLS 1.2 is offered and no client certificate is asked for; a server
                        // where the operating system picks the protocols may also accept other TLS
                        // versions.
                        ssl.AuthenticateAsServer(certificate, false, SslProtocols.Tls12, false);
                        stream = ssl;
                    }
                    ByteReader reader = new ByteReader(stream);
                    while (true)
                    {
                        HttpRequest request = Read(reader, stream);
                        if (request == null)
                        {
                            return;
                        }
                        HttpResponse response;
                        try
                        {
                            response = handle(request);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("[{0}] {1} {2} failed: {3}", name, request.Method, request.Path, ex);
                            response = HttpResponse.Text(500, "Internal Server Error", ex.Message);
                        }
                        // Only "Connection: close" ends the connection here, because the request
                        // line's HTTP version is not read. An HTTP/1.0 request without keep-alive
                        // therefore leaves the connection open, where an HTTP/1.1 server closes it
                        // after the answer.
                        bool close = string.Equals(request.Header("Connection"), "close", StringComparison.OrdinalIgnoreCase);
                        StringBuilder head = new StringBuilder();
                        head.AppendFormat("HTTP/1.1 {0} {1}\r\nContent-Type: {2}\r\nContent-Length: {3}\r\n", response.Status, response.Reason, response.ContentType, response.Body.Length);
                        foreach (string header in response.Headers)
                        {
                            head.Append(header).Append("\r\n");
                        }
                        head.Append(close ? "Connection: close\r\n\r\n" : "\r\n");
                        byte[] headBytes = Encoding.ASCII.GetBytes(head.ToString());
                        stream.Write(headBytes, 0, headBytes.Length);
                        if (request.Method != "HEAD")
                        {
                            stream.Write(response.Body, 0, response.Body.Length);
                        }
                        stream.Flush();
                        if (close)
                        {
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (!(ex is IOException) && !(ex is SocketException) && !(ex is ObjectDisposedException))
                {
                    Console.WriteLine("[{0}] connection failed: {1}", name, ex.Message);
                }
            }
        }

        private static HttpRequest Read(ByteReader reader, Stream stream)
        {
            string line = reader.ReadLine();
            while (line == "")
            {
                line = reader.ReadLine();
            }
            if (line == null)
            {
                return null;
            }
            string[] parts = line.Split(' ');
            HttpRequest request = new HttpRequest { Method = parts[0], Path = parts.Length > 1 ? parts[1] : "/" };
            int query = request.Path.IndexOf('?');
            if (query >= 0)
            {
                request.Query = request.Path.Substring(query + 1);
                request.Path = request.Path.Substring(0, query);
            }
            while (!string.IsNullOrEmpty(line = reader.ReadLine()))
            {
                int colon = line.IndexOf(':');
                if (colon > 0)
                {
                    request.Headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                }
            }
            if (string.Equals(request.Header("Expect"), "100-continue", StringComparison.OrdinalIgnoreCase))
            {
                byte[] proceed = Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n");
                stream.Write(proceed, 0, proceed.Length);
                stream.Flush();
            }
            if (string.Equals(request.Header("Transfer-Encoding"), "chunked", StringComparison.OrdinalIgnoreCase))
            {
                MemoryStream body = new MemoryStream();
                int size;
                while ((size = Convert.ToInt32(reader.ReadLine().Split(';')[0].Trim(), 16)) > 0)
                {
                    body.Write(reader.ReadBytes(size), 0, size);
                    reader.ReadLine();
                }
                while (!string.IsNullOrEmpty(reader.ReadLine()))
                {
                }
                request.Body = body.ToArray();
            }
            else if (request.Header("Content-Length") != null)
            {
                request.Body = reader.ReadBytes(int.Parse(request.Header("Content-Length")));
            }
            return request;
        }

        private class ByteReader
        {
            private readonly Stream stream;
            private readonly byte[] buffer = new byte[16384];
            private int position;
            private int length;

            public ByteReader(Stream stream)
            {
                this.stream = stream;
            }

            private bool Fill()
            {
                if (position < length)
                {
                    return true;
                }
                position = 0;
                length = stream.Read(buffer, 0, buffer.Length);
                return length > 0;
            }

            public string ReadLine()
            {
                StringBuilder line = new StringBuilder();
                while (Fill())
                {
                    char c = (char)buffer[position++];
                    if (c == '\n')
                    {
                        return line.ToString().TrimEnd('\r');
                    }
                    line.Append(c);
                }
                return line.Length > 0 ? line.ToString() : null;
            }

            public byte[] ReadBytes(int count)
            {
                byte[] bytes = new byte[count];
                int done = 0;
                while (done < count)
                {
                    if (!Fill())
                    {
                        throw new IOException("connection closed inside a request body");
                    }
                    int n = Math.Min(count - done, length - position);
                    Buffer.BlockCopy(buffer, position, bytes, done, n);
                    position += n;
                    done += n;
                }
                return bytes;
            }
        }
    }

    /// <summary>
    /// HTTP sign-in at the management server. Basic users are checked against the data file. For a
    /// Windows user Mono's client only answers an NTLM challenge, yet it picks the first scheme it
    /// is offered and both kinds of client look the same; so the first challenge offers Basic, and
    /// a Windows user who answers it is redirected (307) to the same address with "?windows",
    /// where the challenge is NTLM. The user (and domain) of the NTLM type 3 message is taken as
    /// signed in when the data file has that user as a Windows user: a plain stand-in for Windows
    /// sign-in, without a password check.
    /// </summary>
    public static class HttpSignIn
    {
        public static HttpResponse Check(World world, HttpRequest request, out User user)
        {
            user = null;
            string authorization = request.Header("Authorization") ?? "";
            if (authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                string[] pair = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6).Trim())).Split(new[] { ':' }, 2);
                User found = world.FindUser(pair[0]);
                if (found != null && found.Windows)
                {
                    HttpResponse redirect = HttpResponse.Text(307, "Temporary Redirect", "Windows users sign in with NTLM");
                    redirect.Headers.Add("Location: " + request.Path + "?windows");
                    return redirect;
                }
                if (found == null || pair.Length < 2 || pair[1] != found.Password)
                {
                    Console.WriteLine("[management] refused Basic sign-in of '{0}'", pair[0]);
                    return Refuse("Basic realm=\"stand-in\"", "Unknown user or wrong password");
                }
                user = found;
                return null;
            }
            if (authorization.StartsWith("NTLM ", StringComparison.OrdinalIgnoreCase))
            {
                byte[] message = Convert.FromBase64String(authorization.Substring(5).Trim());
                if (message.Length > 8 && message[8] == 1)
                {
                    return Refuse("NTLM " + Convert.ToBase64String(NtlmChallenge()), "NTLM challenge");
                }
                if (message.Length > 8 && message[8] == 3)
                {
                    bool unicode = message.Length < 64 || (BitConverter.ToUInt32(message, 60) & 1) != 0;
                    string domain = NtlmString(message, 28, unicode);
                    string name = NtlmString(message, 36, unicode);
                    User found = world.FindUser(name);
                    if (found == null || !found.Windows)
                    {
                        Console.WriteLine("[management] refused NTLM sign-in of '{0}\\{1}'", domain, name);
                        return Refuse(null, "Unknown Windows user");
                    }
                    Console.WriteLine("[management] NTLM sign-in of '{0}\\{1}'", domain, name);
                    user = found;
                    return null;
                }
            }
            return Refuse(request.Query.Contains("windows") ? "NTLM" : "Basic realm=\"stand-in\"", "Sign-in required");
        }

        private static HttpResponse Refuse(string challenge, string text)
        {
            HttpResponse response = HttpResponse.Text(401, "Unauthorized", text);
            if (challenge != null)
            {
                response.Headers.Add("WWW-Authenticate: " + challenge);
            }
            return response;
        }

        /// <summary>
        /// An NTLM type 2 message: Unicode, NTLM, target STANDIN with its target information.
        /// </summary>
        private static byte[] NtlmChallenge()
        {
            byte[] target = Encoding.Unicode.GetBytes("STANDIN");
            MemoryStream info = new MemoryStream();
            foreach (ushort id in new ushort[] { 2, 1 })
            {
                info.Write(BitConverter.GetBytes(id), 0, 2);
                info.Write(BitConverter.GetBytes((ushort)target.Length), 0, 2);
                info.Write(target, 0, target.Length);
            }
            info.Write(new byte[4], 0, 4);
            byte[] targetInfo = info.ToArray();
            byte[] message = new byte[48 + target.Length + targetInfo.Length];
            Encoding.ASCII.GetBytes("NTLMSSP\0").CopyTo(message, 0);
            BitConverter.GetBytes(2).CopyTo(message, 8);
            BitConverter.GetBytes((ushort)target.Length).CopyTo(message, 12);
            BitConverter.GetBytes((ushort)target.Length).CopyTo(message, 14);
            BitConverter.GetBytes(48).CopyTo(message, 16);
            BitConverter.GetBytes(0x00818205u).CopyTo(message, 20);
            Guid.NewGuid().ToByteArray().Take(8).ToArray().CopyTo(message, 24);
            BitConverter.GetBytes((ushort)targetInfo.Length).CopyTo(message, 40);
            BitConverter.GetBytes((ushort)targetInfo.Length).CopyTo(message, 42);
            BitConverter.GetBytes(48 + target.Length).CopyTo(message, 44);
            target.CopyTo(message, 48);
            targetInfo.CopyTo(message, 48 + target.Length);
            return message;
        }

        private static string NtlmString(byte[] message, int field, bool unicode)
        {
            int length = BitConverter.ToUInt16(message, field);
            int offset = BitConverter.ToInt32(message, field + 4);
            return (unicode ? Encoding.Unicode : Encoding.ASCII).GetString(message, offset, length);
        }
    }

    /// <summary>
    /// Serves one SOAP 1.1 contract: the operation is the body's first element, its parameters are
    /// read with the contract's own types and passed to the handler's method of the same name, and
    /// the result is written back as OperationResponse/OperationResult. DataContract services (WCF)
    /// use DataContractSerializer, the recorder's ASMX service XmlSerializer. An exception in the
    /// handler becomes a SOAP fault.
    /// </summary>
    public class SoapService
    {
        public const string EnvelopeNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly ConcurrentDictionary<string, object> serializers = new ConcurrentDictionary<string, object>();
        private readonly Type contract;
        private readonly string ns;
        private readonly bool xmlSerializer;
        private readonly object handler;

        public SoapService(Type contract, string ns, bool xmlSerializer, object handler)
        {
            this.contract = contract;
            this.ns = ns;
            this.xmlSerializer = xmlSerializer;
            this.handler = handler;
        }

        public HttpResponse Handle(HttpRequest request)
        {
            XmlReader reader = XmlReader.Create(new MemoryStream(request.Body), new XmlReaderSettings { IgnoreWhitespace = true });
            reader.MoveToContent();
            reader.ReadStartElement("Envelope", EnvelopeNs);
            if (reader.IsStartElement("Header", EnvelopeNs))
            {
                // The SOAP Header is skipped unread, so a header marked mustUnderstand is accepted
                // here. A SOAP 1.1 service has to answer such a header with a MustUnderstand
                // fault.
                reader.Skip();
            }
            reader.ReadStartElement("Body", EnvelopeNs);
            reader.MoveToContent();
            // The operation is taken from the body's first element, and the SOAPAction header is
            // never read. WCF and ASMX services dispatch on the SOAPAction by default.
            string operation = reader.LocalName;
            MethodInfo declared = contract.GetMethods().FirstOrDefault(m => m.Name == operation);
            MethodInfo method = handler.GetType().GetMethod(operation);
            if (declared == null || method == null)
            {
                return Fault("The stand-in does not serve " + operation);
            }
            ParameterInfo[] parameters = declared.GetParameters();
            object[] arguments = parameters.Select(p => p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
            if (!reader.IsEmptyElement)
            {
                reader.ReadStartElement();
                while (reader.MoveToContent() == XmlNodeType.Element)
                {
                    int index = Array.FindIndex(parameters, p => p.Name == reader.LocalName);
                    if (index < 0)
                    {
                        reader.Skip();
                        continue;
                    }
                    object serializer = Serializer(parameters[index].ParameterType, parameters[index].Name);
                    arguments[index] = xmlSerializer ? ((XmlSerializer)serializer).Deserialize(reader) : ((DataContractSerializer)serializer).ReadObject(reader, true);
                }
            }
            object result;
            try
            {
                result = method.Invoke(handler, arguments);
            }
            catch (TargetInvocationException ex)
            {
                Console.WriteLine("[soap] {0} refused: {1}", operation, ex.InnerException.Message);
                return Fault(ex.InnerException.Message);
            }
            return Envelope(writer =>
            {
                writer.WriteStartElement(operation + "Response", ns);
                if (declared.ReturnType != typeof(void))
                {
                    object serializer = Serializer(declared.ReturnType, operation + "Result");
                    if (xmlSerializer)
                    {
                        ((XmlSerializer)serializer).Serialize(writer, result);
                    }
                    else
                    {
                        ((DataContractSerializer)serializer).WriteObject(writer, result);
                    }
                }
                writer.WriteEndElement();
            }, 200, "OK");
        }

        public static HttpResponse Fault(string text)
        {
            return Envelope(writer =>
            {
                writer.WriteStartElement("s", "Fault", EnvelopeNs);
                writer.WriteElementString("faultcode", "s:Client");
                writer.WriteElementString("faultstring", text);
                writer.WriteEndElement();
            }, 500, "Internal Server Error");
        }

        private static HttpResponse Envelope(Action<XmlWriter> body, int status, string reason)
        {
            MemoryStream stream = new MemoryStream();
            using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartElement("s", "Envelope", EnvelopeNs);
                writer.WriteStartElement("s", "Body", EnvelopeNs);
                body(writer);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            return new HttpResponse { Status = status, Reason = reason, ContentType = "text/xml; charset=utf-8", Body = stream.ToArray() };
        }

        private object Serializer(Type type, string name)
        {
            return serializers.GetOrAdd(xmlSerializer + "|" + type.FullName + "|" + name + "|" + ns, key => xmlSerializer
                ? (object)new XmlSerializer(type, new XmlRootAttribute(name) { Namespace = ns })
                : new DataContractSerializer(type, name, ns));
        }
    }
}
