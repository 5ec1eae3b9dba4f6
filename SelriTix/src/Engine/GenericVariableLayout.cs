/*
 * Layout of a generic variable: info, meta, its text and numeric value, and whether a script
 * created it. Each value sits in the AbstractStructure store under its JSON key, and LayoutFor
 * ties this type to GenericVariableProperties.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    [JsonObject]
    [LayoutFor(typeof(GenericVariableProperties))]
    public class GenericVariableLayout : AbstractStructure, IGenericVariableLayout
    {
        [JsonProperty("qInfo")] public NxInfo Info { get { return Get<NxInfo>("qInfo"); } set { Set("qInfo", value); } }

        [JsonProperty("qMeta")] public NxMeta Meta { get { return Get<NxMeta>("qMeta"); } set { Set("qMeta", value); } }

        [JsonProperty("qText")] public string Text { get { return Get<string>("qText"); } set { Set("qText", value); } }

        [JsonProperty("qNum")] public double Num { get { return Get<double>("qNum"); } set { Set("qNum", value); } }

        [JsonProperty("qIsScriptCreated")] public bool IsScriptCreated { get { return Get<bool>("qIsScriptCreated"); } set { Set("qIsScriptCreated", value); } }
    }
}
