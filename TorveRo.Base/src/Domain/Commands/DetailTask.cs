/*
 * Loads a saved task file from the config folder as AddTaskArgs and returns it. Its shell output
 * prints the file name, app id, and the message subject and recipients.
 */
using TorveRo.Base.Domain.Plugins;

namespace TorveRo.Base.Domain.Commands
{
	public class DetailTask : BaseCommand<DetailTaskResult, DetailTaskArgs>
	{
		public override string CommandId => "detailtask";
		public override string Name => "Detail Task";
		public override string FullHelp => "Detail a Task Informations";
		public override string Group => "Tasks";

		protected override DetailTaskResult DoExecute(DetailTaskArgs args)
		{
			var taskFile = Path.Combine(Runtime.Locale.ConfigFolder, args.TaskFile);
			// A missing file gives null with LastError set, so ReadFromFile is only reached for a
			// path that exists.
			if (!Runtime.FileUtils.FileExists(taskFile))
			{
				LastError = new Exception("Task File " + taskFile + " not found");
				return null;
			}

			var data = Runtime.FileUtils.ReadFromFile<AddTaskArgs>(taskFile);
			return new DetailTaskResult
			{
				Data = data
			};
		}
	}

	public class DetailTaskArgs : Arguments
	{
		[Name("Task File",
			"Task File Name to be detailed",
			FieldLayout.FilePath, FieldContentType.Default)]
		[ExtraInfo(typeof(AddTaskArgs))]
		public string TaskFile { get; set; }
	}

	public class DetailTaskResult : Return
	{
		public AddTaskArgs Data { get; init; }

		/// <summary>
		/// Prints only four of the task's fields: task file, app id, subject and recipients.
		/// </summary>
		internal override void PrintResultSucccessInShell(IAppLogger logger)
		{
			logger.Info("Task File: " + Data.TaskFile);
			logger.Info("App Id: " + Data.AppId);
			logger.Info("Message Subject: " + Data.Message_Subject);
			logger.Info("Message To: " + Data.Message_To);
		}
	}
}
