/*
 * Unit tests of the SDK's JSON layer that need no server. Connection() builds a connection object
 * aimed at port 1, and the tests only use it to serialize requests and as the owner of decoded
 * responses. They cover the property bag behind typed properties, JSON-RPC request shapes, result
 * decoding, session tokens and the registry that turns handle results into typed classes.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SelriTix.Client.Visualizations;
using SelriTix.Engine;
using SelriTix.Engine.Communication;
using Xunit;
using Response = SelriTix.Engine.Communication.IO.Response;
using RpcRequest = SelriTix.JsonRpc.Request;

namespace SelriTix.Tests.Sdk;

public class CoreTests
{
    /// <summary>
    /// Holds a custom key with an array, which no typed property covers, and a hypercube definition
    /// whose initial fetch has height 10; several tests read these.
    /// </summary>
    private const string PropertiesJson =
        "{\"qInfo\":{\"qId\":\"o1\",\"qType\":\"barchart\"},\"visualization\":\"barchart\",\"custom\":{\"a\":[1,2]}," +
        "\"qHyperCubeDef\":{\"qInitialDataFetch\":[{\"qTop\":0,\"qLeft\":0,\"qWidth\":2,\"qHeight\":10}]}}";

    /// <summary>
    /// Uses the connection's shared serializer so its converters build the bag-backed properties.
    /// </summary>
    private static GenericObjectProperties Parse() =>
        JObject.Parse(PropertiesJson).ToObject<GenericObjectProperties>(GarvovexConnection.StaticSerializer)!;

    private static GarvovexConnection Connection() =>
        new(Location.FromUri("ws://127.0.0.1:1"), Session.Default);

    [Fact]
    public void Property_bag_reads_typed_values_and_defaults_for_absent_keys()
    {
        var props = Parse();
        Assert.Equal("o1", props.Info.Id);
        Assert.Null(props.ExtendsId);
        // Absent keys give default(T) instead of throwing.
        Assert.False(props.Get<bool>("qNoSuchFlag"));
        Assert.Equal(0, props.Get<int>("qNoSuchCount"));

        props.Info.Id = "o2";          // a nested structure is a view on the same bag
        props.StateName = "$";
        props.StateName = null;        // null removes the key
        // Serializing back shows the nested Info edit and the removed qStateName.
        var json = JObject.FromObject(props, GarvovexConnection.StaticSerializer);
        Assert.Equal("o2", (string?)json.SelectToken("qInfo.qId"));
        Assert.Null(json["qStateName"]);
    }

    [Fact]
    public void Unknown_keys_survive_a_json_round_trip_and_As_shares_the_bag()
    {
        var props = Parse();
        // As<T> reinterprets the same bag, so a write through the view is visible through props.
        var view = props.As<VisualizationBaseProperties>();
        Assert.Equal("barchart", view.Visualization);
        view.Visualization = "linechart";
        Assert.Equal("linechart", props.Get<string>("visualization"));

        // Only the converters are passed, and the custom array still survives even though no typed
        // member holds it.
        var back = JObject.Parse(JsonConvert.SerializeObject(props, GarvovexConnection.StaticSerializer.Converters.ToArray()));
        Assert.Equal(new[] { 1, 2 }, back.SelectToken("custom.a")!.ToObject<int[]>());
        Assert.Equal("linechart", (string?)back["visualization"]);
    }

    [Fact]
    public void CloneSubstructureAs_copies_the_part_at_the_path_or_gives_null()
    {
        var props = Parse();
        // The clone is a copy: setting qMode on it leaves the original hypercube definition
        // unchanged. A path that does not exist gives null.
        var def = props.CloneSubstructureAs<HyperCubeDef>("/qHyperCubeDef")!;
        Assert.Equal(10, def.InitialDataFetch.Single().Height);
        def.Set("qMode", "P");
        Assert.Null(props.Get<JObject>("qHyperCubeDef")!["qMode"]);
        Assert.Null(props.CloneSubstructureAs<HyperCubeDef>("/qListObjectDef"));
        // With true, the listed paths go down into array items by index.
        Assert.Contains("/qHyperCubeDef/qInitialDataFetch/0/qHeight", props.GetAllPropertyPaths(true));
    }

    [Fact]
    public void Request_json_has_positional_or_named_params()
    {
        using var connection = Connection();
        // With null names the params are a positional array, and the first argument is the handle.
        var positional = JObject.Parse(connection.Serialize(new RpcRequest(1, "Evaluate", null, "=1+1")));
        Assert.Equal("2.0", (string?)positional["jsonrpc"]);
        Assert.Equal(1, (int)positional["handle"]!);
        Assert.Equal("Evaluate", (string?)positional["method"]);
        Assert.Equal(new JArray("=1+1"), positional["params"]);

        // With names the params become an object. The null qUserName is left out. Ids grow with
        // each request on the connection.
        var named = JObject.Parse(connection.Serialize(new RpcRequest(-1, "OpenDoc", new[] { "qDocName", "qUserName", "qNoData" }, "app1", null, false)));
        Assert.Equal(JObject.Parse("{\"qDocName\":\"app1\",\"qNoData\":false}"), named["params"]);
        Assert.True((int)named["id"]! > (int)positional["id"]!);
    }

    [Fact]
    public void Response_results_decode_into_engine_types()
    {
        using var connection = Connection();
        var response = new Response(JObject.Parse(
            "{\"jsonrpc\":\"2.0\",\"id\":3,\"result\":{\"qDocList\":[{\"qDocId\":\"a1\",\"qDocName\":\"Sales\",\"qLastReloadTime\":\"2026-01-01T00:00:00Z\"}],\"qInfo\":{\"qId\":\"x\"}," +
            "\"qVariables\":{\"qId\":\"v\",\"qEntryList\":[{\"qValue\":\"Garvovex Ltd\"},{\"qValue\":2026}]}}}"), connection);
        // Result<T>(key) decodes the named member of result; qDocId and qDocName map to AppId and
        // AppName.
        var app = Assert.Single(response.Result<IEnumerable<AppIdentifier>>("qDocList"));
        Assert.Equal(("a1", "Sales"), (app.AppId, app.AppName));
        var info = response.Result<NxInfo>("qInfo");
        // Decoded objects keep a reference to the connection as their Session.
        Assert.Same(connection, info.Session);
        // A key missing from result gives null.
        Assert.Null(response.Result<NxInfo>("qAbsent"));
        Assert.Equal(new[] { "Garvovex Ltd", "2026" }, response.Result<GenericVariableEntryList>("qVariables").EntryList.Select(i => i.Value));
    }

    [Fact]
    public void Session_token_is_the_requested_token()
    {
        Assert.True(Guid.TryParse(Session.Random.SessionToken, out _));
        // WithApp lowercases the name, drops ".qvf", escapes the space and appends
        // "/identity/<user>". StubServer.Serve reads the identity back after the last
        // "/identity/".
        Assert.Equal("app/my%20app/identity/bob", Session.WithApp("My App.qvf", "bob").SessionToken);
    }

    [Fact]
    public void Type_registry_turns_handle_tokens_into_registered_classes()
    {
        using var connection = Connection();
        var response = new Response(JObject.Parse(
            "{\"result\":{\"qReturn\":{\"qType\":\"GenericObject\",\"qHandle\":5,\"qGenericType\":\"piechart\",\"qGenericId\":\"pie1\"}," +
            "\"qDoc\":{\"qType\":\"Doc\",\"qHandle\":1}}}"), connection);

        // The generic type "piechart" selects the registered Piechart class; an unknown type falls
        // back to GenericObject.
        var pie = Assert.IsType<Piechart>(response.Result<GenericObject>("qReturn"));
        Assert.Equal((5, "pie1"), (pie.Handle, pie.Id));
        Assert.Same(connection, pie.Session);
        // Decoding the same handle a second time returns the cached instance.
        Assert.Same(pie, response.Result<GenericObject>("qReturn"));   // one object per handle

        var app = Assert.IsType<App>(response.Result<App>("qDoc"));
        // A Doc result becomes the connection's App.
        Assert.Same(app, connection.App);
        Assert.Equal(typeof(GenericObject), QixClassBase.GetRegisteredTypeInternal("GenericObject", "nosuchchart"));
    }
}
