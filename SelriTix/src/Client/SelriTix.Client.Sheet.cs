/*
 * Declares a sheet object and its layout, which places named, typed cells on a grid. ISheetCell
 * extends ISheetCellPosition, so each cell carries col, row, colspan and rowspan integers
 * alongside its name and type. The layout also holds the grid's column and row counts, a float
 * rank, label and description expressions, a thumbnail, navigation points and qMeta metadata.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using SelriTix.Engine;
namespace SelriTix.Client
{
    public partial interface ISheet : IGenericObject
    {   
        SheetProperties Properties { get; set; }
        SheetLayout Layout { get; }
        Task<SheetProperties> GetPropertiesAsync();
        Task<SheetLayout> GetLayoutAsync();
    } 

    public partial interface ISheetCell : ISheetCellPosition, IAbstractStructure
    {       
        [JsonProperty("name")] 
        string Name { get; set; }
        [JsonProperty("type")] 
        string Type { get; set; }
    } 

    public partial interface ISheetCellPosition : IAbstractStructure
    {       
        [JsonProperty("col")] 
        int Col { get; set; }
        [JsonProperty("row")] 
        int Row { get; set; }
        /// <summary>
        /// Spans are integers in the same units as col and row.
        /// </summary>
        [JsonProperty("colspan")] 
        int Colspan { get; set; }
        [JsonProperty("rowspan")] 
        int Rowspan { get; set; }
    } 
    
    [LayoutFor("SelriTix.Client.SheetProperties")]
    public partial interface ISheetLayout : IGenericObjectLayout, IAbstractStructure
    {       
        /// <summary>
        /// Label and description are given as expression strings, not as fixed text fields.
        /// </summary>
        [JsonProperty("labelExpression")] 
        string LabelExpression { get; set; }
        [JsonProperty("descriptionExpression")] 
        string DescriptionExpression { get; set; }
        [JsonProperty("cells")] 
        IEnumerable<SheetCell> Cells { get; set; }
        [JsonProperty("rank")] 
        float Rank { get; set; }
        [JsonProperty("columns")] 
        int Columns { get; set; }
        [JsonProperty("rows")] 
        int Rows { get; set; }
        [JsonProperty("thumbnail")] 
        StaticContentUrlContainer Thumbnail { get; set; }
        [JsonProperty("navPoints")] 
        IEnumerable<NavigationPoint> NavPoints { get; set; }
        [JsonProperty("qMeta")] 
        MetaAttributes Meta { get; set; }
    } 
} 
