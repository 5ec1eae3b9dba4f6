/*
 * Defines an inline dimension: a grouping type, lists of field definitions, labels, sort criteria
 * and number presentations, plus reverse-sort, active-field, label-expression and alias settings.
 * All values live in the AbstractStructure base, read and written through Get and Set with the
 * JSON key as the storage key. The constructor seeds the four list entries, so a new definition
 * holds empty lists instead of nothing. The scalar settings stay unset until assigned or
 * deserialized.
 */
using Newtonsoft.Json;
using SelriTix.Utilities;

using System.Collections.Generic;
using System.Linq;

namespace SelriTix.Engine
{
    [JsonObject]
    [PropertiesFor("SelriTix.Engine.NxDimensionInfo")]
    [ValueClass]
    public class NxInlineDimensionDef : AbstractStructure, INxInlineDimensionDef
    {
        /// <summary>
        /// Seeding covers qFieldDefs, qFieldLabels, qSortCriterias and qNumberPresentations only. A
        /// new list property that should also start empty needs its own Set call here, using the
        /// same key as its accessors.
        /// </summary>
        public NxInlineDimensionDef()
        {
            Set(
                "qFieldDefs",
                Enumerable.Empty<string>()
            );
            Set(
                "qFieldLabels",
                Enumerable.Empty<string>()
            );
            Set(
                "qSortCriterias",
                Enumerable.Empty<SortCriteria>()
            );
            Set(
                "qNumberPresentations",
                Enumerable.Empty<FieldAttributes>()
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
        /// FieldDefs, FieldLabels, SortCriterias and NumberPresentations are separate sequences.
        /// Nothing here checks that their lengths agree, so pairing entries by position depends on
        /// whoever fills them.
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

        [JsonProperty("qSortCriterias")]
        public IEnumerable<SortCriteria> SortCriterias
        {
            get
            {
                return Get<IEnumerable<SortCriteria>>("qSortCriterias");
            }

            set
            {
                Set("qSortCriterias", value);
            }
        }

        [JsonProperty("qNumberPresentations")]
        public IEnumerable<FieldAttributes> NumberPresentations
        {
            get
            {
                return Get<IEnumerable<FieldAttributes>>("qNumberPresentations");
            }

            set
            {
                Set("qNumberPresentations", value);
            }
        }

        [JsonProperty("qReverseSort")]
        public bool ReverseSort
        {
            get
            {
                return Get<bool>("qReverseSort");
            }

            set
            {
                Set("qReverseSort", value);
            }
        }

        /// <summary>
        /// ActiveField is a plain int passed to Set. No check ties it to the length of FieldDefs,
        /// so a negative or out-of-range index is stored as given.
        /// </summary>
        [JsonProperty("qActiveField")]
        public int ActiveField
        {
            get
            {
                return Get<int>("qActiveField");
            }

            set
            {
                Set("qActiveField", value);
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
