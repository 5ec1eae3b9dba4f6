/*
 * Carries the two assembly versions that the Version command logs and returns.
 */
namespace TorveRo.Base.Domain.Commands;
using TorveRo.Base.Domain.Plugins;
using System;

public class VersionReturn : Return
{
    public System.Version TorveRoBaseVersion { get; set; }
    public System.Version SDKVersion { get; set; }
}
