/*
 * Definition paired with MeasureList, holding a type string under qType and a JsonObject payload
 * under qData; it has no constructor, so it sets no defaults.
 */
using Newtonsoft.Json;
namespace SelriTix.Engine
{
    [PropertiesFor("SelriTix.Engine.MeasureList")]
    [JsonObject]
    [ValueClass]
    public class MeasureListDef : AbstractStructure, IMeasureListDef
    {
        [JsonProperty("qType")]
        public string Type
        {
            get { return Get<string>("qType"); }
            set { Set("qType", value); }
        }

        [JsonProperty("qData")]
        public JsonObject Data
        {
            get { return Get<JsonObject>("qData"); }
            set { Set("qData", value); }
        }
    }
}
