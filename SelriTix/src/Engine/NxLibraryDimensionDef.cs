/*
 * Describes a library dimension as a JSON object whose five properties each read and write through
 * the inherited Get and Set under the same key that their JsonProperty attribute uses on the wire,
 * so a key must be renamed in both places together. The PropertiesFor attribute ties it to
 * NxLibraryDimension.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    [PropertiesFor(typeof(NxLibraryDimension))]
    public class NxLibraryDimensionDef : AbstractStructure, INxLibraryDimensionDef
    {
        [JsonProperty("qGrouping")]
        public NxGrpType Grouping
        {
            get { return Get<NxGrpType>("qGrouping"); }
            set { Set("qGrouping", value); }
        }

        [JsonProperty("qFieldDefs")]
        public IEnumerable<string> FieldDefs
        {
            get { return Get<IEnumerable<string>>("qFieldDefs"); }
            set { Set("qFieldDefs", value); }
        }

        [JsonProperty("qFieldLabels")]
        public IEnumerable<string> FieldLabels
        {
            get { return Get<IEnumerable<string>>("qFieldLabels"); }
            set { Set("qFieldLabels", value); }
        }

        [JsonProperty("qLabelExpression")]
        public string LabelExpression
        {
            get { return Get<string>("qLabelExpression"); }
            set { Set("qLabelExpression", value); }
        }

        [JsonProperty("qAlias")]
        public string Alias
        {
            get { return Get<string>("qAlias"); }
            set { Set("qAlias", value); }
        }
        
        /// <summary>
        /// Seeds the field-definition and field-label keys with empty sequences, so a new instance
        /// already holds both lists before any caller assigns them.
        /// </summary>
        public NxLibraryDimensionDef()
        {
            Set("qFieldDefs", Enumerable.Empty<string>());
            Set("qFieldLabels", Enumerable.Empty<string>());
        }
    }
}
