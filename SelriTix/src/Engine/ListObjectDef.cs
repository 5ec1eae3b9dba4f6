/*
 * Describes a list object definition, the type that ListObject's LayoutFor attribute names. Each
 * setting is kept in the AbstractStructure value bag under its q-prefixed JSON name. The
 * properties are thin Get and Set wrappers over keys that repeat their JsonProperty names.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
namespace SelriTix.Engine
{
    [PropertiesFor("SelriTix.Engine.ListObject")]
    [JsonObject]
    [ValueClass]
    public class ListObjectDef : AbstractStructure, IListObjectDef
    {
        /// <summary>
        /// Starts with frequency mode NX_FREQUENCY_NONE and empty page and expression sequences;
        /// StateName, LibraryId, Def, AutoSortByState and both flags are left unset by this
        /// constructor.
        /// </summary>
        public ListObjectDef()
        {
            Set("qFrequencyMode", NxFrequencyMode.NX_FREQUENCY_NONE);
            Set("qInitialDataFetch", Enumerable.Empty<NxPage>());
            Set("qExpressions", Enumerable.Empty<NxListObjectExpressionDef>());
        }

        [JsonProperty("qStateName")]
        public string StateName
        {
            get { return Get<string>("qStateName"); }
            set { Set("qStateName", value); }
        }

        [JsonProperty("qLibraryId")]
        public string LibraryId
        {
            get { return Get<string>("qLibraryId"); }
            set { Set("qLibraryId", value); }
        }

        [JsonProperty("qDef")]
        public NxInlineDimensionDef Def
        {
            get { return Get<NxInlineDimensionDef>("qDef"); }
            set { Set("qDef", value); }
        }

        [JsonProperty("qAutoSortByState")]
        public NxAutoSortByStateDef AutoSortByState
        {
            get { return Get<NxAutoSortByStateDef>("qAutoSortByState"); }
            set { Set("qAutoSortByState", value); }
        }

        [JsonProperty("qFrequencyMode")]
        public NxFrequencyMode FrequencyMode
        {
            get { return Get<NxFrequencyMode>("qFrequencyMode"); }
            set { Set("qFrequencyMode", value); }
        }

        /// <summary>
        /// Like DirectQuerySimplifiedView, this is not seeded in the constructor; what
        /// Get&lt;bool&gt; yields for a key never set depends on AbstractStructure.
        /// </summary>
        [JsonProperty("qShowAlternatives")]
        public bool ShowAlternatives
        {
            get { return Get<bool>("qShowAlternatives"); }
            set { Set("qShowAlternatives", value); }
        }

        /// <summary>
        /// Seeded with an empty sequence; callers assign the NxPage list themselves.
        /// </summary>
        [JsonProperty("qInitialDataFetch")]
        public IEnumerable<NxPage> InitialDataFetch
        {
            get { return Get<IEnumerable<NxPage>>("qInitialDataFetch"); }
            set { Set("qInitialDataFetch", value); }
        }

        [JsonProperty("qExpressions")]
        public IEnumerable<NxListObjectExpressionDef> Expressions
        {
            get { return Get<IEnumerable<NxListObjectExpressionDef>>("qExpressions"); }
            set { Set("qExpressions", value); }
        }

        [JsonProperty("qDirectQuerySimplifiedView")]
        public bool DirectQuerySimplifiedView
        {
            get { return Get<bool>("qDirectQuerySimplifiedView"); }
            set { Set("qDirectQuerySimplifiedView", value); }
        }
    }
}
