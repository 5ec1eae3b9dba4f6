/*
 * Declares a master visualization object built on the visualization base. Its definition holds a
 * qMetaDef block and its layout returns a qMeta block. Both sides carry masterVersion as a float
 * under the same key.
 */
using Newtonsoft.Json;
using System.Threading.Tasks;
using SelriTix.Client.Visualizations;
using SelriTix.Engine;
namespace SelriTix.Client
{
    public partial interface IMasterObject : IVisualizationBase
    {   
        MasterObjectProperties Properties { get; set; }
        MasterObjectLayout Layout { get; }
        Task<MasterObjectProperties> GetPropertiesAsync();
        Task<MasterObjectLayout> GetLayoutAsync();
    } 
    
    [LayoutFor("SelriTix.Client.MasterObjectProperties")]
    public partial interface IMasterObjectLayout : IVisualizationBaseLayout
    {       
        /// <summary>
        /// Uses the same JSON key and float type as the masterVersion in IMasterObjectProperties
        /// below.
        /// </summary>
        [JsonProperty("masterVersion")] 
        float MasterVersion { get; set; }
        [JsonProperty("qMeta")] 
        MetaAttributes Meta { get; set; }
    } 

    [PropertiesFor("SelriTix.Client.MasterObjectLayout")]
    public partial interface IMasterObjectProperties : IVisualizationBaseProperties
    {       
        [JsonProperty("qMetaDef")] 
        MetaAttributesDef MetaDef { get; set; }
        [JsonProperty("masterVersion")] 
        float MasterVersion { get; set; }
    } 
} 
