// Stand-in for the regional reporting platform: console start of PlatformServer.
// Usage: mono Platform.exe PORT [OUTFILE]; the registered hospital comes from Platform.exe.config.
using System;
using System.Configuration;
using System.Threading;

namespace Platform
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port;
            if (args.Length < 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: Platform.exe PORT [OUTFILE]");
                return 2;
            }
            var settings = ConfigurationManager.AppSettings;
            PlatformServer server = new PlatformServer(port, settings["reportRegion"], settings["reportDept"],
                settings["secretKey"], settings["appId"], args.Length > 1 ? args[1] : null);
            server.Start();
            Console.WriteLine("platform listening on http://127.0.0.1:" + port + "/");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
