/*
 * Empty argument set, since clearing the temp folder takes no inputs.
 */
namespace TorveRo.Base.Domain.Commands
{
    public class ClearTempFolderArgs : Arguments
    {
    }
}
