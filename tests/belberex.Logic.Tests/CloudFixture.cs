using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using ApplianceCloud;
using LogicModule.ObjectModel.TypeSystem;
using UpdateServer;
using Xunit;

namespace belberex.Logic.Tests
{
    /// <summary>The stand-in cloud for every test in the "cloud" collection; curl reaches it through CURL_HOME.</summary>
    public sealed class CloudFixture : IDisposable
    {
        public CloudServer Cloud { get; } = CloudServer.Start();
        /// <summary>Node 002's update check posts to its update server; the process's web proxy points it here.</summary>
        public UpdateProxy Updates { get; } = UpdateProxy.Start("9.9.9");

        public CloudFixture()
        {
            Environment.SetEnvironmentVariable("CURL_HOME", Cloud.CurlHome);
            Updates.UseForWebRequests();
        }

        public int Count(string method, string path) => Cloud.Requests.Count(r => r.Method == method && r.Path == path);

        /// <summary>Runs the test's requests with a curl that prints nothing (an unknown option in its .curlrc).</summary>
        public void WithBrokenCurl(Action action)
        {
            string folder = Directory.CreateTempSubdirectory("broken-curl-").FullName;
            File.WriteAllText(Path.Combine(folder, ".curlrc"), "no-such-option\n");
            Environment.SetEnvironmentVariable("CURL_HOME", folder);
            try { action(); }
            finally
            {
                Environment.SetEnvironmentVariable("CURL_HOME", Cloud.CurlHome);
                Directory.Delete(folder, true);
            }
        }

        public void Dispose()
        {
            Updates.Dispose();
            Cloud.Dispose();
        }
    }

    [CollectionDefinition("cloud")]
    public class CloudCollection : ICollectionFixture<CloudFixture> { }

    /// <summary>The engine's part: after Execute it clears WasSet on every port.</summary>
    public static class Engine
    {
        public static void Execute(LogicModule.Nodes.Helpers.LogicNodeBase node)
        {
            node.Execute();
            foreach (var port in node.GetType().GetProperties().Select(p => p.GetValue(node)))
                port?.GetType().GetProperty("WasSet")?.SetValue(port, false);
        }

        /// <summary>Waits, at most 20 seconds, until the node's asynchronous work shows its result.</summary>
        public static bool Eventually(Func<bool> condition)
        {
            var clock = Stopwatch.StartNew();
            while (!condition())
            {
                if (clock.Elapsed > TimeSpan.FromSeconds(20)) return false;
                Thread.Sleep(50);
            }
            return true;
        }
    }
}
