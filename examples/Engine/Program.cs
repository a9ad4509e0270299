// Plays the logic engine for one node, as far as a run needs: creates the node, sets DeviceType
// first and then the other inputs given, runs Startup, Validate and Execute, clears WasSet on
// every port, waits for the node's request to end and prints every port.
// Usage: dotnet run --project examples/Engine -- <node type name> [Port=value ...]
// The node's curl must reach the appliance cloud stand-in: set CURL_HOME as the stand-in prints.
// An enum input may be given by its position in the port's choices: Language=#1.
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using LogicModule.Nodes;
using LogicModule.Nodes.Helpers;
using LogicModule.ObjectModel.TypeSystem;

if (args.Length == 0)
{
    Console.Error.WriteLine("Usage: Engine <node type name> [Port=value ...]");
    return 2;
}

var type = Assembly.Load("belberex.Logic").GetType(args[0], true);
var node = (LogicNodeBase)Activator.CreateInstance(type, new NodeContext());

foreach (var pair in args.Skip(1).Select(a => a.Split('=', 2)).OrderBy(p => p[0] == "DeviceType" ? 0 : 1))
{
    var port = type.GetProperty(pair[0])?.GetValue(node) ?? throw new ArgumentException("No port " + pair[0]);
    var value = port.GetType().GetProperty("Value");
    string text = pair.Length > 1 ? pair[1] : "";
    if (port is EnumValueObject choices && text.StartsWith("#")) text = choices.Values[int.Parse(text.Substring(1))];
    value.SetValue(port, Convert.ChangeType(text, value.PropertyType, CultureInfo.InvariantCulture));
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
