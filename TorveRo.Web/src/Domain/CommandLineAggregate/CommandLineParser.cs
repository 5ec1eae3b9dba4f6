/*
 * Turns a command-line string into CommandObject entries: the string is split on spaces, the
 * runtime shell resolves the user's selected options, and each option becomes its Id plus its
 * value converted to the option's argument type.
 */
using TorveRo.Base.Domain;
using TorveRo.Base.Infra.Helpers;

namespace TorveRo.Web.Domain.CommandLineAggregate
{
    public class CommandLineParser : ICommandLineParser
    {
        private readonly RuntimeParams _runtime;

        public CommandLineParser(RuntimeParams runtime)
        {
            _runtime = runtime;
        }

        public IEnumerable<CommandObject> Parse(string commandLine)
        {
            string[] args = commandLine.SplitBySpaces();

            // ToArray makes the shell lookup run once, here, instead of on each enumeration of the
            // returned sequence.
            return _runtime.Shell.GetUserOptions(args).SelectedOptions
                                .Select(op => new CommandObject(op.Id, op.MapTo(op.ShellOption.ArgumentType)))
                                .ToArray();
        }
    }
}
