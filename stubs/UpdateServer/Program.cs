// Stand-in for the app's version server (not the real server): command line "UpdateServer PORT [versions.json]".
using System;
using System.Threading;

namespace UpdateServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1 || !int.TryParse(args[0], out int port) || port < 0 || port > 65535)
            {
                Console.Error.WriteLine("usage: UpdateServer PORT [versions.json]   (PORT 0 picks a free port)");
                return 2;
            }
            using (var server = new VersionServer(port, args.Length > 1 ? args[1] : null))
            {
                server.Start();
                Console.WriteLine("listening on " + server.Url);
                Console.Out.Flush();
                var stop = new ManualResetEventSlim();
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                new Thread(() => { try { while (Console.In.ReadLine() != null) { } } catch (Exception) { } stop.Set(); }) { IsBackground = true }.Start();
                stop.Wait(); // until stdin closes or Ctrl+C
            }
            return 0;
        }
    }
}
