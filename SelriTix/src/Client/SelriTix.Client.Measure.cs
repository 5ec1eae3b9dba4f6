/*
 * Declares a measure object on top of the generic measure. It adds a qMetaDef block to its
 * properties and a qMeta block to its layout, and the two interfaces are linked by the type names
 * in their attributes.
 */
using Newtonsoft.Json;
using System.Threading.Tasks;
using SelriTix.Engine;
namespace SelriTix.Client
{
    public partial interface IMeasure : IGenericMeasure
    {   
        MeasureProperties Properties { get; set; }
        MeasureLayout Layout { get; }
        Task<MeasureProperties> GetPropertiesAsync();
        Task<MeasureLayout> GetLayoutAsync();
    } 
    
    [LayoutFor("SelriTix.Client.MeasureProperties")]
    public partial interface IMeasureLayout : IGenericMeasureLayout, IAbstractStructure
    {       
        /// <summary>
        /// Read-side counterpart of MetaDef in IMeasureProperties.
        /// </summary>
        [JsonProperty("qMeta")] 
        MetaAttributes Meta { get; set; }
    } 

    [PropertiesFor("SelriTix.Client.MeasureLayout")]
    public partial interface IMeasureProperties : IGenericMeasureProperties, IAbstractStructure
    {       
        [JsonProperty("qMetaDef")] 
        MetaAttributesDef MetaDef { get; set; }
    } 
} 
