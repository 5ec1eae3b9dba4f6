/*
 * Declares an object that reports the current selection field by field. The field list goes in
 * properties and comes back in layout under the same key, fields. Its per-field members come in
 * pairs that reach the same data either by field name or by integer index: Size, GetSelectedData
 * and GetSelectedDataPager. Properties and Layout are also offered through Task-returning getters.
 */
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using SelriTix.Engine;
namespace SelriTix.Client
{
    public partial interface IExtendedCurrentSelection : IGenericObject
    {
        IEnumerable<string> FieldNames {get; }
        int Count { get; }
        ExtendedCurrentSelectionProperties Properties { get; set; }
        ExtendedCurrentSelectionLayout Layout { get; }
        IAppField GetField(string fieldName);
        IEnumerable<IAppField> GetFields();
        Size Size(string fieldName);
        Size Size(int index);
        /// <summary>
        /// Takes a sequence of pages and returns a sequence of data pages, so several windows of
        /// one field's selection can be asked for in one call.
        /// </summary>
        IEnumerable<NxDataPage> GetSelectedData(string fieldName, IEnumerable<NxPage> pages);
        IEnumerable<NxDataPage> GetSelectedData(int index, IEnumerable<NxPage> pages);
        /// <summary>
        /// Returns a DataPager instead of fixed pages, for callers that walk the selected values
        /// step by step.
        /// </summary>
        DataPager GetSelectedDataPager(string fieldName);
        DataPager GetSelectedDataPager(int index);
        Task<ExtendedCurrentSelectionProperties> GetPropertiesAsync();
        Task<ExtendedCurrentSelectionLayout> GetLayoutAsync();
    } 
     
    [LayoutFor("SelriTix.Client.ExtendedCurrentSelectionProperties")]
    public partial interface IExtendedCurrentSelectionLayout : IGenericObjectLayout, IAbstractStructure
    {       
        [JsonProperty("fields")] 
        IEnumerable<SingleFieldContainer> Fields { get; set; }
    } 

    [PropertiesFor("SelriTix.Client.ExtendedCurrentSelectionLayout")]
    public partial interface IExtendedCurrentSelectionProperties : IGenericObjectProperties, IAbstractStructure
    {       
        [JsonProperty("fields")] 
        IEnumerable<SingleFieldContainerDef> Fields { get; set; }
    } 
} 
