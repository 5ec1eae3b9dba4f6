/*
 * Checks that the web API and the facade behind it act like the command line, using one shared
 * host fixture. The first test sends keyless requests to each listed v2 route and expects the same
 * refusal body from every one. The controller tests build a command from a controller model, turn
 * it into arguments through the facade's ToArgs, run it and read the saved file. They then run the
 * matching CLI line against the same path, so web and CLI must write identical files. Each test
 * then lists, details, deletes or parses the saved entry through further CLI runs.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text;
using Microsoft.Extensions.DependencyInjection;
using TorveRo.Base.Domain.Commands;
using TorveRo.Base.Infra.Helpers;
using TorveRo.Base.Tests;
using TorveRo.Web.Controllers.V2.MailConfig;
using TorveRo.Web.Controllers.V2.Schedule;
using TorveRo.Web.Controllers.V2.Servers;
using TorveRo.Web.Controllers.V2.Tasks;
using TorveRo.Web.Domain.CommandLineAggregate;
using TorveRo.Web.Domain.QDevOpsAggregate;
using Xunit;

namespace TorveRo.Web.Tests;

/// <summary>
/// The xUnit class fixture gives every test in this class one WebHost instance, so its services and
/// its folders are shared between the tests.
/// </summary>
public class WebTests(WebHost host) : IClassFixture<WebHost>
{
    /// <summary>
    /// Both the API test and the facade test compare this text whole, so any change to the refusal
    /// wording breaks them.
    /// </summary>
    private const string Refusal = "Invalid license. Get your License Key at https://www.license-server.example/";

    [Theory]
    [InlineData("GET", "servers", null)]
    [InlineData("POST", "servers", """{"fileName":"s.json","host":"http://127.0.0.1:9"}""")]
    [InlineData("DELETE", "servers/s.json", null)]
    [InlineData("GET", "mailconfig", null)]
    [InlineData("GET", "mailconfig/m.json", null)]
    [InlineData("POST", "mailconfig", """{"configFile":"m.json"}""")]
    [InlineData("DELETE", "mailconfig/m.json", null)]
    [InlineData("GET", "tasks", null)]
    [InlineData("GET", "tasks/t.json", null)]
    [InlineData("POST", "tasks", """{"taskFile":"t.json"}""")]
    [InlineData("DELETE", "tasks/t.json", null)]
    [InlineData("POST", "schedules", """{"name":"n"}""")]
    [InlineData("GET", "schedules", null)]
    [InlineData("GET", "schedules/0f8fad5b-d9cb-469f-a165-70867728950e", null)]
    [InlineData("GET", "schedules/0f8fad5b-d9cb-469f-a165-70867728950e/command-line/parsed", null)]
    public async Task WithoutAKeyEveryEndpointAnswersTheLicenceRefusal(string method, string path, string? body)
    {
        // The route is appended to the v2 prefix. A null body leaves the request with no content
        // and no Content-Type, which is what the GET and DELETE rows send.
        var request = new HttpRequestMessage(new HttpMethod(method), "/api/v2/" + path)
        {
            Content = body is null ? null : new StringContent(body, Encoding.UTF8, "application/json")
        };

        var response = await host.CreateClient().SendAsync(request);

        // Every row, whatever its method, must give 400 with a JSON body whose only problem is the
        // refusal. In the $$ raw string, double braces interpolate and single braces stay literal
        // JSON.
        Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
        Assert.Equal($$"""{"problems":["{{Refusal}}"]}""", await response.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task FacadeAnswersOnlyThisCallsResultsAndASkippedCommandAsAFailure()
    {
        using var scope = host.Services.CreateScope();
        var facade = scope.ServiceProvider.GetRequiredService<IQDevOpsFacade>();

        // An earlier call runs first so the checked response can show it holds only its own
        // results and none from this call.
        await facade.ExecuteCommandLine("-help");
        var response = await facade.ExecuteCommandLine("-help -servers");
        var unknown = await facade.ExecuteCommandLine("-nosuch");

        // "help" succeeds without a key, while "servers" is still reported, with Succces false,
        // rather than being dropped.
        Assert.Equal([("help", true), ("servers", false)], response.Results.Select(i => (i.Command, i.Succces)));
        Assert.Equal([Refusal], response.GetAllProblems().Problems);
        // A line that does not start with a known command gives exactly one problem.
        Assert.Contains("First argument needs to be a command", Assert.Single(unknown.GetAllProblems().Problems));
    }

    [Fact]
    public void ServersController_ItsValuesGoInFieldOrderAndItsLinesSaveListAndDeleteAsTheCli()
    {
        using var scope = host.Services.CreateScope();
        var file = Path.Combine(host.Folder("servers"), "web.json");
        var model = new ServerModel
        {
            FileName = "web.json", Host = "http://127.0.0.1:9", VirtualProxy = "vp",
            AuthenticationType = AddServerArgs.AuthenticationTypeEnum.Login, User = @"D\u", Password = "p w"
        };

        var args = ToArgs(scope, "addserver", model);
        var byWeb = Saved(scope, file, args);
        // SplitBySpaces keeps quoted "p w" as a single argument, matching the model's password.
        var byCli = Saved(scope, file, @"-addserver web.json http://127.0.0.1:9 vp Login D\u ""p w""".SplitBySpaces());
        // Listing returns the password masked, while user and virtual proxy come back as saved.
        var listed = scope.Run<ListServersReturn>("-servers").Servers.Single(i => i.FileName == "web.json");
        scope.Run<ServerDeleteReturn>("-serverdelete \"web.json\"".SplitBySpaces());

        // The facade orders the model's values as AddServerArgs' FieldAttributes: FileName, Host,
        // VirtualProxy, AuthenticationType, User, Password, Token, CertificatePath, CertificatePassword, ShowBrowser.
        Assert.Equal(["-addserver", "web.json", "http://127.0.0.1:9", "vp", "Login", @"D\u", "p w", "", "", "", "False"], args);
        // Both runs wrote to the same file, and each text was read straight after its own run, so
        // this compares the two outputs.
        Assert.Equal(byCli, byWeb);
        Assert.Equal((@"D\u", "vp", "**********"), (listed.User, listed.VirtualProxy, listed.Password));
        Assert.False(File.Exists(file));
    }

    [Fact]
    public void MailConfigController_ItsLinesSaveListAndDeleteAsTheCli()
    {
        using var scope = host.Services.CreateScope();
        var file = Path.Combine(host.Folder("config"), "m.json");
        var model = new MailConfigModel { ConfigFile = "m.json", Sender = "s@x.y", Login = "l", Password = "pw", Host = "127.0.0.1", QtdPerMinute = 10 };

        var byWeb = Saved(scope, file, ToArgs(scope, "configmail", model));
        // The CLI line also spells out Login, 587 and StartTLS, which the model leaves unset, so
        // equal files require the web path to fill those same values.
        var byCli = Saved(scope, file, "-configmail m.json Login s@x.y l pw 127.0.0.1 587 StartTLS 10".SplitBySpaces());
        var listed = scope.Run<ListConfigMailReturn>("-listmailconfigs").Configs.Single(i => i.ConfigFile == "m.json");
        scope.Run<DeleteConfigReturn>("-deleteconfig \"m.json\"".SplitBySpaces());

        Assert.Equal(byCli, byWeb);
        Assert.Equal((ConfigMailArgs.SecurityTypeEnum.StartTLS, 587, 10), (listed.SecurityType, listed.Port, listed.QtdPerMinute));
        Assert.False(File.Exists(file));
    }

    [Fact]
    public void TasksController_ItsLinesSaveDetailListAndDeleteAsTheCli()
    {
        using var scope = host.Services.CreateScope();
        var file = Path.Combine(host.Folder("config"), "t.json");
        var model = new TaskModel { TaskFile = "t.json", AppId = "app1", Message = "Hello there", Message_To = "a@b.c", Message_Subject = "Sub ject" };

        var byWeb = Saved(scope, file, ToArgs(scope, "addtask", model));
        // Every AddTask field is given in order: "" for empty text, False for unset flags, and
        // none, Portrait and 0 where the model leaves values unset.
        var byCli = Saved(scope, file, """-addtask t.json app1 "" False "" "" "" "" "" False "" none Portrait False "" "" "" 0 "" "Hello there" "" a@b.c "Sub ject" """.SplitBySpaces());
        // The detail data is mapped back through TaskModel so the round trip can be checked
        // against the model's fields.
        var detail = TaskModel.FromAddTaskArgs(scope.Run<DetailTaskResult>("-detailtask \"t.json\"".SplitBySpaces()).Data);
        var listed = scope.Run<ListTasksResult>("-listtasks").Data.Select(i => i.TaskFile);
        scope.Run<DeleteConfigReturn>("-deleteconfig \"t.json\"".SplitBySpaces());

        Assert.Equal(byCli, byWeb);
        Assert.Equal(("app1", "Hello there", "Sub ject"), (detail.AppId, detail.Message, detail.Message_Subject));
        Assert.Contains("t.json", listed);
        Assert.False(File.Exists(file));
    }

    [Fact]
    public void SchedulesController_ItsLinesSaveAndListAsTheCliAndTheSavedLineParses()
    {
        using var scope = host.Services.CreateScope();
        var id = Guid.NewGuid();
        var file = Path.Combine(host.Folder("config"), $"schedule-{id}.json");
        var request = new CreateOrReplaceScheduleRequest
        {
            Id = id, Name = "nightly", Description = "every night", StartDate = new DateTime(2026, 12, 14, 10, 0, 0),
            CronExpression = "0 0/5 * ? * * *", CommandLine = "> -addserver s.json http://127.0.0.1:9", Disabled = false
        };

        var byWeb = Saved(scope, file, ToArgs(scope, "schedule", request));
        // The id and the Disabled flag come after the command line, matching their order in the
        // arguments the request yields.
        var byCli = Saved(scope, file, $"""-schedule nightly "every night" "2026-12-14 10:00:00" "0 0/5 * ? * * *" "> -addserver s.json http://127.0.0.1:9" {id} False""".SplitBySpaces());
        var saved = scope.Run<ListSchedulesReturn>("-schedules").Schedules.Single(i => i.Id == id);
        // As SchedulesController's command-line/parsed: the line without its "> ".
        var parsed = Assert.Single(scope.ServiceProvider.GetRequiredService<ICommandLineParser>().Parse(saved.CommandLine[2..]));

        Assert.Equal(byCli, byWeb);
        Assert.Equal("addserver", parsed.Command);
        Assert.Equal(("s.json", "http://127.0.0.1:9"), (((AddServerArgs)parsed.Arguments!).FileName, ((AddServerArgs)parsed.Arguments!).Host));
    }

    /// <summary>
    /// Casts the resolved facade to QDevOpsFacade to reach ToArgs, so the cast throws if the
    /// registered service is another type. As asserted above, the first element is the command name
    /// with a leading dash.
    /// </summary>
    private static string[] ToArgs<T>(IServiceScope scope, string command, T model) where T : class =>
        ((QDevOpsFacade)scope.ServiceProvider.GetRequiredService<IQDevOpsFacade>())
            .ToArgs(QCommandBuilder.Create(command).WithParameters(model).Build());

    /// <summary>
    /// Reads the file only after a successful run, failing the test with the last error message
    /// otherwise. A later call on the same path overwrites the file, so the caller must take each
    /// text before the next run.
    /// </summary>
    private static string Saved(IServiceScope scope, string file, string[] args)
    {
        var result = scope.Run(args);
        Assert.True(result.Success, result.LastErrorMessage);
        return File.ReadAllText(file);
    }
}
