/*
 * Lists configured servers by scanning the servers folder and keeping only files whose recorded
 * config type is the AddServerArgs type name. Each kept file is read into a summary. Password and
 * certificate password are replaced by a fixed mask before the summaries leave the command. The
 * return type prints those summaries as a table when the shell shows a successful result.
 */
using TorveRo.Base.Domain.Models;
using TorveRo.Base.Domain.Plugins;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace TorveRo.Base.Domain.Commands
{
    public class ListServers : BaseCommand<ListServersReturn, ListServersArgs>
    {
        public override string CommandId => "servers";
        public override string Name => "List Servers";
        public override string FullHelp => "List all configured servers";
        public override string Group => "Garvovex Server";

        protected override ListServersReturn DoExecute(ListServersArgs args)
        {
            Runtime.Log.Info("Listing servers");
            // This full type name is the tag compared against each file's ConfigFileType, so files
            // saved from other argument types in the same folder are skipped.
            var serverFileType = typeof(AddServerArgs).FullName;
            // ToArray forces every matching file to be read here, before the result is returned.
            var servers = Runtime.FileUtils.ReadFromDirectory(Runtime.Locale.ServersFolder)
                .Where(i => i.ConfigFileType == serverFileType)
                .Select(i =>
                {
                    // The directory entry supplies only the path and type used here; the server
                    // fields come from reading the file itself.
                    AddServerArgs data = Runtime.FileUtils.ReadFromFile<AddServerArgs>(i.FilePath);
                    // Both password fields get the same ten-asterisk literal whatever was stored,
                    // so the stored values are not copied into the result.
                    return new ServerDto
                    {
                        FileName = Path.GetFileName(i.FilePath),
                        Host = data.Host,
                        VirtualProxy = data.VirtualProxy,
                        AuthenticationType = data.AuthenticationType,
                        User = data.User,
                        Password = "**********",
                        CertificatePath = data.CertificatePath,
                        CertificatePassword = "**********",
                        ShowBrowser = data.ShowBrowser
                    };
                })
                .ToArray();


            return new ListServersReturn
            {
                Servers = servers
            };
        }
    }

    public class ListServersArgs : Arguments { }

    public class ListServersReturn : Return
    {
        public IEnumerable<ServerDto> Servers { get; init; }

        internal override void PrintResultSucccessInShell(IAppLogger logger)
        {
            // Prints a 105-character rule, a header and one padded row per server. Longer values
            // are not cut, so they push the later columns to the right.
            logger.Info("".PadRight(105, '-'));
            logger.Info($"{"File Name",-25} {"Host",-40} {"User",-20} {"Virtual Proxy",-20}");
            logger.Info("".PadRight(105, '-'));
            foreach (var item in Servers)
            {
                logger.Info($"{item.FileName,-25} {item.Host,-40} {item.User,-20} {item.VirtualProxy,-20}");
            }
        }
    }
}
