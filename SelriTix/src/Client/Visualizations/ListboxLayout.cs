using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Listbox layout.
    /// </summary>
    [LayoutFor("SelriTix.Client.Visualizations.ListboxProperties")]
    public class ListboxLayout : VisualizationBaseLayout, IListboxLayout
    {
        /// <summary>
        /// Constructs a ListboxLayout.
        /// </summary>
        public ListboxLayout()
        {
            // The default list object carries a ListboxListObjectDimension, so DimensionInfo is
            // never null on a fresh layout.
            Set<ListboxListObject>("qListObject", new ListboxListObject());
        }

        /// <summary>
        /// The list object of the listbox.
        /// </summary>
        [JsonProperty("qListObject")]
        public ListboxListObject ListObject
        {
            get { return Get<ListboxListObject>("qListObject"); }
            set { Set<ListboxListObject>("qListObject", value); }
        }
    }

    /// <summary>
    /// ListObject
    /// </summary>
    [LayoutFor("SelriTix.Client.Visualizations.ListboxListObjectDef")]
    public class ListboxListObject : ListObject, IListboxListObject
    {
        /// <summary>
        /// Constructs a ListboxListObject.
        /// </summary>
        public ListboxListObject()
        {
            // The dimension info is the listbox variant, which adds autoSort and cId to
            // NxDimensionInfo.
            Set<ListboxListObjectDimension>("qDimensionInfo", new ListboxListObjectDimension());
        }

        /// <summary>
        /// Configures the layout listbox.
        /// </summary>
        [JsonProperty("qDimensionInfo")]
        public virtual ListboxListObjectDimension DimensionInfo
        {
            get { return Get<ListboxListObjectDimension>("qDimensionInfo"); }
            set { Set<ListboxListObjectDimension>("qDimensionInfo", value); }
        }
    }

    /// <summary>
    /// Qix ListObject Def.
    /// </summary>
    [PropertiesFor("SelriTix.Client.Visualizations.ListboxListObject")]
    public class ListboxListObjectDef : ListObjectDef, IListboxListObjectDef
    {
        public ListboxListObjectDef()
        {
            // Mirrors the layout side: the definition starts with a ListboxListObjectDimensionDef,
            // so Def is never null on a fresh object.
            Set<ListboxListObjectDimensionDef>("qDef", new ListboxListObjectDimensionDef());
        }

        /// <summary>
        /// Defines the properties of the listboxListObject.
        /// </summary>
        [JsonProperty("qDef")]
        public ListboxListObjectDimensionDef Def
        {
            get { return Get<ListboxListObjectDimensionDef>("qDef"); }
            set { Set<ListboxListObjectDimensionDef>("qDef", value); }
        }
    }

    /// <summary>
    /// The layout of the ListboxListObjectDimensionDef class, which represents a listbox object.
    /// </summary>
    [LayoutFor("SelriTix.Client.Visualizations.ListboxListObjectDimensionDef")]
    public class ListboxListObjectDimension : NxDimensionInfo, IListboxListObjectDimension
    {
        /// <summary>
        /// Constructs a ListboxListObjectDimension.
        /// </summary>
        public ListboxListObjectDimension()
        {
            Set<bool>("autoSort", true);
            Set<string>("cId", "");
            // The final cId comes from ClientExtension.GetCid() on every construction. autoSort
            // defaults to true.
            Set<string>("cId", ClientExtension.GetCid());
        }

        /// <summary>
        /// Specifies whether the listbox values are sorted automatically.
        /// </summary>
        [JsonProperty("autoSort")]
        public bool AutoSort
        {
            get { return Get<bool>("autoSort"); }
            set { Set<bool>("autoSort", value); }
        }


        /// <summary>
        /// String containing the cID to return.
        /// </summary>
        [JsonProperty("cId")]
        public string CId
        {
            get { return Get<string>("cId"); }
            set { Set<string>("cId", value); }
        }
    }

    /// <summary>
    /// Defines the dimension in the listbox listobject.
    /// </summary>
    [PropertiesFor("SelriTix.Client.Visualizations.ListboxListObjectDimension")]
    public class ListboxListObjectDimensionDef : NxInlineDimensionDef, IListboxListObjectDimensionDef
    {
        /// <summary>
        /// Specifies whether the listbox values are sorted automatically.
        /// </summary>
        [JsonProperty("autoSort")]
        public bool AutoSort
        {
            get { return Get<bool>("autoSort"); }
            set { Set<bool>("autoSort", value); }
        }
        
        /// <summary>
        /// String containing the cID to return.
        /// </summary>
        [JsonProperty("cId")]
        public string CId
        {
            get { return Get<string>("cId"); }
            set { Set<string>("cId", value); }
        }

        /// <summary>
        /// Constructs a ListboxListObjectDimensionDef.
        /// </summary>
        public ListboxListObjectDimensionDef()
        {
            Set<bool>("autoSort", true);
            Set<string>("cId", "");
            // The same defaults as ListboxListObjectDimension, so a definition and its layout
            // start with matching autoSort and cId values.
            Set<string>("cId", ClientExtension.GetCid());
        }
    }
}
