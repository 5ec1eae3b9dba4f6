/*
 * Reports the program's configured folders and file encoding. The Check action logs each folder
 * path, and any other action value is logged as unhandled. Either way the return carries the
 * current folder structure from the runtime locale.
 */
using System.Text;
using TorveRo.Base.Domain.Models;
using TorveRo.Base.Domain.Plugins;

namespace TorveRo.Base.Domain.Commands;

public class Config : BaseCommand<ConfigReturn, ConfigArgs>
{
	public override string CommandId => "config";
	public override string Name => "Configuration";
	public override string Group => "Config";
	public override string FullHelp => "Show/Set the program configuration folders. Given parameters will be set, otherwise shown current";
	public override char[] SecondaryIds => new[] { 'c' };
	
	protected override ConfigReturn DoExecute(ConfigArgs args)
	{
		switch (args.Action)
		{
			case ConfigArgs.Actions.Check:
				ShowConfig();
				break;
			// Actions defines only Check, so this branch runs only for an Action value outside the
			// enum, such as a cast integer.
			default:
				Runtime.Log.Info($"Config Command executed no Action={args.Action}");
				break;
		}
			
		// Folders is returned for every action, not only Check.
		return new ConfigReturn
		{
			Folders = Runtime.Locale
		};
	}

	private void ShowConfig()
	{
		Runtime.Log.Info("AppFolder            = " + AppContext.BaseDirectory);
		Runtime.Log.Info("ConfigFolder         = " + Runtime.Locale.ConfigFolder);
		Runtime.Log.Info("MyHtmlCustomizers    = " + Runtime.Locale.MyHtmlCustomizers);
		Runtime.Log.Info("ServersFolder        = " + Runtime.Locale.ServersFolder);
		Runtime.Log.Info("LogsFolder           = " + Runtime.Locale.LogsFolder);
		Runtime.Log.Info("CssFolder            = " + Runtime.Locale.CssFolder);
		Runtime.Log.Info("TempFolder           = " + Runtime.Locale.TempFolder);
		Runtime.Log.Info("TempDownloads        = " + Runtime.Locale.TempDownloadsFolder);
		Runtime.Log.Info("FileEncoding         = " + Runtime.Locale.Encoding.WebName);
	}
}


public class ConfigArgs : Arguments
{
	public enum Actions
	{
		Check
	}

	[Name("Action",
		"Action to be taken",
		FieldLayout.SelectOne, 
		FieldContentType.SimpleList)]
	[EnumList(typeof(Actions))]
	public Actions Action { get; set; }
}
public class ConfigReturn : Return
{
	/// <summary>
	/// Read from AppContext on each access instead of being stored, so it always matches the
	/// running application's base directory.
	/// </summary>
	public string AppFolder => AppContext.BaseDirectory;
	public FolderStructure Folders { get; init; }
}
