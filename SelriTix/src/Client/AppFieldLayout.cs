using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client
{
    /// <summary>
    /// Summary description for AppFieldLayout
    /// </summary>
    [LayoutFor("SelriTix.Client.AppFieldProperties")]
    public class AppFieldLayout : GenericObjectLayout, IAppFieldLayout
    {
        /// <summary>
        ///  Defines data from a listbox
        /// </summary>
        [JsonProperty("qListObject")]
        public ListObject ListObject
        {
            // Values live in the underlying property bag under the engine key "qListObject".
            get { return Get<ListObject>("qListObject"); }
            set { Set("qListObject", value); }
        }
    }
}
