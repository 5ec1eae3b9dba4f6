/*
 * Runs the engine-facing commands end to end the way a chained command line does. Each test gets
 * its own DI scope and its own StubServer on a free loopback port, serving a copy of the sample
 * apps under a temp folder. A test saves a server config with "-a", selects it with "-u", runs
 * commands through _scope.Run, and then checks the return objects, the stub's in-memory
 * EngineState and the app files on disk. _stub stays null until InitializeAsync finishes.
 * DisposeAsync tears down in order: session, scope, stub, saved configs, temp folder.
 */
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using EngineStub;
using Microsoft.Extensions.DependencyInjection;
using TorveRo.Base.Domain.Commands;
using TorveRo.Base.Infra.Helpers;
using ObjectType = TorveRo.Base.Domain.Commands.ObjectsArgs.ObjectType;

namespace TorveRo.Base.Tests.Engine;

/// <summary>
/// The engine commands behind the licence, as a chained line runs them ("-u server", then the
/// command), against the engine stand-in started per test on a free loopback port.
/// </summary>
public class EngineCommandsTests : IAsyncLifetime
{
    /// <summary>
    /// Ids of the two sample apps that CopySampleApps copies; App() looks them up in the stub's
    /// state, and listings must contain them.
    /// </summary>
    private const string Sales = "2f8c1d3e-0a4b-4c5d-9e6f-7a8b9c0d1e2f";
    private const string Stock = "7b1e5a90-3c2d-4e8f-a1b2-c3d4e5f6a7b8";

    /// <summary>
    /// Each test gets a fresh scope, so the runtime's selected server and its connection start
    /// empty every time.
    /// </summary>
    private readonly IServiceScope _scope = Torvero.NewScope();
    /// <summary>
    /// Holds the copied apps, certificates, exports and logs; DisposeAsync deletes it recursively.
    /// </summary>
    private readonly string _temp = Directory.CreateTempSubdirectory("torvero-engine-").FullName;
    /// <summary>
    /// Paths returned by AddServer; DisposeAsync deletes each file one by one, apart from the _temp
    /// folder.
    /// </summary>
    private readonly List<string> _serverFiles = new();
    private StubServer _stub = null!;

    /// <summary>
    /// The default url binds port 0, so the OS picks a free port. The apps are copied into
    /// _temp/apps, so reloads, imports and deletes change only this copy.
    /// </summary>
    public async Task InitializeAsync() => _stub = await StubServer.StartAsync(StubServer.CopySampleApps(Path.Combine(_temp, "apps")));

    public async Task DisposeAsync()
    {
        // Server is null when a test never connected or the connection failed. The session is
        // closed before the stub stops.
        _scope.Runtime().Server?.Disconnect();
        _scope.Dispose();
        await _stub.DisposeAsync();
        _serverFiles.ForEach(File.Delete);
        Directory.Delete(_temp, true);
    }

    /// <summary>Saves a server config (-a name host [virtual proxy, login, user, ...]); returns its name.</summary>
    private string AddServer(string host, params string[] rest)
    {
        // The generated name is both the config file name and the argument that "-u" later takes.
        var name = CommandLine.NewName("eng");
        // Builds "-a name host" and appends the optional fields in order: virtual proxy, login
        // type, user, password and so on.
        _serverFiles.Add(_scope.Run<AddServerReturn>(new[] { "-a", name, host }.Concat(rest).ToArray()).FileFullPath);
        return name;
    }

    /// <summary>
    /// Virtual proxy "anon" makes the SDK use /anon/app/... paths. StubServer.Refusal lets any path
    /// that does not start with /app/ through, so an anonymous login needs nothing more.
    /// </summary>
    private void Connect() => _scope.Run<ServerUseReturn>("-u", AddServer(_stub.Url, "anon", "Anonymous"));

    /// <summary>
    /// Reads the app from the stub's live state, so it shows what the commands just changed.
    /// </summary>
    private StubApp App(string id) => _stub.State.Find(id)!;

    [Fact]
    public void Connect_logs_in_with_each_authentication_type()
    {
        // Writes a self-signed client.pfx, valid from one day back to one day ahead and protected
        // by "pfxpass". The Certificate login row names this folder and password.
        var certificates = Directory.CreateDirectory(Path.Combine(_temp, "certs")).FullName;
        using (var rsa = RSA.Create(2048))
        using (var certificate = new CertificateRequest("CN=torvero-test", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)
                   .CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddDays(1)))
            File.WriteAllBytes(Path.Combine(certificates, "client.pfx"), certificate.Export(X509ContentType.Pfx, "pfxpass"));

        // Each row holds the fields after the host. The rows with an empty virtual proxy go to
        // /app/..., which the stub accepts only with a UserDirectory/UserId header or
        // "Authorization: ntlm". So CurrentUser, Login and Certificate pass only if they send one
        // of these.
        foreach (var login in new[]
                 {
                     new[] { "anon", "Anonymous" },
                     new[] { "", "CurrentUser" },
                     new[] { "", "Login", "dom\\me", "secret" },
                     new[] { "", "Login", "me", "secret" },
                     new[] { "", "Certificate", "dom\\me", "", "", certificates, "pfxpass" }
                 })
        {
            var name = AddServer(_stub.Url, login);
            _scope.Run<ServerUseReturn>("-u", name);
            Assert.Equal((name, true), (_scope.Runtime().Server.ServerName, _scope.Runtime().Server.IsConnected));
            // Listing the apps proves the selected session can actually talk to the engine, not
            // just that it is flagged as connected.
            Assert.Contains(_scope.Run<ListAppsReturn>("-l").AppsInfo, i => i.Id == Sales);
        }
    }

    [Fact]
    public void Connect_reports_a_wrong_host_a_refused_login_and_a_missing_certificate()
    {
        // Three failures: nothing listens on port 1; Anonymous without a virtual proxy hits /app/
        // and gets 401; the certificate folder does not exist.
        foreach (var name in new[]
                 {
                     AddServer("http://127.0.0.1:1", "anon", "Anonymous"),
                     AddServer(_stub.Url, "", "Anonymous"), // no virtual proxy: the stand-in answers 401
                     AddServer(_stub.Url, "", "Certificate", "dom\\me", "", "", Path.Combine(_temp, "none"))
                 })
        {
            var result = _scope.Run("-u", name);
            // All three failures give the same message, and a failed "-u" leaves no server
            // selected.
            Assert.Equal($"Could not connect to the server ({name})!", result.LastErrorMessage);
            Assert.Null(_scope.Runtime().Server);
        }
    }

    /// <summary>
    /// "desktop" is a server name that is not created through AddServer. It points at the fixed
    /// port 4848, so the test binds that port itself with Desktop = true, which needs no
    /// credential. await using stops this second server when the test ends.
    /// </summary>
    [Fact]
    public async Task Connect_desktop_reaches_the_local_desktop_engine_on_its_port()
    {
        // "desktop" is the local desktop engine on its fixed port, which this machine leaves free.
        await using var desktop = await StubServer.StartAsync(StubServer.CopySampleApps(Path.Combine(_temp, "desktop")),
            "http://127.0.0.1:4848", new StubOptions { Desktop = true });

        _scope.Run<ServerUseReturn>("-u", "desktop");

        Assert.Contains(_scope.Run<ListAppsReturn>("-l").AppsInfo, i => i.Id == Sales);
    }

    [Fact]
    public void Listapps_gives_id_title_and_last_reload()
    {
        Connect();
        // "-listapps" is the long spelling of "-l".
        var apps = _scope.Run<ListAppsReturn>("-listapps").AppsInfo;

        // Order() makes the check independent of the engine's listing order.
        Assert.Equal(new[] { Sales, Stock }, apps.Select(i => i.Id).Order());
        var sales = apps.Single(i => i.Id == Sales);
        Assert.Equal(("Sales", new DateTime(2026, 12, 1, 6, 0, 0)), (sales.Title, sales.LastReloaded));
    }

    [Fact]
    public void Reloadapp_reloads_and_saves_and_reports_an_unknown_app()
    {
        Connect();
        // The stub's reload time is recorded before the reload so the test can see that it
        // changed.
        var before = App(Sales).LastReloadTime;

        _scope.Run<ReloadAppReturn>("-reloadapp", Sales);

        Assert.NotEqual(before, App(Sales).LastReloadTime);
        // The new reload time appears in the app's JSON file, so the reload was saved to disk and
        // not only kept in memory.
        Assert.Contains(App(Sales).LastReloadTime!, File.ReadAllText(App(Sales).FilePath));
        Assert.Equal("Error loading app nosuch", _scope.Run("-reloadapp", "nosuch").LastErrorMessage);
    }

    [Fact]
    public void Script_encrypts_reloads_with_the_placeholder_restores_and_reports_a_failed_reload()
    {
        Connect();
        var original = App(Sales).Script;
        var file = Path.Combine(_temp, "sales.qvs");
        var logs = Directory.CreateDirectory(Path.Combine(_temp, "logs")).FullName;
        // An empty log named after the app id; after a script reload the logs folder must be
        // empty.
        File.WriteAllText(Path.Combine(logs, Sales + ".2026.log"), "");

        // "encrypt" writes the app's current script, encrypted with Crypt, to the given file and
        // returns that path.
        Assert.Equal(file, _scope.Run<ScriptReturn>("-script", Sales, "encrypt", file).EncryptedFile);
        Assert.NotEqual(original, File.ReadAllText(file));
        Assert.Equal(original, new Crypt().Decrypta(File.ReadAllText(file)));

        var before = App(Sales).LastReloadTime;
        // "reload" decrypts the file into the app and reloads it. The script then ends with a
        // "//torvero" line and a "//file: <path>" line, joined by Environment.NewLine.
        _scope.Run<ScriptReturn>("-script", Sales, "reload", file, logs);
        Assert.NotEqual(before, App(Sales).LastReloadTime);
        Assert.EndsWith($"//torvero{Environment.NewLine}//file: {file}", App(Sales).Script);
        Assert.Empty(Directory.GetFiles(logs));

        // "restore" puts back the script that was in place before the reload.
        _scope.Run<ScriptReturn>("-script", Sales, "restore", file);
        Assert.Equal(original, App(Sales).Script);

        // The file is encrypted first because "reload" reads it through Crypt. The stub then fails
        // the reload of this script, and the error names the app id.
        File.WriteAllText(file, new Crypt().Crypta("DROP TABLE Sales;"));
        Assert.Equal($"Reload of app {Sales} failed", _scope.Run("-script", Sales, "reload", file).LastErrorMessage);
        Assert.Equal("Error loading app nosuch", _scope.Run("-script", "nosuch", "reload", file).LastErrorMessage);
    }

    [Fact]
    public void Objects_lists_exports_imports_into_another_app_and_deletes()
    {
        Connect();
        // With "255" the listing must hold exactly the entries below, one of each type from
        // AppInfo to Script.
        var listed = _scope.Run<ObjectsReturn>("-o", Sales, "list", "255").ObjectsInfo;
        // Both sides are sorted by ordinal id, so listing order does not matter. AppInfo carries
        // the app id, and the script entry uses id "-1".
        Assert.Equal(new[]
            {
                (Sales, ObjectType.AppInfo), ("Sales", ObjectType.TableAndField), ("bm-north", ObjectType.Bookmark),
                ("chart-region", ObjectType.Visualization), ("dim-region", ObjectType.Dimension), ("kpi-count", ObjectType.Visualization),
                ("msr-amount", ObjectType.Measure), ("sheet-overview", ObjectType.ChartObject), ("table-detail", ObjectType.Visualization),
                ("-1", ObjectType.Script)
            }.OrderBy(i => i.Item1, StringComparer.Ordinal),
            listed.Select(i => (i.Id, i.Type)).OrderBy(i => i.Id, StringComparer.Ordinal));

        var folder = Path.Combine(_temp, "objects");
        // Export writes under folder/<app id>/, and Script.txt holds the script text unchanged.
        _scope.Run<ObjectsReturn>("-o", Sales, "export", "ChartObject,Visualization,Dimension,Measure,Script", folder);
        Assert.Equal(App(Sales).Script, File.ReadAllText(Path.Combine(folder, Sales, "Script.txt")));

        // Importing only "Script" into Stock copies the Sales script while Stock's dimensions stay
        // empty, so import keeps to the requested types.
        _scope.Run<ObjectsReturn>("-o", Stock, "import", "Script", folder);
        Assert.Equal((App(Sales).Script, 0), (App(Stock).Script, App(Stock).Dimensions.Count));

        // Importing everything brings in the sheet, charts, the dimension and the measure.
        // Superset tolerates objects Stock already had.
        _scope.Run<ObjectsReturn>("-o", Stock, "import", "255", folder);
        var stock = App(Stock);
        Assert.Superset(new HashSet<string> { "sheet-overview", "chart-region", "kpi-count", "table-detail" }, stock.Objects.Select(i => i.Id).ToHashSet());
        Assert.Equal(("dim-region", "msr-amount", App(Sales).Script), (stock.Dimensions.Single().Id, stock.Measures.Single().Id, stock.Script));
        // The imported chart id is in Stock's file, so the import was saved.
        Assert.Contains("chart-region", File.ReadAllText(stock.FilePath));

        _scope.Run<ObjectsReturn>("-o", Stock, "delete", "Dimension,Measure");
        Assert.Equal((0, 0), (App(Stock).Dimensions.Count, App(Stock).Measures.Count));

        // Failures come back in LastError instead of being thrown, here the exception for the
        // missing folder.
        Assert.IsType<DirectoryNotFoundException>(_scope.Run("-o", Stock, "import", "255", Path.Combine(_temp, "none")).LastError);
        Assert.Equal("Error loading app nosuch", _scope.Run("-o", "nosuch", "list", "255").LastErrorMessage);
    }

    [Fact]
    public void Exportapp_writes_the_app_file_that_importapp_loads_as_a_new_app()
    {
        Connect();
        var folder = Path.Combine(_temp, "export");

        // Exactly one file set is generated. With "AppName" naming, the file takes the title:
        // Sales.qvf.
        var exported = Assert.Single(_scope.Run<AppExportReturn>("-exportapp", Sales, "false", "AppName", folder).GeneratedFiles);
        Assert.Equal(Path.Combine(folder, "Sales.qvf"), exported.BinaryFilePath);
        // The info file written beside the binary holds the source app's id.
        Assert.Contains(Sales, File.ReadAllText(exported.InfoFilePath));

        // The import gives a new app id. Its title, script and row count match Sales, so the data
        // came along with this call.
        var imported = Assert.Single(_scope.Run<AppImportReturn>("-importapp", exported.BinaryFilePath, "true").ImportedFiles);
        var app = App(imported.AppId);
        Assert.Equal(("Sales", App(Sales).Script, App(Sales).Rows.Count), (app.Title, app.Script, app.Rows.Count));
        Assert.True(File.Exists(app.FilePath));

        Assert.Equal("App nosuch not found", _scope.Run("-exportapp", "nosuch").LastErrorMessage);
        // An import from a missing path reports FileNotFoundException through LastError.
        Assert.IsType<FileNotFoundException>(_scope.Run("-importapp", Path.Combine(folder, "none.qvf")).LastError);
    }

    [Fact]
    public void Version_runs_with_a_connected_server()
    {
        Connect();
        var version = _scope.Run<VersionReturn>("-version");

        // SDKVersion is the assembly version of the SDK that holds Location.
        Assert.Equal(typeof(SelriTix.Engine.Location).Assembly.GetName().Version, version.SDKVersion);
        // Running "-version" leaves the existing connection open.
        Assert.True(_scope.Runtime().Server.IsConnected);
    }
}
