/*
 * Describes a library dimension with a grouping type, field definitions, field labels, a label
 * expression and an alias. All values are kept in the AbstractStructure base under their JSON
 * keys. It shares those keys with NxInlineDimensionDef but has no sort criteria, number
 * presentations, reverse-sort or active-field entries.
 */
using Newtonsoft.Json;
using SelriTix.Utilities;

using System.Collections.Generic;
using System.Linq;

namespace SelriTix.Engine
{
    [JsonObject]
    [LayoutFor("SelriTix.Engine.NxLibraryDimensionDef")]
    [ValueClass]
    public class NxLibraryDimension : AbstractStructure, INxLibraryDimension
    {
        /// <summary>
        /// Only qFieldDefs and qFieldLabels are seeded with empty sequences, so a new instance
        /// holds empty lists for them. Grouping, label expression and alias are stored only when
        /// set.
        /// </summary>
        public NxLibraryDimension()
        {
            Set(
                "qFieldDefs",
                Enumerable.Empty<string>()
            );
            Set(
                "qFieldLabels",
                Enumerable.Empty<string>()
            );
        }

        [JsonProperty("qGrouping")]
        public NxGrpType Grouping
        {
            get
            {
                return Get<NxGrpType>("qGrouping");
            }

            set
            {
                Set("qGrouping", value);
            }
        }

        /// <summary>
        /// FieldDefs and FieldLabels are separate sequences with no length check between them. A
        /// label at a given position matches a definition only if whoever fills both keeps them
        /// aligned.
        /// </summary>
        [JsonProperty("qFieldDefs")]
        public IEnumerable<string> FieldDefs
        {
            get
            {
                return Get<IEnumerable<string>>("qFieldDefs");
            }

            set
            {
                Set("qFieldDefs", value);
            }
        }

        [JsonProperty("qFieldLabels")]
        public IEnumerable<string> FieldLabels
        {
            get
            {
                return Get<IEnumerable<string>>("qFieldLabels");
            }

            set
            {
                Set("qFieldLabels", value);
            }
        }

        [JsonProperty("qLabelExpression")]
        public string LabelExpression
        {
            get
            {
                return Get<string>("qLabelExpression");
            }

            set
            {
                Set("qLabelExpression", value);
            }
        }

        [JsonProperty("qAlias")]
        public string Alias
        {
            get
            {
                return Get<string>("qAlias");
            }

            set
            {
                Set("qAlias", value);
            }
        }
    }
}
