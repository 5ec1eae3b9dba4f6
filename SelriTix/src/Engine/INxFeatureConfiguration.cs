using System.Linq;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Has information about available features. 
    /// </summary>
    [ValueClass()]
    public partial interface INxFeatureConfiguration
    {
        /// <summary>
        /// Property for IsDesktop, indicating if features available are configured to be client managed locally.
        /// If not app management features are not available. Clients not enabling app management are always false.
        /// </summary>
        [JsonProperty("qIsDesktop")]
        bool IsDesktop { get; set; }

        /// <summary>
        /// Property for AutoSave, If autosave is turned on or not. If false the client/app user must for new apps call 
        /// DoSave to save the app. If true new apps will save automatically after app logic done.
        /// </summary>
        [JsonProperty("qAutoSave")]
        bool AutoSave { get; set; }

        /// <summary>
        /// Property for Publishing, IsPublishing. indicating if publishing is supported at all.  Always false for N-Printing users.
        /// </summary>
        [JsonProperty("qPublishing")]
        bool Publishing { get; set; }

        /// <summary>
        /// Property for QuickDataLoad, indicating if a new app is being loaded in quick load mode. Conditional.  Not used.
        /// </summary>
        [JsonProperty("qQuickDataLoad")]
        bool QuickDataLoad { get; set; }

        /// <summary>
        /// Property for UploadToCloud, indicating if apps can be uploaded to the cloud. Conditional.  Not used.
        /// </summary>
        [JsonProperty("qUploadToCloud" )]
        bool UploadToCloud { get; set; }

        /// <summary>
        /// Property for SSOEnabled, indicating if single sign on is enabled. Conditional.  Not used.
        /// </summary>
        [JsonProperty("qSSOEnabled")]
        bool SSOEnabled { get; set; }

        /// <summary>
        /// Property for ColorByDisable, indicating if the ColorByType has been disable from custom properties. 
        /// This means it is something other than the default expression. That other value is sent in the ColorByExpression string.
        /// </summary>
        [JsonProperty("qColorByDisable")]
        bool ColorByDisable { get; set; }

    }

}
