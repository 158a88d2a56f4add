/*
 * Parses key=value command-line arguments into a dictionary, picks the base address (a default
 * unless adapter_base_address is given), and hosts one MsAdapterService built from those arguments
 * over WCF web HTTP. Main blocks forever after Start opens the host.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.ServiceModel.Web;
using System.Threading;
using MsAdapterServiceLibrary;

namespace MsAdapterHost
{
    /// <summary>
    /// Starts the adapter: MsAdapterHost key=value ... (the keys MsAdapterService reads, and
    /// adapter_base_address, the address it is served at).
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            StringDictionary parameters = new StringDictionary();
            foreach (string arg in args)
            {
                // A result of -1 means there is no '=' and 0 means the key is empty, so both are
                // rejected; "a=b=c" splits at the first '=', giving key a and value "b=c".
                int separator = arg.IndexOf('=');
                if (separator <= 0)
                {
                    Console.Error.WriteLine("Arguments are key=value, not '" + arg + "'");
                    return 1;
                }
                // StringDictionary keys are case-insensitive and a repeated key overwrites, so
                // "Port=1 port=2" leaves port as 2.
                parameters[arg.Substring(0, separator)] = arg.Substring(separator + 1);
            }
            string address = parameters.ContainsKey("adapter_base_address") ? parameters["adapter_base_address"] : "http://localhost:8080/MsAdapterService";

            using (WebServiceHost host = Start(parameters, address))
            {
                Console.WriteLine("MsAdapterService listening at " + address);
                // WCF serves requests on its own threads while this thread waits; the process runs
                // until it is killed.
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }

        public static WebServiceHost Start(StringDictionary parameters, string address)
        {
            // the service reads not-available.jpg and writes its logs beside the program
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // Passing an instance makes one service object handle every request; Open throws if
            // the address cannot be bound.
            WebServiceHost host = new WebServiceHost(new MsAdapterService(parameters), new Uri(address));
            host.Open();
            return host;
        }
    }
}
