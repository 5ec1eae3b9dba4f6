namespace TorveRo.Base.DependencyInjection;

/// <summary>
/// Configuration hook with a single option that turns on the TorveRo monitor.
/// </summary>
public interface IServiceCollectionTorveRoConfigurator
{
    void UseTorveRoMonitor();
}
