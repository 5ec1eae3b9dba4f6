/*
 * Describes the app-wide sheet styling as read from JSON: title background, gradient and text
 * colours, logo thumbnail and position, a right-to-left flag and a theme name. It mirrors the
 * properties interface field for field under the same JSON names.
 */
using Newtonsoft.Json;

using SelriTix.Engine;

using System.Runtime.CompilerServices;

namespace SelriTix.Client
{
    [LayoutFor(typeof (AppPropertiesObjectProperties))]
    public partial interface IAppPropertiesObjectLayout : IGenericObjectLayout
    {
        [JsonProperty("sheetTitleBgColor")]
        string SheetTitleBgColor { get; set; }

        [JsonProperty("sheetTitleGradientColor")]
        string SheetTitleGradientColor { get; set; }

        [JsonProperty("sheetTitleColor")]
        string SheetTitleColor { get; set; }

        /// <summary>
        /// The thumbnail here is a StaticContentUrlContainer, while the properties side uses the
        /// Def form.
        /// </summary>
        [JsonProperty("sheetLogoThumbnail")]
        StaticContentUrlContainer SheetLogoThumbnail { get; set; }

        [JsonProperty("sheetLogoPosition")]
        string SheetLogoPosition { get; set; }

        [JsonProperty("rtl")]
        bool Rtl { get; set; }

        [JsonProperty("theme")]
        string Theme { get; set; }
    }
}
