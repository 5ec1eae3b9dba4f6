using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Properties for TreeData class
    /// </summary>
    [JsonObject]
    [ValueClass]
    [PropertiesFor("SelriTix.Engine.TreeData")]
    public class TreeDataDef : AbstractStructure, ITreeDataDef
    {
        /// <summary>
        /// Properties whose layout is TreeData. The list properties start empty and the four flags
        /// start false, so a new definition asks for no suppression, no full expansion and no
        /// population of missing values.
        /// </summary>
        public TreeDataDef()
        {
            Set("qDimensions", Enumerable.Empty<NxTreeDimensionDef>());
            Set("qInterColumnSortOrder", Enumerable.Empty<int>());
            // Explicit false values are stored, so these flags are present on the structure even
            // when the caller never sets them.
            Set("qSuppressZero", false);
            Set("qSuppressMissing", false);
            Set("qOpenFullyExpanded", false);
            Set("qPopulateMissing", false);
            Set("qInitialDataFetch", Enumerable.Empty<NxTreeDataOption>());
            Set("qExpansionState", Enumerable.Empty<ExpansionData>());
            // Starts empty; per the property's own note, a value column needs at least one
            // expression, so callers add one or leave the column out.
            Set("qValueExprs", Enumerable.Empty<NxMeasure>());
        }

        /// <summary>
        /// Gets or sets the name of the selection state property to work towards. e.g. qState or alt states based on custom set analysis.
        /// </summary>
        [JsonProperty("qStateName")]
        public string StateName { get { return Get<string>("qStateName"); } set { Set("qStateName", value); } }

        /// <summary>
        /// Gets or sets the dimension definition of  the underlying cube.
        /// </summary>
        [JsonProperty("qDimensions")]
        public IEnumerable<NxTreeDimensionDef> Dimensions { get { return Get<IEnumerable<NxTreeDimensionDef>>("qDimensions"); } set { Set("qDimensions", value); } }

        /// <summary>
        /// Gets or sets the sorting order of tree data values across dimension columns.
        /// </summary>
        [JsonProperty("qInterColumnSortOrder")]
        public IEnumerable<int> InterColumnSortOrder { get { return Get<IEnumerable<int>>("qInterColumnSortOrder"); } set { Set("qInterColumnSortOrder", value); } }

        /// <summary>
        /// Gets or sets a value indicating whether 0-valued nodes in hypertree are removed or kept as regular tree nodes.
        /// </summary>
        [JsonProperty("qSuppressZero")]
        public bool SuppressZero { get { return Get<bool>("qSuppressZero"); } set { Set("qSuppressZero", value); } }

        /// <summary>
        /// Gets or sets a value indicating whether null-valued nodes in hypertree are removed or kept as regular tree nodes.
        ///  This means that text representation of null in the hypertree is empty. This option is only for Direct Analytic connections.
        /// </summary>
        [JsonProperty("qSuppressMissing")]
        public bool SuppressMissing { get { return Get<bool>("qSuppressMissing"); } set { Set("qSuppressMissing", value); } }

        /// <summary>
        /// Gets or sets a value indicating whether hypertree is initially fully expanded.
        ///  Typically this option together with a dimension with a large number of values must be set to False at initial hypertree construction in order to avoid creating a large hypertree that results in application being perceived as hanging. 
        ///  In such cases, client application is expected to expand tree as user progresses through the tree exploration.
        /// </summary>
        [JsonProperty("qOpenFullyExpanded")]
        public bool OpenFullyExpanded { get { return Get<bool>("qOpenFullyExpanded"); } set { Set("qOpenFullyExpanded", value); } }

        /// <summary>
        /// Gets or sets a value indicating whether missing dimension values are fetched and inserted into the hypertree.
        /// </summary>
        [JsonProperty("qPopulateMissing")]
        public bool PopulateMissing { get { return Get<bool>("qPopulateMissing"); } set { Set("qPopulateMissing", value); } }

        /// <summary>
        /// Gets or sets the calculation condition to undertake before returning hypertree data.
        /// </summary>
        [JsonProperty("qCalcCondition")]
        public NxCalcCond CalcCondition { get { return Get<NxCalcCond>("qCalcCondition"); } set { Set("qCalcCondition", value); } }

        /// <summary>
        /// Gets or sets the title that can be based on an expression.
        /// </summary>
        [JsonProperty("qTitle")]
        public StringExpr Title { get { return Get<StringExpr>("qTitle"); } set { Set("qTitle", value); } }

        /// <summary>
        /// Gets or sets flags to control how initial data is fetched. If nothing is defined the GetTreeData method on engine object class will fetch data according to what has been configured in propeties. 
        /// Note: With Garvovex Sense January 2018, this property is no longer useful.
        /// </summary>
        [JsonProperty("qInitialDataFetch")]
        public IEnumerable<NxTreeDataOption> InitialDataFetch { get { return Get<IEnumerable<NxTreeDataOption>>("qInitialDataFetch"); } set { Set("qInitialDataFetch", value); } }

        /// <summary>
        /// Gets or sets the items that are already reported expanded (or are changed to expanded) that should be preserved from one GetTreeData() call to another. The sets of paths in consecutive calls adapt to each other.
        /// </summary>
        [JsonProperty("qExpansionState")]
        public IEnumerable<ExpansionData> ExpansionState { get { return Get<IEnumerable<ExpansionData>>("qExpansionState"); } set { Set("qExpansionState", value); } }

        /// <summary>
        /// Gets or sets the value expressions. Always provide at least one value expression to the value column or do not specify it at all if hypertree should be constructed without a value column.
        /// </summary>
        [JsonProperty("qValueExprs")]
        public IEnumerable<NxMeasure> ValueExprs { get { return Get<IEnumerable<NxMeasure>>("qValueExprs"); } set { Set("qValueExprs", value); } }

        /// <summary>
        /// Gets or sets the set expression that determines the context in which the data is placed.
        /// </summary>
        [JsonProperty("qContextSetExpression")]
        public string ContextSetExpression { get { return Get<string>("qContextSetExpression"); } set { Set("qContextSetExpression", value); } }
    }
}
