namespace TorveRo.Base.Infra.Hosting;

/// <summary>
/// Marks the program that hosts the commands; each host program registers its own.
/// </summary>
public interface IHostingInformations
{
}
