/*
 * Connects to the server described by a named config file and makes it the runtime's current
 * server, dropping any connected one first.
 */
using TorveRo.Base.Domain.Plugins;
using System;

namespace TorveRo.Base.Domain.Commands;

public class ServerUse : BaseCommand<ServerUseReturn, ServerUseArgs>
{
    public override string CommandId => "connect";
    public override string Name => "Connect";
    public override string Group => "Garvovex Server";
    public override string FullHelp => "Sets the config server file to be used";
    public override bool NeedsServer => false;
    public override char[] SecondaryIds => new[] { 'u' };

    protected override ServerUseReturn DoExecute(ServerUseArgs args)
    {
        // A server that is present but not connected is neither disconnected nor cleared here; the
        // assignment below replaces it.
        if (this.Runtime.Server?.IsConnected==true)
        {
            this.Runtime.Log.Info($"Server ({this.Runtime.Server.ServerName}) will be disconnect!");
            this.Runtime.Server.Disconnect();
            this.Runtime.Server = null;
        }

        // If Connect fails, the exception leaves Runtime.Server null, since any earlier server was
        // already dropped above.
        var server = this.Runtime.ServerFactory.CreateServer(args.Server);
        if (! server.Connect())
        {
            throw new InvalidOperationException($"Could not connect to the server ({args.Server})!");

        }

        this.Runtime.Server = server;
        this.Runtime.Log.Info($"Server connected with success!");

        return new ServerUseReturn();
    }
}
