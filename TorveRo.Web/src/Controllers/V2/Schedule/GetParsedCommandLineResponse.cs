/*
 * Holds the commands parsed from a schedule's command line, an empty sequence rather than null by
 * default.
 */
using TorveRo.Web.Domain.CommandLineAggregate;

namespace TorveRo.Web.Controllers.V2.Schedule;

public class GetParsedCommandLineResponse
{
    public IEnumerable<CommandObject> Commands { get; init; } = Enumerable.Empty<CommandObject>();
}
