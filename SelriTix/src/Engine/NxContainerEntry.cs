/*
 * Describes one container entry by info, meta and raw JSON data kept in the AbstractStructure
 * base, and can resolve the entry to a live object through its Info.
 */
namespace SelriTix.Engine
{
    [Newtonsoft.Json.JsonObject]
    [ValueClass]
    public class NxContainerEntry : AbstractStructure, INxContainerEntry
    {
        [Newtonsoft.Json.JsonProperty("qInfo")]
        public NxInfo Info
        {
            get => Get<NxInfo>("qInfo");
            set => Set("qInfo", value);
        }

        [Newtonsoft.Json.JsonProperty("qMeta")]
        public NxMeta Meta
        {
            get => Get<NxMeta>("qMeta");
            set => Set("qMeta", value);
        }

        [Newtonsoft.Json.JsonProperty("qData")]
        public JsonObject Data
        {
            get => Get<JsonObject>("qData");
            set => Set("qData", value);
        }

        /// <summary>
        /// Calls the generic overload with GenericObject as the type argument.
        /// </summary>
        public GenericObject AsObject()
        {
            return AsObject<GenericObject>();
        }

        /// <summary>
        /// Follows Info.Session.App to fetch the object whose id is Info.Id, typed as T; if Info or
        /// Session is null, the member access throws before any fetch happens.
        /// </summary>
        public T AsObject<T>() where T : GenericObject
        {
            return Info.Session.App.GetObject<T>(Info.Id);
        }
    }
}
