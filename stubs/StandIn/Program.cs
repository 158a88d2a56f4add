// Stand-in for the video management system the adapter talks to (its management server, event
// server and recording servers) and for the receivers of the adapter's alarm posts ("Nucleus"
// form posts, "Senfi" JSON posts). It serves, from the small data file standin-data.xml, only
// what the adapter's jobs call. Settings are key=value arguments (see Defaults).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using ConfigurationApiService;
using MsAdapterRecorderCommandService;
using ServerCommandService;
using VideoOS.Platform.Proxy.Alarm;

namespace StandIn
{
    public static class Program
    {
        private static readonly Dictionary<string, string> Defaults = new Dictionary<string, string>
        {
            { "bind", "127.0.0.1" },            // address all listeners bind to
            { "host", "127.0.0.1" },            // host name in the recorders' WebServerUri
            { "management_port", "8443" },      // ServerCommandService, ConfigurationApiService; https and http
            { "event_port", "22331" },          // /Central/AlarmServiceToken, http
            { "recorder_ports", "7563,7564" },  // one per recorder of the data file, in its order
            { "receiver_port", "8088" },        // alarm receiver
            { "nucleus_path", "/nucleus" },     // receiver path of the Nucleus form posts
            { "senfi_path", "/senfi" },         // receiver path of the Senfi JSON posts
            { "receiver_log", "receiver.log" }, // the receiver appends every post here
            { "cert", "" },                     // PFX of the management server's TLS certificate (stubs/make-cert.sh)
            { "cert_password", "standin" },
            { "data", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "standin-data.xml") },
            { "token_ttl", "3600" },            // seconds a login token lives
        };

        private static readonly object logLock = new object();

        public static int Main(string[] args)
        {
            Dictionary<string, string> settings = new Dictionary<string, string>(Defaults);
            foreach (string arg in args)
            {
                int separator = arg.IndexOf('=');
                if (separator <= 0 || !Defaults.ContainsKey(arg.Substring(0, separator)))
                {
                    Console.Error.WriteLine("Arguments are key=value with a key of: " + string.Join(", ", Defaults.Keys));
                    return 1;
                }
                settings[arg.Substring(0, separator)] = arg.Substring(separator + 1);
            }

            IPAddress bind = IPAddress.Parse(settings["bind"]);
            int[] recorderPorts = settings["recorder_ports"].Split(',').Select(p => int.Parse(p.Trim())).ToArray();
            World world = new World(settings["data"], settings["host"], recorderPorts, int.Parse(settings["token_ttl"]));
            X509Certificate2 certificate = null;
            if (settings["cert"] != "")
            {
                certificate = new X509Certificate2(settings["cert"], settings["cert_password"], X509KeyStorageFlags.Exportable);
            }
            else
            {
                Console.WriteLine("[management] no cert= given: http only");
            }

            SoapService serverCommand = new SoapService(typeof(IServerCommandService), "http://videoos.net/2/XProtectCSServerCommand", false, new ManagementService(world, settings["host"]));
            SoapService configuration = new SoapService(typeof(IConfigurationService), "http://VideoOS.Net/ConfigurationService", false, new ConfigurationService(world));
            HttpServer.Listen("management", bind, int.Parse(settings["management_port"]), certificate, request =>
            {
                User user;
                HttpResponse refusal = HttpSignIn.Check(world, request, out user);
                if (refusal != null)
                {
                    return refusal;
                }
                Service.HttpUser = user;
                if (request.Method == "POST" && request.Path.Equals("/ManagementServer/ServerCommandService.svc", StringComparison.OrdinalIgnoreCase))
                {
                    return serverCommand.Handle(request);
                }
                if (request.Method == "POST" && request.Path.Equals("/ManagementServer/ConfigurationApiService.svc", StringComparison.OrdinalIgnoreCase))
                {
                    return configuration.Handle(request);
                }
                return HttpResponse.Text(404, "Not Found", "No service at " + request.Path);
            }, null);

            SoapService alarms = new SoapService(typeof(IAlarmCommandToken), "http://videoos.net/2/CentralServerAlarmCommand", false, new AlarmService(world));
            HttpServer.Listen("event server", bind, int.Parse(settings["event_port"]), null, request =>
            {
                if (request.Method == "POST" && request.Path.Equals("/Central/AlarmServiceToken", StringComparison.OrdinalIgnoreCase))
                {
                    return alarms.Handle(request);
                }
                return HttpResponse.Text(404, "Not Found", "No service at " + request.Path);
            }, null);

            foreach (Recorder recorder in world.Recorders)
            {
                Recorder current = recorder;
                SoapService commands = new SoapService(typeof(RecorderCommandService), "http://videoos.net/2/XProtectCSRecorderCommand", true, new RecorderService(world, current));
                HttpServer.Listen(current.Name, bind, current.Port, null, request =>
                {
                    if (request.Method == "POST" && request.Path.Equals("/recordercommandservice/recordercommandservice.asmx", StringComparison.OrdinalIgnoreCase))
                    {
                        return commands.Handle(request);
                    }
                    return HttpResponse.Text(404, "Not Found", "No service at " + request.Path);
                }, stream => new ImageProtocol(token => world.TokenUser(token) != null, id => current.Devices.FirstOrDefault(d => d.Id == id && d.Kind == "camera"), world.RecordingsOf).Serve(stream, ""));
            }

            string log = settings["receiver_log"];
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(log)));
            HttpServer.Listen("receiver", bind, int.Parse(settings["receiver_port"]), null, request => Receive(request, settings["nucleus_path"], settings["senfi_path"], log), null);

            Console.WriteLine("Stand-in ready: management {0}:{1}, event server {0}:{2}, recorders {3}, receiver {0}:{4} (log {5})", settings["host"], settings["management_port"], settings["event_port"], string.Join(",", recorderPorts), settings["receiver_port"], Path.GetFullPath(log));
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>
        /// The alarm receiver: answers GET (the adapter's status page checks it), logs each POST at
        /// its Nucleus or Senfi path to stdout and to the log file.
        /// </summary>
        private static HttpResponse Receive(HttpRequest request, string nucleusPath, string senfiPath, string log)
        {
            if (request.Method == "GET" || request.Method == "HEAD")
            {
                return HttpResponse.Text(200, "OK", "Stand-in alarm receiver: POST forms to " + nucleusPath + ", JSON to " + senfiPath);
            }
            string kind = request.Path.StartsWith(nucleusPath, StringComparison.OrdinalIgnoreCase) ? "Nucleus" : request.Path.StartsWith(senfiPath, StringComparison.OrdinalIgnoreCase) ? "Senfi" : null;
            if (request.Method != "POST" || kind == null)
            {
                return HttpResponse.Text(404, "Not Found", "Nothing at " + request.Path);
            }
            string line = string.Format("{0:yyyy-MM-ddTHH:mm:ss.fffZ} {1} {2}", DateTime.UtcNow, kind, Encoding.UTF8.GetString(request.Body));
            lock (logLock)
            {
                File.AppendAllText(log, line + Environment.NewLine);
            }
            Console.WriteLine("[receiver] " + line);
            return HttpResponse.Text(200, "OK", "received");
        }
    }
}
