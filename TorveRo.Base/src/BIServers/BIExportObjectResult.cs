/*
 * Reports whether an object export succeeded and the written file's path.
 */
namespace TorveRo.Base.BIServers;

public class BIExportObjectResult
{
    public string FilePath { get; internal set; }
    public bool Success { get; internal set; }
}
