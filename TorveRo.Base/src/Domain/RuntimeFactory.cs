using Microsoft.Extensions.DependencyInjection;
using TorveRo.Base.BIServers;
using TorveRo.Base.Domain.Plugins;
using TorveRo.Base.Infra.Hosting;
using TorveRo.Base.Infra.Shell;
using TorveRo.Base.Infra.Licensing;
using TorveRo.Base.Infra.Helpers;
using System.Reflection;

namespace TorveRo.Base.Domain;

public class RuntimeFactory
{
    private readonly IServiceProvider _services;
    private RuntimeParams? _runtime;

    public RuntimeFactory(IServiceProvider services)
    {
        _services = services;
    }

    public RuntimeParams Factory()
    {
        if (_runtime is not null)
        {
            return _runtime;
        }

        var runtime = new RuntimeParams();

        RegisterServices(ref runtime);
        InitializeLicense(ref runtime);
        InitializeCallerApp(ref runtime);
        InitializeCommandsHub(ref runtime);
        InitializeShellCommands(ref runtime);

        _runtime = runtime;

        return _runtime;
    }

    private void RegisterServices(ref RuntimeParams runtime)
    {
        runtime.Locale = _services.GetRequiredService<IFolderStructureService>().GetStructure();
        runtime.Log = _services.GetRequiredService<IAppLogger>();
        runtime.FileUtils = _services.GetRequiredService<IFileStorage>();
        runtime.ServerFactory = _services.GetRequiredService<IServerFactory>();
        runtime.ScheduleRepository = _services.GetRequiredService<IScheduleRepository>();
        runtime.HtmlCustomizerRunner = _services.GetRequiredService<IHtmlCustomizerRunner>();
        runtime.Loader = _services.GetRequiredService<IPluginLoader>();
        runtime.Hosting = _services.GetRequiredService<IHostingInformations>();

        runtime.Log.Debug("RegisterServices done!");
    }

    private void InitializeLicense(ref RuntimeParams runtime)
    {
        runtime.MyLicense = new License();

        runtime.MyLicense.SetMyLicense(false, runtime);

        runtime.Log.Debug("InitializeLicense done!");
    }

    private void InitializeCallerApp(ref RuntimeParams runtime)
    {
        var entryAssembly = Assembly.GetEntryAssembly();
        var torveRoAssembly = AssemblyUtils.GetTorveRoAssembly();

        var isEquals = AssemblyUtils.SameSignature(runtime.Log, entryAssembly, torveRoAssembly);

        if (!IsDebug() && !isEquals)
        {
            throw new InvalidProgramException("Caller App is not certificated!");
        }

        runtime.Log.Debug($"InitializeCallerApp ({isEquals}) done!");
    }

    private bool IsDebug()
    {
#if DEBUG
        return true;
#else
        return false;
#endif
    }

    private void InitializeCommandsHub(ref RuntimeParams runtime)
    {
        if (runtime.MyLicense.CanLoadPlugins())
        {
            runtime.Loader.LoadPlugins();
        }

        runtime.Loader.LoadCommands();

        if (runtime.AllCommands == null)
        {
            runtime.Log.Debug("Error Getting CommandsHub Commands");
        }

        runtime.Log.Debug("InitializeCommandsHub done!");
    }

    private void InitializeShellCommands(ref RuntimeParams runtime)
    {
        runtime.Shell = new ShellController(runtime.Log);
        runtime.Log.Debug("ServerRuntime.Shell created!");

        runtime.Shell.RegisterCommands(runtime.AllCommands);

        runtime.Log.Debug("InitializeCommands done!");
    }
}
