// Connects to an engine (e.g. the stand-in: dotnet run --project stubs/EngineStub -- --urls http://127.0.0.1:4747),
// lists its apps and opens one. Usage: dotnet run --project examples/ListApps -- [http://127.0.0.1:4747] [appId]
using System.Security.Cryptography.X509Certificates;
using SelriTix.Engine;

var location = Location.FromUri(args.Length > 0 ? args[0] : "http://127.0.0.1:4747");
location.AsDirectConnection("EXAMPLE", "example", new X509Certificate2Collection(), false);

var apps = location.GetAppIdentifiers().ToList();
foreach (var a in apps)
    Console.WriteLine($"{a.AppId}  {a.Title}  last reload {a.LastReloadTime}");

using var app = location.App(args.Length > 1 ? args[1] : apps.First().AppId);
Console.WriteLine($"Opened {app.GetAppLayout().Title}: script of {app.GetScript().Length} characters");
