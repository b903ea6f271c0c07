// Starts the stand-in ROC back end (see Server.cs): RocServer --port 5000 --seed seed.json --user <email>
using System;
using System.IO;
using System.Threading;

namespace RocServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 5000;
            string seed = Path.Combine(AppContext.BaseDirectory, "seed.json");
            string user = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--seed": seed = args[i + 1]; break;
                    case "--user": user = args[i + 1]; break;
                    default: Console.Error.WriteLine("usage: RocServer --port 5000 --seed seed.json --user <email>"); return 2;
                }
            }
            using (var server = Server.Start(seed, port))
            {
                if (user != null)
                {
                    server.SignInUser = user;
                }
                Console.WriteLine($"ROC back end on {server.BaseUrl}: data API {server.BaseUrl}/api, registration API {server.BaseUrl}/reg, sign-in {server.BaseUrl}/auth (signs in {server.SignInUser})");
                var stop = new ManualResetEventSlim();
                Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
                stop.Wait();
            }
            return 0;
        }
    }
}
