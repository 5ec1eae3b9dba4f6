/*
 * Carries the layout of a generic object for JSON, and its attribute names GenericObjectProperties
 * as what it is a layout for. No property has a backing field: each one reads and writes a keyed
 * value through the base class's Get and Set. The key is the same q-prefixed string as the
 * property's JSON name, so every value sits in one keyed store.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [LayoutFor("SelriTix.Engine.GenericObjectProperties"), ValueClass]
    [JsonObject]
    public class GenericObjectLayout : AbstractStructure, IGenericObjectLayout
    {

        [JsonProperty("qInfo")]
        public NxInfo Info
        {
            // The key given to Get and Set matches the JsonProperty name here and in each property
            // below. Keep the two equal when renaming.
            get { return Get<NxInfo>("qInfo"); }
            set { Set<NxInfo>("qInfo", value); }
        }

        [JsonProperty("qMeta")]
        public NxMeta Meta
        {
            get { return Get<NxMeta>("qMeta"); }
            set { Set<NxMeta>("qMeta", value); }
        }

        [JsonProperty("qExtendsId")]
        public string ExtendsId
        {
            get { return Get<string>("qExtendsId"); }
            set { Set<string>("qExtendsId", value); }
        }

        [JsonProperty("qHasSoftPatches")]
        public bool HasSoftPatches
        {
            get { return Get<bool>("qHasSoftPatches"); }
            set { Set<bool>("qHasSoftPatches", value); }
        }

        [JsonProperty("qError")]
        public NxLayoutErrors Error
        {
            get { return Get<NxLayoutErrors>("qError"); }
            set { Set<NxLayoutErrors>("qError", value); }
        }

        [JsonProperty("qSelectionInfo")]
        public NxSelectionInfo SelectionInfo
        {
            get { return Get<NxSelectionInfo>("qSelectionInfo"); }
            set { Set<NxSelectionInfo>("qSelectionInfo", value); }
        }

        [JsonProperty("qStateName")]
        public string StateName
        {
            get { return Get<string>("qStateName"); }
            set { Set<string>("qStateName", value); }
        }
    }
}
