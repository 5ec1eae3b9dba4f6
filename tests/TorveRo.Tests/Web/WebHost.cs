using System.Text;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using Quartz;
using TorveRo.Base.Domain;
using TorveRo.Base.Domain.Models;
using Xunit;

namespace TorveRo.Web.Tests;

/// <summary>
/// The web program as Program joins it, with one change: the folders of conf.json (config, servers,
/// logs...) are a temp root's. The key file stays where License reads it, so the licence is the
/// machine's (no key: only the free commands pass the executor). The factory finds Program through
/// a type of its assembly (the stand-in's Program has the same name).
/// </summary>
public sealed class WebHost : WebApplicationFactory<TorveRo.Web.Domain.QDevOpsAggregate.QDevOpsFacade>
{
    private string? _root;

    public string Root { get => _root ??= Directory.CreateTempSubdirectory("torvero-web-").FullName; init => _root = value; }
    public string Folder(string name) => Path.Combine(Root, name);

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        // Quartz keeps its log provider for the whole process: an earlier host's is disposed.
        Quartz.Logging.LogProvider.SetCurrentLogProvider(null);
        builder.ConfigureTestServices(services =>
        {
            services.AddScoped<IFolderStructureService>(_ => new TempFolders(Root));
            // Quartz keeps its schedulers by name for the whole process: one name per host.
            services.Configure<QuartzOptions>(o => o.SchedulerName = "web-test-" + Guid.NewGuid());
        });
    }

    private sealed class TempFolders(string root) : IFolderStructureService
    {
        public FolderStructure GetStructure()
        {
            string Dir(string name) => Directory.CreateDirectory(Path.Combine(root, name)).FullName;

            return new FolderStructure
            {
                ConfigFolder = Dir("config"), CssFolder = Dir("css"), LogsFolder = Dir("logs"),
                MyHtmlCustomizers = Dir("myhtmlcustomizers"), Plugins = Dir("plugins"), ServersFolder = Dir("servers"),
                TempFolder = Dir("temp"), TempDownloadsFolder = Dir(Path.Combine("temp", "downloads")), Encoding = Encoding.UTF8
            };
        }
    }
}
