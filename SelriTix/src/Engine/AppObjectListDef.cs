/*
 * Describes which app objects to list: an item type and free-form per-type data. Both are kept in
 * the AbstractStructure store under keys equal to their JSON names. Its PropertiesFor attribute
 * names AppObjectList, whose LayoutFor attribute names this class in return.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    [PropertiesFor("SelriTix.Engine.AppObjectList")]
    public class AppObjectListDef : AbstractStructure, IAppObjectListDef
    {
        #region Properties

        /// <summary>
        /// Item type
        /// </summary>
        [JsonProperty("qType")]
        public string Type
        {
            get
            {
                return Get<string>("qType");
            }
            set
            {
                Set("qType", value);
            }
        }

        /// <summary>
        /// Specific properties for each type. May consist of a tree structure.
        /// </summary>
        [JsonProperty("qData")]
        public JsonObject Data
        {
            // Unlike AppObjectList, this class has no constructor that seeds qData or qType, so
            // both start as whatever Get returns for an unset key.
            get
            {
                return Get<JsonObject>("qData");
            }
            set
            {
                Set("qData", value);
            }
        }
        #endregion
    }
}
