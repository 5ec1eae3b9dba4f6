/*
 * Declares the measure list and its JSON shapes. Properties carry a qMeasureListDef with a qData
 * template and a qType string. The layout returns a qMeasureList whose qItems are container
 * entries, each holding a MeasureObjectView under qData. The typed list interfaces extend
 * SelriTix.Engine.IMeasureList and IMeasureListDef, qualified because this client namespace
 * declares its own IMeasureList.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using SelriTix.Engine;
namespace SelriTix.Client
{
    public partial interface IMeasureList : IGenericObjectList
    {   
        MeasureListProperties Properties { get; set; }
        MeasureListLayout Layout { get; }
        Task<MeasureListProperties> GetPropertiesAsync();
        Task<MeasureListLayout> GetLayoutAsync();
    } 
    
    [LayoutFor("SelriTix.Client.MeasureListProperties")]
    public partial interface IMeasureListLayout : IGenericObjectListLayout
    {       
        [JsonProperty("qMeasureList")] 
        MeasureObjectViewList MeasureList { get; set; }
    } 

    [PropertiesFor("SelriTix.Client.MeasureListLayout")]
    public partial interface IMeasureListProperties : IGenericObjectListProperties
    {       
        [JsonProperty("qMeasureListDef")] 
        MeasureObjectViewListDef MeasureListDef { get; set; }
    } 

    [LayoutFor("SelriTix.Client.MeasureObjectViewDef")]
    public partial interface IMeasureObjectView : IJsonObject, IAbstractStructure
    {       
        [JsonProperty("title")] 
        string Title { get; set; }
        /// <summary>
        /// In the view, tags arrive as a sequence of strings; the matching definition below types
        /// tags as one string.
        /// </summary>
        [JsonProperty("tags")] 
        IEnumerable<string> Tags { get; set; }
    } 

    [PropertiesFor("SelriTix.Client.MeasureObjectView")]
    public partial interface IMeasureObjectViewDef : IJsonObject, IAbstractStructure
    {       
        [JsonProperty("title")] 
        string Title { get; set; }
        /// <summary>
        /// A single string here, unlike the string sequence in IMeasureObjectView, so a definition
        /// is serialized with one string value for tags.
        /// </summary>
        [JsonProperty("tags")] 
        string Tags { get; set; }
    } 

    [LayoutFor("SelriTix.Client.MeasureObjectViewListDef")]
    public partial interface IMeasureObjectViewList : SelriTix.Engine.IMeasureList, IAbstractStructure
    {       
        /// <summary>
        /// Each entry wraps one MeasureObjectView under qData.
        /// </summary>
        [JsonProperty("qItems")] 
        IEnumerable<MeasureObjectViewListContainer> Items { get; set; }
    } 

    public partial interface IMeasureObjectViewListContainer : INxContainerEntry, IAbstractStructure
    { 
	    [JsonProperty("qData")]
        MeasureObjectView Data { get; set; }
    } 

    [PropertiesFor("SelriTix.Client.MeasureObjectViewList")]
    public partial interface IMeasureObjectViewListDef : SelriTix.Engine.IMeasureListDef, IAbstractStructure
    {       
        /// <summary>
        /// Template for the returned measure views, paired with the qType string below.
        /// </summary>
        [JsonProperty("qData")] 
        MeasureObjectViewDef Data { get; set; }
        [JsonProperty("qType")] 
        string Type { get; set; }
    } 
} 
