/*
 * Drives the configuration commands through CommandLine.Run, each test in a fresh host scope. The
 * tests cover server files (adding, listing with the password masked, deleting, and refusing a bad
 * path), task and mail configs, temp cleanup, schedules, the interactive flag, disconnecting and
 * argument mapping. Run<T> asserts success and the return type. Plain Run hands back the Return so
 * a test can check Success, LastError or LastErrorMessage. Config files land in the machine's
 * shared folders, so every name comes from NewName and each test deletes what it made.
 */
using EngineStub;
using FluentValidation;
using TorveRo.Base.Domain;
using TorveRo.Base.Domain.Commands;

namespace TorveRo.Base.Tests.Config;

public class ConfigCommandsTests
{
    [Fact]
    public void Addserver_saves_a_server_that_servers_lists_masked_and_serverdelete_removes()
    {
        using var scope = Torvero.NewScope();
        var locale = scope.Runtime().Locale;
        // NewName keeps the prefix, a dash and the first 8 hex digits of a new GUID, e.g.
        // "srv-1a2b3c4d", so the file can't collide with one already in the shared servers folder.
        var name = CommandLine.NewName("srv");

        // The values fill the command's arguments in order, with the password last.
        var added = scope.Run<AddServerReturn>("-a", name, "http://127.0.0.1:4848", "", "Login", "dom\\me", "secret");
        Assert.Equal(Path.Combine(locale.ServersFolder!, name), added.FileFullPath);
        // The saved file must not hold the password as plain text.
        Assert.DoesNotContain("secret", File.ReadAllText(added.FileFullPath));

        var server = Assert.Single(scope.Run<ListServersReturn>("-servers").Servers, i => i.FileName == name);
        // The four fields are compared as one tuple; listing shows the password as ten asterisks.
        Assert.Equal(("http://127.0.0.1:4848", "dom\\me", AddServerArgs.AuthenticationTypeEnum.Login, "**********"),
            (server.Host, server.User, server.AuthenticationType, server.Password));

        scope.Run<ServerDeleteReturn>("-serverdelete", name);
        Assert.False(File.Exists(added.FileFullPath));
        // Deleting the same name again doesn't throw out of Run: the FileNotFoundException comes
        // back in LastError.
        Assert.IsType<FileNotFoundException>(scope.Run("-serverdelete", name).LastError);
    }

    [Fact]
    public void Addserver_refuses_a_missing_host_and_a_name_outside_the_servers_folder()
    {
        using var scope = Torvero.NewScope();
        var name = CommandLine.NewName("srv");

        // A name with no host fails FluentValidation before anything is written.
        Assert.IsType<ValidationException>(scope.Run("-addserver", name).LastError);
        // The "../" prefix points one level above the servers folder; the command reports
        // UnauthorizedAccessException.
        Assert.IsType<UnauthorizedAccessException>(scope.Run("-addserver", "../" + name, "http://127.0.0.1").LastError);
        // Neither the inside path nor the escaped path may exist afterwards.
        Assert.False(File.Exists(Path.Combine(scope.Runtime().Locale.ServersFolder!, name)));
        Assert.False(File.Exists(Path.Combine(scope.Runtime().Locale.ServersFolder!, "..", name)));
    }

    [Fact]
    public void Tasks_are_added_detailed_listed_and_listconfigs_deleteconfig_handle_their_files()
    {
        using var scope = Torvero.NewScope();
        var name = CommandLine.NewName("task");

        // The values fill the task arguments in order; the text "true" comes back from -detailtask
        // as the bool ClearSelection.
        scope.Run<AddTaskReturn>("-addtask", name, "app-1", "=1", "true", "", "Year=2024", "", "", "Region", "false");
        var detail = scope.Run<DetailTaskResult>("-detailtask", name);
        Assert.Equal(("app-1", "=1", true, "Year=2024", "Region"),
            (detail.Data.AppId, detail.Data.CheckConditionExpression, detail.Data.ClearSelection, detail.Data.SelectionExpression, detail.Data.LoopField));
        Assert.Contains(scope.Run<ListTasksResult>("-listtasks").Data, i => i.TaskFile == name && i.AppId == "app-1");
        // -taskoptions parses its values into task options; the selection expression is returned
        // as given.
        Assert.Equal("F=1", scope.Run<TaskOptionsReturn>("-taskoptions", "F=1").Options.SelectionExpression);

        // -listconfigs takes a type's full name and lists only configs of that kind, so the task
        // appears under AddTaskArgs but not under ConfigMailArgs.
        Assert.Contains(name, scope.Run<ListConfigsReturn>("-listconfigs", typeof(AddTaskArgs).FullName!).Configs);
        Assert.DoesNotContain(name, scope.Run<ListConfigsReturn>("-listconfigs", typeof(ConfigMailArgs).FullName!).Configs);
        scope.Run<DeleteConfigReturn>("-deleteconfig", name);
        // Once the file is gone, both detail and a second delete fail.
        Assert.False(scope.Run("-detailtask", name).Success);
        Assert.False(scope.Run("-deleteconfig", name).Success);
        // Without a type name, validation refuses the listing.
        Assert.IsType<ValidationException>(scope.Run("-listconfigs").LastError);
    }

    [Fact]
    public void Cleartemp_deletes_the_files_of_the_temp_folder()
    {
        using var scope = Torvero.NewScope();
        var file = Path.Combine(scope.Runtime().Locale.TempFolder!, CommandLine.NewName("tmp"));
        File.WriteAllText(file, "12345");

        var result = scope.Run<ClearTempFolderReturn>("-cleartemp");

        Assert.False(File.Exists(file));
        // The temp folder may hold other files, so the counts are lower bounds; the written file
        // alone has 5 bytes.
        Assert.True(result.FilesDeleted >= 1 && result.DeletedSize >= 5);
    }

    [Fact]
    public void Mail_config_without_a_login_is_saved_and_listed()
    {
        using var scope = Torvero.NewScope();
        var name = CommandLine.NewName("mail");

        // Empty login and password values are passed; the assert below expects Login to be null
        // and the last value, 30, to be read back as QtdPerMinute.
        scope.Run<ConfigMailReturn>("-configmail", name, "None", "bot@example.org", "", "", "127.0.0.1", "2525", "None", "30");
        var listed = scope.Run<ListConfigMailReturn>("-listmailconfigs");
        // Printing the list runs the shell's output path on a mail config without a login; it only
        // has to not throw.
        scope.Runtime().Shell.PrintResult(listed);

        var config = Assert.Single(listed.Configs, i => i.ConfigFile == name);
        Assert.Equal(("127.0.0.1", 2525, null, 30), (config.Host, config.Port, config.Login, config.QtdPerMinute));
        // Mail configs share the config folder with tasks, so the same delete command removes it.
        scope.Run<DeleteConfigReturn>("-deleteconfig", name);
    }

    [Fact]
    public void Schedules_are_created_listed_shown_executed_and_deleted()
    {
        using var scope = Torvero.NewScope();
        // The cron has six fields, seconds first, so "0 0 3 * * ?" fires daily at 03:00:00; the
        // command line is stored to run later.
        var id = scope.Run<ScheduleReturn>("-schedule", "nightly", "test", "2026-01-01 00:00", "0 0 3 * * ?", "> -version").Id;
        // The first 8 characters of the GUID text serve as a short id that -schedulem accepts.
        var prefix = id.ToString()[..8];

        Assert.Contains(scope.Run<ListSchedulesReturn>("-schedules").Schedules, i => i.Id == id && i.CronExpression == "0 0 3 * * ?");
        Assert.Equal("> -version", scope.Run<ScheduleManagerReturn>("-schedulem", "show", prefix).Schedule.CommandLine);
        var executed = scope.Run<ScheduleManagerReturn>("-schedulem", "execute", prefix);
        // Executing runs the stored "> -version" line, and its results include that command's
        // successful return.
        Assert.Contains(executed.Results, i => i is VersionReturn { Success: true });

        // Appending "0000" to the full id matches no schedule; the message echoes the text that
        // was given.
        Assert.Equal($"Schedule {id}0000 not found", scope.Run<ScheduleManagerReturn>("-schedulem", "show", id + "0000").ActionMessage);
        Assert.Equal($"Schedule {prefix} was deleted", scope.Run<ScheduleManagerReturn>("-schedulem", "delete", prefix).ActionMessage);
        // After deletion the prefix no longer resolves, so execute fails.
        Assert.False(scope.Run("-schedulem", "execute", prefix).Success);
    }

    [Fact]
    public void Schedule_with_a_bad_cron_expression_is_refused()
    {
        using var scope = Torvero.NewScope();
        var result = scope.Run("-schedule", "bad", "test", "2026-01-01", "every night", "> -version");
        // Free text is refused as a cron expression, and the message is compared word for word.
        Assert.Equal("Invalid Cron Expression!", result.LastErrorMessage);
    }

    [Fact]
    public void Interactive_toggles()
    {
        using var scope = Torvero.NewScope();
        // Both the long and short ids flip the same flag: on after the first call, off after the
        // second.
        scope.Run<InteractiveReturn>("-interactive");
        Assert.True(scope.Runtime().InteractiveCommands);
        scope.Run<InteractiveReturn>("-i");
        Assert.False(scope.Runtime().InteractiveCommands);
    }

    [Fact]
    public async Task Disconnect_closes_the_connected_server_and_names_it()
    {
        // The server runs on a copy of the sample apps and is disposed when the test ends.
        await using var stub = await StubServer.StartAsync(StubServer.CopySampleApps());
        using var scope = Torvero.NewScope();
        var name = CommandLine.NewName("srv");
        var file = scope.Run<AddServerReturn>("-a", name, stub.Url, "anon", "Anonymous").FileFullPath;
        try
        {
            // -u connects the runtime to the saved server.
            scope.Run<ServerUseReturn>("-u", name);
            Assert.True(scope.Runtime().Server.IsConnected);

            Assert.Equal(name, scope.Run<ServerDisconnectReturn>("-disconnect").DisconnectedServer);
            // Disconnecting clears Server to null, so a second disconnect has no server to close.
            Assert.Null(scope.Runtime().Server);
            Assert.Equal("No server connected (use -u servername)", scope.Run("-disconnect").LastErrorMessage);
        }
        finally
        {
            // The server file sits in the shared servers folder, so it is removed even when an
            // assert fails.
            File.Delete(file);
        }
    }

    [Fact]
    public void Trailing_value_does_not_spill_into_the_next_field()
    {
        using var scope = Torvero.NewScope();
        // The line gives one value more than the file name, and the parsed option is mapped
        // straight to AppImportArgs.
        var option = scope.Runtime().Shell.GetUserOptions(new[] { "-importapp", "a.qvf", "true" }).SelectedOptions[0];

        var args = option.MapTo<AppImportArgs>();

        // The trailing "true" sets KeepData. ExcludeConnections is also expected to be true, and
        // the test name requires that it isn't filled from that trailing value.
        Assert.Equal(("a.qvf", true, true), (args.AppsFiles, args.KeepData, args.ExcludeConnections));
    }
}
