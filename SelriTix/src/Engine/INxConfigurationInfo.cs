using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    /// <summary>
    /// Has info about different features and services that are available.
    /// </summary>
    [ValueClass()]
    public partial interface INxConfigurationInfo
    {
        /// <summary>
        /// Property to give information about available features.
        /// </summary>
        [JsonProperty("qFeatures")]
        NxFeatureConfiguration Features { get; set; }

        /// <summary>
        /// Property to give information about available services.
        /// </summary>
        [JsonProperty("qServices")]
        IEnumerable<NxServiceConfiguration> Services { get; set; }

        /// <summary>
        /// Property to give informatio about basic system properties.
        /// </summary>
        [JsonProperty("qSystemProperties")]
        NxSystemProperties SystemProperties { get; set; }

    }

}
