/*
 * Carries the layout side of a library measure as seven properties, each stored through the
 * inherited Get and Set under the key named in its JsonProperty attribute. It matches
 * NxLibraryMeasureDef key for key and type for type, and the LayoutFor attribute links the two
 * classes.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    [LayoutFor(typeof(NxLibraryMeasureDef))]
    public class NxLibraryMeasure : AbstractStructure, INxLibraryMeasure
    {
        [JsonProperty("qLabel")]
        public string Label
        {
            get { return Get<string>("qLabel"); }
            set { Set("qLabel", value); }
        }

        [JsonProperty("qDef")]
        public string Def
        {
            get { return Get<string>("qDef"); }
            set { Set("qDef", value); }
        }

        [JsonProperty("qGrouping")]
        public NxGrpType Grouping
        {
            get { return Get<NxGrpType>("qGrouping"); }
            set { Set("qGrouping", value); }
        }

        [JsonProperty("qExpressions")]
        public IEnumerable<string> Expressions
        {
            get { return Get<IEnumerable<string>>("qExpressions"); }
            set { Set("qExpressions", value); }
        }

        /// <summary>
        /// ActiveExpression accepts any int; nothing in this class ties it to a position within
        /// Expressions.
        /// </summary>
        [JsonProperty("qActiveExpression")]
        public int ActiveExpression
        {
            get { return Get<int>("qActiveExpression"); }
            set { Set("qActiveExpression", value); }
        }

        [JsonProperty("qLabelExpression")]
        public string LabelExpression
        {
            get { return Get<string>("qLabelExpression"); }
            set { Set("qLabelExpression", value); }
        }

        [JsonProperty("qNumFormat")]
        public FieldAttributes NumFormat
        {
            get { return Get<FieldAttributes>("qNumFormat"); }
            set { Set("qNumFormat", value); }
        }

        /// <summary>
        /// Only qExpressions is seeded, with an empty sequence; the label, definition, grouping and
        /// number-format keys stay unset until assigned or deserialized.
        /// </summary>
        public NxLibraryMeasure()
        {
            Set("qExpressions", Enumerable.Empty<string>());
        }

    }
}
