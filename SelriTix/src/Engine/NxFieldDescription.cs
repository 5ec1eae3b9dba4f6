/*
 * Describes one field: its name and readable name, cardinality, tags, derived-field data, and a
 * group of boolean traits such as hidden, system, semantic, detail and implicit. Every property
 * reads and writes through the AbstractStructure base with Get and Set, using its JSON key as the
 * storage key. The stored entries and the serialized names therefore share one set of strings, and
 * a typo in either place splits them. Only the tags list is seeded at construction; every other
 * entry is left to be set or deserialized.
 */
using Newtonsoft.Json;
using SelriTix.Utilities;

using System.Collections.Generic;
using System.Linq;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    public class NxFieldDescription : AbstractStructure, INxFieldDescription
    {
        /// <summary>
        /// Putting an empty sequence under qTags means a freshly built description holds an empty
        /// tag list rather than no entry at all.
        /// </summary>
        public NxFieldDescription()
        {
            Set(
                "qTags",
                Enumerable.Empty<string>()
            );
        }

        [JsonProperty("qIsSemantic")]
        public bool IsSemantic
        {
            get
            {
                return Get<bool>("qIsSemantic");
            }

            set
            {
                Set("qIsSemantic", value);
            }
        }

        [JsonProperty("qIsHidden")]
        public bool IsHidden
        {
            get
            {
                return Get<bool>("qIsHidden");
            }

            set
            {
                Set("qIsHidden", value);
            }
        }

        [JsonProperty("qIsSystem")]
        public bool IsSystem
        {
            get
            {
                return Get<bool>("qIsSystem");
            }

            set
            {
                Set("qIsSystem", value);
            }
        }

        [JsonProperty("qAndMode")]
        public bool AndMode
        {
            get
            {
                return Get<bool>("qAndMode");
            }

            set
            {
                Set("qAndMode", value);
            }
        }

        [JsonProperty("qName")]
        public string Name
        {
            get
            {
                return Get<string>("qName");
            }

            set
            {
                Set("qName", value);
            }
        }

        /// <summary>
        /// Cardinal is read back through Get&lt;int&gt;. No check is made here, so zero, a negative
        /// number or any other int is passed to Set unchanged.
        /// </summary>
        [JsonProperty("qCardinal")]
        public int Cardinal
        {
            get
            {
                return Get<int>("qCardinal");
            }

            set
            {
                Set("qCardinal", value);
            }
        }

        [JsonProperty("qTags")]
        public IEnumerable<string> Tags
        {
            get
            {
                return Get<IEnumerable<string>>("qTags");
            }

            set
            {
                Set("qTags", value);
            }
        }

        [JsonProperty("qIsDefinitionOnly")]
        public bool IsDefinitionOnly
        {
            get
            {
                return Get<bool>("qIsDefinitionOnly");
            }

            set
            {
                Set("qIsDefinitionOnly", value);
            }
        }

        /// <summary>
        /// DerivedFieldData is not seeded in the constructor, so unlike Tags it has nothing stored
        /// until it is assigned.
        /// </summary>
        [JsonProperty("qDerivedFieldData")]
        public NxDerivedFieldDescriptionList DerivedFieldData
        {
            get
            {
                return Get<NxDerivedFieldDescriptionList>("qDerivedFieldData");
            }

            set
            {
                Set("qDerivedFieldData", value);
            }
        }

        [JsonProperty("qIsDetail")]
        public bool IsDetail
        {
            get
            {
                return Get<bool>("qIsDetail");
            }

            set
            {
                Set("qIsDetail", value);
            }
        }

        [JsonProperty("qIsImplicit")]
        public bool IsImplicit
        {
            get
            {
                return Get<bool>("qIsImplicit");
            }

            set
            {
                Set("qIsImplicit", value);
            }
        }

        /// <summary>
        /// ReadableName is stored under its own key, separate from qName, so setting one never
        /// changes the other.
        /// </summary>
        [JsonProperty("qReadableName")]
        public string ReadableName
        {
            get
            {
                return Get<string>("qReadableName");
            }

            set
            {
                Set("qReadableName", value);
            }
        }
    }
}
