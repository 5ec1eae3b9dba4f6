/*
 * Defines an attribute dimension through a definition string, a library id, a sort order and an
 * attribute flag, all stored through the base Get and Set under their JSON keys. The PropertiesFor
 * attribute names NxAttrDimInfo as its counterpart, and NxAttrDimInfo names this type back through
 * LayoutFor.
 */
using System;

namespace SelriTix.Engine
{
    [PropertiesFor("SelriTix.Engine.NxAttrDimInfo")]
    [Newtonsoft.Json.JsonObject]
    [ValueClass]
    public class NxAttrDimDef : AbstractStructure, INxAttrDimDef
    {
        [Newtonsoft.Json.JsonProperty("qDef")]
        public string Def
        {
            get => Get<string>("qDef");
            set => Set("qDef", value);
        }

        [Newtonsoft.Json.JsonProperty("qLibraryId")]
        public string LibraryId
        {
            get => Get<string>("qLibraryId");
            set => Set("qLibraryId", value);
        }

        [Newtonsoft.Json.JsonProperty("qSortBy")]
        public SortCriteria SortBy
        {
            get => Get<SortCriteria>("qSortBy");
            set => Set("qSortBy", value);
        }

        [Newtonsoft.Json.JsonProperty("qAttribute")]
        public bool Attribute
        {
            get => Get<bool>("qAttribute");
            set => Set("qAttribute", value);
        }
    }
}
