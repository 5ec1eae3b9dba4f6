/*
 * Describes one variable as JSON-named entries stored through the inherited Get and Set: name,
 * description, definition, config and reserved flags, meta, info, a data object and a
 * script-created flag. The constructor stores false for only the config and reserved flags.
 * IsScriptCreated and every object entry stay unset until assigned.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    public class NxVariableListItem : AbstractStructure, INxVariableListItem
    {
        [JsonProperty("qName")]
        public string Name
        {
            get { return Get<string>("qName"); }
            set { Set("qName", value); }
        }

        [JsonProperty("qDescription")]
        public string Description
        {
            get { return Get<string>("qDescription"); }
            set { Set("qDescription", value); }
        }

        [JsonProperty("qDefinition")]
        public string Definition
        {
            get { return Get<string>("qDefinition"); }
            set { Set("qDefinition", value); }
        }

        [JsonProperty("qIsConfig")]
        public bool IsConfig
        {
            get { return Get<bool>("qIsConfig"); }
            set { Set("qIsConfig", value); }
        }

        [JsonProperty("qIsReserved")]
        public bool IsReserved
        {
            get { return Get<bool>("qIsReserved"); }
            set { Set("qIsReserved", value); }
        }

        [JsonProperty("qMeta")]
        public NxMeta Meta
        {
            get { return Get<NxMeta>("qMeta"); }
            set { Set("qMeta", value); }
        }

        [JsonProperty("qInfo")]
        public NxInfo Info
        {
            get { return Get<NxInfo>("qInfo"); }
            set { Set("qInfo", value); }
        }

        /// <summary>
        /// Data is typed as JsonObject, so whatever shape it carries is not checked by this class.
        /// </summary>
        [JsonProperty("qData")]
        public JsonObject Data
        {
            get { return Get<JsonObject>("qData"); }
            set { Set("qData", value); }
        }

        /// <summary>
        /// IsScriptCreated is not seeded by the constructor, unlike IsConfig and IsReserved, so
        /// only those two flags exist as entries from construction on.
        /// </summary>
        [JsonProperty("qIsScriptCreated")]
        public bool IsScriptCreated
        {
            get { return Get<bool>("qIsScriptCreated"); }
            set { Set("qIsScriptCreated", value); }
        }

        /// <summary>
        /// Creates an instance of NxVariableListItem and assigns default values for its properties.
        /// </summary>
        public NxVariableListItem()
        {
            // Storing explicit false values creates these two entries up front; the other flag and
            // all string and object entries are left absent.
            Set<bool>("qIsConfig", false);
            Set<bool>("qIsReserved", false);
        }

    }
}
