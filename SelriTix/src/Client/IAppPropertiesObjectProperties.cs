/*
 * Declares the settable app styling properties, under the same JSON names as the matching layout:
 * sheet title colours, logo thumbnail and position, a right-to-left flag and a theme.
 */
using Newtonsoft.Json;

using SelriTix.Engine;

using System.Runtime.CompilerServices;

namespace SelriTix.Client
{
    [PropertiesFor(typeof(AppPropertiesObjectLayout))]
    public partial interface IAppPropertiesObjectProperties : IGenericObjectProperties
    {
        [JsonProperty("sheetTitleBgColor")]
        string SheetTitleBgColor { get; set; }

        [JsonProperty("sheetTitleGradientColor")]
        string SheetTitleGradientColor { get; set; }

        [JsonProperty("sheetTitleColor")]
        string SheetTitleColor { get; set; }

        /// <summary>
        /// The thumbnail is typed with the Def container, while the layout uses
        /// StaticContentUrlContainer.
        /// </summary>
        [JsonProperty("sheetLogoThumbnail")]
        StaticContentUrlContainerDef SheetLogoThumbnail { get; set; }

        [JsonProperty("sheetLogoPosition")]
        string SheetLogoPosition { get; set; }

        [JsonProperty("rtl")]
        bool Rtl { get; set; }

        [JsonProperty("theme")]
        string Theme { get; set; }
    }
}
