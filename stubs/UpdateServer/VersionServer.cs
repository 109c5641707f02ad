// Stand-in for the app's version server (not the real server): answers GET /api/AppVersions/GetLastVersion, also as an HTTP proxy.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace UpdateServer
{
    public class VersionEntry
    {
        public int Id { get; set; }
        public string VersionNumber { get; set; }
        public string Link { get; set; }
        public string Date { get; set; } // passed through as written in the file
    }

    public class VersionServer : IDisposable
    {
        public const string VersionPath = "/api/AppVersions/GetLastVersion";
        static readonly JsonSerializerOptions ReadOptions = new JsonSerializerOptions
        { ReadCommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true, PropertyNameCaseInsensitive = true };
        static readonly JsonSerializerOptions WriteOptions = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
        readonly TcpListener listener;
        readonly CancellationTokenSource cts = new CancellationTokenSource();

        /// <param name="port">Port on 127.0.0.1; 0 picks a free one.</param>
        /// <param name="versionsFile">Versions JSON file; null means versions.json beside the program.</param>
        public VersionServer(int port, string versionsFile)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            VersionsFile = Path.GetFullPath(versionsFile ?? Path.Combine(AppContext.BaseDirectory, "versions.json"));
        }

        public string VersionsFile { get; }
        public int Port { get; private set; }
        public string Url => "http://127.0.0.1:" + Port + "/";

        /// <summary>Starts listening and returns the bound port.</summary>
        public int Start()
        {
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            _ = AcceptLoop();
            return Port;
        }

        async Task AcceptLoop()
        {
            while (!cts.IsCancellationRequested)
            {
                TcpClient client;
                try { client = await listener.AcceptTcpClientAsync(cts.Token); }
                catch (Exception e) when (e is OperationCanceledException || e is ObjectDisposedException) { return; }
                catch (SocketException) { continue; }
                _ = Task.Run(() => Handle(client));
            }
        }

        async Task Handle(TcpClient client)
        {
            using (client)
            using (var timeout = CancellationTokenSource.CreateLinkedTokenSource(cts.Token))
            {
                try
                {
                    timeout.CancelAfter(TimeSpan.FromSeconds(10));
                    NetworkStream stream = client.GetStream();
                    var reader = new StreamReader(stream, Encoding.ASCII);
                    string requestLine = await reader.ReadLineAsync(timeout.Token);
                    for (string line = requestLine; !string.IsNullOrEmpty(line);)
                        line = await reader.ReadLineAsync(timeout.Token); // headers until the blank line; bodies ignored
                    (string status, string body) = Answer(requestLine);
                    byte[] content = Encoding.UTF8.GetBytes(body);
                    byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Type: application/json\r\nContent-Length: "
                        + content.Length + "\r\nConnection: close\r\n\r\n");
                    await stream.WriteAsync(head, timeout.Token);
                    await stream.WriteAsync(content, timeout.Token);
                    client.Client.Shutdown(SocketShutdown.Send);
                }
                catch (Exception) { } // one bad connection must not stop the server
            }
        }

        (string, string) Answer(string requestLine)
        {
            string[] parts = (requestLine ?? "").Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length < 2 || parts[0] != "GET") return NotFound();
            string target = parts[1];
            if (Uri.TryCreate(target, UriKind.Absolute, out Uri uri) && (uri.Scheme == "http" || uri.Scheme == "https"))
                target = uri.AbsolutePath; // absolute-form (proxy request): host ignored
            int q = target.IndexOf('?');
            if (q >= 0) target = target.Substring(0, q);
            if (!string.Equals(target, VersionPath, StringComparison.OrdinalIgnoreCase)) return NotFound();
            try
            {
                VersionEntry[] entries = JsonSerializer.Deserialize<VersionEntry[]>(File.ReadAllText(VersionsFile), ReadOptions);
                VersionEntry last = entries.OrderByDescending(e => e.Id).First();
                return ("200 OK", JsonSerializer.Serialize(last, WriteOptions));
            }
            catch (Exception e)
            {
                return ("500 Internal Server Error", JsonSerializer.Serialize(new { Message = e.Message }, WriteOptions));
            }
        }

        static (string, string) NotFound() => ("404 Not Found", "{\"Message\":\"Not found\"}");

        public void Dispose()
        {
            cts.Cancel();
            listener.Stop();
        }
    }
}
