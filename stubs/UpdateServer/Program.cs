// Runs the stand-in for node 002's update server (see UpdateProxy.cs) until Ctrl+C or SIGTERM.
// Prints on stdout the export lines that send a shell's programs to it; logs requests on stderr.
//   dotnet run --project stubs/UpdateServer -- --latest 9.9.9 [--port 8899]
using System.Runtime.InteropServices;
using UpdateServer;

string latest = "9.9.9";
int port = 0;
for (int i = 0; i + 1 < args.Length; i++)
{
    if (args[i] == "--latest") latest = args[++i];
    else if (args[i] == "--port") port = int.Parse(args[++i]);
}

using var proxy = UpdateProxy.Start(latest, port);
proxy.Logged += line => Console.Error.WriteLine(line);
foreach (var setting in proxy.Environment)
    Console.WriteLine($"export {setting.Key}={setting.Value}");
Console.Out.Flush();
Console.Error.WriteLine($"update server stand-in on {proxy.ProxyUrl}, latest {latest}; Ctrl+C stops it");

var done = new TaskCompletionSource();
using var onInt = PosixSignalRegistration.Create(PosixSignal.SIGINT, c => { c.Cancel = true; done.TrySetResult(); });
using var onTerm = PosixSignalRegistration.Create(PosixSignal.SIGTERM, c => { c.Cancel = true; done.TrySetResult(); });
await done.Task;
