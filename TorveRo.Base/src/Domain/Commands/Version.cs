/*
 * Implements a command, hidden from the UI, that reports the versions of two assemblies: the
 * TorveRo assembly found through AssemblyUtils and the assembly containing the Location type. Each
 * name and version pair is logged at info level, and both versions are returned in a
 * VersionReturn.
 */
using SelriTix.Engine;
using TorveRo.Base.Domain.Plugins;
using TorveRo.Base.Infra.Helpers;
using System.Reflection;

namespace TorveRo.Base.Domain.Commands
{
    public class Version : BaseCommand<VersionReturn, VersionArgs>
    {
        public override bool ShowOnUI => false;

        public override string CommandId
        {
            get
            {
                return "version";
            }
        }

        public override string Name
        {
            get
            {
                return "Version";
            }
        }

        public override string Group
        {
            get
            {
                return "Config";
            }
        }

        public override string FullHelp
        {
            get
            {
                return "Shows app and library version";
            }
        }

        protected override VersionReturn DoExecute(VersionArgs args)
        {
            // TorveRo.Base:

            var torveRoLibName = AssemblyUtils.GetTorveRoAssembly().GetName();
            Runtime.Log.Info($"{torveRoLibName.Name}, {torveRoLibName.Version}");

            // GarvovexSense SDK
            var selriTixLibName = Assembly.GetAssembly(typeof(Location)).GetName();
            Runtime.Log.Info($"{selriTixLibName.Name}, {selriTixLibName.Version}");

            // The versions are returned as System.Version objects, so callers can compare them
            // rather than parse log text.
            return new VersionReturn
            {
                TorveRoBaseVersion = torveRoLibName.Version,
                SDKVersion = selriTixLibName.Version
            };
        }
    }
}
