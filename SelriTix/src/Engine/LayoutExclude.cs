/*
 * Declares no members; it is serialized as a JSON object through its AbstractStructure base.
 */
namespace SelriTix.Engine
{
    using Newtonsoft.Json;
    using SelriTix;

    [JsonObject]
    [ValueClass]
    public class LayoutExclude : AbstractStructure, ILayoutExclude
    {
    }
}
