/*
 * Lists the apps on the connected server as a fixed-width table and returns the server's own
 * result object.
 */
using TorveRo.Base.BIServers;
using TorveRo.Base.Domain.Plugins;

namespace TorveRo.Base.Domain.Commands;

public class ListApps : BaseCommand<ListAppsReturn, ListAppsArgs>
{
	public override string CommandId => "listapps";
	public override string Name => "List Apps";
	public override string Group => "Apps";
	public override string FullHelp => "List all Apps from current Garvovex server";
	public override bool NeedsServer => true;
	public override char[] SecondaryIds => new[] { 'l' };

	protected override ListAppsReturn DoExecute(ListAppsArgs args)
	{
		// Throws instead of returning null. The null-conditional makes a missing server and a
		// disconnected one fail the same way.
		if (Runtime.Server?.IsConnected != true)
		{
			throw new InvalidOperationException("List Apps needs a server to connect (use -u servername)");
		}

		var result = Runtime.Server.GetAppsList();

		Runtime.Log.Info("Listing Apps ");
		// Columns are left-aligned to 20, 36 and 36 characters so the header lines up with each
		// row below it.
		Runtime.Log.Info($"{"Last Reload",-20} {"App Id",-36} {"App Name",-36}");
		Runtime.Log.Info(
			@"------------------------------------------------------------------------------");
		foreach (var info in result.AppsInfo)
			Runtime.Log.Info($"{info.LastReloaded,-20} {info.Id,-36} {info.Name,-36}");

		
		return result;
	}
}
public class ListAppsArgs : Arguments
{
}

public class ListAppsReturn : Return
{
	public List<BIAppInfo> AppsInfo { get; set; }
}
