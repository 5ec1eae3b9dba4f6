// STAND-IN, not the real thing: the analytics engine that SelriTix talks to cannot be had
// here, so this program stands in for it (JSON-RPC 2.0 over WebSocket, apps as JSON files).
// Start: dotnet run --project stubs/EngineStub -- --urls http://127.0.0.1:PORT [--apps <folder>]
//        [--api-key KEY (cloud mode: Bearer key required)] [--desktop (no credential required)]
using EngineStub;

string url = "http://127.0.0.1:4747", apps = StubServer.SampleAppsFolder;
var options = new StubOptions { HandleSignals = true };
for (int i = 0; i < args.Length; i++)
{
    switch (args[i])
    {
        case "--urls": url = args[++i]; break;
        case "--apps": apps = args[++i]; break;
        case "--api-key": options.ApiKey = args[++i]; break;
        case "--desktop": options.Desktop = true; break;
        default:
            Console.Error.WriteLine($"Unknown argument {args[i]}. Use --urls URL --apps FOLDER [--api-key KEY] [--desktop]");
            return 2;
    }
}

await using var server = await StubServer.StartAsync(apps, url, options);
Console.WriteLine($"EngineStub (stand-in engine) listening on {server.Url}, apps in {server.State.AppsFolder}: "
    + string.Join(", ", server.State.Apps.Select(a => $"{a.Id} ({a.Title})")));
await server.WaitForShutdownAsync();
return 0;
