/*
 * Covers the command-line front end without any engine. Torvero.Run gives the exit code and the
 * captured output; help, version, config, licence and update commands are checked through them.
 * The shell's parsing into typed args, field attributes, Crypt, file helpers and argument
 * splitting are tested directly through a scope's runtime. The config and licence checks use the
 * machine-wide conf.json under CommonApplicationData, so they depend on that folder being set up.
 */
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using TorveRo.Base.Domain;
using TorveRo.Base.Domain.Commands;
using TorveRo.Base.Infra.Helpers;

namespace TorveRo.Base.Tests.Start;

public class StartTests
{
    [Fact]
    public void Help_lists_the_commands_by_group()
    {
        // Help lists addserver before -servers and -servers before -key, so commands come out in
        // groups in this order.
        var (code, output) = Torvero.Run("-help");

        Assert.Equal(0, code);
        var lines = output.Split('\n');
        var addserver = Array.FindIndex(lines, l => l.Contains("addserver"));
        var servers = Array.FindIndex(lines, l => l.Contains("-servers"));
        var key = Array.FindIndex(lines, l => l.Contains("-key"));
        Assert.Contains(" -? h   help", output);
        Assert.True(addserver >= 0 && servers > addserver && key > servers, output);
    }

    [Fact]
    public void Help_of_a_command_shows_its_parameters()
    {
        // "-?" with a command name prints that command's parameters and usage line.
        var (code, output) = Torvero.Run("-?", "addserver");
        Assert.Equal(0, code);
        Assert.Contains("-Host URL = ", output);
        Assert.Contains("Usage: -addserver [FileName config file] [Host URL]", output);
    }

    [Fact]
    public void Help_of_an_unknown_command_fails()
    {
        // An unknown command name given to help ends with exit code 1.
        var (code, output) = Torvero.Run("-help", "nosuch");
        Assert.Equal(1, code);
        Assert.Contains("Command 'nosuch' not found", output);
    }

    [Fact]
    public void Version_names_both_libraries()
    {
        var (code, output) = Torvero.Run("-version");
        Assert.Equal(0, code);
        Assert.Contains("TorveRo.Base, 1.0.0.0", output);
        Assert.Contains("SelriTix, 1.0.0.0", output);
    }

    [Fact]
    public void Config_check_shows_the_folders_of_conf_json()
    {
        var (code, output) = Torvero.Run("-config", "check");

        Assert.Equal(0, code);
        // The "default" section of conf.json names the folders, and each must exist after "-config
        // check".
        var root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "TorveRo");
        var conf = JsonDocument.Parse(File.ReadAllText(Path.Combine(root, "conf.json"))).RootElement.GetProperty("default");
        foreach (var folder in new[] { "config", "logs", "servers", "temp" })
            Assert.True(Directory.Exists(conf.GetProperty(folder).GetString()));
        Assert.Contains("ConfigFolder         = " + conf.GetProperty("config").GetString(), output);
        Assert.Contains("FileEncoding         = utf-8", output);
    }

    /// <summary>
    /// Each row is an action and a line expected in its output. Every action exits 0 and still
    /// reports the Free type.
    /// </summary>
    [Theory]
    [InlineData("check", "License cType  : free")]
    [InlineData("clear", "License Clear Success!")]
    [InlineData("activate", "Error accessing API")]
    public void Key_stays_free_without_a_licence_server(string action, string expected)
    {
        var (code, output) = Torvero.Run("-key", action, "SOMEKEY");
        Assert.Equal(0, code);
        Assert.Contains(expected, output);
        Assert.Contains("Licensed Type  : Free", output);
    }

    [Fact]
    public void Update_driver_ends_handled_without_a_download_server()
    {
        // A failed driver update is reported but still exits 0, while a failed download exits 1
        // and never prints the done line.
        var (code, output) = Torvero.Run("-update", "driver");
        Assert.Equal(0, code);
        Assert.Contains("Error updating ChromeDriver", output);
    }

    [Fact]
    public void Update_download_fails_without_an_update_server()
    {
        var (code, output) = Torvero.Run("-update", "download");
        Assert.Equal(1, code);
        Assert.Contains("Error downloading", output);
        Assert.DoesNotContain("Downloading torvero... Done!", output);
    }

    [Fact]
    public void Licensed_command_is_refused_and_a_chain_runs_its_free_parts()
    {
        // "-servers" needs a licence, so alone it is refused with exit code 1.
        var (code, output) = Torvero.Run("-servers");
        Assert.Equal(1, code);
        Assert.Contains("Invalid license", output);

        (code, output) = Torvero.Run("-config", "check", "-servers", "-version");
        Assert.Equal(1, code);
        Assert.Contains("ConfigFolder ", output);
        Assert.Contains("Invalid license", output);
        Assert.Contains("SelriTix, ", output);
        Assert.DoesNotContain("File Name", output);
    }

    [Fact]
    public void Shell_refuses_a_line_not_starting_with_a_command_and_an_unchainable_chain()
    {
        using var scope = Torvero.NewScope();
        var shell = scope.Runtime().Shell;

        // A first token without a leading dash throws ApplicationException; "-version" followed by
        // "-schedule" throws InvalidOperationException.
        Assert.Throws<ApplicationException>(() => shell.GetUserOptions(new[] { "servers", "-version" }));
        Assert.Throws<InvalidOperationException>(() => shell.GetUserOptions(new[] { "-version", "-schedule", "n" }));
    }

    [Fact]
    public void Shell_maps_values_to_typed_fields_by_position()
    {
        using var scope = Torvero.NewScope();
        var id = Guid.NewGuid();

        // Values bind by position to name, description, start date, cron text, command line, id
        // and disabled flag, and are converted to DateTime, Guid and bool.
        var options = scope.Runtime().Shell.GetUserOptions(new[]
            { "-schedule", "Nightly", "every night", "2026-01-02 03:04", "0 0 * * * ?", "> -version", id.ToString(), "true" });

        var args = Assert.Single(options.SelectedOptions).MapTo<ScheduleArgs>();
        Assert.Equal(("Nightly", "every night", "> -version"), (args.Name, args.Description, args.CommandLine));
        Assert.Equal(new DateTime(2026, 1, 2, 3, 4, 0), args.StartDate);
        Assert.Equal(id, args.Id);
        Assert.True(args.Disabled);

        // "DELETE" in capitals still maps to ActionEnum.Delete.
        var manager = scope.Runtime().Shell.GetUserOptions(new[] { "-schedulem", "DELETE", "abcd" }).SelectedOptions[0].MapTo<ScheduleManagerArgs>();
        Assert.Equal(ScheduleManagerArgs.ActionEnum.Delete, manager.Action);
    }

    [Fact]
    public void Field_attributes_keep_every_list_item_of_a_field()
    {
        // Two List attributes on one property both have to come back as items of the one field.
        var field = Assert.Single(FieldAttributes.GetFieldAttributes(typeof(ListedArgs)));
        Assert.Equal(new[] { "a", "b" }, field.List.Select(i => i.ListItem.Key).Order());
    }

    private class ListedArgs
    {
        [Name("Mode", "Mode to use")][List("a", "A")][List("b", "B")]
        public string Mode { get; set; } = "";
    }

    [Fact]
    public void Crypt_round_trips_and_gives_null_for_what_it_did_not_write()
    {
        var crypt = new Crypt();
        // Encryption is deterministic: a fresh Crypt gives the same text and can decrypt it. Text
        // Crypt did not produce decrypts to null.
        var secret = crypt.Crypta("pa ss\"wörd");

        Assert.NotEqual("pa ss\"wörd", secret);
        Assert.Equal(secret, new Crypt().Crypta("pa ss\"wörd"));
        Assert.Equal("pa ss\"wörd", new Crypt().Decrypta(secret));
        Assert.Null(crypt.Decrypta("not a secret"));
    }

    [Fact]
    public void FilesUtils_reads_only_the_files_of_the_requested_type()
    {
        using var scope = Torvero.NewScope();
        // Built with the scope's JsonSerializerOptions so files read and write the same way the
        // tool does.
        var files = new FilesUtils(scope.ServiceProvider.GetRequiredService<JsonSerializerOptions>());
        var dir = Directory.CreateTempSubdirectory("torvero").FullName;
        files.WriteToFile(Path.Combine(dir, "srv"), new AddServerArgs { FileName = "srv", Host = "http://127.0.0.1", Password = "pw" });
        files.WriteToFile(Path.Combine(dir, "mail"), new ConfigMailArgs { ConfigFile = "mail", Host = "127.0.0.1" });
        files.WriteToFile(Path.Combine(dir, "notes.txt"), "plain text");

        // Only the server config comes back as AddServerArgs. The untyped read returns two files,
        // so the plain text file is skipped.
        var servers = files.ReadFromDirectory<AddServerArgs>(dir);

        var server = Assert.Single(servers);
        Assert.Equal(("srv", "http://127.0.0.1", "pw"), (server.Data.FileName, server.Data.Host, server.Data.Password));
        // The password is not stored as plain "pw" in the file, yet it reads back as "pw".
        Assert.DoesNotContain("\"pw\"", File.ReadAllText(server.FilePath));
        Assert.Single(files.ReadFromDirectory<ConfigMailArgs>(dir));
        Assert.Equal(2, files.ReadFromDirectory(dir).Count);
        Directory.Delete(dir, true);
    }

    [Fact]
    public void SplitBySpaces_keeps_quoted_text_together()
    {
        // Runs of spaces separate like one space, quotes keep "my file.json" as one item and are
        // dropped, and a quoted empty pair gives an empty item.
        Assert.Equal(new[] { "-deleteconfig", "my file.json", "x", "" }, "-deleteconfig  \"my file.json\" x \"\"".SplitBySpaces());
    }
}
