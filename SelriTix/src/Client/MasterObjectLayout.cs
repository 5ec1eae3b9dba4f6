/*
 * Layout side of a master object, paired with MasterObjectProperties through LayoutFor, adding a
 * master version number and meta attributes to the visualization layout and keeping both in the
 * Get and Set key store.
 */
namespace SelriTix.Client
{
    using Newtonsoft.Json;

    using SelriTix.Client.Visualizations;
    using SelriTix.Engine;

    [LayoutFor(typeof(MasterObjectProperties))]
    public class MasterObjectLayout : VisualizationBaseLayout, IMasterObjectLayout
    {
        [JsonProperty("masterVersion")] public float MasterVersion { get { return Get<float>("masterVersion"); } set { Set("masterVersion", value); } }
        [JsonProperty("qMeta")] public virtual MetaAttributes Meta { get { return Get<MetaAttributes>("qMeta"); } set { Set("qMeta", value); } }

        public MasterObjectLayout()
        {
            // The same default version that MasterObjectProperties sets, so a new layout and new
            // properties agree.
            Set("masterVersion", 0.95f);
            Set("qMeta", new MetaAttributes());
        }
    }
}
