/*
 * Lists the saved mail configurations from the config folder, turning each into a DTO with the
 * password replaced by a fixed mask. The shell output prints a fixed-width table of file, host,
 * port and login, followed by a count.
 */
using TorveRo.Base.Domain.Models;
using TorveRo.Base.Domain.Plugins;

namespace TorveRo.Base.Domain.Commands
{
	// ReSharper disable once UnusedType.Global
	// ReSharper disable once ClassNeverInstantiated.Global
	public class ListConfigMail : BaseCommand<ListConfigMailReturn, ListConfigMailArgs>
	{
		public override string CommandId => "listmailconfigs";
		public override string Name => "List Mail Configs";
		public override string FullHelp => "List all created config mail";
		public override string Group => "Messaging";

		protected override ListConfigMailReturn DoExecute(ListConfigMailArgs args)
		{
			// Select is lazy, so this projection runs each time Configs is enumerated. The stored
			// password never reaches the return; the mask is the same whatever the real length.
			var list = Runtime.FileUtils.ReadFromDirectory<ConfigMailArgs>(Runtime.Locale.ConfigFolder)
				.Select(x => new ConfigMailDto
				{
					ConfigFile = x.Data.ConfigFile,
					Host = x.Data.Host,
					Port = x.Data.Port,
					SecurityType = x.Data.SecurityType,
					AuthenticationMethod = x.Data.AuthenticationMethod,
					Login = x.Data.Login,
					Password = "********",
					Sender = x.Data.Sender,
					QtdPerMinute = x.Data.QtdPerMinute
				});
			return new ListConfigMailReturn
			{
				Configs = list
			};
		}
	}

	public class ListConfigMailArgs : Arguments
	{
	}

	public class ListConfigMailReturn : Return
	{
		public IEnumerable<ConfigMailDto> Configs { get; init; }

		internal override void PrintResultSucccessInShell(IAppLogger logger)
		{
			logger.Info($"{"ConfigFile",-20} {"Host",-50} {"Port",-5} {"Login",-50}");
			logger.Info("-".PadRight(125, '-'));
			
			foreach (var config in Configs)
			{
				// PadRight followed by a range slice gives each field an exact width. A
				// 9-character file name is padded to 20, and a 30-character one is cut to its
				// first 20. A null Login yields null and prints as an empty column.
				logger.Info($@"{config.ConfigFile.PadRight(20)[..20],-20} {config.Host.PadRight(50)[..50],-50} {
					config.Port,-5} {
					config.Login?.PadRight(50)[..50],-50}");
			}
			logger.Info($"End of listing ({Configs.Count()} configs)");
		}
	}
}
