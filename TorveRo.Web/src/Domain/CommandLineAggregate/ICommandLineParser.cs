/*
 * Declares how one command-line string becomes a sequence of command objects.
 */
namespace TorveRo.Web.Domain.CommandLineAggregate
{
    public interface ICommandLineParser
    {
        IEnumerable<CommandObject> Parse(string commandLine);
    }
}
