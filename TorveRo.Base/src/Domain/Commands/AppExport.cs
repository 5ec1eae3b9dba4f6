/*
 * Registers the "exportapp" command, which is shown on the UI and needs a server. Execution passes
 * the runtime and arguments straight to the server's ExportApps and returns its result unchanged.
 */
using TorveRo.Base.Domain.Plugins;

namespace TorveRo.Base.Domain.Commands
{
    public class AppExport : BaseCommand<AppExportReturn, AppExportArgs>
    {
        public override bool ShowOnUI => true;

        public override string CommandId => "exportapp";
        public override string Name => "App Export";
        public override string Group => "Apps";
        public override string FullHelp => "Export an App to qvf file";
        public override bool NeedsServer => true;

        protected override AppExportReturn DoExecute(AppExportArgs args)
        {
            return Runtime.Server.ExportApps(Runtime, args);
        }
    }
}
