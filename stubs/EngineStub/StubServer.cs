// STAND-IN, not the real thing: a small stand-in for the analytics engine (and the bits of its
// server's REST) that SelriTix talks to, which cannot be had here. It serves JSON-RPC 2.0 over
// WebSocket at /app/<path> and /<prefix>/app/<path> from apps kept as plain JSON files.
using System.Net.WebSockets;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;

namespace EngineStub;

/// <summary>Which logins the stand-in accepts.</summary>
public sealed class StubOptions
{
    /// <summary>Cloud mode: every request (WebSocket and REST) needs "Authorization: Bearer &lt;ApiKey&gt;"
    /// (401 without it, 403 with another key). Nothing else is accepted then.</summary>
    public string? ApiKey { get; set; }

    /// <summary>Desktop mode: a connection needs no credential at all (the local desktop engine).</summary>
    public bool Desktop { get; set; }

    /// <summary>Stop on Ctrl+C/SIGTERM (the program sets it; in-process hosts leave signals to their process).</summary>
    public bool HandleSignals { get; set; }
}

internal sealed class NoSignalLifetime : IHostLifetime
{
    public Task WaitForStartAsync(CancellationToken cancellationToken) => Task.CompletedTask;
    public Task StopAsync(CancellationToken cancellationToken) => Task.CompletedTask;
}

/// <summary>
/// The running stand-in. Without ApiKey/Desktop a WebSocket upgrade is accepted with the user header
/// of a direct connection ("X-Garvovex-User: UserDirectory=..; UserId=.."), with a proxy login
/// ("Authorization: ntlm"), or on a virtual proxy path /&lt;prefix&gt;/app/.. (anonymous proxy); else 401.
/// </summary>
public sealed class StubServer : IAsyncDisposable, IDisposable
{
    private readonly WebApplication _app;

    public EngineState State { get; }
    public StubOptions Options { get; }
    /// <summary>The bound address, e.g. http://127.0.0.1:40123 (no trailing slash).</summary>
    public string Url { get; }
    public Uri Uri => new(Url);

    /// <summary>The sample apps shipped beside the stand-in's binaries.</summary>
    public static string SampleAppsFolder => Path.Combine(AppContext.BaseDirectory, "SampleApps");

    private StubServer(WebApplication app, EngineState state, StubOptions options, string url)
    {
        _app = app; State = state; Options = options; Url = url;
    }

    /// <summary>Copies the sample apps into a new temporary folder and returns it (for tests).</summary>
    public static string CopySampleApps(string? target = null)
    {
        target ??= Path.Combine(Path.GetTempPath(), "enginestub-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(target);
        foreach (var f in Directory.GetFiles(SampleAppsFolder, "*.json"))
            File.Copy(f, Path.Combine(target, Path.GetFileName(f)), true);
        return target;
    }

    /// <summary>Starts the stand-in on url (port 0 picks a free port) serving the apps in appsFolder.</summary>
    public static async Task<StubServer> StartAsync(string appsFolder, string url = "http://127.0.0.1:0", StubOptions? options = null)
    {
        options ??= new StubOptions();
        var state = new EngineState(appsFolder);
        var builder = WebApplication.CreateSlimBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
        builder.Logging.SetMinimumLevel(LogLevel.Warning);
        builder.WebHost.UseUrls(url);
        if (!options.HandleSignals) builder.Services.AddSingleton<IHostLifetime, NoSignalLifetime>();
        var app = builder.Build();
        app.UseWebSockets();
        app.Use(async (ctx, next) =>
        {
            var refusal = Refusal(ctx, options);
            if (refusal != 0) { ctx.Response.StatusCode = refusal; return; }
            await next();
        });
        app.Map("/app/{**path}", (HttpContext ctx, string? path) => Serve(ctx, state, options, path));
        app.Map("/{prefix}/app/{**path}", (HttpContext ctx, string? path) => Serve(ctx, state, options, path));
        Rest.Map(app, state, options);
        await app.StartAsync();
        var bound = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>()!.Addresses.First();
        return new StubServer(app, state, options, bound.TrimEnd('/'));
    }

    /// <summary>0 when the request carries what the configured login modes need, else 401/403.</summary>
    private static int Refusal(HttpContext ctx, StubOptions options)
    {
        var auth = ctx.Request.Headers.Authorization.ToString();
        if (options.ApiKey != null)
            return auth.Length == 0 ? 401 : auth == "Bearer " + options.ApiKey ? 0 : 403;
        var path = ctx.Request.Path.Value ?? "";
        if (options.Desktop || !Regex.IsMatch(path, "^/app/", RegexOptions.IgnoreCase)) return 0; // proxy paths and REST
        var user = ctx.Request.Headers["X-Garvovex-User"].ToString();
        if (Regex.IsMatch(user, @"^UserDirectory=[^;]*;\s*UserId=\S+")) return 0;
        return auth.Equals("ntlm", StringComparison.OrdinalIgnoreCase) ? 0 : 401;
    }

    private static async Task Serve(HttpContext ctx, EngineState state, StubOptions options, string? path)
    {
        if (!ctx.WebSockets.IsWebSocketRequest) { ctx.Response.StatusCode = 400; return; }
        var appPath = Uri.UnescapeDataString(Regex.Replace(path ?? "", "/ttl/\\d+$", "").Trim('/'));
        var token = ctx.Request.Headers["X-Garvovex-Session"].ToString();
        var identity = token.Contains("/identity/") ? token[(token.LastIndexOf("/identity/", StringComparison.Ordinal) + 10)..] : "";
        var user = ctx.Request.Headers["X-Garvovex-User"].ToString();
        using var ws = await ctx.WebSockets.AcceptWebSocketAsync();
        using var session = new EngineSession(state, appPath, identity, user.Length > 0 ? user : null,
            options.Desktop && user.Length == 0 && options.ApiKey == null);
        var ct = ctx.RequestAborted;
        try
        {
            await SendText(ws, new JsonObject
            {
                ["jsonrpc"] = "2.0", ["method"] = "OnConnected", ["params"] = new JsonObject { ["qSessionState"] = "SESSION_CREATED" }
            }.ToJsonString(), ct);
            var buffer = new byte[64 * 1024];
            using var message = new MemoryStream();
            while (ws.State == WebSocketState.Open)
            {
                var r = await ws.ReceiveAsync(buffer, ct);
                if (r.MessageType == WebSocketMessageType.Close)
                {
                    await ws.CloseAsync(WebSocketCloseStatus.NormalClosure, null, ct);
                    break;
                }
                message.Write(buffer, 0, r.Count);
                if (!r.EndOfMessage) continue;
                var text = Encoding.UTF8.GetString(message.GetBuffer(), 0, (int)message.Length);
                message.SetLength(0);
                await SendText(ws, session.Handle(text), ct);
            }
        }
        catch (Exception e) when (e is WebSocketException or OperationCanceledException)
        {
            // the client went away
        }
    }

    private static Task SendText(WebSocket ws, string text, CancellationToken ct) =>
        ws.SendAsync(Encoding.UTF8.GetBytes(text), WebSocketMessageType.Text, true, ct);

    /// <summary>Completes when the host stops (Ctrl+C or SIGTERM when run as a program).</summary>
    public Task WaitForShutdownAsync() => _app.WaitForShutdownAsync();

    public async ValueTask DisposeAsync()
    {
        await _app.StopAsync();
        await _app.DisposeAsync();
    }

    public void Dispose() => DisposeAsync().AsTask().GetAwaiter().GetResult();
}
