/*
 * Update fills ExeVersion only on paths that do not launch the updater.
 */
using TorveRo.Base.Domain.Plugins;
#nullable enable

namespace TorveRo.Base.Domain.Commands;
public class UpdateReturn : Return
{
    public string? ExeVersion { get; set; }
    public string? DllVersion { get; set; }
    public string? DriverVersion { get; set; }
}
