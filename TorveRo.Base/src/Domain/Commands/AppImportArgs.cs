/*
 * Import command inputs, each labelled and laid out through its Name attribute.
 */
namespace TorveRo.Base.Domain.Commands
{
    public class AppImportArgs: Arguments
    {
        [Name("Apps Files", "List QVF files or folders, separated by ','")]
        public string AppsFiles { get; set; }

        [Name("Keep Data", "If false will import the app with no data", FieldLayout.OnOff)]
        public bool KeepData { get; set; }

        /// <summary>
        /// Defaults to true, so connections are excluded unless the caller turns this off; KeepData
        /// defaults to false.
        /// </summary>
        [Name("Exclude Connections", "If true will exclude all data connection in the app", FieldLayout.OnOff)]
        public bool ExcludeConnections { get; set; } = true;
    }
}
