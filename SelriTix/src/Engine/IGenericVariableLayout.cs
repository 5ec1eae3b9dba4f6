/*
 * Declares the JSON shape of a generic variable's layout. LayoutFor points back at
 * GenericVariableProperties by its full type name.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Layout of a generic variable.
    /// </summary>
    [JsonObject]
    [ValueClass]
    [LayoutFor("SelriTix.Engine.GenericVariableProperties")]
    public interface IGenericVariableLayout : IAbstractStructure
    {
        [JsonProperty("qInfo")]
        NxInfo Info { get; set; }

        [JsonProperty("qMeta")]
        NxMeta Meta { get; set; }

        /// <summary>
        /// Text and Num carry the variable's value as a string and as a double side by side.
        /// </summary>
        [JsonProperty("qText")]
        string Text { get; set; }

        [JsonProperty("qNum")]
        double Num { get; set; }

        [JsonProperty("qIsScriptCreated")]
        bool IsScriptCreated { get; set; }
    }
}
