/*
 * Grid line settings kept as keyed entries via Get and Set; a new instance starts with auto on and
 * spacing 2. Spacing here is an int, whereas MeasureAxis stores its spacing as a float.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations.Picasso
{
    public class GridLines : AbstractStructure, IGridLines
    {
        #region Properties
        [JsonProperty("auto")]
        public bool Auto
        {
            get => this.Get<bool>("auto");
            set => this.Set("auto", value);
        }

        [JsonProperty("spacing")]
        public int Spacing
        {
            get => this.Get<int>("spacing");
            set => this.Set("spacing", value);
        }
        #endregion
        #region Constructors
        public GridLines()
        {
            this.Set("auto", true);
            this.Set("spacing", 2);
        }
        #endregion
    }
}
