/*
 * Defines an inline measure with descriptive data and calculation settings. Descriptive data is a
 * label, description, tags and grouping. Calculation settings are a main definition string with
 * its number format, relative and brutal-sum flags, an aggregation function, accumulate, reverse
 * sort, an active expression index and an expressions list. Storage goes through the
 * AbstractStructure base, each property using its JSON key with Get and Set. Only the tags and
 * expressions lists are seeded in the constructor; every other entry stays unset until assigned or
 * read from JSON.
 */
using Newtonsoft.Json;
using SelriTix.Utilities;

using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace SelriTix.Engine
{
    [JsonObject]
    [PropertiesFor("SelriTix.Engine.NxMeasureInfo")]
    [ValueClass]
    public class NxInlineMeasureDef : AbstractStructure, INxInlineMeasureDef
    {
        /// <summary>
        /// Seeding qTags and qExpressions gives a new measure two empty lists. qDef, qNumFormat and
        /// the scalar flags get no default here, so nothing is stored for them until they are set.
        /// </summary>
        public NxInlineMeasureDef()
        {
            Set(
                "qTags",
                Enumerable.Empty<string>()
            );
            Set(
                "qExpressions",
                Enumerable.Empty<string>()
            );
        }

        [JsonProperty("qLabel")]
        public string Label
        {
            get
            {
                return Get<string>("qLabel");
            }

            set
            {
                Set("qLabel", value);
            }
        }

        [JsonProperty("qDescription")]
        public string Description
        {
            get
            {
                return Get<string>("qDescription");
            }

            set
            {
                Set("qDescription", value);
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
        /// Def holds a single definition string, separate from the Expressions list. Setting one
        /// does not touch the other, and nothing here keeps them in step.
        /// </summary>
        [JsonProperty("qDef")]
        public string Def
        {
            get
            {
                return Get<string>("qDef");
            }

            set
            {
                Set("qDef", value);
            }
        }

        /// <summary>
        /// NumFormat uses the same FieldAttributes type as NxExpressionCubeExpr.NumFormat, but it
        /// is not seeded, so a new measure has no format stored.
        /// </summary>
        [JsonProperty("qNumFormat")]
        public FieldAttributes NumFormat
        {
            get
            {
                return Get<FieldAttributes>("qNumFormat");
            }

            set
            {
                Set("qNumFormat", value);
            }
        }

        [JsonProperty("qRelative")]
        public bool Relative
        {
            get
            {
                return Get<bool>("qRelative");
            }

            set
            {
                Set("qRelative", value);
            }
        }

        [JsonProperty("qBrutalSum")]
        public bool BrutalSum
        {
            get
            {
                return Get<bool>("qBrutalSum");
            }

            set
            {
                Set("qBrutalSum", value);
            }
        }

        [JsonProperty("qAggrFunc")]
        public string AggrFunc
        {
            get
            {
                return Get<string>("qAggrFunc");
            }

            set
            {
                Set("qAggrFunc", value);
            }
        }

        /// <summary>
        /// Accumulate is an int, not a bool, and is passed to Set without range checks, so any
        /// value, negative ones included, is stored.
        /// </summary>
        [JsonProperty("qAccumulate")]
        public int Accumulate
        {
            get
            {
                return Get<int>("qAccumulate");
            }

            set
            {
                Set("qAccumulate", value);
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
        /// ActiveExpression is an int index stored independently of Expressions. Nothing here
        /// checks that it lies within that list's bounds, so code reading both must handle a
        /// mismatch.
        /// </summary>
        [JsonProperty("qActiveExpression")]
        public int ActiveExpression
        {
            get
            {
                return Get<int>("qActiveExpression");
            }

            set
            {
                Set("qActiveExpression", value);
            }
        }

        [JsonProperty("qExpressions")]
        public IEnumerable<string> Expressions
        {
            get
            {
                return Get<IEnumerable<string>>("qExpressions");
            }

            set
            {
                Set("qExpressions", value);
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
    }
}
