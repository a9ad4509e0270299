// Stand-in for the appliance maker's cloud API, run as a program: starts CloudServer with the
// options given and serves until Ctrl+C.
// Usage: dotnet run --project stubs/ApplianceCloud -- [--user U] [--password P] [--client-id I]
//        [--client-secret S] [--token-seconds N] [--port N] [--curl-home DIR]
namespace ApplianceCloud
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            var o = new CloudOptions();
            for (int i = 0; i < args.Length; i += 2)
            {
                var value = i + 1 < args.Length ? args[i + 1] : null;
                switch (value == null ? "" : args[i])
                {
                    case "--user": o.User = value; break;
                    case "--password": o.Password = value; break;
                    case "--client-id": o.ClientId = value; break;
                    case "--client-secret": o.ClientSecret = value; break;
                    case "--token-seconds": o.TokenSeconds = int.Parse(value); break;
                    case "--port": o.Port = int.Parse(value); break;
                    case "--curl-home": o.CurlHome = value; break;
                    default:
                        Console.Error.WriteLine("Unknown or incomplete option " + args[i]);
                        return 2;
                }
            }

            using var server = CloudServer.Start(o);
            Console.WriteLine($"Appliance cloud stand-in on https://127.0.0.1:{server.Port}");
            Console.WriteLine($"Accepts user {o.User}, password {o.Password}, client id {o.ClientId}, client secret {o.ClientSecret}; tokens last {o.TokenSeconds} s");
            foreach (var d in server.Devices.Values) Console.WriteLine($"Device {d.Id}: {d.TypeName}");
            Console.WriteLine($"export CURL_HOME={server.CurlHome}");
            server.WaitForShutdown();
            return 0;
        }
    }
}
