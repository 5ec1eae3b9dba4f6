/*
 * Names the server config file, within the servers folder, to delete.
 */
namespace TorveRo.Base.Domain.Commands;

public class ServerDeleteArgs : Arguments
{

    [Name("FileName config file", "Server config file name that will be deleted", FieldLayout.FilePath)]
    [ExtraInfo(typeof(AddServerArgs))]
    public string ServerName { get;  set; }
}
