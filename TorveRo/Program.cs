using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using TorveRo.Base.DependencyInjection;
using TorveRo.Base.Domain;
using TorveRo.Base.Domain.Plugins;
using TorveRo.Base.Infra.Hosting;

// The command line goes to the executor only: the host's own configuration would read "-help"
// as one of its switches.
var builder = Host.CreateApplicationBuilder();
builder.Logging.ClearProviders();
builder.Services.AddTorveRo();
builder.Services.AddSingleton<IHostingInformations, ConsoleHostingInformations>();

using var host = builder.Build();
host.ConfigureTorveRo();

using var scope = host.Services.CreateScope();
var results = scope.ServiceProvider.GetRequiredService<IExecutor>().Execute(args);

// A command refused by the licence leaves no result, so fewer results than commands fails too.
var commands = scope.ServiceProvider.GetRequiredService<RuntimeParams>().ShellUserOptions?.SelectedOptions?.Count ?? 0;
return results.Any(i => !i.Success) || results.Count < commands ? 1 : 0;

internal sealed class ConsoleHostingInformations : IHostingInformations
{
}
