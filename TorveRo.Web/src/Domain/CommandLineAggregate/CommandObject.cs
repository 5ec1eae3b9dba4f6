/*
 * Pairs a command name with an optional untyped argument value; both can be set only during
 * initialization.
 */
namespace TorveRo.Web.Domain.CommandLineAggregate
{
    public class CommandObject
    {
        public CommandObject(string command, object? arguments = null)
        {
            Command = command;
            Arguments = arguments;
        }

        public string Command { get; init; }
        public object? Arguments { get; init; }
    }
}
