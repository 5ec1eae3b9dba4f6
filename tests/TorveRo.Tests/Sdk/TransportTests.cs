using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Text;
using Newtonsoft.Json.Linq;
using SelriTix.Engine;
using Xunit;

namespace SelriTix.Tests.Sdk;

/// <summary>
/// The SDK over a real WebSocket: a minimal JSON-RPC peer on a loopback port records each upgrade
/// request and answers a few methods.
/// </summary>
public sealed class TransportTests : IDisposable
{
    private readonly HttpListener _listener = new();
    private readonly ConcurrentQueue<HttpListenerRequest> _upgrades = new();
    private readonly string _uri;

    public TransportTests()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        _uri = $"ws://127.0.0.1:{port}";
        _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        _listener.Start();
        _ = Task.Run(AcceptLoop);
    }

    private async Task AcceptLoop()
    {
        while (_listener.IsListening)
        {
            HttpListenerContext context;
            try { context = await _listener.GetContextAsync(); } catch { return; }
            _upgrades.Enqueue(context.Request);
            var socket = (await context.AcceptWebSocketAsync(null)).WebSocket;
            _ = Task.Run(() => Serve(socket));
        }
    }

    private static async Task Serve(WebSocket socket)
    {
        await Send(socket, new JObject { ["jsonrpc"] = "2.0", ["method"] = "OnConnected", ["params"] = new JObject { ["qSessionState"] = "SESSION_CREATED" } });
        var buffer = new byte[65536];
        while (socket.State == WebSocketState.Open)
        {
            var received = await socket.ReceiveAsync(buffer, CancellationToken.None);
            if (received.MessageType == WebSocketMessageType.Close) { await socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, "", CancellationToken.None); return; }
            var request = JObject.Parse(Encoding.UTF8.GetString(buffer, 0, received.Count));
            var answer = new JObject { ["jsonrpc"] = "2.0", ["id"] = request["id"] };
            switch ((string?)request["method"])
            {
                case "QTProduct": answer["result"] = new JObject { ["qReturn"] = "Stand-in" }; break;
                case "GetDocList": answer["result"] = JObject.Parse("{\"qDocList\":[{\"qDocId\":\"A1\",\"qDocName\":\"Sales\"}]}"); break;
                case "OpenDoc": answer["result"] = JObject.Parse("{\"qReturn\":{\"qType\":\"Doc\",\"qHandle\":1}}"); answer["change"] = new JArray(1); break;
                case "Evaluate" when (string?)request["params"]![0] == "=1": answer["result"] = new JObject { ["qReturn"] = "1" }; break;
                default: answer["error"] = new JObject { ["code"] = 2, ["parameter"] = "x", ["message"] = "Invalid expression" }; break;
            }
            await Send(socket, answer);
        }
    }

    private static Task Send(WebSocket socket, JObject message) =>
        socket.SendAsync(Encoding.UTF8.GetBytes(message.ToString()), WebSocketMessageType.Text, true, CancellationToken.None);

    [Fact]
    public void Direct_connection_lists_opens_and_evaluates_with_its_user_header()
    {
        var location = Location.FromUri(_uri);
        location.AsDirectConnection("DIR", "alice", null);

        Assert.Equal("Sales", Assert.Single(location.GetAppIdentifiers()).AppName);
        using (var app = location.App("A1"))
        {
            Assert.Equal("1", app.Evaluate("=1"));
            var error = Assert.Throws<SelriTix.Engine.MethodInvocationException>(() => app.Evaluate("nonsense("));
            Assert.Equal((2, "Invalid expression", "x"), ((int)error.InvocationError.Code, error.InvocationError.Message, error.InvocationError.Parameter));
        }

        var upgrades = _upgrades.ToArray();
        Assert.Equal(new[] { "/app/", "/app/a1" }, upgrades.Select(r => r.Url!.AbsolutePath));
        Assert.All(upgrades, r => Assert.Equal("UserDirectory=DIR; UserId=alice", r.Headers["X-Garvovex-User"]));
        Assert.Equal("/app/a1", upgrades[1].Headers["X-Garvovex-Session"]);
    }

    [Fact]
    public void Cloud_location_opens_an_app_with_the_bearer_key()
    {
        var location = SelriTix.Engine.QcsLocation.FromUri(_uri + "/");
        location.AsApiKey("KEY1");

        using (var app = location.App("A1"))
            Assert.Equal("1", app.Evaluate("=1"));

        var upgrade = Assert.Single(_upgrades);
        Assert.Equal(("/app/A1", "Bearer KEY1"), (upgrade.Url!.AbsolutePath, upgrade.Headers["Authorization"]));
    }

    public void Dispose() => _listener.Close();
}
