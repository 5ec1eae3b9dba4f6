/*
 * Registers the application's services into a dependency injection container and prepares its
 * folders once the host is built. AddTorveRo first runs the optional configure callback on a
 * configurator, which can add the Quartz scheduler and the ServiceWorker background service. It
 * then registers the shared services as scoped. ConfigureTorveRo runs folder initialization on the
 * host and returns the host for chaining.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using TorveRo.Base.BackgroundServices;
using TorveRo.Base.BIServers;
using TorveRo.Base.Config;
using TorveRo.Base.Domain;
using TorveRo.Base.Domain.Plugins;
using TorveRo.Base.HtmlCustomizations;
using TorveRo.Base.Infra.Data;
using TorveRo.Base.Infra.Helpers;
using TorveRo.Base.Infra.Plugins;
using Quartz;
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace TorveRo.Base.DependencyInjection;

public static class DependencyInjectionExtensions
{
    public static IServiceCollection AddTorveRo(this IServiceCollection services,
        Action<IServiceCollectionTorveRoConfigurator>? configure = null)
    {
        var businessConfig = new ServiceCollectionTorveRoConfigurator(services);
        configure?.Invoke(businessConfig);

        // JsonStringEnumConverter(null, true) writes enums by member name with no renaming and
        // still accepts integer values when reading.
        services.AddScoped(_ => new JsonSerializerOptions
        {
            WriteIndented = true,
            PropertyNameCaseInsensitive = false,
            PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
            Converters = { new JsonStringEnumConverter(null, true) }
        });

        services.AddScoped<IAppLogger, AppLogger>();

        services.AddScoped<IFolderStructureService, FolderStructureService>();
        services.AddScoped<IScheduleRepository, ScheduleRepository>();
        services.AddScoped<IFileStorage, FilesUtils>();

        services.AddScoped<IServerFactory, ServerFactory>();

        services.AddScoped<IExecutor, CommandExecutor>();
        services.AddScoped<IHtmlCustomizerRunner, HtmlCustomizerRunner>();
        services.AddScoped<IPluginLoader, AssemblyLoader>();

        services.AddScoped<RuntimeFactory>();
        // Each scope resolves its own RuntimeFactory and registers what Factory() returns under
        // that method's return type.
        services.AddScoped(s => s.GetRequiredService<RuntimeFactory>().Factory());

        return services;
    }

    public static IHost ConfigureTorveRo(this IHost host)
    {
        FolderConfig.InitializeFolders();

        return host;
    }
}

internal sealed class ServiceCollectionTorveRoConfigurator : IServiceCollectionTorveRoConfigurator
{
    private readonly IServiceCollection _services;

    public ServiceCollectionTorveRoConfigurator(IServiceCollection services) => _services = services;

    public void UseTorveRoMonitor()
    {
        _services.AddQuartz(q => { });

        // The scheduler starts only after the application has started plus a further ten seconds,
        // and shutdown waits for running jobs to finish.
        _services.AddQuartzHostedService(opt =>
        {
            opt.WaitForJobsToComplete = true;
            opt.AwaitApplicationStarted = true;
            opt.StartDelay = TimeSpan.FromSeconds(10);
        });

        _services.AddHostedService<ServiceWorker>();
    }
}
