/*
 * Deletes one named file from the config folder. On failure it returns null with the exception in
 * LastError; on success it logs and returns an empty result.
 */
using TorveRo.Base.Domain.Plugins;

namespace TorveRo.Base.Domain.Commands
{
	public class DeleteConfig : BaseCommand<DeleteConfigReturn, DeleteConfigArgs>
	{
		public override string CommandId => "deleteconfig";
		public override string Name => "Delete Config";
		public override string Group => "Config";

		public override string FullHelp => "Deletes a config file from the config folder";

		protected override DeleteConfigReturn DoExecute(DeleteConfigArgs args)
		{
			// ConfigFile is taken as a name relative to the config folder.
			var fileName = Path.Combine(Runtime.Locale.ConfigFolder, args.ConfigFile);

			try
			{
				Runtime.FileUtils.DeleteFile(fileName);
			}
			catch (Exception ex)
			{
				Runtime.Log.Error($"Error deleting file: {fileName} - {ex.Message}");
				LastError = ex;
				// Callers detect failure by the null return and read LastError for the cause.
				return null;
			}

			Runtime.Log.Info($"Config file {args.ConfigFile} deleted");
			return new DeleteConfigReturn();
		}
	}

	public class DeleteConfigArgs : Arguments
	{
		[Name("Config File Name",
			"The name of the config file to delete",
			FieldLayout.Default, FieldContentType.Default)]
		public string ConfigFile { get; set; }
	}

	public class DeleteConfigReturn : Return
	{
	}
}
