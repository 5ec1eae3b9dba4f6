/*
 * Declares the sheet list and its JSON shapes. Properties carry a qAppObjectListDef with a
 * SheetObjectViewDef template under qData and a qType string. The layout returns a qAppObjectList
 * whose qItems each hold a SheetObjectView under qData. The view gives cells, rank, columns, rows,
 * title and description their own types, while the definition declares each of the same keys as a
 * string, so the two line up key for key.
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
    public partial interface ISheetList : IGenericObjectList
    {   
        SheetListProperties Properties { get; set; }
        SheetListLayout Layout { get; }
        Task<SheetListProperties> GetPropertiesAsync();
        Task<SheetListLayout> GetLayoutAsync();
    } 
    
    [LayoutFor("SelriTix.Client.SheetListProperties")]
    public partial interface ISheetListLayout : IGenericObjectListLayout
    {       
        /// <summary>
        /// Same qAppObjectList key as the master object list layout, but typed to sheet views.
        /// </summary>
        [JsonProperty("qAppObjectList")] 
        SheetObjectViewList AppObjectList { get; set; }
    } 

    [PropertiesFor("SelriTix.Client.SheetListLayout")]
    public partial interface ISheetListProperties : IGenericObjectListProperties
    {       
        /// <summary>
        /// Definition side, linked to SheetListLayout by the name in its attribute.
        /// </summary>
        [JsonProperty("qAppObjectListDef")] 
        SheetObjectViewListDef AppObjectListDef { get; set; }
    } 

    [LayoutFor("SelriTix.Client.SheetObjectViewDef")]
    public partial interface ISheetObjectView : IJsonObject, IAbstractStructure
    {       
        /// <summary>
        /// Reuses SheetCell from the sheet layout, so each entry has a position, spans, a name and
        /// a type.
        /// </summary>
        [JsonProperty("cells")] 
        IEnumerable<SheetCell> Cells { get; set; }
        [JsonProperty("rank")] 
        float Rank { get; set; }
        [JsonProperty("columns")] 
        int Columns { get; set; }
        [JsonProperty("rows")] 
        int Rows { get; set; }
        [JsonProperty("title")] 
        string Title { get; set; }
        [JsonProperty("description")] 
        string Description { get; set; }
    } 

    [PropertiesFor("SelriTix.Client.SheetObjectView")]
    public partial interface ISheetObjectViewDef : IJsonObject, IAbstractStructure
    {       
        /// <summary>
        /// Every member here is a string, including cells, rank, columns and rows, which the view
        /// types as a SheetCell sequence, a float and integers.
        /// </summary>
        [JsonProperty("cells")] 
        string Cells { get; set; }
        [JsonProperty("rank")] 
        string Rank { get; set; }
        [JsonProperty("columns")] 
        string Columns { get; set; }
        [JsonProperty("rows")] 
        string Rows { get; set; }
        [JsonProperty("title")] 
        string Title { get; set; }
        [JsonProperty("description")] 
        string Description { get; set; }
    } 

    [LayoutFor("SelriTix.Client.SheetObjectViewListDef")]
    public partial interface ISheetObjectViewList : IAppObjectList, IAbstractStructure
    {       
        /// <summary>
        /// Each element is a container entry with its SheetObjectView under qData.
        /// </summary>
        [JsonProperty("qItems")] 
        IEnumerable<SheetObjectViewListContainer> Items { get; set; }
    } 

    public partial interface ISheetObjectViewListContainer : INxContainerEntry, IAbstractStructure
    { 
	    [JsonProperty("qData")]
        SheetObjectView Data { get; set; }
    } 

    [PropertiesFor("SelriTix.Client.SheetObjectViewList")]
    public partial interface ISheetObjectViewListDef : IAppObjectListDef, IAbstractStructure
    {       
        /// <summary>
        /// Template for the returned sheet views; its members are all strings.
        /// </summary>
        [JsonProperty("qData")] 
        SheetObjectViewDef Data { get; set; }
        /// <summary>
        /// A plain string sent beside the template; nothing in this interface limits its value.
        /// </summary>
        [JsonProperty("qType")] 
        string Type { get; set; }
    } 
} 
