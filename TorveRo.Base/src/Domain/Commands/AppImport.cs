/*
 * Registers the "importapp" command, which is shown on the UI and needs a server. Execution hands
 * the runtime and arguments to the server's ImportApps and returns whatever it produces.
 */
using TorveRo.Base.Domain.Plugins;

namespace TorveRo.Base.Domain.Commands
{
    public class AppImport : BaseCommand<AppImportReturn, AppImportArgs>
    {
        public override bool ShowOnUI => true;

        public override string CommandId => "importapp";
        public override string Name => "App Import";
        public override string Group => "Apps";
        public override string FullHelp => "Import an App from qvf file";
        public override bool NeedsServer => true;

        protected override AppImportReturn DoExecute(AppImportArgs args)
        {
            return Runtime.Server.ImportApps(Runtime, args);
        }
    }
}
