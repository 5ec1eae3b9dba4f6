/*
 * Describes one KPI palette color entry: a color string, an integer index and an icon string, each
 * stored by JSON key in the base structure. Only index is seeded, to 6. The constructor leaves
 * color and icon unset.
 */
using System;
using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations.Components
{
    public class KpiPaletteColorsItem : AbstractStructure, IKpiPaletteColorsItem
    {
        [JsonProperty("color")]
	    public string Color
	    {
            get
            {
                return Get<string>("color");
            }
            set
            {
                Set("color", value);
            }
	    }



        /// <summary>
        /// Index and Color are stored independently. Setting one does not update the other.
        /// </summary>
        [JsonProperty("index")]
	    public int Index
	    {
            get
            {
                return Get<int>("index");
            }
            set
            {
                Set("index", value);
            }
	    }



        [JsonProperty("icon")]
	    public string Icon
	    {
            get
            {
                return Get<string>("icon");
            }
            set
            {
                Set("icon", value);
            }
	    }

        public KpiPaletteColorsItem()
        {
            Set("index", 6);
        }
    }
}
