// Stand-in for the update server that node 002's update check posts to. Its address comes from
// the node's encoded string table; these machines lack that server and no run may leave this
// machine. So this is a small forward proxy on 127.0.0.1: point the process's proxy setting at it
// and the node's request comes here, whatever host it names. A CONNECT tunnel gets TLS ended here
// with a certificate for the asked-for host, issued by a CA made in memory at start. A POST whose
// body is Base64 of a JSON object gets an update answer built from the configured latest version
// and that payload; anything else gets 404. It logs method, its own route name and status only.
using System.Collections.Concurrent;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;

namespace UpdateServer
{
    public sealed class UpdateProxy : IDisposable
    {
        private readonly TcpListener listener;
        private readonly CancellationTokenSource stop = new();
        private readonly ConcurrentDictionary<TcpClient, byte> open = new();
        private readonly List<JsonElement> payloads = new();
        private readonly List<string> log = new();
        private readonly string folder;
        private readonly List<Action> undo = new();

        /// <summary>The version every update answer names as the latest.</summary>
        public string LatestVersion { get; }
        public int Port { get; }
        /// <summary>The proxy address, http://127.0.0.1:PORT.</summary>
        public string ProxyUrl => $"http://127.0.0.1:{Port}";
        /// <summary>The in-memory CA that issues the tunnels' certificates (public part only).</summary>
        public X509Certificate2 CaCertificate { get; }
        /// <summary>The CA certificate as a PEM file, deleted on Dispose.</summary>
        public string CaPemPath { get; }
        /// <summary>Each decoded update payload received, in order.</summary>
        public IReadOnlyList<JsonElement> Payloads { get { lock (payloads) return payloads.ToArray(); } }
        /// <summary>"METHOD route status" per request: routes are tunnel, update, other.</summary>
        public IReadOnlyList<string> Log { get { lock (log) return log.ToArray(); } }
        public event Action<string> Logged;

        /// <summary>
        /// Settings for a process's environment at its start: its HTTP(S) requests, loopback aside,
        /// come here, and its TLS trusts this CA (SSL_CERT_FILE is read at start only).
        /// </summary>
        public IReadOnlyDictionary<string, string> Environment => new Dictionary<string, string>
        {
            ["HTTP_PROXY"] = ProxyUrl, ["HTTPS_PROXY"] = ProxyUrl,
            ["http_proxy"] = ProxyUrl, ["https_proxy"] = ProxyUrl,
            ["NO_PROXY"] = "localhost,127.0.0.1,::1", ["no_proxy"] = "localhost,127.0.0.1,::1",
            ["SSL_CERT_FILE"] = CaPemPath,
        };

        private readonly Stubs.LocalCa ca = new("UpdateServer stand-in CA");

        public static UpdateProxy Start(string latestVersion, int port = 0) => new UpdateProxy(latestVersion, port);

        private UpdateProxy(string latestVersion, int port)
        {
            LatestVersion = latestVersion ?? throw new ArgumentNullException(nameof(latestVersion));
            CaCertificate = X509CertificateLoader.LoadCertificate(ca.Certificate.RawData);
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            folder = Directory.CreateTempSubdirectory("updateserver-").FullName;
            CaPemPath = Path.Combine(folder, "ca.pem");
            File.WriteAllText(CaPemPath, CaCertificate.ExportCertificatePem() + "\n");
            _ = AcceptLoop();
        }

        /// <summary>
        /// A certificate check for this process that accepts what the system trusts, and else a chain
        /// to this CA alone, for a certificate that names the host (TLS stays verified).
        /// </summary>
        public bool Verify(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
        {
            if (errors == SslPolicyErrors.None)
                return true;
            if (certificate == null || (errors & ~SslPolicyErrors.RemoteCertificateChainErrors) != 0)
                return false;
            using var own = new X509Chain();
            own.ChainPolicy.TrustMode = X509ChainTrustMode.CustomRootTrust;
            own.ChainPolicy.CustomTrustStore.Add(CaCertificate);
            own.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
            if (chain != null)
                foreach (var element in chain.ChainElements)
                    own.ChainPolicy.ExtraStore.Add(element.Certificate);
            return own.Build(certificate as X509Certificate2 ?? X509CertificateLoader.LoadCertificate(certificate.GetRawCertData()));
        }

        /// <summary>
        /// For this process: sends WebRequest (HttpWebRequest) traffic, loopback aside, here and
        /// trusts this CA for it through ServicePointManager's certificate check. Dispose undoes it.
        /// </summary>
        public void UseForWebRequests()
        {
            var proxy = WebRequest.DefaultWebProxy;
            var check = ServicePointManager.ServerCertificateValidationCallback;
            WebRequest.DefaultWebProxy = new WebProxy(ProxyUrl, true);
            ServicePointManager.ServerCertificateValidationCallback = Verify;
            undo.Add(() => { WebRequest.DefaultWebProxy = proxy; ServicePointManager.ServerCertificateValidationCallback = check; });
        }

        public void Dispose()
        {
            foreach (var action in undo)
                action();
            undo.Clear();
            stop.Cancel();
            listener.Stop();
            foreach (var client in open.Keys)
                client.Dispose();
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }

        private async Task AcceptLoop()
        {
            while (!stop.IsCancellationRequested)
            {
                TcpClient client;
                try { client = await listener.AcceptTcpClientAsync(stop.Token); }
                catch (Exception) { return; }
                _ = Serve(client);
            }
        }

        private async Task Serve(TcpClient client)
        {
            open[client] = 0;
            try
            {
                Stream stream = client.GetStream();
                var head = await ReadHead(stream);
                if (head?.Method == "CONNECT")
                {
                    string host = HostOf(head.Target);
                    await Write(stream, "HTTP/1.1 200 Connection Established\r\n\r\n", null);
                    Record("CONNECT", "tunnel", 200);
                    var tls = new SslStream(stream);
                    stream = tls;
                    var options = new SslServerAuthenticationOptions
                    {
                        ServerCertificateSelectionCallback = (_, sni) => ca.Leaf(string.IsNullOrEmpty(sni) ? host : sni),
                    };
                    try { await tls.AuthenticateAsServerAsync(options, stop.Token); }
                    catch (Exception) { Record("TLS", "tunnel", 0); throw; }
                    head = await ReadHead(stream);
                }
                while (head != null && !await Answer(stream, head))
                    head = await ReadHead(stream);
            }
            catch (Exception)
            {
            }
            finally
            {
                open.TryRemove(client, out _);
                client.Dispose();
            }
        }

        // Answers one request; returns true when the connection is to close.
        private async Task<bool> Answer(Stream stream, Head head)
        {
            if (head.Header("Expect").Equals("100-continue", StringComparison.OrdinalIgnoreCase))
                await Write(stream, "HTTP/1.1 100 Continue\r\n\r\n", null);
            byte[] body = await ReadBody(stream, head);
            bool close = head.Version != "HTTP/1.1" || head.Header("Connection").Contains("close", StringComparison.OrdinalIgnoreCase)
                || head.Header("Proxy-Connection").Contains("close", StringComparison.OrdinalIgnoreCase);
            var payload = head.Method == "POST" ? Decode(body) : null;
            if (payload is JsonElement p)
            {
                lock (payloads)
                    payloads.Add(p);
                string json = JsonSerializer.Serialize(new
                {
                    latestVersion = LatestVersion,
                    message = $"Version {LatestVersion} is available.",
                    isNewer = IsNewer(p),
                });
                Record(head.Method, "update", 200);
                await Write(stream, "HTTP/1.1 200 OK\r\nContent-Type: application/json; charset=utf-8\r\n", json, close);
            }
            else
            {
                Record(head.Method, "other", 404);
                await Write(stream, "HTTP/1.1 404 Not Found\r\n", "", close);
            }
            return close;
        }

        private bool IsNewer(JsonElement payload)
        {
            string theirs = FindVersion(payload);
            if (theirs == null)
                return false;
            long[] a = Numbers(LatestVersion), b = Numbers(theirs);
            for (int i = 0; i < Math.Max(a.Length, b.Length); i++)
            {
                long x = i < a.Length ? a[i] : 0, y = i < b.Length ? b[i] : 0;
                if (x != y)
                    return x > y;
            }
            return false;
        }

        private static long[] Numbers(string version) =>
            Regex.Matches(version, @"\d{1,18}").Select(m => long.Parse(m.Value)).ToArray();

        // The field named "version", else the first whose name holds "version", else one nested deeper.
        private static string FindVersion(JsonElement obj)
        {
            var fields = obj.EnumerateObject().Where(f => f.Value.ValueKind is JsonValueKind.String or JsonValueKind.Number).ToList();
            var hit = fields.FirstOrDefault(f => f.Name.Equals("version", StringComparison.OrdinalIgnoreCase));
            if (hit.Value.ValueKind == JsonValueKind.Undefined)
                hit = fields.FirstOrDefault(f => f.Name.Contains("version", StringComparison.OrdinalIgnoreCase));
            if (hit.Value.ValueKind != JsonValueKind.Undefined)
                return hit.Value.ToString();
            foreach (var f in obj.EnumerateObject())
                if (f.Value.ValueKind == JsonValueKind.Object && FindVersion(f.Value) is string inner)
                    return inner;
            return null;
        }

        private static JsonElement? Decode(byte[] body)
        {
            try
            {
                string text = Encoding.ASCII.GetString(body).Trim().Replace('-', '+').Replace('_', '/');
                text = text.PadRight(text.Length + (4 - text.Length % 4) % 4, '=');
                using var doc = JsonDocument.Parse(Convert.FromBase64String(text));
                return doc.RootElement.ValueKind == JsonValueKind.Object ? doc.RootElement.Clone() : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private void Record(string method, string route, int status)
        {
            string line = $"{method} {route} {status}";
            lock (log)
                log.Add(line);
            Logged?.Invoke(line);
        }

        private static string HostOf(string authority)
        {
            int colon = authority.LastIndexOf(':');
            string host = colon > 0 && !authority.EndsWith(']') ? authority[..colon] : authority;
            return host.Trim('[', ']');
        }

        private static async Task Write(Stream stream, string head, string body, bool close = false)
        {
            byte[] content = Encoding.UTF8.GetBytes(body ?? "");
            string text = body == null ? head : head + $"Content-Length: {content.Length}\r\n" + (close ? "Connection: close\r\n" : "") + "\r\n";
            await stream.WriteAsync(Encoding.ASCII.GetBytes(text));
            await stream.WriteAsync(content);
            await stream.FlushAsync();
        }

        private sealed class Head
        {
            public string Method, Target, Version;
            public Dictionary<string, string> Headers = new(StringComparer.OrdinalIgnoreCase);
            public string Header(string name) => Headers.TryGetValue(name, out var v) ? v : "";
        }

        // Reads a request line and headers; null at end of stream.
        private static async Task<Head> ReadHead(Stream stream)
        {
            string line = await ReadLine(stream);
            if (string.IsNullOrEmpty(line))
                return null;
            string[] parts = line.Split(' ');
            if (parts.Length != 3)
                return null;
            var head = new Head { Method = parts[0].ToUpperInvariant(), Target = parts[1], Version = parts[2] };
            while (!string.IsNullOrEmpty(line = await ReadLine(stream)))
            {
                int colon = line.IndexOf(':');
                if (colon > 0)
                    head.Headers[line[..colon].Trim()] = line[(colon + 1)..].Trim();
            }
            return head;
        }

        private static async Task<byte[]> ReadBody(Stream stream, Head head)
        {
            var body = new MemoryStream();
            if (head.Header("Transfer-Encoding").Contains("chunked", StringComparison.OrdinalIgnoreCase))
            {
                int size;
                while ((size = Convert.ToInt32((await ReadLine(stream) ?? "0").Split(';')[0].Trim(), 16)) > 0)
                {
                    await Copy(stream, body, size);
                    await ReadLine(stream);
                }
                while (!string.IsNullOrEmpty(await ReadLine(stream))) { }
            }
            else if (int.TryParse(head.Header("Content-Length"), out int length))
                await Copy(stream, body, length);
            return body.ToArray();
        }

        private static async Task Copy(Stream from, Stream to, int count)
        {
            byte[] buffer = new byte[count];
            await from.ReadExactlyAsync(buffer);
            to.Write(buffer);
        }

        private static async Task<string> ReadLine(Stream stream)
        {
            var bytes = new List<byte>();
            byte[] one = new byte[1];
            while (await stream.ReadAsync(one) == 1)
            {
                if (one[0] == '\n')
                    return Encoding.ASCII.GetString(bytes.ToArray()).TrimEnd('\r');
                if (bytes.Count > 16384)
                    return null;
                bytes.Add(one[0]);
            }
            return bytes.Count == 0 ? null : Encoding.ASCII.GetString(bytes.ToArray());
        }
    }
}
