using EngineStub;
using Microsoft.Extensions.DependencyInjection;
using TorveRo.Base.BIServers.GarvovexSaas;
using TorveRo.Base.Domain.Commands;

namespace TorveRo.Base.Tests.Cloud;

/// <summary>
/// The engine stand-in in cloud mode (Bearer key) on a free loopback port, serving a copy of the sample apps.
/// </summary>
public sealed class CloudStub : IAsyncLifetime
{
    /// <summary>
    /// The stub answers 401 to requests with no Authorization header and 403 to any value other
    /// than "Bearer cloud-test-key".
    /// </summary>
    public const string Key = "cloud-test-key";
    public StubServer Stub { get; private set; } = null!;

    /// <summary>
    /// Serving a fresh temporary copy keeps reloads, cleared rows and imports made by the tests out
    /// of the shipped sample apps.
    /// </summary>
    public async Task InitializeAsync() =>
        Stub = await StubServer.StartAsync(StubServer.CopySampleApps(), options: new StubOptions { ApiKey = Key });

    /// <summary>
    /// The host is stopped before its apps folder is deleted, so nothing still holds or writes
    /// those files.
    /// </summary>
    public async Task DisposeAsync()
    {
        await Stub.DisposeAsync();
        Directory.Delete(Stub.State.AppsFolder, true);
    }
}

/// <summary>
/// A server added with AuthenticationType ApiKey, then `-u server` and each command as a chained line runs them.
/// </summary>
public class CloudServerTests(CloudStub cloud) : IClassFixture<CloudStub>
{
    /// <summary>
    /// Ids of two apps in the copied sample apps; the assertions rely on Sales being titled
    /// "Sales".
    /// </summary>
    private const string Sales = "2f8c1d3e-0a4b-4c5d-9e6f-7a8b9c0d1e2f";
    private const string Stock = "7b1e5a90-3c2d-4e8f-a1b2-c3d4e5f6a7b8";

    private EngineState State => cloud.Stub.State;

    /// <summary>Adds the cloud server with the key, connects with -u and runs the body; the server file is removed after.</summary>
    private void OnCloud(Action<IServiceScope> body)
    {
        using var scope = Torvero.NewScope();
        var name = CommandLine.NewName("cloud");
        // The returned path is the saved server entry, which is deleted in the finally block even
        // when the body fails.
        var file = scope.Run<AddServerReturn>("-a", name, cloud.Stub.Url, "", "ApiKey", "", CloudStub.Key).FileFullPath;
        try
        {
            scope.Run<ServerUseReturn>("-u", name);
            body(scope);
        }
        finally
        {
            File.Delete(file);
        }
    }

    [Fact]
    public void Connect_makes_the_cloud_server_and_listapps_gives_the_tenant_apps()
    {
        OnCloud(scope =>
        {
            Assert.IsType<QsaasServer>(scope.Runtime().Server);
            var apps = scope.Run<ListAppsReturn>("-listapps").AppsInfo;
            var sales = Assert.Single(apps, i => i.Id == Sales);
            // The stub's items list reports each app's Title as name and its LastReloadTime under
            // resourceAttributes, so these values come straight from the sample file.
            Assert.Equal(("Sales", new DateTime(2026, 12, 1, 6, 0, 0)), (sales.Name, sales.LastReloaded));
            Assert.Contains(apps, i => i.Id == Stock);
        });
    }

    [Fact]
    public void Listapps_follows_the_tenant_pages()
    {
        // With the stub's page size ("limit", 10 when none is sent), 100 extra apps span several
        // pages, so every id shows up only if each "next" link is followed.
        var added = Enumerable.Range(0, 100).Select(i => State.Add(new StubApp { Title = $"Page {i:000}" })).ToList();
        try
        {
            OnCloud(scope => Assert.Equal(State.Apps.Count, scope.Run<ListAppsReturn>("-listapps").AppsInfo.Select(i => i.Id).Distinct().Count()));
        }
        finally
        {
            added.ForEach(i => State.Remove(i.Id));
        }
    }

    [Fact]
    public void Reloadapp_reloads_and_saves_the_app_found_by_its_name()
    {
        OnCloud(scope =>
        {
            var before = State.Find(Sales)!.LastReloadTime;
            scope.Run<ReloadAppReturn>("-reloadapp", "Sales");
            // A changed LastReloadTime shows the reload ran, and finding the new value in the
            // app's file shows it was saved too.
            Assert.NotEqual(before, State.Find(Sales)!.LastReloadTime);
            Assert.Contains(State.Find(Sales)!.LastReloadTime!, File.ReadAllText(State.Find(Sales)!.FilePath));
        });
    }

    [Fact]
    public void Script_encrypts_to_a_file_and_reloads_from_it_leaving_the_placeholder()
    {
        var file = Path.Combine(Path.GetTempPath(), CommandLine.NewName("cloud") + ".qvs");
        try
        {
            OnCloud(scope =>
            {
                scope.Run<ScriptReturn>("-script", Stock, "Encrypt", file);
                // The encrypted file must no longer hold the script's readable LOAD statements.
                Assert.DoesNotContain("LOAD", File.ReadAllText(file));

                // Rows are emptied first, so rows present after the reload can only come from
                // reloading the encrypted script.
                State.Find(Stock)!.Rows.Clear();
                scope.Run<ScriptReturn>("-script", Stock, "Reload", file);
                Assert.NotEmpty(State.Find(Stock)!.Rows);
                Assert.Contains("//torvero", State.Find(Stock)!.Script);
                Assert.Contains("//torvero", File.ReadAllText(State.Find(Stock)!.FilePath));
            });
        }
        finally
        {
            File.Delete(file);
        }
    }

    [Fact]
    public void Objects_list_gives_the_app_objects_of_the_types_asked()
    {
        OnCloud(scope =>
        {
            var objects = scope.Run<ObjectsReturn>("-o", Sales, "List", "Dimension,Measure,Script").ObjectsInfo;
            // Sorting makes the check independent of the order the command lists objects in; "-1"
            // is the entry that carries the load script.
            Assert.Equal(new[] { "-1", "dim-region", "msr-amount" }, objects.Select(i => i.Id).Order());
            Assert.Contains("LOAD * INLINE", objects.Single(i => i.Id == "-1").ExtraInfo);
        });
    }

    [Fact]
    public void Exportapp_fetches_the_app_file_and_importapp_makes_a_new_app_of_it()
    {
        var folder = Path.Combine(Path.GetTempPath(), CommandLine.NewName("cloud"));
        try
        {
            OnCloud(scope =>
            {
                var exported = Assert.Single(scope.Run<AppExportReturn>("-exportapp", Sales, "true", "AppName", folder).GeneratedFiles);
                Assert.Equal(Path.Combine(folder, "Sales.qvf"), exported.BinaryFilePath);
                // The stub writes an empty rows array only when the export is asked with
                // noData=true.
                Assert.Contains("\"rows\": []", File.ReadAllText(exported.BinaryFilePath));
                Assert.Contains(Sales, File.ReadAllText(exported.InfoFilePath));

                var imported = Assert.Single(scope.Run<AppImportReturn>("-importapp", exported.BinaryFilePath, "true").ImportedFiles);
                var app = State.Find(imported.AppId)!;
                Assert.Equal(("Sales", 0), (app.Title, app.Rows.Count));
                Assert.True(File.Exists(app.FilePath));
                // The imported app is removed here so later tests see only the sample apps.
                State.Remove(app.Id);
            });
        }
        finally
        {
            Directory.Delete(folder, true);
        }
    }

    [Fact]
    public void A_wrong_key_is_refused_and_reported()
    {
        using var scope = Torvero.NewScope();
        var name = CommandLine.NewName("cloud");
        var file = scope.Run<AddServerReturn>("-a", name, cloud.Stub.Url, "", "ApiKey", "", "wrong-key").FileFullPath;
        var original = Console.Out;
        // Console output is captured because the 403 from the stub is only reported there, not in
        // LastErrorMessage.
        var output = new StringWriter();
        Console.SetOut(output);
        try
        {
            Assert.Equal($"Could not connect to the server ({name})!", scope.Run("-u", name).LastErrorMessage);
            Assert.Null(scope.Runtime().Server);
            Assert.Contains("answered 403", output.ToString());
        }
        finally
        {
            // Console.Out is process-wide, so it is restored even when an assertion fails.
            Console.SetOut(original);
            File.Delete(file);
        }
    }
}
