// Stand-in for the appliance maker's cloud API: a server that commands other machines, so a
// plain stand-in, not a rebuild. It signs a user in (/oauth/auth, /thirdparty/token/) and serves a
// few in-memory devices (/v1/devices...) over HTTPS on 127.0.0.1. At start it makes a local CA and
// answers each TLS connection with a certificate from that CA for the host name the client asked
// for, and writes a CURL_HOME folder whose .curlrc sends every curl connection here and trusts
// that CA. A node's curl run with that CURL_HOME reaches this server without changing the node.
using System.Collections.Concurrent;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Server.Kestrel.Https;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace ApplianceCloud
{
    /// <summary>What the stand-in accepts. Port 0 takes a free port; CurlHome null makes a temp folder.</summary>
    public class CloudOptions
    {
        public string User { get; set; } = "user@example.com";
        public string Password { get; set; } = "secret";
        public string ClientId { get; set; } = "client-id";
        public string ClientSecret { get; set; } = "client-secret";
        public int TokenSeconds { get; set; } = 30;
        public int Port { get; set; }
        public string CurlHome { get; set; }
    }

    public record LoggedRequest(string Method, string Path, int Status, string Query);

    public sealed class CloudServer : IDisposable
    {
        private readonly WebApplication app;
        private readonly Stubs.LocalCa ca = new("Appliance cloud stand-in CA");
        private readonly ConcurrentDictionary<string, bool> codes = new();
        private readonly ConcurrentDictionary<string, DateTime> tokens = new();
        private readonly List<LoggedRequest> requests = new();
        private readonly bool ownCurlHome;

        public CloudOptions Options { get; }
        public int Port { get; }
        /// <summary>The folder to pass to curl as CURL_HOME: it holds .curlrc and ca.pem.</summary>
        public string CurlHome { get; }
        public IReadOnlyDictionary<string, Device> Devices { get; } = Device.Samples().ToDictionary(d => d.Id);
        public IReadOnlyList<LoggedRequest> Requests { get { lock (requests) return requests.ToList(); } }

        public static CloudServer Start(CloudOptions options = null) => new CloudServer(options ?? new CloudOptions());

        private CloudServer(CloudOptions options)
        {
            if (options.Port != 0 && (options.Port < 1024 || options.Port > 65535))
                throw new ArgumentOutOfRangeException(nameof(options), "Port must be 0 or 1024..65535");
            Options = options;

            var builder = WebApplication.CreateSlimBuilder();
            builder.Logging.ClearProviders();
            builder.WebHost.UseKestrel(k => k.Listen(IPAddress.Loopback, options.Port, l =>
                l.UseHttps(new HttpsConnectionAdapterOptions { ServerCertificateSelector = (_, name) => ca.Leaf(name ?? "127.0.0.1") })));
            app = builder.Build();
            app.Run(async ctx =>
            {
                await Handle(ctx);
                var entry = new LoggedRequest(ctx.Request.Method, ctx.Request.Path.Value, ctx.Response.StatusCode, ctx.Request.QueryString.Value);
                lock (requests) requests.Add(entry);
                Console.WriteLine($"{entry.Method} {entry.Path}{entry.Query} {entry.Status}");
            });
            app.StartAsync().GetAwaiter().GetResult();
            Port = new Uri(app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First()).Port;

            ownCurlHome = options.CurlHome == null;
            CurlHome = options.CurlHome ?? Directory.CreateTempSubdirectory("appliance-cloud-").FullName;
            Directory.CreateDirectory(CurlHome);
            var caFile = Path.Combine(CurlHome, "ca.pem");
            File.WriteAllText(caFile, ca.Certificate.ExportCertificatePem() + "\n");
            // An empty host and port match every host; noproxy keeps curl off any proxy.
            File.WriteAllText(Path.Combine(CurlHome, ".curlrc"),
                $"connect-to = \"::127.0.0.1:{Port}\"\ncacert = \"{caFile}\"\nnoproxy = \"*\"\n");
        }

        /// <summary>Blocks until the host is asked to stop (Ctrl+C or SIGTERM).</summary>
        public void WaitForShutdown() => app.WaitForShutdown();

        public void Dispose()
        {
            app.StopAsync().GetAwaiter().GetResult();
            ((IDisposable)app).Dispose();
            if (ownCurlHome) Directory.Delete(CurlHome, true);
        }

        private async Task Handle(HttpContext ctx)
        {
            var req = ctx.Request;
            var path = req.Path.Value.TrimEnd('/');
            if (req.Method == "POST" && path == "/oauth/auth") { await SignIn(ctx); return; }
            if (req.Method == "POST" && path == "/thirdparty/token") { await Token(ctx); return; }

            var parts = path.Split('/', StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length < 2 || parts.Length > 4 || parts[0] != "v1" || parts[1] != "devices") { ctx.Response.StatusCode = 404; return; }
            string auth = req.Headers.Authorization;
            if (auth == null || !auth.StartsWith("Bearer ") || !tokens.TryGetValue(auth.Substring(7), out var expires) || expires < DateTime.UtcNow)
            {
                ctx.Response.StatusCode = 401;
                return;
            }
            if (parts.Length == 2)
            {
                if (req.Method == "GET") await Json(ctx, Devices.Values.ToDictionary(d => d.Id, d => d.Full()));
                else ctx.Response.StatusCode = 404;
                return;
            }
            if (!Devices.TryGetValue(parts[2], out var device)) { ctx.Response.StatusCode = 404; return; }

            var what = req.Method + " " + (parts.Length == 4 ? parts[3] : "");
            if (what == "PUT actions" || what == "PUT programs")
            {
                string error;
                try
                {
                    using var body = await JsonDocument.ParseAsync(req.Body);
                    lock (device) error = what == "PUT actions" ? device.ApplyActions(body.RootElement) : device.ApplyProgram(body.RootElement);
                }
                catch (JsonException ex) { error = ex.Message; }
                ctx.Response.StatusCode = error == null ? 204 : 400;
                if (error != null) await ctx.Response.WriteAsync(error);
                return;
            }
            object reply;
            lock (device)
            {
                reply = what switch
                {
                    "GET " => device.Full(),
                    "GET ident" => device.Ident(),
                    "GET state" => device.State(),
                    "GET actions" => device.Actions(),
                    "GET programs" => device.ProgramList(),
                    _ => null
                };
            }
            if (reply == null) ctx.Response.StatusCode = 404;
            else await Json(ctx, reply);
        }

        private async Task SignIn(HttpContext ctx)
        {
            var form = ctx.Request.HasFormContentType ? await ctx.Request.ReadFormAsync() : FormCollection.Empty;
            if (form["email"] != Options.User || form["password"] != Options.Password || form["client_id"] != Options.ClientId)
            {
                ctx.Response.StatusCode = 402;
                return;
            }
            var code = NewSecret();
            codes[code] = true;
            ctx.Response.StatusCode = 302;
            ctx.Response.Headers.Location = $"{form["redirect_uri"]}?code={code}&state={Uri.EscapeDataString(form["state"].ToString())}";
        }

        private async Task Token(HttpContext ctx)
        {
            var form = ctx.Request.HasFormContentType ? await ctx.Request.ReadFormAsync() : FormCollection.Empty;
            if (form["grant_type"] != "authorization_code" || form["client_id"] != Options.ClientId || form["client_secret"] != Options.ClientSecret
                || !codes.TryRemove(form["code"].ToString(), out _))
            {
                ctx.Response.StatusCode = 402;
                return;
            }
            var token = NewSecret();
            tokens[token] = DateTime.UtcNow.AddSeconds(Options.TokenSeconds);
            await Json(ctx, new { access_token = token, refresh_token = NewSecret(), token_type = "Bearer", expires_in = Options.TokenSeconds });
        }

        private static Task Json(HttpContext ctx, object value)
        {
            ctx.Response.ContentType = "application/json; charset=utf-8";
            return ctx.Response.WriteAsync(JsonSerializer.Serialize(value));
        }

        private static string NewSecret() => Convert.ToHexString(RandomNumberGenerator.GetBytes(16));
    }
}
