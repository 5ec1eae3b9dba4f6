/*
 * Runs tasks against the engine's Sales app. Engine.StartAsync starts the server, saves a server
 * config and connects it with -u. SaveTask writes AddTaskArgs as a json file into the config
 * folder for -runtask. Export calls ExportObject on the app with a Tasking.Task that wraps export
 * options. Every file Engine writes is listed in _files and deleted, together with its folder, in
 * DisposeAsync.
 */
using System.Buffers.Binary;
using System.IO.Compression;
using EngineStub;
using Microsoft.Extensions.DependencyInjection;
using TorveRo.Base.BIServers;
using TorveRo.Base.Domain;
using TorveRo.Base.Domain.Commands;
using TorveRo.Base.Infra.Helpers;
using PdfSharpCore.Pdf.IO;
using static TorveRo.Base.Domain.Commands.AddTaskArgs;

namespace TorveRo.Base.Tests.Tasks;

/// <summary>
/// Tasks on the engine stand-in's "Sales" app, through a server connected as `-u` connects it.
/// Task.cs only makes files under a corp licence, so object export is called on the app itself.
/// </summary>
public class TaskTests
{
    /// <summary>
    /// The same app id as StandInFixture.Sales.
    /// </summary>
    internal const string Sales = "2f8c1d3e-0a4b-4c5d-9e6f-7a8b9c0d1e2f";

    /// <summary>Bookmark (Region North), selection, variable, condition, loop over Product.</summary>
    internal static AddTaskArgs LoopTask(string condition = "=vYear = 2027") => new()
    {
        AppId = Sales, ClearSelection = true, BookmarkId = "bm-north", SelectionExpression = "Manager=Ann",
        SetVariableValue = "vYear=2027", CheckConditionExpression = condition, LoopField = "Product",
        Message_To = "=Only([Email])", Message_Subject = "=vCompany & ' ' & vYear & ': ' & Only([Product])",
        Message = "='Amount ' & Sum([Amount])"
    };

    [Fact]
    public async Task Runtask_gives_a_message_per_loop_value_with_evaluated_fields()
    {
        await using var engine = await Engine.StartAsync();
        var file = engine.SaveTask(LoopTask());

        // -runtask gets the file name returned by SaveTask, not a full path.
        var messages = engine.Scope.Run<RunTaskReturn>("-runtask", file).Messages;

        // The loop over Product yields two values, and each message carries its own evaluated
        // subject and sum.
        Assert.Equal(new[] { ("ann@example.test", "Garvovex Ltd 2027: Apples", "Amount 120"), ("ann@example.test", "Garvovex Ltd 2027: Pears", "Amount 80") },
            messages.Select(m => (m.To, m.Subject, m.MessageBody)));
        // Every message records the selection expression that was applied.
        Assert.All(messages, m => Assert.Equal("Manager=Ann", m.LogSelectionMade));
    }

    [Fact]
    public async Task A_false_condition_or_a_failed_selection_ends_without_messages()
    {
        await using var engine = await Engine.StartAsync();

        // vYear is set to 2027, so a condition on 1999 is false and no message is built.
        Assert.Empty(engine.Scope.Run<RunTaskReturn>("-runtask", engine.SaveTask(LoopTask("=vYear = 1999"))).Messages);
        var noSelection = LoopTask();
        // A manager value with no match makes the selection fail, which also ends without
        // messages.
        noSelection.SelectionExpression = "Manager=Nobody";
        Assert.Empty(engine.Scope.Run<RunTaskReturn>("-runtask", engine.SaveTask(noSelection)).Messages);
    }

    [Fact]
    public async Task Export_writes_the_objects_data_as_xlsx_csv_and_txt_over_the_selections()
    {
        await using var engine = await Engine.StartAsync();
        var app = engine.OpenSales();
        // MakeFieldSelection returns true once the value is selected; the exports below see only
        // that region.
        Assert.True(app.MakeFieldSelection("Region", "South"));

        var csv = engine.Export(app, "table-detail", CreateFileType.csv);
        // A header line, then only the South rows.
        Assert.Equal(new[] { "Region,Product,Manager,Sum([Amount])", "South,Apples,Bob,200", "South,Plums,Bob,50" }, File.ReadAllLines(csv));
        // Line index 2 is the second data row, tab-separated.
        Assert.Equal("South\tPlums\tBob\t50", File.ReadAllLines(engine.Export(app, "table-detail", CreateFileType.txt))[2]);
        using var xlsx = ZipFile.OpenRead(engine.Export(app, "table-detail", CreateFileType.xlsx));
        // The xlsx file is a zip, and the first worksheet's xml holds the cell text.
        var sheet = new StreamReader(xlsx.GetEntry("xl/worksheets/sheet1.xml")!.Open()).ReadToEnd();
        Assert.Contains("Plums", sheet);
        Assert.DoesNotContain("North", sheet);

        // An unknown object id fails even with a minimal task.
        Assert.False(app.ExportObject("no-such-object", new Tasking.Task(engine.Runtime, new AddTaskArgs { CreateFile_ObjType = CreateFileType.csv }), csv + "2").Success);
    }

    [Theory]
    [InlineData(CreateFileType.html)]
    [InlineData(CreateFileType.png)]
    [InlineData(CreateFileType.pdf)]
    public async Task Export_renders_the_single_object_page_in_chrome(CreateFileType type)
    {
        await using var engine = await Engine.StartAsync();
        var app = engine.OpenSales();
        Assert.True(app.MakeFieldSelection("Region", "West"));

        var file = engine.Export(app, "chart-region", type, t =>
        {
            // The image size is given as "widthxheight"; the png case checks it.
            t.CreateFile_ImageSize = "640x480";
            t.CreateFile_Delay = 100;
            t.CreateFile_PdfOrientation = PdfSharpCore.PageOrientation.Landscape;
        });

        var bytes = File.ReadAllBytes(file);
        switch (type)
        {
            case CreateFileType.html:
                var html = File.ReadAllText(file);
                Assert.Contains("<td>West</td><td>75</td>", html);
                Assert.DoesNotContain("North", html);
                break;
            case CreateFileType.png:
                // A PNG has an 8-byte signature, then the IHDR chunk length and type, so width and
                // height are big-endian ints at bytes 16 and 20.
                Assert.Equal((640, 480), (BinaryPrimitives.ReadInt32BigEndian(bytes.AsSpan(16)), BinaryPrimitives.ReadInt32BigEndian(bytes.AsSpan(20))));
                break;
            default:
                // Merging the file with itself must give two pages, and landscape makes the page
                // wider than tall.
                var merged = PdfUtils.MergePdfFiles(new List<FileInfo> { new(file), new(file) });
                using (var pdf = PdfReader.Open(merged.FullName, PdfDocumentOpenMode.Import))
                {
                    Assert.Equal(2, pdf.PageCount);
                    Assert.True(pdf.Pages[0].Width > pdf.Pages[0].Height);
                }
                break;
        }
    }

    /// <summary>Engine, a server config pointing at it, connected in a runtime as `-u` does.</summary>
    internal sealed class Engine : IAsyncDisposable
    {
        private StubServer _stub = null!;
        /// <summary>
        /// Paths written during the test, deleted in DisposeAsync.
        /// </summary>
        private readonly List<string> _files = new();
        public IServiceScope Scope { get; } = Torvero.NewScope();
        public RuntimeParams Runtime => Scope.Runtime();
        /// <summary>
        /// Export output folder, deleted as a whole.
        /// </summary>
        public string Folder { get; } = Directory.CreateTempSubdirectory("task-test").FullName;

        public static async Task<Engine> StartAsync()
        {
            var engine = new Engine();
            engine._stub = await StubServer.StartAsync(StubServer.CopySampleApps());
            var name = CommandLine.NewName("srv");
            // The server config goes into the shared servers folder, so its path is recorded for
            // deletion.
            engine._files.Add(engine.Scope.Run<AddServerReturn>("-a", name, engine._stub.Url, "anon", "Anonymous").FileFullPath);
            engine.Scope.Run<ServerUseReturn>("-u", name);
            return engine;
        }

        public string SaveTask(AddTaskArgs task)
        {
            // NewName plus ".json", written under the config folder.
            var name = CommandLine.NewName("task") + ".json";
            var path = Path.Combine(Runtime.Locale.ConfigFolder!, name);
            Runtime.FileUtils.WriteToFile(path, task);
            _files.Add(path);
            return name;
        }

        public IBIApp OpenSales() => Runtime.Server.GetAppFromIdString(Runtime, Sales)!;

        public string Export(IBIApp app, string objectId, CreateFileType type, Action<AddTaskArgs>? set = null)
        {
            var args = new AddTaskArgs { AppId = Sales, CreateFile = true, CreateFile_ObjId = objectId, CreateFile_ObjType = type };
            set?.Invoke(args);
            // E.g. "table-detail.csv", named after the object and the enum value.
            var file = Path.Combine(Folder, $"{objectId}.{type}");
            Assert.True(app.ExportObject(objectId, new Tasking.Task(Runtime, args), file).Success);
            return file;
        }

        public async ValueTask DisposeAsync()
        {
            // The server is disconnected before the scope goes; Server may already be null.
            Runtime.Server?.Disconnect();
            Scope.Dispose();
            await _stub.DisposeAsync();
            _files.ForEach(File.Delete);
            Directory.Delete(Folder, true);
        }
    }
}
