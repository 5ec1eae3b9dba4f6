/*
 * Shared state for one run: services, license, shell, parsed user options, the current command and
 * the results executed so far. RuntimeFactory fills it in, and CommandExecutor then updates it.
 */
using TorveRo.Base.BIServers;
using TorveRo.Base.Domain.Models;
using TorveRo.Base.Domain.Plugins;
using TorveRo.Base.Infra.Hosting;
using TorveRo.Base.Infra.Licensing;
using TorveRo.Base.Infra.Shell;

namespace TorveRo.Base.Domain;

public class RuntimeParams
{
    internal RuntimeParams()
    {
        InteractiveCommands = false;
    }

    public IPluginLoader Loader { get; internal set; }
    public IBIServer Server { get; internal set; }
    public IAppLogger Log { get; internal set; }
    public FolderStructure Locale { get; internal set; }
    public bool InteractiveCommands { get; internal set; }

    public License MyLicense { get; internal set; }
    public IFileStorage FileUtils { get; internal set; }
    public ShellController Shell { get; internal set; }
    public UserOptionReturn ShellUserOptions { get; internal set; }
    public IScheduleRepository ScheduleRepository { get; internal set; }
    public IServerFactory ServerFactory { get; internal set; }
    public IHostingInformations Hosting { get; internal set; }
    public IHtmlCustomizerRunner HtmlCustomizerRunner { get; internal set; }

    /// <summary>
    /// Not stored: it is read through Loader on each access, so it works only once Loader is set
    /// and always reflects Loader's current list.
    /// </summary>
    public IReadOnlyList<IBaseCommand> AllCommands => Loader.CommandsList;
    public IBaseCommand CurrentCommand { get; internal set; }

    /// <summary>
    /// Grows across executions on the same instance, because CommandExecutor appends to it and
    /// returns it.
    /// </summary>
    public List<Return> PreviousCmdsExecs { get; internal set; } = new List<Return>();
}
