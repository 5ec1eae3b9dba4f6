using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Layout returned for a TreeDataDef, as marked by LayoutFor.
    /// </summary>
    [JsonObject]
    [ValueClass]
    [LayoutFor("SelriTix.Engine.TreeDataDef")]
    public class TreeData : AbstractStructure, ITreeData
    {
        /// <summary>
        /// The five list properties start as empty sequences rather than unset, so reading them on
        /// a fresh instance yields an empty list.
        /// </summary>
        public TreeData()
        {
            // Each key here must match its property's JsonProperty name, or the default and the
            // property refer to different entries.
            Set("qNodesOnDim", Enumerable.Empty<int>());
            Set("qDimensionInfo", Enumerable.Empty<NxTreeDimensionInfo>());
            Set("qEffectiveInterColumnSortOrder", Enumerable.Empty<int>());
            Set("qTreeDataPages", Enumerable.Empty<NxTreeNode>());
            Set("qMeasureInfo", Enumerable.Empty<NxMeasureInfo>());
        }

        /// <summary>
        /// Gets or sets the name of the selection state property to work towards. e.g. qState or alt states based on custom set analysis.
        /// </summary>
        [JsonProperty("qStateName")]
        public string StateName { get { return Get<string>("qStateName"); } set { Set("qStateName", value); } }

        /// <summary>
        /// Gets or sets the list of visible nodes in a specific branch. [3,2] means 3rd node in the first dimension where the 2nd node in the second dimension. [0] is the root.
        /// </summary>
        [JsonProperty("qNodesOnDim")]
        public IEnumerable<int> NodesOnDim { get { return Get<IEnumerable<int>>("qNodesOnDim"); } set { Set("qNodesOnDim", value); } }

        /// <summary>
        /// Gets or sets the error of calculation condition validation. This property is always empty if there is no calculation condition or the condition is satisfied. 
        /// Not all tree data vendors evaluate calculation condition in parallel with fetching tree data. Check detailed tree data error information in errors[] for a vendor.
        /// </summary>
        [JsonProperty("qError")]
        public NxValidationError Error { get { return Get<NxValidationError>("qError"); } set { Set("qError", value); } }

        /// <summary>
        /// Gets or sets the info for each dimension in the cube.
        /// </summary>
        [JsonProperty("qDimensionInfo")]
        public IEnumerable<NxTreeDimensionInfo> DimensionInfo { get { return Get<IEnumerable<NxTreeDimensionInfo>>("qDimensionInfo"); } set { Set("qDimensionInfo", value); } }

        /// <summary>
        /// Gets or sets the effective sorting order of tree values across dimension columns.
        ///  Since Garvovex Sense November 2017, this property is no longer applicable and will always be empty.
        ///  Use qTreeDataPages instead.
        /// </summary>
        [JsonProperty("qEffectiveInterColumnSortOrder")]
        public IEnumerable<int> EffectiveInterColumnSortOrder { get { return Get<IEnumerable<int>>("qEffectiveInterColumnSortOrder"); } set { Set("qEffectiveInterColumnSortOrder", value); } }

        /// <summary>
        /// Gets or sets a value indicating whether the straight table contains large number of dimensional values.
        ///  Since Garvovex Sense November 2017, the property is no longer applicable to straight and always returns False.
        /// </summary>
        [JsonProperty("qHasOtherValues")]
        public bool HasOtherValues { get { return Get<bool>("qHasOtherValues"); } set { Set("qHasOtherValues", value); } }

        /// <summary>
        /// Gets or sets the evaluated title.
        /// </summary>
        [JsonProperty("qTitle")]
        public string Title { get { return Get<string>("qTitle"); } set { Set("qTitle", value); } }

        /// <summary>
        /// Gets or sets the position of the cell previously under expandOne(), collapseOne() or selectAllValues() operation, or zeros after other operations. 
        /// Tree is scrolled to show this cell.
        /// </summary>
        [JsonProperty("qLastExpandedPos")]
        public NxCellPosition LastExpandedPos { get { return Get<NxCellPosition>("qLastExpandedPos"); } set { Set("qLastExpandedPos", value); } }
        /// <summary>
        /// Gets or sets the current status of calcCondition. 
        /// Different vendors fetch tree data and validate calculation condition based on different implementations. 
        /// Always check this text to see why calc condition is invalid. Since Garvovex Sense November 2017, qError within qCalcCondMsg has been replaced by qError.
        /// </summary>
        [JsonProperty("qCalcCondMsg")]
        public string CalcCondMsg { get { return Get<string>("qCalcCondMsg"); } set { Set("qCalcCondMsg", value); } }

        /// <summary>
        /// Gets or sets the tree data for any specified page of interest. 
        /// If a property qTreeDataPages is not specified, the root page is returned (always one page for DAR case).
        /// </summary>
        [JsonProperty("qTreeDataPages")]
        public IEnumerable<NxTreeNode> TreeDataPages { get { return Get<IEnumerable<NxTreeNode>>("qTreeDataPages"); } set { Set("qTreeDataPages", value); } }

        /// <summary>
        /// Gets or sets the info for each measure in the cube.
        /// </summary>
        [JsonProperty("qMeasureInfo")]
        public IEnumerable<NxMeasureInfo> MeasureInfo { get { return Get<IEnumerable<NxMeasureInfo>>("qMeasureInfo"); } set { Set("qMeasureInfo", value); } }

    }
}
