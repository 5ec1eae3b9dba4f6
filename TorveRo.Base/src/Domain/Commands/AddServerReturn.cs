/*
 * Carries the full path of the server config file written.
 */
namespace TorveRo.Base.Domain.Commands;

public class AddServerReturn : Return
{
    public string FileFullPath { get; set; }
}
