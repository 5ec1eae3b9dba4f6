/*
 * Declares the JSON shapes for a list of dimension entries. The layout side holds qItems, each a
 * container entry whose qData carries one DimensionObjectView. The definition side holds one qData
 * template plus a qType string. IDimensionProperties adds a qMetaDef block to the generic
 * dimension properties.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using SelriTix.Engine;
namespace SelriTix.Client
{
    [LayoutFor("SelriTix.Client.DimensionObjectViewListDef")]
    public partial interface IDimensionObjectViewList : SelriTix.Engine.IDimensionList, IAbstractStructure
    {       
        /// <summary>
        /// The DimensionObjectView is not an item itself; it sits under qData inside each container
        /// entry.
        /// </summary>
        [JsonProperty("qItems")] 
        IEnumerable<DimensionObjectViewListContainer> Items { get; set; }
    } 

    public partial interface IDimensionObjectViewListContainer : INxContainerEntry, IAbstractStructure
    { 
	    [JsonProperty("qData")]
        DimensionObjectView Data { get; set; }
    } 

    [PropertiesFor("SelriTix.Client.DimensionObjectViewList")]
    public partial interface IDimensionObjectViewListDef : IDimensionListDef, IAbstractStructure
    {       
        /// <summary>
        /// This template sits on the definition side, and a qType string is serialized beside it.
        /// </summary>
        [JsonProperty("qData")] 
        DimensionObjectViewDef Data { get; set; }
        [JsonProperty("qType")] 
        string Type { get; set; }
    } 

    [PropertiesFor("SelriTix.Client.DimensionLayout")]
    public partial interface IDimensionProperties : IGenericDimensionProperties, IAbstractStructure
    {       
        [JsonProperty("qMetaDef")] 
        MetaAttributesDef MetaDef { get; set; }
    } 
} 
