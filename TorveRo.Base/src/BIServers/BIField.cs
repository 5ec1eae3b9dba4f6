/*
 * Describes a field with its distinct value counts, tags, key flag and optional app and table.
 */
namespace TorveRo.Base.BIServers;
#nullable enable

public class BIField
{
    public string? AppId { get; set; }
    public string Name { get; set; }
    public int DistinctValuesCount { get; set; }
    public int PresentDistinctValuesCount { get; set; }
    public string[] Tags { get; set; }
    public bool IsKey { get; set; }
    public string? TableName { get; set; }
}
