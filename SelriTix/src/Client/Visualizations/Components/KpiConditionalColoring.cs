/*
 * Groups a KPI's conditional coloring settings: an on/off flag, a single color given both as an
 * integer and as a PaletteObject, and a KpiSegmentInfo holding the segment lists. All four values
 * sit in the base structure under their JSON keys. The constructor turns conditional coloring off
 * and gives each instance its own PaletteObject and a new KpiSegmentInfo. That object's own
 * constructor supplies empty limits, colors and palette-color sequences.
 */
using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations.Components
{
    public class KpiConditionalColoring : AbstractStructure, IKpiConditionalColoring
    {
        [JsonProperty("useConditionalColoring")]
	    public bool UseConditionalColoring
	    {
            get
            {
                return Get<bool>("useConditionalColoring");
            }
            set
            {
                Set("useConditionalColoring", value);
            }
	    }



        [JsonProperty("singleColor")]
	    public int SingleColor
	    {
            get
            {
                return Get<int>("singleColor");
            }
            set
            {
                Set("singleColor", value);
            }
	    }



        [JsonProperty("paletteSingleColor")]
	    public PaletteObject PaletteSingleColor
	    {
            get
            {
                return Get<PaletteObject>("paletteSingleColor");
            }
            set
            {
                Set("paletteSingleColor", value);
            }
	    }



        [JsonProperty("segments")]
	    public KpiSegmentInfo Segments
	    {
            get
            {
                return Get<KpiSegmentInfo>("segments");
            }
            set
            {
                Set("segments", value);
            }
	    }

        public KpiConditionalColoring()
        {
            Set("useConditionalColoring", false);
            Set("singleColor", 3);
            Set("paletteSingleColor", new PaletteObject());
            Set("segments", new KpiSegmentInfo());
        }
    }
}
