/*
 * Plain id, name and type triple for an object.
 */
namespace TorveRo.Base.BIServers;

public class BIObject
{
    public string Id { get; set; }
    public string Name { get; set; }
    public string Type { get; set; }
}
