/*
 * Declares the master object list and the JSON shapes behind it. Properties hold a
 * qAppObjectListDef, whose qData is a MasterObjectObjectViewDef template and whose qType is a
 * string. The layout returns a qAppObjectList whose qItems are container entries, each holding one
 * MasterObjectObjectView under qData. The view and the definition share three keys, title,
 * description and visualization, all typed as strings.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using SelriTix.Engine;
namespace SelriTix.Client
{
    public partial interface IMasterObjectList : IGenericObjectList
    {   
        MasterObjectListProperties Properties { get; set; }
        MasterObjectListLayout Layout { get; }
        Task<MasterObjectListProperties> GetPropertiesAsync();
        Task<MasterObjectListLayout> GetLayoutAsync();
    } 
    
    [LayoutFor("SelriTix.Client.MasterObjectListProperties")]
    public partial interface IMasterObjectListLayout : IGenericObjectListLayout
    {       
        /// <summary>
        /// Holds the returned entries; their item type is fixed by IMasterObjectObjectViewList
        /// below.
        /// </summary>
        [JsonProperty("qAppObjectList")] 
        MasterObjectObjectViewList AppObjectList { get; set; }
    } 

    [PropertiesFor("SelriTix.Client.MasterObjectListLayout")]
    public partial interface IMasterObjectListProperties : IGenericObjectListProperties
    {       
        /// <summary>
        /// Definition side of the same list; its data template is declared by
        /// IMasterObjectObjectViewListDef.
        /// </summary>
        [JsonProperty("qAppObjectListDef")] 
        MasterObjectObjectViewListDef AppObjectListDef { get; set; }
    } 

    [LayoutFor("SelriTix.Client.MasterObjectObjectViewDef")]
    public partial interface IMasterObjectObjectView : IJsonObject, IAbstractStructure
    {       
        /// <summary>
        /// Title, description and visualization match IMasterObjectObjectViewDef key for key, all
        /// as strings.
        /// </summary>
        [JsonProperty("title")] 
        string Title { get; set; }
        [JsonProperty("description")] 
        string Description { get; set; }
        [JsonProperty("visualization")] 
        string Visualization { get; set; }
    } 

    [PropertiesFor("SelriTix.Client.MasterObjectObjectView")]
    public partial interface IMasterObjectObjectViewDef : IJsonObject, IAbstractStructure
    {       
        [JsonProperty("title")] 
        string Title { get; set; }
        [JsonProperty("description")] 
        string Description { get; set; }
        [JsonProperty("visualization")] 
        string Visualization { get; set; }
    } 

    [LayoutFor("SelriTix.Client.MasterObjectObjectViewListDef")]
    public partial interface IMasterObjectObjectViewList : IAppObjectList, IAbstractStructure
    {       
        /// <summary>
        /// Each element is a container entry, and the view itself sits under its qData.
        /// </summary>
        [JsonProperty("qItems")] 
        IEnumerable<MasterObjectObjectViewListContainer> Items { get; set; }
    } 

    public partial interface IMasterObjectObjectViewListContainer : INxContainerEntry, IAbstractStructure
    { 
	    [JsonProperty("qData")]
        MasterObjectObjectView Data { get; set; }
    } 

    [PropertiesFor("SelriTix.Client.MasterObjectObjectViewList")]
    public partial interface IMasterObjectObjectViewListDef : IAppObjectListDef, IAbstractStructure
    {       
        [JsonProperty("qData")] 
        MasterObjectObjectViewDef Data { get; set; }
        /// <summary>
        /// A plain string sent next to the qData template; nothing in this interface limits its
        /// value.
        /// </summary>
        [JsonProperty("qType")] 
        string Type { get; set; }
    } 
} 
