/*
 * Empty properties counterpart of UndoInfo, linked to it by the PropertiesFor attribute.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    [PropertiesFor("SelriTix.Engine.UndoInfo")]
    public class UndoInfoDef: AbstractStructure, IUndoInfoDef
    {
    }
}
