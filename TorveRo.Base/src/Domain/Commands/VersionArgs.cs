/*
 * Empty argument set, since the version command needs no input.
 */
namespace TorveRo.Base.Domain.Commands;

public class VersionArgs : Arguments
{
}
