using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using TorveRo.Base.DependencyInjection;
using TorveRo.Base.Domain;
using TorveRo.Base.Infra.Hosting;

// The program's files live in one machine folder, the console is captured, and each web host sets
// Quartz's process-wide log provider: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TorveRo.Base.Tests;

/// <summary>
/// The torvero program as a user starts it, and the runtime its host makes.
/// </summary>
internal static class Torvero
{
    private static readonly object ConsoleLock = new();

    /// <summary>
    /// Runs the program's entry point with a command line; returns its exit code and console text.
    /// </summary>
    public static (int Code, string Output) Run(params string[] args)
    {
        lock (ConsoleLock)
        {
            var original = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                var code = (int)Assembly.Load("torvero").EntryPoint!.Invoke(null, new object[] { args })!;
                return (code, output.ToString());
            }
            finally
            {
                Console.SetOut(original);
            }
        }
    }

    /// <summary>
    /// A scope of a host built as the program builds it; its RuntimeParams comes from RuntimeFactory.
    /// </summary>
    public static IServiceScope NewScope()
    {
        var builder = Host.CreateApplicationBuilder();
        builder.Services.AddTorveRo();
        builder.Services.AddSingleton<IHostingInformations, TestHosting>();
        var host = builder.Build();
        host.ConfigureTorveRo();
        return host.Services.CreateScope();
    }

    public static RuntimeParams Runtime(this IServiceScope scope) => scope.ServiceProvider.GetRequiredService<RuntimeParams>();

    private sealed class TestHosting : IHostingInformations
    {
    }
}

internal static class CommandLine
{
    /// <summary>
    /// Runs one command of a command line as the executor does, without its licence check: the
    /// shell parses the line, and the command gets the runtime and the scope's executor.
    /// (The result is not printed, as the executor would.)
    /// </summary>
    public static Return Run(this IServiceScope scope, params string[] line)
    {
        var runtime = scope.Runtime();
        var option = Assert.Single(runtime.Shell.GetUserOptions(line).SelectedOptions);
        var command = Base.Domain.Extensions.CommandExtensions.GetCommand(runtime.AllCommands, option.Id);
        command.Runtime = runtime;
        command.LastError = null;
        command.Executor = scope.ServiceProvider.GetRequiredService<Base.Domain.Plugins.IExecutor>();
        return command.Execute(option);
    }

    public static T Run<T>(this IServiceScope scope, params string[] line) where T : Return
    {
        var result = scope.Run(line);
        Assert.True(result.Success, result.LastErrorMessage);
        return Assert.IsType<T>(result);
    }

    public static string NewName(string prefix) => $"{prefix}-{Guid.NewGuid():N}"[..(prefix.Length + 9)];
}
