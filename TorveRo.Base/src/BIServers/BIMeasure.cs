/*
 * Internal holder for a measure's id, name, expression and optional JSON text.
 */
namespace TorveRo.Base.BIServers;
#nullable enable

internal class BIMeasure
{
    public string Id { get; internal set; }
    public string Name { get; internal set; }
    public string Expression { get; internal set; }
    public string? JsonString { get; internal set; }
}
