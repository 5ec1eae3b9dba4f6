/*
 * Exposes the engine API version, read from the dependency table's "engine" entry.
 */
namespace SelriTix.Engine
{
    public class EngineApiVersion
    {   
        public static string Version => Dependencies.GetDependencies()["engine"];
    }
}
