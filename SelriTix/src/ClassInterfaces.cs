using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Engine
{
    /// <summary>
    /// The members of JsonObject.
    /// </summary>
    public interface IJsonObject : IAbstractStructure
    {
    }

    /// <summary>
    /// The members of NxMetaDef.
    /// </summary>
    public interface INxMetaDef : IAbstractStructure
    {
    }

    /// <summary>
    /// The members of ValueExpressionContainer.
    /// </summary>
    public interface IValueExpressionContainer : IAbstractStructure
    {
        [JsonProperty("qValueExpression")]
        ValueExpression? ValueExpression { get; set; }
    }

    /// <summary>
    /// The members of UndoInfoDef.
    /// </summary>
    public interface IUndoInfoDef : IAbstractStructure
    {
    }

    /// <summary>
    /// The members of UndoExclude.
    /// </summary>
    public interface IUndoExclude : IAbstractStructure
    {
    }

    /// <summary>
    /// The members of Then.
    /// </summary>
    public interface IThen : IAbstractStructure
    {
    }

    /// <summary>
    /// The members of StringExpressionContainer.
    /// </summary>
    public interface IStringExpressionContainer : IAbstractStructure
    {
        [JsonProperty("qStringExpression")]
        StringExpression StringExpression { get; set; }
    }

    /// <summary>
    /// The members of SearchMatchCombinations.
    /// </summary>
    public interface ISearchMatchCombinations : IList<SearchMatchCombination>
    {
    }

    /// <summary>
    /// The members of SearchAttributeArray.
    /// </summary>
    public interface ISearchAttributeArray : IList<SearchAttribute>
    {
    }

    /// <summary>
    /// The members of NxQrsAppContentLibraryListItem.
    /// </summary>
    public interface INxQrsAppContentLibraryListItem : IAbstractStructure
    {
    }

    /// <summary>
    /// The members of NxMiniChartRows.
    /// </summary>
    public interface INxMiniChartRows : IList<NxMiniChartCell>
    {
    }

    /// <summary>
    /// The members of NxCellRows.
    /// </summary>
    public interface INxCellRows : IList<NxCell>
    {
    }

    /// <summary>
    /// The members of MediaListDef.
    /// </summary>
    public interface IMediaListDef : IAbstractStructure
    {
    }

    /// <summary>
    /// The members of LineageGraphNodes.
    /// </summary>
    public interface ILineageGraphNodes : IAbstractStructure
    {
    }

    /// <summary>
    /// The members of LineageGraphMetaData.
    /// </summary>
    public interface ILineageGraphMetaData : IAbstractStructure
    {
    }

    /// <summary>
    /// The members of LayoutExclude.
    /// </summary>
    public interface ILayoutExclude : IAbstractStructure
    {
    }

    /// <summary>
    /// The members of JsonArray.
    /// </summary>
    public interface IJsonArray : IAbstractStructure
    {
    }

    /// <summary>
    /// The members of GenericObjectIdentifier.
    /// </summary>
    public interface IGenericObjectIdentifier
    {
    }

    /// <summary>
    /// The members of GenericDerivedDefinition.
    /// </summary>
    public interface IGenericDerivedDefinition : IQixClassBase
    {
    }

    /// <summary>
    /// The members of ExtensionListDef.
    /// </summary>
    public interface IExtensionListDef : IAbstractStructure
    {
    }

    /// <summary>
    /// The members of EmbeddedSnapshotDef.
    /// </summary>
    public interface IEmbeddedSnapshotDef : IAbstractStructure
    {
    }

    /// <summary>
    /// The members of EmbeddedSnapshot.
    /// </summary>
    public interface IEmbeddedSnapshot : IAbstractStructure
    {
    }

    /// <summary>
    /// The members of Else.
    /// </summary>
    public interface IElse : IAbstractStructure
    {
    }

    /// <summary>
    /// The members of DynamicStructure.
    /// </summary>
    public interface IDynamicStructure : IAbstractStructure
    {
    }

    /// <summary>
    /// The members of BoolArray.
    /// </summary>
    public interface IBoolArray : IList<bool>
    {
    }

    /// <summary>
    /// The members of ArrayOfNxValuePoint.
    /// </summary>
    public interface IArrayOfNxValuePoint : IList<NxPivotValuePoint>
    {
    }

}

namespace SelriTix.Client
{
    /// <summary>
    /// The members of GenericObjectListProperties.
    /// </summary>
    public interface IGenericObjectListProperties : IGenericObjectProperties
    {
    }

    /// <summary>
    /// The members of GenericObjectListLayout.
    /// </summary>
    public interface IGenericObjectListLayout : IGenericObjectLayout
    {
    }

}

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// The members of WaterfallChartHyperCubeMeasure.
    /// </summary>
    public interface IWaterfallChartHyperCubeMeasure : IHyperCubeMeasure
    {
    }

    /// <summary>
    /// The members of TableHyperCubeMeasure.
    /// </summary>
    public interface ITableHyperCubeMeasure : IHyperCubeMeasure
    {
    }

    /// <summary>
    /// The members of TableHyperCubeDimension.
    /// </summary>
    public interface ITableHyperCubeDimension : IHyperCubeDimension
    {
    }

    /// <summary>
    /// The members of KpiHyperCubeMeasure.
    /// </summary>
    public interface IKpiHyperCubeMeasure : IHyperCubeMeasure
    {
    }

    /// <summary>
    /// The members of HyperCubeMeasure.
    /// </summary>
    public interface IHyperCubeMeasure : INxMeasure
    {
    }

    /// <summary>
    /// The members of HyperCubeDimension.
    /// </summary>
    public interface IHyperCubeDimension : INxDimension
    {
    }

    /// <summary>
    /// The members of CombochartHyperCubeMeasure.
    /// </summary>
    public interface ICombochartHyperCubeMeasure : IHyperCubeMeasure
    {
    }

}

namespace SelriTix.Client.Visualizations.Components
{
    /// <summary>
    /// The members of ScatterplotYAxis.
    /// </summary>
    public interface IScatterplotYAxis : IMeasureAxis
    {
    }

    /// <summary>
    /// The members of ScatterplotXAxis.
    /// </summary>
    public interface IScatterplotXAxis : IMeasureAxis
    {
    }

}
