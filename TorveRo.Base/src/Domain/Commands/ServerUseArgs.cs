/*
 * Names the server config file, saved by AddServer, to connect with.
 */
namespace TorveRo.Base.Domain.Commands;

public class ServerUseArgs : Arguments
{
    [Name("Server config file", "Config file name created with 'Add Server' command", FieldLayout.FilePath)]
    [ExtraInfo(typeof(AddServerArgs))]
    public string Server { get; set; }
}
