/*
 * Describes what a hypercube should compute: dimensions, measures, sorting, suppression flags, the
 * pages of the initial fetch and the display mode. Like HyperCube, it stores these as string-keyed
 * slots behind typed properties. The constructor writes defaults for 18 of the 25 slots, including
 * non-zero scalars such as the straight data mode, -1 for both position counts and 5000 stacked
 * cells, so a new definition reads those values unless a caller overwrites them. Seven slots stay
 * unset: qStateName, qReductionMode, qCalcCond, qTitle, qCalcCondition, qContextSetExpression and
 * qSuppressMeasureTotals.
 */
namespace SelriTix.Engine
{
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using System.Linq;
    using SelriTix;

    /// <summary>
    /// PropertiesFor is the reverse of the LayoutFor attribute on HyperCube. Both attributes name
    /// the other class by full type name in a string, so renaming either class leaves a stale link.
    /// </summary>
    [JsonObject]
    [ValueClass]
    [PropertiesFor("SelriTix.Engine.HyperCube")]
    public class HyperCubeDef : AbstractStructure, IHyperCubeDef
    {
        /// <summary>
        /// Optional state name.
        /// </summary>
        [JsonProperty("qStateName")]
        public string StateName
        {
            get { return Get<string>("qStateName"); }
            set { Set<string>("qStateName", value); }
        }

        /// <summary>
        /// Dimensions.
        /// </summary>
        [JsonProperty("qDimensions")]
        public IEnumerable<NxDimension> Dimensions
        {
            get { return Get<IEnumerable<NxDimension>>("qDimensions"); }
            set { Set<IEnumerable<NxDimension>>("qDimensions", value); }
        }

        /// <summary>
        /// Measures.
        /// </summary>
        [JsonProperty("qMeasures")]
        public IEnumerable<NxMeasure> Measures
        {
            get { return Get<IEnumerable<NxMeasure>>("qMeasures"); }
            set { Set<IEnumerable<NxMeasure>>("qMeasures", value); }
        }

        /// <summary>
        /// Inter column sort order.
        /// </summary>
        [JsonProperty("qInterColumnSortOrder")]
        public IEnumerable<int> InterColumnSortOrder
        {
            get { return Get<IEnumerable<int>>("qInterColumnSortOrder"); }
            set { Set<IEnumerable<int>>("qInterColumnSortOrder", value); }
        }

        /// <summary>
        /// Suppress zero.
        /// </summary>
        [JsonProperty("qSuppressZero")]
        public bool SuppressZero
        {
            get { return Get<bool>("qSuppressZero"); }
            set { Set<bool>("qSuppressZero", value); }
        }

        /// <summary>
        /// Suppress missing.
        /// </summary>
        [JsonProperty("qSuppressMissing")]
        public bool SuppressMissing
        {
            get { return Get<bool>("qSuppressMissing"); }
            set { Set<bool>("qSuppressMissing", value); }
        }

        /// <summary>
        /// Initial data fetch.
        /// </summary>
        [JsonProperty("qInitialDataFetch")]
        public IEnumerable<NxPage> InitialDataFetch
        {
            // Seeded empty by the constructor. Its entries are NxPage values, the same type that
            // HyperCubePager passes to GetHyperCubeDataAsync.
            get { return Get<IEnumerable<NxPage>>("qInitialDataFetch"); }
            set { Set<IEnumerable<NxPage>>("qInitialDataFetch", value); }
        }

        /// <summary>
        /// Data reduction mode.
        /// </summary>
        [JsonProperty("qReductionMode")]
        public NxDataReductionMode ReductionMode
        {
            get { return Get<NxDataReductionMode>("qReductionMode"); }
            set { Set<NxDataReductionMode>("qReductionMode", value); }
        }

        /// <summary>
        /// Mode.
        /// </summary>
        [JsonProperty("qMode")]
        public NxHypercubeMode Mode
        {
            // Seeded to NxHypercubeMode.DATA_MODE_STRAIGHT. HyperCube exposes a slot with the same
            // key and enum type.
            get { return Get<NxHypercubeMode>("qMode"); }
            set { Set<NxHypercubeMode>("qMode", value); }
        }

        /// <summary>
        /// Pseudo dimension position.
        /// </summary>
        [JsonProperty("qPseudoDimPos")]
        public int PseudoDimPos
        {
            // Seeded to -1 rather than int's default of 0, so a test for 0 does not recognise a
            // freshly constructed definition.
            get { return Get<int>("qPseudoDimPos"); }
            set { Set<int>("qPseudoDimPos", value); }
        }

        /// <summary>
        /// Left dimension number.
        /// </summary>
        [JsonProperty("qNoOfLeftDims")]
        public int NoOfLeftDims
        {
            get { return Get<int>("qNoOfLeftDims"); }
            set { Set<int>("qNoOfLeftDims", value); }
        }

        /// <summary>
        /// Always fully expanded.
        /// </summary>
        [JsonProperty("qAlwaysFullyExpanded")]
        public bool AlwaysFullyExpanded
        {
            get { return Get<bool>("qAlwaysFullyExpanded"); }
            set { Set<bool>("qAlwaysFullyExpanded", value); }
        }

        /// <summary>
        /// Maximum number of stacked cells.
        /// </summary>
        [JsonProperty("qMaxStackedCells")]
        public int MaxStackedCells
        {
            // Seeded to 5000 by the constructor and otherwise taken as set, with no range check
            // here.
            get { return Get<int>("qMaxStackedCells"); }
            set { Set<int>("qMaxStackedCells", value); }
        }

        /// <summary>
        /// Populate missing.
        /// </summary>
        [JsonProperty("qPopulateMissing")]
        public bool PopulateMissing
        {
            get { return Get<bool>("qPopulateMissing"); }
            set { Set<bool>("qPopulateMissing", value); }
        }

        /// <summary>
        /// Show totals above.
        /// </summary>
        [JsonProperty("qShowTotalsAbove")]
        public bool ShowTotalsAbove
        {
            get { return Get<bool>("qShowTotalsAbove"); }
            set { Set<bool>("qShowTotalsAbove", value); }
        }

        /// <summary>
        /// Indent mode.
        /// </summary>
        [JsonProperty("qIndentMode")]
        public bool IndentMode
        {
            get { return Get<bool>("qIndentMode"); }
            set { Set<bool>("qIndentMode", value); }
        }

        /// <summary>
        /// Calculation condition.
        /// </summary>
        [JsonProperty("qCalcCond")]
        public ValueExpr CalcCond
        {
            // Separate from CalcCondition further down: this slot is keyed qCalcCond and holds a
            // ValueExpr, while that one is keyed qCalcCondition and holds an NxCalcCond. Neither
            // is seeded, and setting one leaves the other untouched.
            get { return Get<ValueExpr>("qCalcCond"); }
            set { Set<ValueExpr>("qCalcCond", value); }
        }

        /// <summary>
        /// Sort by Y value.
        /// </summary>
        [JsonProperty("qSortbyYValue")]
        public char SortbyYValue
        {
            // Typed as char and seeded to '\0'. Newtonsoft writes a char as a one-character JSON
            // string.
            get { return Get<char>("qSortbyYValue"); }
            set { Set<char>("qSortbyYValue", value); }
        }

        /// <summary>
        /// Title.
        /// </summary>
        [JsonProperty("qTitle")]
        public StringExpr Title
        {
            // A StringExpr here, whereas HyperCube stores a plain string under the same qTitle
            // key.
            get { return Get<StringExpr>("qTitle"); }
            set { Set<StringExpr>("qTitle", value); }
        }

        /// <summary>
        /// Calculation condition.
        /// </summary>
        [JsonProperty("qCalcCondition")]
        public NxCalcCond CalcCondition
        {
            get { return Get<NxCalcCond>("qCalcCondition"); }
            set { Set<NxCalcCond>("qCalcCondition", value); }
        }

        /// <summary>
        /// The column order.
        /// </summary>
        [JsonProperty("qColumnOrder")]
        public IEnumerable<int> ColumnOrder
        {
            get { return Get<IEnumerable<int>>("qColumnOrder"); }
            set { Set<IEnumerable<int>>("qColumnOrder", value); }
        }

        /// <summary>
        /// Expansion state.
        /// </summary>
        [JsonProperty("qExpansionState")]
        public IEnumerable<ExpansionData> ExpansionState
        {
            get { return Get<IEnumerable<ExpansionData>>("qExpansionState"); }
            set { Set<IEnumerable<ExpansionData>>("qExpansionState", value); }
        }

        /// <summary>
        /// Dynamic script.
        /// </summary>
        [JsonProperty("qDynamicScript")]
        public IEnumerable<string> DynamicScript
        {
            get => Get<IEnumerable<string>>("qDynamicScript");
            set => Set<IEnumerable<string>>("qDynamicScript", value);
        }

        /// <summary>
        /// Context set expression.
        /// </summary>
        [JsonProperty("qContextSetExpression")]
        public string ContextSetExpression
        {
            get => Get<string>("qContextSetExpression");
            set => Set<string>("qContextSetExpression", value);
        }

        /// <summary>
        /// Suppress measure totals.
        /// </summary>
        [JsonProperty("qSuppressMeasureTotals")]
        public bool SuppressMeasureTotals
        {
            get => Get<bool>("qSuppressMeasureTotals");
            set => Set<bool>("qSuppressMeasureTotals", value);
        }

        /// <summary>
        /// Each untyped Set infers T from its argument, so every literal must match the getter's
        /// type exactly: false for bool, '\0' for char, the enum member for NxHypercubeMode, and
        /// int literals -1 and 5000. Writing 0 instead of '\0' would store an int, and 5000L would
        /// store a long, each under a key that the getter reads as a different type. The calls
        /// touch distinct keys, so their order is free.
        /// </summary>
        public HyperCubeDef()
        {
            Set("qDimensions", Enumerable.Empty<NxDimension>());
            Set("qMeasures", Enumerable.Empty<NxMeasure>());
            Set("qInterColumnSortOrder", Enumerable.Empty<int>());
            // Writes false explicitly, the same as bool's default, so this slot is set rather than
            // left absent like qSuppressMeasureTotals.
            Set("qSuppressZero", false);
            Set("qSuppressMissing", false);
            Set("qInitialDataFetch", Enumerable.Empty<NxPage>());
            Set("qMode", NxHypercubeMode.DATA_MODE_STRAIGHT);
            Set("qPseudoDimPos", -1);
            Set("qNoOfLeftDims", -1);
            Set("qAlwaysFullyExpanded", false);
            Set("qMaxStackedCells", 5000);
            Set("qPopulateMissing", false);
            Set("qShowTotalsAbove", false);
            Set("qIndentMode", false);
            Set("qSortbyYValue", '\0');
            Set("qColumnOrder", Enumerable.Empty<int>());
            Set("qExpansionState", Enumerable.Empty<ExpansionData>());
            Set("qDynamicScript", Enumerable.Empty<string>());
        }
    }
}
