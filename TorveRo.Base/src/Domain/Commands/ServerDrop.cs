/*
 * Disconnects the runtime's current server, clears Runtime.Server and returns its name; the
 * argument type carries nothing.
 */
using TorveRo.Base.Domain.Plugins;

namespace TorveRo.Base.Domain.Commands;

/// <summary>
/// Disconnects the server set by connect (-u) and names it.
/// </summary>
public class ServerDrop : BaseCommand<ServerDisconnectReturn, ServerDisconnectArgs>
{
    public override string CommandId => "disconnect";
    public override string Name => "Disconnect";
    public override string Group => "Garvovex Server";
    public override string FullHelp => "Disconnects the current server";
    public override bool NeedsServer => true;

    protected override ServerDisconnectReturn DoExecute(ServerDisconnectArgs args)
    {
        // A missing server and a server that is not connected both fail here, as an exception
        // rather than LastError.
        if (Runtime.Server?.IsConnected != true)
            throw new InvalidOperationException("No server connected (use -u servername)");

        // Read before Runtime.Server is cleared, so the log line and the result can still name it.
        var name = Runtime.Server.ServerName;
        Runtime.Server.Disconnect();
        // Cleared so later commands see no server.
        Runtime.Server = null;
        Runtime.Log.Info($"Server ({name}) disconnected");

        return new ServerDisconnectReturn { DisconnectedServer = name };
    }
}

public sealed class ServerDisconnectArgs : Arguments
{
    public ServerDisconnectArgs() { }

}


public sealed class ServerDisconnectReturn : Return
{
    public string DisconnectedServer { get; set; }

}
