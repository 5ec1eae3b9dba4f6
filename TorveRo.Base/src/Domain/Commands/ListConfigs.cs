/*
 * Lists config files whose stored type name matches the requested type, logging their full paths
 * and returning only the file names.
 */
using TorveRo.Base.Domain.Models;
using TorveRo.Base.Domain.Plugins;

namespace TorveRo.Base.Domain.Commands;

public class ListConfigs : BaseCommand<ListConfigsReturn, ListConfigsArgs>
{
	public override string CommandId => "listconfigs";
	public override string Name => "List Configs";
	public override string FullHelp => "List config files";
	public override string Group => "Garvovex Server";

	protected override ListConfigsReturn DoExecute(ListConfigsArgs args)
	{
		// A null ConfigType throws ArgumentNullException before any folder is read.
		ArgumentNullException.ThrowIfNull(args.ConfigType);

		var result = GetConfigFiles(args.ConfigType);

		var toReturn = new ListConfigsReturn
		{
			Configs = result.Select(i => Path.GetFileName(i.FilePath)).ToList()
		};
		PrintConsole(result);

		return toReturn;
	}

	private void PrintConsole(List<FileDataType> configFiles)
	{
		Runtime.Log.Info("Execute success");
		// With no matches, the success line is still logged before the no-results message.
		if (!configFiles.Any())
		{
			Runtime.Log.Info("No result configs found");
			return;
		}

		foreach (var config in configFiles)
		{
			Runtime.Log.Info($"{config.FilePath}");
		}
	}

	private List<FileDataType> GetConfigFiles(string configTypeName)
	{
		var dir = Runtime.Locale.ConfigFolder;
		// Server configs are kept in their own folder, so the AddServerArgs type name switches the
		// search there. Every other type name is looked up in the config folder.
		if (configTypeName == typeof(AddServerArgs).FullName)
			dir = Runtime.Locale.ServersFolder;
		return Runtime.FileUtils.ReadFromDirectory(dir).Where(i => i.ConfigFileType == configTypeName).ToList();
	}
}
public class ListConfigsReturn : Return
{
	public IList<string> Configs { get; set; }
}
