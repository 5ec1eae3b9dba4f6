/*
 * Mirrors the dimension alignment structure for measures, using its own alignment enum type. Both
 * keys read and write only the local store. A new instance starts with auto switched on, so the
 * explicit alignment is a fallback setting.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    public class TextAlignMeasure : AbstractStructure, ITextAlignMeasure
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
        public TextAlignMeasureAlign Align
        {
            get
            {
                return Get<TextAlignMeasureAlign>("align");
            }
            set
            {
                Set("align", value);
            }
        }
        public TextAlignMeasure()
        {
            Set("auto", true);
            Set("align", TextAlignMeasureAlign.Left);
        }
    }
}
