/*
 * Declares the serialized properties of a sheet: its label and description expressions, its cells,
 * a rank, its grid size in columns and rows, a thumbnail and its navigation points. Each member is
 * bound to a JSON key by Newtonsoft's JsonProperty.
 */
using Newtonsoft.Json;
using SelriTix.Engine;
using System.Collections.Generic;

namespace SelriTix.Client
{
    /// <summary>
    /// The attribute names its paired layout type as a plain string that the compiler does not
    /// check, so any rename of that type must be repeated here.
    /// </summary>
    [PropertiesFor("SelriTix.Client.SheetLayout")]
    public interface ISheetProperties : IGenericObjectProperties
    {
        [JsonProperty(PropertyName = "qMetaDef")]
        MetaAttributesDef MetaDef { get; set; }

        [JsonProperty(PropertyName = "labelExpression")]
        StringExpressionContainer LabelExpression { get; set; }

        [JsonProperty(PropertyName = "descriptionExpression")]
        StringExpressionContainer DescriptionExpression { get; set; }

        [JsonProperty(PropertyName = "cells")]
        IEnumerable<SheetCell> Cells { get; set; }

        [JsonProperty(PropertyName = "rank")]
        float Rank { get; set; }

        [JsonProperty(PropertyName = "columns")]
        int Columns { get; set; }

        [JsonProperty(PropertyName = "rows")]
        int Rows { get; set; }

        [JsonProperty(PropertyName = "thumbnail")]
        StaticContentUrlContainerDef Thumbnail { get; set; }

        [JsonProperty(PropertyName = "navPoints")]
        IEnumerable<NavigationPoint> NavPoints { get; set; }
    }
}
