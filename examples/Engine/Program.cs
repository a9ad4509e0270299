// Plays the logic engine for one node, as far as a run needs: creates the node, sets DeviceType
// first and then the other inputs given, runs Startup, Validate and Execute, clears WasSet on
// every port, waits for the node's request to end and prints every port.
// Usage: dotnet run --project examples/Engine -- <node type name> [Port=value ...]
// The node's curl must reach the appliance cloud stand-in: set CURL_HOME as the stand-in prints.
// Without CURL_HOME this program starts the stand-in in its own process, with its defaults.
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using LogicModule.Nodes;
using LogicModule.Nodes.Helpers;

if (args.Length == 0)
{
    Console.Error.WriteLine("Usage: Engine <node type name> [Port=value ...]");
    return 2;
}

ApplianceCloud.CloudServer cloud = null;
if (Environment.GetEnvironmentVariable("CURL_HOME") == null)
{
    cloud = ApplianceCloud.CloudServer.Start();
    Environment.SetEnvironmentVariable("CURL_HOME", cloud.CurlHome);
    Console.WriteLine("CURL_HOME is not set: started the appliance cloud stand-in in this process.");
}

var type = Assembly.Load("belberex.Logic").GetType(args[0], true);
var node = (LogicNodeBase)Activator.CreateInstance(type, new NodeContext());

foreach (var pair in args.Skip(1).Select(a => a.Split('=', 2)).OrderBy(p => p[0] == "DeviceType" ? 0 : 1))
{
    var port = type.GetProperty(pair[0])?.GetValue(node) ?? throw new ArgumentException("No port " + pair[0]);
    var value = port.GetType().GetProperty("Value");
    value.SetValue(port, Convert.ChangeType(pair.Length > 1 ? pair[1] : "", value.PropertyType, CultureInfo.InvariantCulture));
}

node.Startup();
var result = node.Validate("en");
Console.WriteLine($"Validate: HasError={result.HasError} Message={result.Message}");
node.Execute();
foreach (var port in Ports()) port.Value.GetType().GetProperty("WasSet").SetValue(port.Value, false);

// Up to 30 s: done once no curl child runs and the ports stayed the same for 1 s.
var clock = Stopwatch.StartNew();
string last = null;
for (int calm = 0; calm < 5 && clock.Elapsed < TimeSpan.FromSeconds(30); Thread.Sleep(200))
{
    var now = string.Join("\n", Ports().Select(p => p.Key + "=" + Show(p.Value)));
    calm = now == last && !CurlRunning() ? calm + 1 : 0;
    last = now;
}

foreach (var port in Ports()) Console.WriteLine($"{port.Key} = {Show(port.Value)}");
cloud?.Dispose();
return 0;

IEnumerable<KeyValuePair<string, object>> Ports() => type.GetProperties()
    .Select(p => new KeyValuePair<string, object>(p.Name, p.GetValue(node)))
    .Where(p => p.Value?.GetType().GetProperty("WasSet") != null);

static string Show(object port) => Convert.ToString(port.GetType().GetProperty("Value").GetValue(port), CultureInfo.InvariantCulture);

static bool CurlRunning() => Process.GetProcessesByName("curl").Any(p =>
{
    try { return File.ReadAllText($"/proc/{p.Id}/stat").Split(' ')[3] == Environment.ProcessId.ToString(); }
    catch (IOException) { return false; }
});
