using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Contains the definition of a dimension.
    /// </summary>
    [ValueClass()]
    [JsonObject()]
    public partial interface INxDimension : IAbstractStructure
    {
        /// <summary>
        /// Property for qLibraryId as is set by the server when cloning or modifying the object if it is implemdented in a master item. 
        /// </summary>
        [JsonProperty("qLibraryId")]
        string LibraryId { get; set; }

        /// <summary>
        /// Property containing the dimension definition.
        /// </summary>
        [JsonProperty("qDef")]
        NxInlineDimensionDef Def { get; set; }

        /// <summary>
        /// Property for null suppression. 
        /// </summary>
        [JsonProperty("qNullSuppression")]
        bool NullSuppression { get; set; }

        /// <summary>
        /// Property for including the dimension value in the element .
        /// </summary>
        [JsonProperty("qIncludeElemValue")]
        bool IncludeElemValue { get; set; }

        /// <summary>
        /// Property for specification of the dimension 'other' total mode. 
        /// </summary>
        [JsonProperty("qOtherTotalSpec")]
        OtherTotalSpecProp OtherTotalSpec { get; set; }

        /// <summary>
        /// Property for displaying the total in a fully collapsed dimension (i.e. qData.qSize.qcy = 0).
        /// </summary>
        [JsonProperty("qShowTotal")]
        bool ShowTotal { get; set; }

        /// <summary>
        /// Property for showing all possible (associated) values. Might suppress (factor out) some potential rows/columns from the result. Bimodal.
        /// </summary>
        [JsonProperty("qShowAll")]
        bool ShowAll { get; set; }

        /// <summary>
        /// (Optional) Property that defines dynamic text that will be shown instead of '-' in the dimension headers.  
        /// </summary>
        [JsonProperty("qOtherLabel")]
        StringExpr OtherLabel { get; set; }

        /// <summary>
        /// (Optional) Property that defines dynamic text that will be shown instead of the default total presentation. 
        /// </summary>
        [JsonProperty("qTotalLabel")]
        StringExpr TotalLabel { get; set; }

        /// <summary>
        /// Property that defines a value expression to condition the visibility of the dimension.
        /// </summary>
        [JsonProperty("qCalcCond")]
        ValueExpr CalcCond { get; set; }

        /// <summary>
        /// Property for attribute expressions,  
        /// </summary>
        [JsonProperty("qAttributeExpressions")]
        IEnumerable<NxAttrExprDef> AttributeExpressions { get; set; }

        /// <summary>
        /// Property for Attribute dimensions 
        /// </summary>
        [JsonProperty("qAttributeDimensions")]
        IEnumerable<NxAttrDimDef> AttributeDimensions { get; set; }
      
        /// <summary>
        /// Property for the calculation condition.
        /// </summary>
        [JsonProperty("qCalcCondition")]
        NxCalcCond CalcCondition { get; set; }
    }

}
