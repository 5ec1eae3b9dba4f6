/*
 * Groups the box and point color settings for a distribution plot, each held under a key matching
 * its JSON name.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations.DistributionplotComponents
{
    public class ColorSettings : AbstractStructure, IColorSettings
    {
        [JsonProperty("box")]
        public BoxColor Box
        {
            get { return Get<BoxColor>("box"); }
            set { Set("box", value); }
        }

        [JsonProperty("point")]
        public PointColor Point
        {
            get { return Get<PointColor>("point"); }
            set { Set("point", value); }
        }

        /// <summary>
        /// Starts from the child constructors' defaults: a box color of #E6E6E6 with index -1, and
        /// point color #4477aa in auto mode.
        /// </summary>
        public ColorSettings()
        {
            //Properties
            Set("box", new BoxColor());
            Set("point", new PointColor());
        }
    }
}
