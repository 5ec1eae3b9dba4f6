/*
 * Declares an object that watches selections. Properties and layout pair each field name with a
 * hypercube through the fields list, and the layout adds a qSelectionObject. Its queries come as
 * synchronous and Task-returning twins: the selection state name, whether any field has
 * selections, how many and which fields do, per-field checks and counts, and a DataPager per
 * field.
 */
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using SelriTix.Engine;
namespace SelriTix.Client
{
    public partial interface ISelectionObserver : IGenericObject
    {   
        SelectionObserverProperties Properties { get; set; }
        SelectionObserverLayout Layout { get; }
        Task<SelectionObserverProperties> GetPropertiesAsync();
        Task<SelectionObserverLayout> GetLayoutAsync();
        void SetSelectionState(string stateName);
        Task SetSelectionStateAsync(string stateName);
        string GetSelectionState();
        Task<string> GetSelectionStateAsync();
        bool HasAnySelections();
        Task<bool> HasAnySelectionsAsync();
        /// <summary>
        /// Counts fields that have selections; GetFieldSelectionCount gives the count within one
        /// named field.
        /// </summary>
        int GetNumberOfFieldsWithSelections();
        Task<int> GetNumberOfFieldsWithSelectionsAsync();
        IEnumerable<string> GetNamesOfFieldsWithSelections();
        Task<IEnumerable<string>> GetNamesOfFieldsWithSelectionsAsync();
        bool FieldHasSelections(string fieldName);
        Task<bool> FieldHasSelectionsAsync(string fieldName);
        int GetFieldSelectionCount(string fieldName);
        Task<int> GetFieldSelectionCountAsync(string fieldName);
        DataPager GetSelectionPager(string fieldName);
        Task<DataPager> GetSelectionPagerAsync(string fieldName);
        /// <summary>
        /// Has no async twin; when a caller omits pageSize it is 20, and the result is a flat
        /// sequence of cells rather than pages.
        /// </summary>
        IEnumerable<NxCell> GetAllSelectedValues(string fieldName, int pageSize = 20);
    } 

    [LayoutFor("SelriTix.Client.SelectionObserverProperties")]
    public partial interface ISelectionObserverLayout : IGenericObjectLayout, IAbstractStructure
    {       
        /// <summary>
        /// Each entry carries a field name and its HyperCube, the layout counterpart of the
        /// FieldSelectionObserverDef entries in properties.
        /// </summary>
        [JsonProperty("fields")] 
        IEnumerable<FieldSelectionObserver> Fields { get; set; }
        [JsonProperty("qSelectionObject")] 
        SelectionObject SelectionObject { get; set; }
    } 

    [PropertiesFor("SelriTix.Client.SelectionObserverLayout")]
    public partial interface ISelectionObserverProperties : IGenericObjectProperties, IAbstractStructure
    {       
        [JsonProperty("fields")] 
        IEnumerable<FieldSelectionObserverDef> Fields { get; set; }
        [JsonProperty("qSelectionObjectDef")] 
        SelectionObjectDef SelectionObjectDef { get; set; }
    } 
} 
