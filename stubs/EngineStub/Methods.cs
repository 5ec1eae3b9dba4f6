// Stand-in engine methods. Each entry answers "<handle type>.<method>"; add a method with one line.
// Parameter names and result keys are those the SDK's callers (SelriTix/src/Engine) send and read.
using System.Globalization;
using System.IO.Compression;
using System.Security;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace EngineStub;

public static class Methods
{
    public delegate JsonNode? Method(Call c);

    public const string ProductName = "Garvovex Engine Stand-in";
    public const string Version = "12.1.0-stub";

    /// <summary>
    /// In this stub, Global.OSName always answers "linux" and Global.AllowCreateApp always answers
    /// true. An engine reports the OS it runs on and checks whether the user may create apps.
    /// </summary>
    public static readonly Dictionary<string, Method> Table = new(StringComparer.Ordinal)
    {
        // Global (handle -1)
        ["Global.QTProduct"] = c => Ret(ProductName),
        ["Global.ProductVersion"] = c => Ret(Version),
        ["Global.OSName"] = c => Ret("linux"),
        ["Global.OSVersion"] = c => Ret(Environment.OSVersion.VersionString),
        ["Global.EngineVersion"] = c => new JsonObject { ["qVersion"] = new JsonObject { ["qComponentVersion"] = Version } },
        ["Global.IsDesktopMode"] = c => Ret(c.Session.Desktop),
        ["Global.GetAuthenticatedUser"] = c => Ret(c.Session.User ?? "UserDirectory=; UserId=anonymous"),
        ["Global.AllowCreateApp"] = c => Ret(true),
        ["Global.GetDocList"] = c => new JsonObject { ["qDocList"] = new JsonArray(c.State.Apps.Select(DocEntry).ToArray()) },
        ["Global.OpenDoc"] = c => OpenDoc(c, c.Required(0, "qDocName")),
        ["Global.GetActiveDoc"] = c => c.Session.Doc != null ? c.Session.Return("Doc", c.App.Id)
            : OpenDoc(c, c.Session.AppPath.Length > 0 ? c.Session.AppPath : throw new EngineException(1007, "No active document")),
        ["Global.CreateApp"] = c => CreateApp(c),
        ["Global.DeleteApp"] = c => new JsonObject { ["qSuccess"] = c.State.Remove(c.Required(0, "qAppId")) },
        ["Global.ExportApp"] = c => ExportApp(c),

        // Doc (the opened app)
        ["Doc.GetAppLayout"] = c => new JsonObject { ["qLayout"] = AppLayout(c.App) },
        ["Doc.GetAppProperties"] = c => new JsonObject { ["qProp"] = new JsonObject { ["qTitle"] = c.App.Title, ["qLastReloadTime"] = c.App.LastReloadTime, ["qThumbnail"] = new JsonObject { ["qUrl"] = "" } } },
        ["Doc.SetAppProperties"] = c => { c.App.Title = c.Arg(0, "qProp")?["qTitle"]?.ToString() ?? c.App.Title; c.Changes.Add(c.Target.Id); return null; },
        ["Doc.GetScript"] = c => new JsonObject { ["qScript"] = c.App.Script },
        ["Doc.SetScript"] = c => { c.App.Script = c.Required(0, "qScript"); c.Changes.Add(c.Target.Id); return null; },
        ["Doc.DoReload"] = c => DoReload(c),
        ["Doc.DoSave"] = c => { c.State.Save(c.App); return null; },
        ["Doc.Evaluate"] = c => Ret(Evaluator.Evaluate(c.Required(0, "qExpression"), c.Doc).Text),
        ["Doc.EvaluateEx"] = c => new JsonObject { ["qValue"] = FieldValue(Evaluator.Evaluate(c.Required(0, "qExpression"), c.Doc)) },
        ["Doc.GetField"] = c => c.Session.Return("Field", c.App.FieldIndex(c.Required(0, "qFieldName")) is int i and >= 0 ? c.App.Fields[i] : null),
        ["Doc.ClearAll"] = c => { ClearAll(c, c.Bool(0, "qLockedAlso")); return null; },
        ["Doc.LockAll"] = c => { foreach (var f in c.Doc.Selections.Where(s => s.Value.Count > 0)) c.Doc.Locked.Add(f.Key); c.SelectionChanged(); return null; },
        ["Doc.UnlockAll"] = c => { c.Doc.Locked.Clear(); c.SelectionChanged(); return null; },
        ["Doc.ApplyBookmark"] = c => ApplyBookmark(c, c.Required(0, "qId")),
        ["Doc.GetAllInfos"] = c => new JsonObject { ["qInfos"] = new JsonArray(AllEntries(c.App).Select(e => e["qInfo"]!.DeepClone()).ToArray()) },
        ["Doc.GetObjects"] = c => new JsonObject { ["qList"] = Entries(c, c.App.Objects.Select(o => Entry(o.Id, o.Type, o.Title))) },
        ["Doc.GetBookmarks"] = c => new JsonObject { ["qList"] = Entries(c, c.App.Bookmarks.Select(b => Entry(b.Id, "bookmark", b.Title))) },
        ["Doc.GetObject"] = c => Existing(c, "GenericObject", FindObject(c.App, c.Required(0, "qId"))?.Type),
        ["Doc.GetBookmark"] = c => Existing(c, "GenericBookmark", c.App.Bookmarks.Any(b => b.Id == c.Required(0, "qId")) ? "bookmark" : null),
        ["Doc.GetDimension"] = c => Existing(c, "GenericDimension", c.App.Dimensions.Any(d => d.Id == c.Required(0, "qId")) ? "dimension" : null),
        ["Doc.GetMeasure"] = c => Existing(c, "GenericMeasure", c.App.Measures.Any(m => m.Id == c.Required(0, "qId")) ? "measure" : null),
        ["Doc.CreateObject"] = c => CreateObject(c, c.Arg(0, "qProp") as JsonObject ?? throw new EngineException(-32602, "Invalid params", "qProp")),
        ["Doc.DestroyObject"] = c => DestroyObject(c, c.Required(0, "qId")),
        ["Doc.GetVariableByName"] = c => c.Session.Return("GenericVariable", VariableName(c, c.Required(0, "qName")), "variable"),
        ["Doc.GetVariableById"] = c => c.Session.Return("GenericVariable", VariableName(c, c.Required(0, "qId")), "variable"),
        ["Doc.CreateSessionVariable"] = c => CreateSessionVariable(c, c.Arg(0, "qProp") as JsonObject),
        ["Doc.GetTablesAndKeys"] = c => TablesAndKeys(c.App),
        ["Doc.CreateDimension"] = c => CreateMaster(c, c.App.Dimensions, "GenericDimension", "dimension"),
        ["Doc.CreateMeasure"] = c => CreateMaster(c, c.App.Measures, "GenericMeasure", "measure"),
        ["Doc.CreateBookmark"] = c => CreateBookmark(c, c.Arg(0, "qProp") as JsonObject),
        ["Doc.DestroyDimension"] = c => Destroy(c, c.App.Dimensions, d => d.Id, "GenericDimension"),
        ["Doc.DestroyMeasure"] = c => Destroy(c, c.App.Measures, d => d.Id, "GenericMeasure"),
        ["Doc.DestroyBookmark"] = c => Destroy(c, c.App.Bookmarks, b => b.Id, "GenericBookmark"),

        // Field
        ["Field.SelectValues"] = c => Select(c, SelectValues(c), c.Bool(1, "qToggleMode")),
        ["Field.Select"] = c => Select(c, Match(c, c.Str(0, "qMatch") ?? ""), false),
        ["Field.SelectAll"] = c => Select(c, Values(c.App, c.Target.Key).ToHashSet(StringComparer.OrdinalIgnoreCase), false),
        ["Field.Clear"] = c => Select(c, new HashSet<string>(), false, clear: true),
        ["Field.Lock"] = c => { c.Doc.Locked.Add(c.Target.Key); c.SelectionChanged(); return Ret(true); },
        ["Field.Unlock"] = c => { c.Doc.Locked.Remove(c.Target.Key); c.SelectionChanged(); return Ret(true); },
        ["Field.GetCardinal"] = c => Ret(Values(c.App, c.Target.Key).Count()),

        // Generic objects (sheets, charts, tables, ...)
        ["GenericObject.GetInfo"] = c => new JsonObject { ["qInfo"] = Info(Obj(c).Id, Obj(c).Type) },
        ["GenericObject.GetLayout"] = c => new JsonObject { ["qLayout"] = ObjectLayout(c, Obj(c)) },
        ["GenericObject.GetProperties"] = c => new JsonObject { ["qProp"] = ObjectProperties(c.App, Obj(c)) },
        ["GenericObject.GetEffectiveProperties"] = c => new JsonObject { ["qProp"] = ObjectProperties(c.App, Obj(c)) },
        ["GenericObject.SetProperties"] = c => { SetObjectProperties(c.App, Obj(c), c.Arg(0, "qProp") as JsonObject); c.Changes.Add(c.Target.Id); return null; },
        ["GenericObject.GetChildInfos"] = c => new JsonObject { ["qInfos"] = new JsonArray(c.App.Objects.Where(o => o.Parent == Obj(c).Id).Select(o => (JsonNode?)Info(o.Id, o.Type)).ToArray()) },
        ["GenericObject.GetHyperCubeData"] = c => new JsonObject { ["qDataPages"] = HyperCube(c.Doc, Obj(c))["qDataPages"]!.DeepClone() },
        ["GenericObject.ExportData"] = c => ExportData(c, Obj(c)),

        // Variables
        ["GenericVariable.GetInfo"] = c => new JsonObject { ["qInfo"] = Info(c.Target.Key, "variable") },
        ["GenericVariable.GetLayout"] = c => new JsonObject { ["qLayout"] = VariableLayout(c) },
        ["GenericVariable.GetProperties"] = c => new JsonObject { ["qProp"] = VariableProperties(c) },
        ["GenericVariable.SetProperties"] = c => SetVariable(c, c.Arg(0, "qProp")?["qDefinition"]?.ToString() ?? ""),
        ["GenericVariable.SetStringValue"] = c => SetVariable(c, c.Str(0, "qVal") ?? ""),
        ["GenericVariable.SetNumValue"] = c => SetVariable(c, c.Str(0, "qVal") ?? "0"),

        // Bookmarks and master items
        ["GenericBookmark.GetInfo"] = c => new JsonObject { ["qInfo"] = Info(c.Target.Key, "bookmark") },
        ["GenericBookmark.GetLayout"] = c => new JsonObject { ["qLayout"] = BookmarkJson(c, false) },
        ["GenericBookmark.GetProperties"] = c => new JsonObject { ["qProp"] = BookmarkJson(c, true) },
        ["GenericBookmark.Apply"] = c => ApplyBookmark(c, c.Target.Key),
        ["GenericDimension.GetInfo"] = c => new JsonObject { ["qInfo"] = Info(c.Target.Key, "dimension") },
        ["GenericDimension.GetLayout"] = c => new JsonObject { ["qLayout"] = MasterJson(c, false) },
        ["GenericDimension.GetProperties"] = c => new JsonObject { ["qProp"] = MasterJson(c, true) },
        ["GenericMeasure.GetInfo"] = c => new JsonObject { ["qInfo"] = Info(c.Target.Key, "measure") },
        ["GenericMeasure.GetLayout"] = c => new JsonObject { ["qLayout"] = MasterJson(c, false) },
        ["GenericMeasure.GetProperties"] = c => new JsonObject { ["qProp"] = MasterJson(c, true) },
    };

    public static JsonObject Ret(JsonNode? value) => new() { ["qReturn"] = value };
    public static JsonObject Info(string id, string type) => new() { ["qId"] = id, ["qType"] = type };

    // ---- Global ----

    public static JsonObject DocEntry(StubApp a) => new()
    {
        ["qDocName"] = a.Title, ["qDocId"] = a.Id, ["qTitle"] = a.Title, ["qLastReloadTime"] = a.LastReloadTime,
        ["qConnectedUsers"] = 0, ["qFileTime"] = 0, ["qFileSize"] = File.Exists(a.FilePath) ? new FileInfo(a.FilePath).Length : 0,
        ["qMeta"] = new JsonObject { ["createdDate"] = a.LastReloadTime, ["modifiedDate"] = a.LastReloadTime, ["published"] = false },
        ["qThumbnail"] = new JsonObject { ["qUrl"] = "" }
    };

    private static JsonObject OpenDoc(Call c, string name)
    {
        var app = c.State.Find(name) ?? throw new EngineException(1003, "App not found", name); // LOCERR_APP_NOT_FOUND
        c.Session.Open(app);
        return c.Session.Return("Doc", app.Id);
    }

    private static JsonObject CreateApp(Call c)
    {
        var app = c.State.Add(new StubApp { Title = c.Required(0, "qAppName"), Script = "" });
        return new JsonObject { ["qSuccess"] = true, ["qAppId"] = app.Id };
    }

    /// <summary>Writes the app's file to qTargetPath (a folder gets "&lt;id&gt;.json"); qNoData leaves out the rows.</summary>
    private static JsonObject ExportApp(Call c)
    {
        var app = c.State.Find(c.Required(1, "qSrcAppId")) ?? throw new EngineException(1003, "App not found", c.Str(1, "qSrcAppId")!);
        var target = c.Required(0, "qTargetPath");
        if (Directory.Exists(target)) target = Path.Combine(target, app.Id + ".json");
        var copy = JsonSerializer.SerializeToNode(app, EngineState.Json)!.AsObject();
        if (c.Bool(3, "qNoData")) copy["rows"] = new JsonArray();
        File.WriteAllText(target, copy.ToJsonString(EngineState.Json));
        return new JsonObject { ["qSuccess"] = true };
    }

    // ---- Doc ----

    private static JsonObject AppLayout(StubApp a) => new()
    {
        ["qTitle"] = a.Title, ["qFileName"] = a.Id, ["qLastReloadTime"] = a.LastReloadTime, ["qModified"] = false,
        ["qHasScript"] = a.Script.Length > 0, ["qHasData"] = a.Rows.Count > 0, ["qReadOnly"] = false, ["qIsOpenedWithoutData"] = false,
        ["qStateNames"] = new JsonArray(), ["qMeta"] = new JsonObject(), ["qThumbnail"] = new JsonObject { ["qUrl"] = "" }, ["qUsage"] = "ANALYTICS"
    };

    private static JsonObject DoReload(Call c)
    {
        var error = EngineState.Reload(c.App, c.Doc);
        if (error != null) return Ret(false);
        c.Changes.AddRange(c.Session.Handles.Keys.Where(k => k > 0));
        return Ret(true);
    }

    private static void ClearAll(Call c, bool lockedAlso)
    {
        foreach (var f in c.Doc.Selections.Keys.ToList())
            if (lockedAlso || !c.Doc.Locked.Contains(f)) c.Doc.Selections.Remove(f);
        if (lockedAlso) c.Doc.Locked.Clear();
        c.SelectionChanged();
    }

    private static JsonObject ApplyBookmark(Call c, string id)
    {
        var bm = c.App.Bookmarks.FirstOrDefault(b => b.Id == id);
        if (bm == null) return new JsonObject { ["qSuccess"] = false };
        ClearAll(c, false);
        foreach (var (field, values) in bm.Selections)
            if (!c.Doc.Locked.Contains(field)) c.Doc.Selections[field] = values.ToHashSet(StringComparer.OrdinalIgnoreCase);
        return new JsonObject { ["qSuccess"] = true };
    }

    /// <summary>The handle of the object qId (found when its generic type is known); the SDK expects
    /// the call to fail for a missing one.</summary>
    private static JsonObject Existing(Call c, string handleType, string? genericType) =>
        genericType != null ? c.Session.Return(handleType, c.Required(0, "qId"), genericType)
            : throw new EngineException(2, "Object not found", c.Required(0, "qId")); // LOCERR_GENERIC_NOT_FOUND

    public static StubObject? FindObject(StubApp a, string id) => a.Objects.FirstOrDefault(o => o.Id == id);

    private static StubObject Obj(Call c) => FindObject(c.App, c.Target.Key) ?? throw new EngineException(2, "Object not found", c.Target.Key);

    private static JsonObject Entry(string id, string type, string title) => new()
    {
        ["qInfo"] = Info(id, type), ["qMeta"] = new JsonObject { ["title"] = title }, ["qData"] = new JsonObject { ["title"] = title }
    };

    private static IEnumerable<JsonObject> AllEntries(StubApp a) =>
        a.Objects.Select(o => Entry(o.Id, o.Type, o.Title))
            .Concat(a.Bookmarks.Select(b => Entry(b.Id, "bookmark", b.Title)))
            .Concat(a.Dimensions.Select(d => Entry(d.Id, "dimension", d.Title)))
            .Concat(a.Measures.Select(m => Entry(m.Id, "measure", m.Title)));

    /// <summary>The entries whose type is in the options' qTypes (all when none are given).</summary>
    private static JsonArray Entries(Call c, IEnumerable<JsonObject> entries)
    {
        var types = (c.Arg(0, "qOptions")?["qTypes"] as JsonArray)?.Select(t => t?.ToString()).ToHashSet();
        return new JsonArray(entries.Where(e => types == null || types.Count == 0 || types.Contains(e["qInfo"]!["qType"]!.ToString())).ToArray());
    }

    private static JsonObject CreateObject(Call c, JsonObject prop)
    {
        var id = prop["qInfo"]?["qId"]?.ToString();
        if (string.IsNullOrEmpty(id)) id = Guid.NewGuid().ToString("N")[..12];
        var obj = FindObject(c.App, id);
        if (obj == null) c.App.Objects.Add(obj = new StubObject { Id = id });
        SetObjectProperties(c.App, obj, prop);
        var ret = c.Session.Return("GenericObject", obj.Id, obj.Type);
        ret["qInfo"] = Info(obj.Id, obj.Type);
        return ret;
    }

    private static JsonObject DestroyObject(Call c, string id)
    {
        var obj = FindObject(c.App, id);
        if (obj == null) return new JsonObject { ["qSuccess"] = false };
        c.App.Objects.Remove(obj);
        c.Closes.AddRange(c.Session.Drop("GenericObject", id));
        return new JsonObject { ["qSuccess"] = true };
    }

    private static JsonObject TablesAndKeys(StubApp a) => new()
    {
        ["qtr"] = new JsonArray(new JsonObject
        {
            ["qName"] = a.TableName, ["qNoOfRows"] = a.Rows.Count,
            ["qFields"] = new JsonArray(a.Fields.Select(f => (JsonNode?)new JsonObject
            { ["qName"] = f, ["qnRows"] = a.Rows.Count, ["qnTotalDistinctValues"] = Values(a, f).Count() }).ToArray())
        }),
        ["qk"] = new JsonArray()
    };

    /// <summary>A master dimension (qDim.qFieldDefs[0]) or measure (qMeasure.qDef) from its properties.</summary>
    private static JsonObject CreateMaster(Call c, List<StubMasterItem> items, string handleType, string type)
    {
        var prop = c.Arg(0, "qProp") as JsonObject ?? throw new EngineException(-32602, "Invalid params", "qProp");
        var id = prop["qInfo"]?["qId"]?.ToString() is string s && s.Length > 0 ? s : Guid.NewGuid().ToString("N")[..12];
        items.RemoveAll(i => i.Id == id);
        items.Add(new StubMasterItem
        {
            Id = id, Title = prop["qMetaDef"]?["title"]?.ToString() ?? "",
            Field = prop["qDim"]?["qFieldDefs"]?[0]?.ToString(), Expression = prop["qMeasure"]?["qDef"]?.ToString()
        });
        var ret = c.Session.Return(handleType, id, type);
        ret["qInfo"] = Info(id, type);
        return ret;
    }

    /// <summary>A bookmark of the session's current selections.</summary>
    private static JsonObject CreateBookmark(Call c, JsonObject? prop)
    {
        var id = prop?["qInfo"]?["qId"]?.ToString() is string s && s.Length > 0 ? s : Guid.NewGuid().ToString("N")[..12];
        c.App.Bookmarks.RemoveAll(b => b.Id == id);
        c.App.Bookmarks.Add(new StubBookmark
        {
            Id = id, Title = prop?["qMetaDef"]?["title"]?.ToString() ?? "",
            Selections = c.Doc.Selections.Where(x => x.Value.Count > 0).ToDictionary(x => x.Key, x => x.Value.ToList())
        });
        var ret = c.Session.Return("GenericBookmark", id, "bookmark");
        ret["qInfo"] = Info(id, "bookmark");
        return ret;
    }

    private static JsonObject Destroy<T>(Call c, List<T> items, Func<T, string> idOf, string handleType)
    {
        var id = c.Required(0, "qId");
        bool found = items.RemoveAll(i => idOf(i) == id) > 0;
        c.Closes.AddRange(c.Session.Drop(handleType, id));
        return new JsonObject { ["qSuccess"] = found };
    }

    // ---- Objects ----

    public static JsonObject ObjectProperties(StubApp a, StubObject o)
    {
        var p = new JsonObject
        {
            ["qInfo"] = Info(o.Id, o.Type), ["qMetaDef"] = new JsonObject { ["title"] = o.Title }, ["title"] = o.Title
        };
        if (o.Type != "sheet") p["visualization"] = o.Type;
        if (o.Dimensions.Count + o.Measures.Count > 0)
            p["qHyperCubeDef"] = new JsonObject
            {
                ["qDimensions"] = new JsonArray(o.Dimensions.Select(d => (JsonNode?)new JsonObject { ["qDef"] = new JsonObject { ["qFieldDefs"] = new JsonArray(d), ["qFieldLabels"] = new JsonArray("") }, ["qLibraryId"] = "" }).ToArray()),
                ["qMeasures"] = new JsonArray(o.Measures.Select(m => (JsonNode?)new JsonObject { ["qDef"] = new JsonObject { ["qDef"] = m, ["qLabel"] = "" }, ["qLibraryId"] = "" }).ToArray()),
                ["qInitialDataFetch"] = new JsonArray(new JsonObject { ["qWidth"] = o.Dimensions.Count + o.Measures.Count, ["qHeight"] = 1000 })
            };
        if (o.Type == "sheet")
            p["cells"] = new JsonArray(a.Objects.Where(x => x.Parent == o.Id).Select((x, i) => (JsonNode?)new JsonObject
            { ["name"] = x.Id, ["type"] = x.Type, ["col"] = 0, ["row"] = i * 6, ["colspan"] = 24, ["rowspan"] = 6 }).ToArray());
        foreach (var (k, v) in o.Properties ?? new JsonObject())
            if (!p.ContainsKey(k)) p[k] = v?.DeepClone();
        return p;
    }

    /// <summary>Takes id, type, title, hypercube fields/expressions and a sheet's cells from the
    /// properties; every other key is kept as sent.</summary>
    public static void SetObjectProperties(StubApp a, StubObject o, JsonObject? prop)
    {
        if (prop == null) throw new EngineException(-32602, "Invalid params", "qProp");
        o.Type = prop["qInfo"]?["qType"]?.ToString() ?? o.Type;
        o.Title = (prop["title"] as JsonValue)?.ToString() ?? prop["qMetaDef"]?["title"]?.ToString() ?? o.Title;
        if (prop["qHyperCubeDef"] is JsonObject hc)
        {
            o.Dimensions = (hc["qDimensions"] as JsonArray ?? new()).Select(d =>
                d?["qDef"]?["qFieldDefs"]?[0]?.ToString() ?? a.Dimensions.FirstOrDefault(m => m.Id == d?["qLibraryId"]?.ToString())?.Field ?? "").ToList();
            o.Measures = (hc["qMeasures"] as JsonArray ?? new()).Select(m =>
                m?["qDef"]?["qDef"]?.ToString() ?? a.Measures.FirstOrDefault(x => x.Id == m?["qLibraryId"]?.ToString())?.Expression ?? "").ToList();
        }
        if (prop["parent"] is JsonValue parent) o.Parent = parent.ToString();
        foreach (var cell in prop["cells"] as JsonArray ?? new())
            if (FindObject(a, cell?["name"]?.ToString() ?? "") is StubObject child) child.Parent = o.Id;
        var extra = new JsonObject();
        foreach (var (k, v) in prop)
            if (k is not ("qInfo" or "qMetaDef" or "title" or "qHyperCubeDef" or "cells" or "parent" or "visualization"))
                extra[k] = v?.DeepClone();
        o.Properties = extra.Count > 0 ? extra : null;
    }

    private static JsonObject ObjectLayout(Call c, StubObject o)
    {
        var l = new JsonObject
        {
            ["qInfo"] = Info(o.Id, o.Type), ["qMeta"] = new JsonObject { ["title"] = o.Title }, ["title"] = o.Title,
            ["qSelectionInfo"] = new JsonObject()
        };
        if (o.Type != "sheet") l["visualization"] = o.Type;
        if (o.Dimensions.Count + o.Measures.Count > 0) l["qHyperCube"] = HyperCube(c.Doc, o);
        if (o.Type == "sheet")
            l["qChildList"] = new JsonObject
            {
                ["qItems"] = new JsonArray(c.App.Objects.Where(x => x.Parent == o.Id).Select(x => (JsonNode?)new JsonObject
                { ["qInfo"] = Info(x.Id, x.Type), ["qData"] = new JsonObject { ["title"] = x.Title } }).ToArray())
            };
        foreach (var (k, v) in o.Properties ?? new JsonObject())
            if (!l.ContainsKey(k) && !k.EndsWith("Def")) l[k] = v?.DeepClone();
        return l;
    }

    /// <summary>The object's table over the selected rows: one row per distinct dimension tuple,
    /// each measure evaluated over that tuple's rows.</summary>
    public static JsonObject HyperCube(DocSession s, StubObject o)
    {
        var rows = s.SelectedRows().ToList();
        var dimIdx = o.Dimensions.Select(d => s.App.FieldIndex(d)).ToList();
        var groups = rows.GroupBy(r => string.Join("\u0001", dimIdx.Select(i => i >= 0 ? EngineState.Text(r[i]) : "")))
            .Select(g => g.First()).ToList();
        if (o.Dimensions.Count == 0) groups = new() { new List<JsonNode?>() };
        var matrix = new JsonArray();
        foreach (var row in groups)
        {
            var cells = new JsonArray();
            var sub = new DocSession { App = s.App, Identity = s.Identity };
            foreach (var (k, v) in s.Selections) sub.Selections[k] = v;
            for (int d = 0; d < dimIdx.Count; d++)
            {
                var value = dimIdx[d] >= 0 ? row[dimIdx[d]] : null;
                cells.Add(Cell(EngineState.Text(value), EngineState.Number(value), Values(s.App, o.Dimensions[d]).ToList().IndexOf(EngineState.Text(value))));
                if (dimIdx[d] >= 0) sub.Selections[o.Dimensions[d]] = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { EngineState.Text(value) };
            }
            foreach (var m in o.Measures)
            {
                var v = Evaluator.Evaluate(m, sub);
                cells.Add(Cell(v.Text, v.Number, 0));
            }
            matrix.Add(cells);
        }
        int width = o.Dimensions.Count + o.Measures.Count;
        return new JsonObject
        {
            ["qSize"] = new JsonObject { ["qcx"] = width, ["qcy"] = matrix.Count },
            ["qDimensionInfo"] = new JsonArray(o.Dimensions.Select(d => (JsonNode?)new JsonObject { ["qFallbackTitle"] = d, ["qGroupFieldDefs"] = new JsonArray(d), ["qCardinal"] = Values(s.App, d).Count() }).ToArray()),
            ["qMeasureInfo"] = new JsonArray(o.Measures.Select(m => (JsonNode?)new JsonObject { ["qFallbackTitle"] = m }).ToArray()),
            ["qDataPages"] = new JsonArray(new JsonObject
            {
                ["qArea"] = new JsonObject { ["qLeft"] = 0, ["qTop"] = 0, ["qWidth"] = width, ["qHeight"] = matrix.Count },
                ["qMatrix"] = matrix
            })
        };
    }

    private static JsonObject Cell(string text, double? num, int elem) => new()
    {
        ["qText"] = text, ["qNum"] = num.HasValue ? num.Value : "NaN", ["qElemNumber"] = elem, ["qState"] = "O"
    };

    /// <summary>Writes the object's table as csv (CSV_C), tab text (CSV_T) or xlsx (OOXML) under
    /// the export folder and answers its /tempcontent/ URL.</summary>
    private static JsonObject ExportData(Call c, StubObject o)
    {
        var type = c.Str(0, "qFileType") ?? "OOXML";
        var cube = HyperCube(c.Doc, o);
        var header = o.Dimensions.Concat(o.Measures).ToList();
        var table = new List<List<string>> { header };
        table.AddRange(cube["qDataPages"]![0]!["qMatrix"]!.AsArray().Select(r => r!.AsArray().Select(x => x!["qText"]!.ToString()).ToList()));
        string ext = type.Contains("OOXML") || type == "2" ? "xlsx" : type.Contains("CSV_T") || type == "1" ? "txt" : type.Contains("CSV_C") || type == "0" ? "csv"
            : throw new EngineException(8, "Unsupported export file type", type); // LOCERR_GENERIC_INVALID_PARAMETERS
        var name = c.Str(2, "qFileName") is string f && f.Length > 0 ? Path.GetFileName(f) : $"{o.Id}.{ext}";
        var folder = Guid.NewGuid().ToString("N");
        var path = Path.Combine(c.State.ExportFolder, folder, name);
        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        if (ext == "xlsx") WriteXlsx(path, table);
        else File.WriteAllText(path, string.Join("\r\n", table.Select(r => string.Join(ext == "csv" ? "," : "\t",
            r.Select(v => ext == "csv" && v.IndexOfAny(new[] { ',', '"', '\n' }) >= 0 ? "\"" + v.Replace("\"", "\"\"") + "\"" : v)))) + "\r\n");
        return new JsonObject { ["qUrl"] = $"/tempcontent/{folder}/{Uri.EscapeDataString(name)}", ["qWarnings"] = new JsonArray() };
    }

    /// <summary>A one-sheet xlsx with inline strings and numbers.</summary>
    public static void WriteXlsx(string path, List<List<string>> table)
    {
        using var zip = ZipFile.Open(path, ZipArchiveMode.Create);
        void Part(string name, string xml) { using var w = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)); w.Write(xml); }
        const string ns = "http://schemas.openxmlformats.org/";
        Part("[Content_Types].xml", $"<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"{ns}package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
        Part("_rels/.rels", $"<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"{ns}package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"{ns}officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
        Part("xl/workbook.xml", $"<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"{ns}spreadsheetml/2006/main\" xmlns:r=\"{ns}officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
        Part("xl/_rels/workbook.xml.rels", $"<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"{ns}package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"{ns}officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
        var sb = new StringBuilder($"<?xml version=\"1.0\" encoding=\"UTF-8\"?><worksheet xmlns=\"{ns}spreadsheetml/2006/main\"><sheetData>");
        foreach (var row in table)
        {
            sb.Append("<row>");
            foreach (var v in row)
                sb.Append(double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out _) ? $"<c><v>{v}</v></c>"
                    : $"<c t=\"inlineStr\"><is><t>{SecurityElement.Escape(v)}</t></is></c>");
            sb.Append("</row>");
        }
        Part("xl/worksheets/sheet1.xml", sb.Append("</sheetData></worksheet>").ToString());
    }

    // ---- Fields ----

    public static IEnumerable<string> Values(StubApp a, string field)
    {
        int i = a.FieldIndex(field);
        return i < 0 ? Enumerable.Empty<string>() : a.Rows.Select(r => EngineState.Text(r[i])).Distinct(StringComparer.OrdinalIgnoreCase);
    }

    private static HashSet<string> SelectValues(Call c)
    {
        var all = Values(c.App, c.Target.Key).ToList();
        var set = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        foreach (var v in c.Arg(0, "qFieldValues") as JsonArray ?? new())
        {
            var text = v?["qText"]?.ToString();
            bool numeric = v?["qIsNumeric"] is JsonValue n && n.TryGetValue<bool>(out var b) && b;
            double num = v?["qNumber"] is JsonValue x && x.TryGetValue<double>(out var d) ? d : double.NaN;
            set.UnionWith(all.Where(a => numeric ? EngineState.Number(JsonValue.Create(a)) == num : a.Equals(text, StringComparison.OrdinalIgnoreCase)));
        }
        return set;
    }

    /// <summary>A search string: "(a|b)" lists values, * and ? are wildcards, else the exact text.</summary>
    private static HashSet<string> Match(Call c, string match)
    {
        var m = Regex.Match(match.Trim(), @"^\((.*)\)$");
        var patterns = m.Success ? m.Groups[1].Value.Split('|') : new[] { match };
        var regexes = patterns.Select(p => new Regex("^" + Regex.Escape(p.Trim().Trim('"')).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase)).ToList();
        return Values(c.App, c.Target.Key).Where(v => regexes.Any(r => r.IsMatch(v))).ToHashSet(StringComparer.OrdinalIgnoreCase);
    }

    /// <summary>Sets (or toggles) a field's selection; false when the field is locked or nothing matched.</summary>
    private static JsonObject Select(Call c, HashSet<string> values, bool toggle, bool clear = false)
    {
        var field = c.Target.Key;
        if (c.Doc.Locked.Contains(field) || (values.Count == 0 && !clear)) return Ret(false);
        if (toggle && c.Doc.Selections.TryGetValue(field, out var current)) values.SymmetricExceptWith(current);
        if (values.Count == 0) c.Doc.Selections.Remove(field); else c.Doc.Selections[field] = values;
        c.SelectionChanged();
        return Ret(true);
    }

    // ---- Variables ----

    private static string? VariableName(Call c, string name) =>
        c.Doc.SessionVariables.Keys.Concat(c.App.Variables.Keys).FirstOrDefault(k => k.Equals(name, StringComparison.OrdinalIgnoreCase));

    private static JsonObject CreateSessionVariable(Call c, JsonObject? prop)
    {
        var name = prop?["qName"]?.ToString() ?? throw new EngineException(-32602, "Invalid params", "qProp");
        c.Doc.SessionVariables[name] = prop["qDefinition"]?.ToString() ?? "";
        return c.Session.Return("GenericVariable", name, "variable");
    }

    private static string Definition(Call c) => Evaluator.Variable(c.Doc, c.Target.Key) ?? "";

    private static JsonObject VariableLayout(Call c)
    {
        var def = Definition(c);
        EngineValue v = def.StartsWith('=') ? Evaluator.Evaluate(def, c.Doc)
            : new EngineValue(def, double.TryParse(def, NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : null);
        var l = new JsonObject { ["qInfo"] = Info(c.Target.Key, "variable"), ["qMeta"] = new JsonObject(), ["qText"] = v.Text, ["qIsScriptCreated"] = false };
        if (v.Number.HasValue) l["qNum"] = v.Number.Value;
        return l;
    }

    private static JsonObject VariableProperties(Call c) => new()
    {
        ["qInfo"] = Info(c.Target.Key, "variable"), ["qMetaDef"] = new JsonObject(), ["qName"] = c.Target.Key,
        ["qDefinition"] = Definition(c), ["qComment"] = ""
    };

    private static JsonNode? SetVariable(Call c, string value)
    {
        if (c.Doc.SessionVariables.ContainsKey(c.Target.Key)) c.Doc.SessionVariables[c.Target.Key] = value;
        else c.App.Variables[c.Target.Key] = value;
        c.SelectionChanged();
        return null;
    }

    private static JsonObject FieldValue(EngineValue v) => new()
    {
        ["qText"] = v.Text, ["qIsNumeric"] = v.Number.HasValue, ["qNumber"] = v.Number ?? 0
    };

    // ---- Bookmarks, master dimensions and measures ----

    private static JsonObject BookmarkJson(Call c, bool properties)
    {
        var b = c.App.Bookmarks.First(x => x.Id == c.Target.Key);
        var j = new JsonObject { ["qInfo"] = Info(b.Id, "bookmark"), [properties ? "qMetaDef" : "qMeta"] = new JsonObject { ["title"] = b.Title } };
        if (!properties) j["qBookmark"] = new JsonObject
        {
            ["qStateData"] = new JsonArray(new JsonObject
            {
                ["qStateName"] = "$",
                ["qFieldItems"] = new JsonArray(b.Selections.Select(s => (JsonNode?)new JsonObject
                { ["qDef"] = new JsonObject { ["qName"] = s.Key }, ["qValues"] = new JsonArray(s.Value.Select(v => (JsonNode?)new JsonObject { ["qText"] = v }).ToArray()) }).ToArray())
            })
        };
        return j;
    }

    private static JsonObject MasterJson(Call c, bool properties)
    {
        bool dim = c.Target.Type == "GenericDimension";
        var m = (dim ? c.App.Dimensions : c.App.Measures).First(x => x.Id == c.Target.Key);
        var j = new JsonObject { ["qInfo"] = Info(m.Id, dim ? "dimension" : "measure"), [properties ? "qMetaDef" : "qMeta"] = new JsonObject { ["title"] = m.Title } };
        if (dim) j["qDim"] = new JsonObject { ["qGrouping"] = "N", ["qFieldDefs"] = new JsonArray(m.Field), ["qFieldLabels"] = new JsonArray(m.Title), ["title"] = m.Title };
        else j["qMeasure"] = new JsonObject { ["qLabel"] = m.Title, ["qDef"] = m.Expression };
        return j;
    }
}
