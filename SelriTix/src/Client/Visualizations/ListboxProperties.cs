using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// The properties for a Listbox.
    /// </summary>
    [PropertiesFor("SelriTix.Client.Visualizations.ListboxLayout")]
    public class ListboxProperties : VisualizationBaseProperties, IListboxProperties
    {
        /// <summary>
        /// Constructs a ListboxProperties.
        /// </summary>
        public ListboxProperties()
        {
            Set<ListboxListObjectDef>("qListObjectDef", new ListboxListObjectDef());
        }

        /// <summary>
        /// Defines the properties of the ListboxListObjectDef.
        /// </summary>
        [JsonProperty("qListObjectDef")]
        public ListboxListObjectDef ListObjectDef
        {
            // A non-blank ExtendsId sends the read to the master's list object definition, and
            // ExtendsObject must then be set. The setter still writes only the local value.
            get { return !string.IsNullOrWhiteSpace(ExtendsId) ?
                    ExtendsObject.Properties.As<ListboxProperties>().ListObjectDef
                    : Get<ListboxListObjectDef>("qListObjectDef"); }
            set { Set<ListboxListObjectDef>("qListObjectDef", value); }
        }
    }
}
