// Stand-in state: the apps the stand-in engine serves, kept as plain JSON files (one per app) in
// the apps folder given at start, plus the per-session selections of each opened app.
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.RegularExpressions;

namespace EngineStub;

/// <summary>One app as stored in its JSON file.</summary>
public sealed class StubApp
{
    public string Id { get; set; } = "";
    public string Title { get; set; } = "";
    public string? LastReloadTime { get; set; }
    public string Script { get; set; } = "";
    /// <summary>The name of the one data table (the label of the script's LOAD).</summary>
    public string TableName { get; set; } = "Data";
    /// <summary>The one data table: field names and rows of values (strings or numbers).</summary>
    public List<string> Fields { get; set; } = new();
    public List<List<JsonNode?>> Rows { get; set; } = new();
    /// <summary>Variable name to definition (text, or an expression starting with '=').</summary>
    public Dictionary<string, string> Variables { get; set; } = new();
    public List<StubBookmark> Bookmarks { get; set; } = new();
    public List<StubMasterItem> Dimensions { get; set; } = new();
    public List<StubMasterItem> Measures { get; set; } = new();
    public List<StubObject> Objects { get; set; } = new();
    [JsonIgnore] public string FilePath { get; set; } = "";

    public int FieldIndex(string field) =>
        Fields.FindIndex(f => f.Equals(field, StringComparison.OrdinalIgnoreCase));
}

public sealed class StubBookmark
{
    public string Id { get; set; } = "";
    public string Title { get; set; } = "";
    /// <summary>Field name to selected value texts.</summary>
    public Dictionary<string, List<string>> Selections { get; set; } = new();
}

public sealed class StubMasterItem
{
    public string Id { get; set; } = "";
    public string Title { get; set; } = "";
    public string? Field { get; set; }
    public string? Expression { get; set; }
}

public sealed class StubObject
{
    public string Id { get; set; } = "";
    public string Type { get; set; } = "";
    public string Title { get; set; } = "";
    public string? Parent { get; set; }
    public List<string> Dimensions { get; set; } = new();
    public List<string> Measures { get; set; } = new();
    /// <summary>Any other property keys set through SetProperties/CreateObject, kept as sent.</summary>
    public JsonObject? Properties { get; set; }
}

/// <summary>
/// What one user session has done to one app: selections and locks per field and session
/// variables. Connections with the same app and session identity share it; it ends with the last.
/// </summary>
public sealed class DocSession
{
    public required StubApp App { get; init; }
    public required string Identity { get; init; }
    public Dictionary<string, HashSet<string>> Selections { get; } = new(StringComparer.OrdinalIgnoreCase);
    public HashSet<string> Locked { get; } = new(StringComparer.OrdinalIgnoreCase);
    public Dictionary<string, string> SessionVariables { get; } = new(StringComparer.OrdinalIgnoreCase);
    internal int Users;

    /// <summary>Rows that pass every field's selection.</summary>
    public IEnumerable<List<JsonNode?>> SelectedRows()
    {
        var filters = Selections.Where(s => s.Value.Count > 0)
            .Select(s => (Index: App.FieldIndex(s.Key), Values: s.Value)).Where(f => f.Index >= 0).ToList();
        return App.Rows.Where(r => filters.All(f => f.Values.Contains(EngineState.Text(r[f.Index]))));
    }
}

public sealed class EngineState
{
    internal static readonly JsonSerializerOptions Json = new()
    {
        PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
        WriteIndented = true,
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        PropertyNameCaseInsensitive = true
    };

    private readonly Dictionary<string, StubApp> _apps = new(StringComparer.OrdinalIgnoreCase);
    private readonly Dictionary<(string, string), DocSession> _sessions = new();
    private readonly Dictionary<string, DocSession> _latest = new(StringComparer.OrdinalIgnoreCase);
    private int _anonymous;

    /// <summary>Every engine call runs under this lock, so state is changed by one call at a time.</summary>
    public object Gate { get; } = new();
    public string AppsFolder { get; }
    /// <summary>Where ExportData writes the files it serves under /tempcontent/.</summary>
    public string ExportFolder { get; set; } = Path.Combine(Path.GetTempPath(), "enginestub-export");

    public EngineState(string appsFolder)
    {
        AppsFolder = Path.GetFullPath(appsFolder);
        Directory.CreateDirectory(AppsFolder);
        foreach (var file in Directory.GetFiles(AppsFolder, "*.json").OrderBy(f => f, StringComparer.Ordinal))
        {
            var app = JsonSerializer.Deserialize<StubApp>(File.ReadAllText(file), Json)!;
            app.FilePath = file;
            _apps[app.Id] = app;
        }
    }

    public IReadOnlyCollection<StubApp> Apps { get { lock (Gate) return _apps.Values.ToList(); } }

    public StubApp? Find(string? idOrTitle)
    {
        if (idOrTitle == null) return null;
        lock (Gate)
            return _apps.TryGetValue(idOrTitle, out var app) ? app
                : _apps.Values.FirstOrDefault(a => a.Title.Equals(idOrTitle, StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>Adds (or replaces) an app and writes its file; a new app without id gets one.</summary>
    public StubApp Add(StubApp app)
    {
        lock (Gate)
        {
            if (string.IsNullOrEmpty(app.Id)) app.Id = Guid.NewGuid().ToString();
            app.FilePath = _apps.TryGetValue(app.Id, out var old) ? old.FilePath : Path.Combine(AppsFolder, app.Id + ".json");
            _apps[app.Id] = app;
            Save(app);
            return app;
        }
    }

    public bool Remove(string id)
    {
        lock (Gate)
        {
            if (!_apps.Remove(id, out var app)) return false;
            File.Delete(app.FilePath);
            return true;
        }
    }

    public void Save(StubApp app)
    {
        lock (Gate) File.WriteAllText(app.FilePath, JsonSerializer.Serialize(app, Json));
    }

    /// <summary>
    /// Joins (or starts) the session of a user on an app. Connections with the same non-empty
    /// identity share one session; without identity each connection has its own.
    /// </summary>
    public DocSession OpenSession(StubApp app, string identity)
    {
        lock (Gate)
        {
            var key = identity.Length > 0 ? identity : "#" + (++_anonymous);
            if (!_sessions.TryGetValue((app.Id, key), out var s))
                _sessions[(app.Id, key)] = s = new DocSession { App = app, Identity = key };
            s.Users++;
            _latest[app.Id] = s;
            return s;
        }
    }

    public void ReleaseSession(DocSession s)
    {
        lock (Gate)
        {
            if (--s.Users > 0) return;
            _sessions.Remove((s.App.Id, s.Identity));
            if (_latest.TryGetValue(s.App.Id, out var l) && l == s) _latest.Remove(s.App.Id);
        }
    }

    /// <summary>The live session of a user on an app (e.g. for a page that shows an object); without
    /// identity the session last opened on the app.</summary>
    public DocSession? FindSession(string appId, string identity = "")
    {
        lock (Gate)
            return identity.Length > 0 ? _sessions.GetValueOrDefault((appId, identity)) : _latest.GetValueOrDefault(appId);
    }

    public static string Text(JsonNode? value) => value?.ToString() ?? "";

    public static double? Number(JsonNode? value) =>
        value is JsonValue v && v.GetValueKind() == JsonValueKind.Number ? v.GetValue<double>()
        : double.TryParse(Text(value), NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : null;

    public static string Now() => DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ", CultureInfo.InvariantCulture);

    /// <summary>
    /// Runs the load script: "[Label:] LOAD * INLINE [ header, rows ]" replaces the table,
    /// "SET v = text" / "LET v = expr" set variables, comments and blank statements are skipped.
    /// Any other statement fails the reload with its text; nothing is changed then.
    /// </summary>
    public static string? Reload(StubApp app, DocSession session)
    {
        var fields = app.Fields; var rows = app.Rows; var table = app.TableName;
        var vars = new Dictionary<string, string>(app.Variables);
        var script = Regex.Replace(app.Script, @"//[^\n]*|/\*.*?\*/", "", RegexOptions.Singleline);
        foreach (var raw in SplitStatements(script))
        {
            var st = raw.Trim();
            if (st.Length == 0 || st.StartsWith("REM ", StringComparison.OrdinalIgnoreCase)) continue;
            Match m;
            if ((m = Regex.Match(st, @"^(?:([\w ]+):\s*)?LOAD\s+\*\s+INLINE\s*\[(.*)\]$", RegexOptions.Singleline | RegexOptions.IgnoreCase)).Success)
            {
                var lines = m.Groups[2].Value.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0).ToList();
                if (lines.Count == 0) return "LOAD INLINE without header";
                if (m.Groups[1].Success) table = m.Groups[1].Value.Trim();
                fields = lines[0].Split(',').Select(f => f.Trim()).ToList();
                rows = lines.Skip(1).Select(l => l.Split(',').Select(c => c.Trim()).Select(c =>
                    double.TryParse(c, NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? JsonValue.Create(d) : (JsonNode?)JsonValue.Create(c)).ToList()).ToList();
            }
            else if ((m = Regex.Match(st, @"^(SET|LET)\s+(\w+)\s*=\s*(.*)$", RegexOptions.Singleline | RegexOptions.IgnoreCase)).Success)
            {
                var value = m.Groups[3].Value.Trim();
                if (m.Groups[1].Value.Equals("LET", StringComparison.OrdinalIgnoreCase))
                {
                    try { value = Evaluator.Evaluate(value, session).Text; }
                    catch (EngineException e) { return "LET " + m.Groups[2].Value + ": " + e.Message; }
                }
                else if (value.Length > 1 && value[0] == '\'' && value[^1] == '\'') value = value[1..^1];
                vars[m.Groups[2].Value] = value;
            }
            else return "Unknown statement: " + st;
        }
        app.Fields = fields; app.Rows = rows; app.Variables = vars; app.TableName = table;
        app.LastReloadTime = Now();
        return null;
    }

    private static IEnumerable<string> SplitStatements(string script)
    {
        int start = 0, depth = 0;
        for (int i = 0; i < script.Length; i++)
        {
            if (script[i] == '[') depth++;
            else if (script[i] == ']') depth--;
            else if (script[i] == ';' && depth == 0) { yield return script[start..i]; start = i + 1; }
        }
        yield return script[start..];
    }
}
