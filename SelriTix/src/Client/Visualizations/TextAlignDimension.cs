/*
 * Holds how a dimension's text is aligned: an auto flag and an explicit alignment, kept in the
 * base structure's keyed store. Unlike the properties classes it has no extends redirection, so
 * getters always read this object's own values.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    public class TextAlignDimension : AbstractStructure, ITextAlignDimension
    {
        [JsonProperty("auto")]
        public bool Auto
        {
            get
            {
                return Get<bool>("auto");
            }
            set
            {
                Set("auto", value);
            }
        }

        [JsonProperty("align")]
        public TextAlignDimensionAlign Align
        {
            get
            {
                return Get<TextAlignDimensionAlign>("align");
            }
            set
            {
                Set("align", value);
            }
        }
        public TextAlignDimension()
        {
            Set("auto", true);
            Set("align", TextAlignDimensionAlign.Left);
        }
    }
}
