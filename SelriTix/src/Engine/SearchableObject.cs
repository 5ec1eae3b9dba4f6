using Newtonsoft.Json;
using SelriTix.ValueFramework;

namespace SelriTix.Engine
{
    /// <summary>
    /// Defines a searchable data or UI object.
    /// </summary>
    [ValueClass]
    public class SearchableObject: ISearchableObject
    {
        /// <summary>
        /// Identifies one data or UI object whose properties or dimensions can be searched.
        /// </summary>
        private string _id;
        private string _type;
        /// <summary>
        /// Both attribute arrays stay null unless set; each is a list of key and value pairs.
        /// </summary>
        private SearchAttributeArray _searchableProperties;
        private SearchAttributeArray _searchableDimensions;
        
        /// <summary>
        /// Gets or sets a <see cref="string"/> value specifying tje id of the data or UI object containing a searchable property or dimension.
        /// </summary>
        [JsonProperty("qId")]
        public string Id { get => _id; set => _id = value; }

        /// <summary>
        /// Gets or sets a <see cref="string"/> value specifying the type of the data or UI object.
        /// </summary>
        [JsonProperty("qType")]
        public string Type { get => _type; set => _type = value; }

        /// <summary>
        /// Gets or sets an instance of <see cref="SearchAttributeArray"/> specifying the property attributes (values) that are searchable.
        /// </summary>
        [JsonProperty("qSearchableProperties")]
        public SearchAttributeArray SearchableProperties { get => _searchableProperties; set => _searchableProperties = value; }

        /// <summary>
        /// Gets or sets an instance of <see cref="SearchAttributeArray"/> specifying the dimension attributes (values) that are searchable.
        /// </summary>
        [JsonProperty("qSearchableDimensions")]
        public SearchAttributeArray SearchableDimensions { get => _searchableDimensions; set => _searchableDimensions = value; }
    }
}
