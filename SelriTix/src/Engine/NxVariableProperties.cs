/*
 * Holds the editable properties of a variable as JSON-named entries through the inherited Get and
 * Set: name, number presentation, a bookmark flag, a flag for using predefined values, and the
 * predefined list itself. The constructor stores false for the bookmark flag and an empty
 * predefined list. The flag for using predefined values is left unset.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    public class NxVariableProperties : AbstractStructure, INxVariableProperties
    {
        [JsonProperty("qName")]
        public string Name
        {
            get { return Get<string>("qName"); }
            set { Set("qName", value); }
        }

        [JsonProperty("qNumberPresentation")]
        public FieldAttributes NumberPresentation
        {
            get { return Get<FieldAttributes>("qNumberPresentation"); }
            set { Set("qNumberPresentation", value); }
        }

        [JsonProperty("qIncludeInBookmark")]
        public bool IncludeInBookmark
        {
            get { return Get<bool>("qIncludeInBookmark"); }
            set { Set("qIncludeInBookmark", value); }
        }

        [JsonProperty("qUsePredefListedValues")]
        public bool UsePredefListedValues
        {
            get { return Get<bool>("qUsePredefListedValues"); }
            set { Set("qUsePredefListedValues", value); }
        }

        /// <summary>
        /// The list and the UsePredefListedValues flag are separate entries; setting the flag true
        /// does not fill the list, and an empty list with the flag true is not rejected here.
        /// </summary>
        [JsonProperty("qPreDefinedList")]
        public IEnumerable<string> PreDefinedList
        {
            get { return Get<IEnumerable<string>>("qPreDefinedList"); }
            set { Set("qPreDefinedList", value); }
        }

        /// <summary>
        /// Creates an instance of NxVariableProperties and assigns default values for its properties.
        /// </summary>
        public NxVariableProperties()
        {
            // Seeding the list with an empty sequence lets a new instance be enumerated without a
            // null check.
            Set<bool>("qIncludeInBookmark", false);
            Set<IEnumerable<string>>("qPreDefinedList", Enumerable.Empty<string>());
        }
    }
}
