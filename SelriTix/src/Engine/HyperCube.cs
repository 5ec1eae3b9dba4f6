/*
 * Holds the computed result of a hypercube as a JSON value object. Each property reads and writes
 * a string-keyed slot through the inherited Get<T> and Set<T>, and it uses the same key that its
 * JsonProperty attribute gives for serialization. The LayoutFor attribute names HyperCubeDef as
 * the counterpart type, and HyperCubeDef names this type back through PropertiesFor, so the two
 * are paired only by full type name. The constructor seeds only the collection-valued slots.
 * Scalar and object slots such as qSize, qError, qMode, qTitle and qNoOfLeftDims stay unset until
 * something writes them.
 */
namespace SelriTix.Engine
{
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using System.Linq;
    using SelriTix;

    /// <summary>
    /// The JsonProperty names on the members fix the wire keys. Renaming a C# property leaves the
    /// JSON key unchanged, but changing a key means editing the attribute, the getter and the
    /// setter together.
    /// </summary>
    [JsonObject]
    [ValueClass]
    [LayoutFor("SelriTix.Engine.HyperCubeDef")]
    public class HyperCube : AbstractStructure, IHyperCube
    {
        /// <summary>
        /// Optional state name.
        /// </summary>
        [JsonProperty("qStateName")]
        public string StateName
        {
            // Each property in this class repeats its key literal three times and its type
            // argument twice. If they disagree, the getter reads a slot under a different key or
            // type than the setter wrote.
            get { return Get<string>("qStateName"); }
            set { Set<string>("qStateName", value); }
        }

        /// <summary>
        /// Hypercube size.
        /// </summary>
        [JsonProperty("qSize")]
        public Size Size
        {
            get { return Get<Size>("qSize"); }
            set { Set<Size>("qSize", value); }
        }

        /// <summary>
        /// Hypercube error.
        /// </summary>
        [JsonProperty("qError")]
        public NxValidationError Error
        {
            get { return Get<NxValidationError>("qError"); }
            set { Set<NxValidationError>("qError", value); }
        }

        /// <summary>
        /// Dimension information.
        /// </summary>
        [JsonProperty("qDimensionInfo")]
        public IEnumerable<NxDimensionInfo> DimensionInfo
        {
            get { return Get<IEnumerable<NxDimensionInfo>>("qDimensionInfo"); }
            set { Set<IEnumerable<NxDimensionInfo>>("qDimensionInfo", value); }
        }

        /// <summary>
        /// Measure information.
        /// </summary>
        [JsonProperty("qMeasureInfo")]
        public IEnumerable<NxMeasureInfo> MeasureInfo
        {
            get { return Get<IEnumerable<NxMeasureInfo>>("qMeasureInfo"); }
            set { Set<IEnumerable<NxMeasureInfo>>("qMeasureInfo", value); }
        }

        /// <summary>
        /// Intercolumn sort order.
        /// </summary>
        [JsonProperty("qEffectiveInterColumnSortOrder")]
        public IEnumerable<int> EffectiveInterColumnSortOrder
        {
            // The constructor seeds this with an empty sequence, not with one entry per column.
            // Any ordering appears only once a caller or deserialization writes it.
            get { return Get<IEnumerable<int>>("qEffectiveInterColumnSortOrder"); }
            set { Set<IEnumerable<int>>("qEffectiveInterColumnSortOrder", value); }
        }

        /// <summary>
        /// The grand total row.
        /// </summary>
        [JsonProperty("qGrandTotalRow")]
        public IEnumerable<NxCell> GrandTotalRow
        {
            get { return Get<IEnumerable<NxCell>>("qGrandTotalRow"); }
            set { Set<IEnumerable<NxCell>>("qGrandTotalRow", value); }
        }

        /// <summary>
        /// Data pages.
        /// </summary>
        [JsonProperty("qDataPages")]
        public IEnumerable<NxDataPage> DataPages
        {
            get { return Get<IEnumerable<NxDataPage>>("qDataPages"); }
            set { Set<IEnumerable<NxDataPage>>("qDataPages", value); }
        }

        /// <summary>
        /// Pivot data pages.
        /// </summary>
        [JsonProperty("qPivotDataPages")]
        public IEnumerable<NxPivotPage> PivotDataPages
        {
            get { return Get<IEnumerable<NxPivotPage>>("qPivotDataPages"); }
            set { Set<IEnumerable<NxPivotPage>>("qPivotDataPages", value); }
        }

        /// <summary>
        /// Stacked data pages.
        /// </summary>
        [JsonProperty("qStackedDataPages")]
        public IEnumerable<NxStackPage> StackedDataPages
        {
            get { return Get<IEnumerable<NxStackPage>>("qStackedDataPages"); }
            set { Set<IEnumerable<NxStackPage>>("qStackedDataPages", value); }
        }

        /// <summary>
        /// Mode.
        /// </summary>
        [JsonProperty("qMode")]
        public NxHypercubeMode Mode
        {
            get { return Get<NxHypercubeMode>("qMode"); }
            set { Set<NxHypercubeMode>("qMode", value); }
        }

        /// <summary>
        /// Left dimension number.
        /// </summary>
        [JsonProperty("qNoOfLeftDims")]
        public int NoOfLeftDims
        {
            // HyperCubeDef uses the same qNoOfLeftDims key and type and seeds it to -1, while this
            // class leaves the slot unset.
            get { return Get<int>("qNoOfLeftDims"); }
            set { Set<int>("qNoOfLeftDims", value); }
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
        /// Last expanded position.
        /// </summary>
        [JsonProperty("qLastExpandedPos")]
        public NxCellPosition LastExpandedPos
        {
            get { return Get<NxCellPosition>("qLastExpandedPos"); }
            set { Set<NxCellPosition>("qLastExpandedPos", value); }
        }

        /// <summary>
        /// Has other values.
        /// </summary>
        [JsonProperty("qHasOtherValues")]
        public bool HasOtherValues
        {
            get { return Get<bool>("qHasOtherValues"); }
            set { Set<bool>("qHasOtherValues", value); }
        }

        /// <summary>
        /// Title.
        /// </summary>
        [JsonProperty("qTitle")]
        public string Title
        {
            // This is a plain string, whereas HyperCubeDef stores a StringExpr under the same
            // qTitle key. Each class keeps its own slot, so a value cannot be handed across
            // without conversion.
            get { return Get<string>("qTitle"); }
            set { Set<string>("qTitle", value); }
        }

        /// <summary>
        /// Dimension nodes.
        /// </summary>
        [JsonProperty("qTreeNodesOnDim")]
        public IEnumerable<int> TreeNodesOnDim
        {
            get { return Get<IEnumerable<int>>("qTreeNodesOnDim"); }
            set { Set<IEnumerable<int>>("qTreeNodesOnDim", value); }
        }

        /// <summary>
        /// Calculation condition message.
        /// </summary>
        [JsonProperty("qCalcCondMsg")]
        public string CalcCondMsg
        {
            get { return Get<string>("qCalcCondMsg"); }
            set { Set<string>("qCalcCondMsg", value); }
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
        /// Writes an empty sequence into every one of the nine collection slots, so a fresh
        /// instance carries an empty list for DataPages, DimensionInfo and the rest before any data
        /// arrives. Each call touches a distinct key, so their order does not matter.
        /// </summary>
        public HyperCube()
        {
            // Set is called without a type argument, so T is inferred from Enumerable.Empty as
            // IEnumerable<NxDimensionInfo>, which is exactly the type the DimensionInfo getter
            // asks for. Passing a List here would infer List<NxDimensionInfo> instead.
            Set("qDimensionInfo", Enumerable.Empty<NxDimensionInfo>());
            Set("qMeasureInfo", Enumerable.Empty<NxMeasureInfo>());
            Set("qEffectiveInterColumnSortOrder", Enumerable.Empty<int>());
            Set("qGrandTotalRow", Enumerable.Empty<NxCell>());
            Set("qDataPages", Enumerable.Empty<NxDataPage>());
            Set("qPivotDataPages", Enumerable.Empty<NxPivotPage>());
            Set("qStackedDataPages", Enumerable.Empty<NxStackPage>());
            // Enumerable.Empty<int>() infers IEnumerable<int>, which matches the
            // Get<IEnumerable<int>> used by TreeNodesOnDim and by ColumnOrder on the next line.
            Set("qTreeNodesOnDim", Enumerable.Empty<int>());
            Set("qColumnOrder", Enumerable.Empty<int>());
        }
    }
}
