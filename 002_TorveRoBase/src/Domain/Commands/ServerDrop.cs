using TorveRo.Base.Domain.Plugins;

namespace TorveRo.Base.Domain.Commands;

/// <summary>
/// Takes no arguments; the current server is the one disconnected.
/// </summary>
public sealed class ServerDisconnectArgs : Arguments
{
    public ServerDisconnectArgs() { }

}


/// <summary>
/// Holds the name of the server that was disconnected.
/// </summary>
public sealed class ServerDisconnectReturn : Return
{
    public string DisconnectedServer { get; set; }

}
