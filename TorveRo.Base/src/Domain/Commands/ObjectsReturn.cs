/*
 * Carries back the objects handled for all requested apps.
 */
using TorveRo.Base.BIServers;

namespace TorveRo.Base.Domain.Commands;

public class ObjectsReturn : Return
{
    public List<BIObjectInfo> ObjectsInfo { get; set; }
}
