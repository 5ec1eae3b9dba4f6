/*
 * Declares the field-list object. Its properties carry an engine FieldListDef under qFieldListDef,
 * and its layout returns an engine FieldList under qFieldList. The file also declares a field
 * selection observer pair: the definition couples a field name with a HyperCubeDef, and the layout
 * pairs the same field name with a HyperCube.
 */
using Newtonsoft.Json;
using System.Threading.Tasks;
using SelriTix.Engine;
namespace SelriTix.Client
{
    public partial interface IFieldList : IGenericObjectList
    {   
        FieldListProperties Properties { get; set; }
        FieldListLayout Layout { get; }
        Task<FieldListProperties> GetPropertiesAsync();
        Task<FieldListLayout> GetLayoutAsync();
    } 
    
    [LayoutFor("SelriTix.Client.FieldListProperties")]
    public partial interface IFieldListLayout : IGenericObjectListLayout
    {       
        /// <summary>
        /// Fully qualified so the type resolves to the engine's FieldList and not to any FieldList
        /// in this client namespace.
        /// </summary>
        [JsonProperty("qFieldList")] 
        SelriTix.Engine.FieldList FieldList { get; set; }
    } 

    [PropertiesFor("SelriTix.Client.FieldListLayout")]
    public partial interface IFieldListProperties : IGenericObjectListProperties
    {       
        [JsonProperty("qFieldListDef")] 
        SelriTix.Engine.FieldListDef FieldListDef { get; set; }
    } 

    [LayoutFor("SelriTix.Client.FieldSelectionObserverDef")]
    public partial interface IFieldSelectionObserver : IAbstractStructure
    {       
        [JsonProperty("fieldName")] 
        string FieldName { get; set; }
        [JsonProperty("qHyperCube")] 
        HyperCube HyperCube { get; set; }
    } 

    [PropertiesFor("SelriTix.Client.FieldSelectionObserver")]
    public partial interface IFieldSelectionObserverDef : IAbstractStructure
    {       
        /// <summary>
        /// Both sides use the key fieldName, so one observed field can be matched across definition
        /// and layout.
        /// </summary>
        [JsonProperty("fieldName")] 
        string FieldName { get; set; }
        [JsonProperty("qHyperCubeDef")] 
        HyperCubeDef HyperCubeDef { get; set; }
    } 
} 
