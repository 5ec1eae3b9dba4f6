/*
 * Selects which update steps run; Default is zero, so an unset Option behaves as Default.
 */
using TorveRo.Base.Config;

namespace TorveRo.Base.Domain.Commands;
#nullable enable

public class UpdateArgs : Arguments
{
    [Name("Option", "Update type")]
    [EnumList(typeof(UpdateOption))]
    public UpdateOption Option { get; set; }

    public enum UpdateOption
    {
        Default = 0,
        Client = 1,
        Force = 2,

        Download = 100,
        Driver = 101
    }
}
