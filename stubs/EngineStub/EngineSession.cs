// Stand-in engine: one WebSocket connection, its object handles and the JSON-RPC dispatch.
using System.Text.Json.Nodes;

namespace EngineStub;

/// <summary>An object handle of a connection: -1 is the global object, the rest are made on demand.</summary>
public sealed record Handle(int Id, string Type, string Key, string? GenericType = null);

/// <summary>One JSON-RPC call as a method handler sees it.</summary>
public sealed class Call
{
    public required EngineSession Session { get; init; }
    public required Handle Target { get; init; }
    public required string Method { get; init; }
    public JsonNode? Params { get; init; }
    public List<int> Changes { get; } = new();
    public List<int> Closes { get; } = new();

    public EngineState State => Session.State;
    public DocSession Doc => Session.Doc ?? throw new EngineException(-1, "No app is open in this session");
    public StubApp App => Doc.App;

    /// <summary>The argument at a position (positional params) or under a name (named params).</summary>
    public JsonNode? Arg(int index, string name) => Params switch
    {
        JsonArray a => index < a.Count ? a[index] : null,
        JsonObject o => o[name],
        _ => null
    };

    public string? Str(int index, string name) => Arg(index, name) is JsonNode n ? EngineState.Text(n) : null;
    public bool Bool(int index, string name) => Arg(index, name) is JsonValue v && v.TryGetValue<bool>(out var b) && b;

    public string Required(int index, string name) => Str(index, name)
        ?? throw new EngineException(-32602, "Invalid params", name);

    /// <summary>Marks the handles whose layout a selection change alters as changed.</summary>
    public void SelectionChanged() =>
        Changes.AddRange(Session.Handles.Values.Where(h => h.Type is "Doc" or "Field" or "GenericObject" or "GenericVariable").Select(h => h.Id));
}

public sealed class EngineSession : IDisposable
{
    private int _nextHandle = 1;

    public EngineState State { get; }
    /// <summary>The app named in the WebSocket path (/app/&lt;id&gt;), if any.</summary>
    public string AppPath { get; }
    /// <summary>The session identity: the text after "/identity/" in the session token, else "".</summary>
    public string Identity { get; }
    /// <summary>The user of a direct connection ("UserDirectory=..; UserId=.."), if sent.</summary>
    public string? User { get; }
    public bool Desktop { get; }
    public DocSession? Doc { get; private set; }
    public Dictionary<int, Handle> Handles { get; } = new() { [-1] = new Handle(-1, "Global", "") };

    public EngineSession(EngineState state, string appPath, string identity, string? user, bool desktop)
    {
        State = state; AppPath = appPath; Identity = identity; User = user; Desktop = desktop;
    }

    /// <summary>The handle of an object (the same one for the same object within a connection).</summary>
    public Handle HandleFor(string type, string key, string? genericType = null)
    {
        var h = Handles.Values.FirstOrDefault(x => x.Type == type && x.Key.Equals(key, StringComparison.OrdinalIgnoreCase));
        if (h != null) return h;
        h = new Handle(_nextHandle++, type, key, genericType);
        Handles[h.Id] = h;
        return h;
    }

    /// <summary>{"qReturn":{qType,qHandle,qGenericType,qGenericId}} for an object, or a null handle.</summary>
    public JsonObject Return(string type, string? key, string? genericType = null)
    {
        if (key == null) return new JsonObject { ["qReturn"] = new JsonObject { ["qType"] = type, ["qHandle"] = null } };
        var h = HandleFor(type, key, genericType);
        var r = new JsonObject { ["qType"] = type, ["qHandle"] = h.Id };
        if (genericType != null) { r["qGenericType"] = genericType; r["qGenericId"] = key; }
        return new JsonObject { ["qReturn"] = r };
    }

    public void Open(StubApp app)
    {
        if (Doc != null) throw new EngineException(1002, "App already open", app.Id); // LOCERR_APP_ALREADY_OPEN
        Doc = State.OpenSession(app, Identity);
    }

    /// <summary>Forgets the handles of an object that was destroyed; returns them for the "close" list.</summary>
    public IEnumerable<int> Drop(string type, string key)
    {
        var gone = Handles.Values.Where(h => h.Type == type && h.Key.Equals(key, StringComparison.OrdinalIgnoreCase)).Select(h => h.Id).ToList();
        gone.ForEach(id => Handles.Remove(id));
        return gone;
    }

    /// <summary>Answers one JSON-RPC request text with the response text.</summary>
    public string Handle(string message)
    {
        JsonNode? id = null;
        try
        {
            var req = JsonNode.Parse(message) as JsonObject ?? throw new EngineException(-32600, "Invalid Request");
            id = req["id"]?.DeepClone();
            var method = req["method"]?.ToString() ?? throw new EngineException(-32600, "Invalid Request");
            int handle = req["handle"] is JsonValue hv && hv.TryGetValue<int>(out var hi) ? hi : -1;
            if (!Handles.TryGetValue(handle, out var target))
                throw new EngineException(-32602, "Invalid handle", handle.ToString());
            if (!Methods.Table.TryGetValue(target.Type + "." + method, out var fn))
                throw new EngineException(-32601, "Method not found", method); // LOCERR_JSON_RPC_METHOD_NOT_FOUND
            var call = new Call { Session = this, Target = target, Method = method, Params = req["params"] };
            JsonNode? result;
            lock (State.Gate) result = fn(call);
            result ??= new JsonObject();
            if (req["delta"] is JsonValue dv && dv.TryGetValue<bool>(out var delta) && delta && result is JsonObject r)
                foreach (var key in r.Select(p => p.Key).ToList()) // delta mode: each value as a JSON patch that replaces the whole
                    r[key] = new JsonArray(new JsonObject { ["op"] = "add", ["path"] = "/", ["value"] = r[key]?.DeepClone() });
            var resp = new JsonObject { ["jsonrpc"] = "2.0", ["id"] = id, ["result"] = result };
            if (call.Changes.Count > 0) resp["change"] = new JsonArray(call.Changes.Distinct().Select(c => (JsonNode?)c).ToArray());
            if (call.Closes.Count > 0) resp["close"] = new JsonArray(call.Closes.Distinct().Select(c => (JsonNode?)c).ToArray());
            return resp.ToJsonString();
        }
        catch (Exception e)
        {
            var (code, parameter) = e is EngineException ee ? (ee.Code, ee.Parameter) : (-32603, "");
            if (e is System.Text.Json.JsonException) code = -32700;
            return new JsonObject
            {
                ["jsonrpc"] = "2.0", ["id"] = id,
                ["error"] = new JsonObject { ["code"] = code, ["parameter"] = parameter, ["message"] = e.Message }
            }.ToJsonString();
        }
    }

    public void Dispose()
    {
        if (Doc != null) State.ReleaseSession(Doc);
        Doc = null;
    }
}
