/*
 * Drives the SDK's own client API over its WebSocket transport against one StubServer, which
 * StandInFixture shares across the whole class. Since the fixture and its app folder are shared, a
 * change a test saves to an app, such as the Stock reload, stays on disk for the other tests of
 * the class. Most tests connect with Direct(), which sends the UserDirectory/UserId header; the
 * rest use the anonymous proxy path, a desktop location or a separate API-key server.
 */
using System.Text.Json.Nodes;
using EngineStub;
using SelriTix.Client;
using SelriTix.Engine;
using Xunit;

namespace SelriTix.Tests.StandIn;

/// <summary>The SDK's own paths, end to end over its WebSocket transport, against the engine stand-in.</summary>
public class SdkAgainstStandInTests(StandInFixture stub) : IClassFixture<StandInFixture>
{
    [Fact]
    public void GetAppIdentifiers_lists_the_apps_over_a_direct_connection()
    {
        // Ordered by title so the Sales app is first whatever order the engine lists.
        var apps = stub.Direct().GetAppIdentifiers().OrderBy(a => a.Title).ToList();

        Assert.Equal(new[] { "Sales", "Stock" }, apps.Select(a => a.Title));
        Assert.Equal(StandInFixture.Sales, apps[0].AppId);
        // The reload time comes through as the raw string from the sample app, in the same format.
        Assert.Equal("2026-12-01T06:00:00.000Z", apps[0].LastReloadTime);
    }

    [Fact]
    public void App_opens_through_an_anonymous_virtual_proxy()
    {
        var location = Location.FromUri(stub.Server.Url);
        // A virtual proxy path puts requests on /anon/app/..., which the stub accepts without a
        // user header.
        location.VirtualProxyPath = "anon";
        location.AsAnonymousUserViaProxy(false);

        using var app = location.App(StandInFixture.Stock);

        Assert.Equal("Stock", app.GetAppLayout().Title);
    }

    [Fact]
    public void Evaluate_sees_a_SelectValues_selection()
    {
        using var app = stub.Direct().App(StandInFixture.Sales);

        // SelectValues returns true when the selection is applied. The evaluations after it then
        // see only the South rows.
        Assert.True(app.GetField("Region").SelectValues(new[] { new FieldValue { Text = "South" } }));

        Assert.Equal("250", app.Evaluate("Sum([Amount])"));
        Assert.Equal("Apples, Plums", app.Evaluate("Concat(Distinct [Product], ', ')"));
    }

    [Fact]
    public void GetExtendedCurrentSelection_tries_again_after_a_failed_creation()
    {
        using var app = stub.Direct().App(StandInFixture.Stock);

        // The stub makes creating the selection object fail for Stock. The second call must reach
        // the engine again and fail with the same exception type.
        var first = Assert.ThrowsAny<Exception>(() => app.GetExtendedCurrentSelection());

        Assert.Equal(first.GetType(), Assert.ThrowsAny<Exception>(() => app.GetExtendedCurrentSelection()).GetType());
    }

    [Fact]
    public void SetScript_then_GetScript_round_trips()
    {
        using var app = stub.Direct().App(StandInFixture.Stock);
        // Appending a comment line makes the new script different from the current one.
        var script = app.GetScript() + "// checked\n";

        app.SetScript(script);

        Assert.Equal(script, app.GetScript());
    }

    [Fact]
    public void DoReload_and_DoSave_write_the_reloaded_app()
    {
        using (var app = stub.Direct().App(StandInFixture.Stock))
        {
            // A one-row inline load. DoReload replaces the rows, DoSave writes the app file, and
            // the evaluation reads the new row.
            app.SetScript("Stock:\nLOAD * INLINE [\nWarehouse, Qty\nTromso, 7\n];");
            Assert.True(app.DoReload());
            app.DoSave();
            Assert.Equal("7", app.Evaluate("Sum([Qty])"));
        }

        // Read after the using block closes the session. rows is saved as an array of row arrays.
        var saved = JsonNode.Parse(File.ReadAllText(Path.Combine(stub.Folder, "stock.json")))!;
        // The reload time in the file no longer equals the sample's original value.
        Assert.NotEqual("2026-11-20T08:30:00.000Z", saved["lastReloadTime"]!.ToString());
        Assert.Equal("[[\"Tromso\",7]]", saved["rows"]!.ToJsonString());
    }

    [Fact]
    public void GetGenericObject_layout_carries_the_computed_hypercube()
    {
        using var app = stub.Direct().App(StandInFixture.Sales);

        var layout = app.GetGenericObject("chart-region").GetLayout();

        Assert.Equal("chart-region", layout.Info.Id);
        // Copies the computed qHyperCube out of the layout. Each row of the first data page joins
        // dimension text and measure text with "|".
        var cube = layout.CloneSubstructureAs<HyperCube>("/qHyperCube");
        Assert.Equal(new[] { "North|200", "South|250", "West|75" },
            cube.DataPages.Single().Matrix.Select(row => string.Join("|", row.Select(cell => cell.Text))));
    }

    [Fact]
    public void An_engine_error_comes_back_as_MethodInvocationException()
    {
        using var app = stub.Direct().App(StandInFixture.Sales);

        // The stub rejects this expression, and the SDK raises MethodInvocationException carrying
        // the engine's error code.
        var e = Assert.Throws<MethodInvocationException>(() => app.Evaluate("Avg([Amount])"));

        Assert.Equal(NxLocalizedErrorCode.LOCERR_CALC_INVALID_DEF, e.InvocationError.Code);
    }

    [Fact]
    public void A_connection_without_the_required_login_is_refused()
    {
        // A desktop location on the fixture's port. That server was started without Desktop, so
        // the request to /app/ without a user header gets 401.
        var location = Location.LocalDesktop(stub.Server.Uri.Port);

        var e = Assert.ThrowsAny<Exception>(() => location.GetAppIdentifiers());

        Assert.Contains("401", e.ToString());
    }

    [Fact]
    public async Task A_cloud_location_opens_an_app_with_its_api_key_and_is_refused_with_another()
    {
        // A second server on the same folder that accepts only "Bearer key-1". await using stops
        // it when the test ends.
        await using var cloud = await StubServer.StartAsync(stub.Folder, options: new StubOptions { ApiKey = "key-1" });
        var location = QcsLocation.FromUri(cloud.Url);
        location.AsApiKey("key-1");

        using (var app = location.App(StandInFixture.Sales))
            Assert.Equal("Sales", app.GetAppLayout().Title);

        var wrong = QcsLocation.FromUri(cloud.Url);
        wrong.AsApiKey("key-2");
        // A different key is refused with 403, not 401, because an Authorization header is
        // present.
        Assert.Contains("403", Assert.ThrowsAny<Exception>(() => wrong.App(StandInFixture.Sales)).ToString());
    }
}
