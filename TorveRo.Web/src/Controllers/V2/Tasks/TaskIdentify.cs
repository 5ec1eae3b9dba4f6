/*
 * Request record holding one task file value, set only at initialization.
 */
namespace TorveRo.Web.Controllers.V2.Tasks;

public record TaskIdentify
{
    public string TaskFile { get; init; }
}
