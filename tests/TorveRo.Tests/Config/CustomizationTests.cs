/*
 * Tests the two extension points. The first writes a customizer source into a unique subfolder,
 * runs -compile and calls the compiled class through HtmlCustomizerRunner. The second compiles a
 * small command plugin with Roslyn into a unique plugin subfolder, loads it with AssemblyLoader
 * next to the built-in commands, and runs it through a new ShellController. Each subfolder is
 * deleted in a finally block.
 */
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.Extensions.DependencyInjection;
using TorveRo.Base.Domain;
using TorveRo.Base.Domain.Commands;
using TorveRo.Base.Infra.Plugins;

namespace TorveRo.Base.Tests.Config;

public class CustomizationTests
{
    [Fact]
    public void Compile_builds_the_customizers_and_the_runner_applies_one()
    {
        using var scope = Torvero.NewScope();
        var folder = Path.Combine(scope.Runtime().Locale.MyHtmlCustomizers!, CommandLine.NewName("cz"));
        Directory.CreateDirectory(folder);
        try
        {
            // A fresh suffix gives a class name that no earlier run has already loaded into the
            // process.
            var name = "Upper" + Guid.NewGuid().ToString("N")[..8];
            // The customizer upper-cases the html and appends the object id.
            File.WriteAllText(Path.Combine(folder, name + ".cs"),
                $"public class {name} : TorveRo.Base.Domain.Plugins.IHtmlCustomizer {{ public string CustomizeHtml(string id, string html) => html.ToUpper() + id; }}");
            // An older, larger dll of the same name must be replaced, not overwritten in part.
            File.WriteAllBytes(Path.Combine(folder, name + ".dll"), new byte[1 << 20]);

            var compiled = scope.Run<CompileReturn>("-compile");

            Assert.Contains(compiled.CompiledItems, i => i.FileName == name + ".cs" && i.Success);
            // "<p>a</p>" upper-cased is "<P>A</P>", and the id "obj1" is appended.
            Assert.Equal("<P>A</P>obj1", scope.Runtime().HtmlCustomizerRunner.Customize(name, "obj1", "<p>a</p>"));
            // An unknown customizer name returns the html unchanged.
            Assert.Equal("<p>a</p>", scope.Runtime().HtmlCustomizerRunner.Customize("NoSuchCustomizer", "obj1", "<p>a</p>"));
        }
        finally
        {
            Directory.Delete(folder, true);
        }
    }

    [Fact]
    public void Plugin_commands_load_beside_the_built_in_ones()
    {
        using var scope = Torvero.NewScope();
        var folder = Path.Combine(scope.Runtime().Locale.Plugins!, CommandLine.NewName("plugin"));
        Directory.CreateDirectory(folder);
        try
        {
            BuildPlugin(Path.Combine(folder, "PingPlugin.dll"));
            // The config file names the dll that the loader should pick up from this folder.
            File.WriteAllText(Path.Combine(folder, "plugin.config.json"), "{ \"pluginFile\": \"PingPlugin.dll\" }");
            using var loader = new AssemblyLoader(scope.ServiceProvider.GetRequiredService<IFolderStructureService>());

            // Plugin assemblies are loaded first, then the command list is built, which holds
            // built-in ids such as "help" alongside "ping".
            loader.LoadPlugins();
            loader.LoadCommands();

            Assert.Contains(loader.CommandsList, i => i.CommandId == "help");
            var ping = Assert.Single(loader.CommandsList, i => i.CommandId == "ping");
            // As in CommandLine.Run, the command needs the runtime before Execute.
            ping.Runtime = scope.Runtime();
            var option = new Base.Infra.Shell.ShellController(scope.Runtime().Log);
            // A new shell knows only the commands registered here, including the plugin's, so it
            // can parse "-ping hello".
            option.RegisterCommands(loader.CommandsList);
            var result = ping.Execute(option.GetUserOptions(new[] { "-ping", "hello" }).SelectedOptions[0]);
            Assert.True(result.Success, result.LastErrorMessage);
            // PingReturn exists only in the emitted dll, so Text is read through reflection.
            Assert.Equal("pong hello", result.GetType().GetProperty("Text")!.GetValue(result));
        }
        finally
        {
            Directory.Delete(folder, true);
        }
    }

    /// <summary>
    /// Compiles the Ping command source against every assembly loaded in the test process and
    /// writes the dll to the given path.
    /// </summary>
    private static void BuildPlugin(string dll)
    {
        const string source = """
            using TorveRo.Base.Domain;
            using TorveRo.Base.Domain.Plugins;
            public class Ping : BaseCommand<PingReturn, PingArgs>
            {
                public override string CommandId => "ping";
                public override string Name => "Ping";
                public override string FullHelp => "Answers pong";
                public override string Group => "Plugins";
                protected override PingReturn DoExecute(PingArgs args) => new PingReturn { Text = "pong " + args.Word };
            }
            public class PingArgs : Arguments { [Name("Word", "Word to answer")] public string Word { get; set; } }
            public class PingReturn : Return { public string Text { get; set; } }
            """;
        // Naming a FluentValidation type loads its assembly, so it is among the references taken
        // below.
        _ = typeof(FluentValidation.Results.ValidationResult);
        // Dynamic assemblies and those without a file location can't be referenced from a file, so
        // they are skipped.
        var references = AppDomain.CurrentDomain.GetAssemblies()
            .Where(i => !i.IsDynamic && !string.IsNullOrEmpty(i.Location))
            .Select(i => MetadataReference.CreateFromFile(i.Location));
        var compilation = CSharpCompilation.Create("PingPlugin", new[] { CSharpSyntaxTree.ParseText(source) }, references,
            new CSharpCompilationOptions(OutputKind.DynamicallyLinkedLibrary));
        var emitted = compilation.Emit(dll);
        // On failure, the compiler diagnostics become the assert message.
        Assert.True(emitted.Success, string.Join("\n", emitted.Diagnostics));
    }
}
