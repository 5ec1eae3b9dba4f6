using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
	/// <summary>
	/// Selection state of one field. The mode enum is read together with Name.
	/// </summary>
	[ValueClass]
	public interface INxFieldSelectionInfo
	{
		/// <summary>
		/// Field name
		/// </summary>
		[JsonProperty("qName")]
		string Name { get; set; }

		/// <summary>
		/// Flagged N when the field was selected in normal mode. Flagged A when field was selected in alternative mode. When field is not selected the value is L.
		/// </summary>
		[JsonProperty("qFieldSelectionMode")]
		NxFieldSelectionMode FieldSelectionMode { get; set; }
	}

	/// <summary>
	/// A struct containing the table name a field originates in and a resource Id.
	/// </summary>
	[ValueClass]
	public interface INxFieldTableResourceId
	{
		/// <summary>
		/// Name of the table the field comes from.
		/// </summary>
		[JsonProperty("qTable")]
		string Table { get; set; }

		/// <summary>
		/// Resource id paired with Table.
		/// </summary>
		[JsonProperty("qResourceId")]
		string ResourceId { get; set; }
	}

	/// <summary>
	/// Bounding box values for geospatial data.
	/// </summary>
	[ValueClass]
	public interface INxGeoBoundingBox
	{
		/// <summary>
		/// Top degrees [-180,180] of the Bounding Box.
		/// </summary>
		[JsonProperty("qTop")]
		double Top { get; set; }

		/// <summary>
		/// Left degrees [-180,180] of the Bounding Box.
		/// </summary>
		[JsonProperty("qLeft")]
		double Left { get; set; }

		/// <summary>
		/// Bottom degrees [-180,180] of the Bounding Box.
		/// </summary>
		[JsonProperty("qBottom")]
		double Bottom { get; set; }

		/// <summary>
		/// Right degrees [-180,180] of the Bounding Box.
		/// </summary>
		[JsonProperty("qRight")]
		double Right { get; set; }
	}

	/// <summary>
	/// Geospatial coordinates in degrees.
	/// </summary>
	[ValueClass]
	public interface INxGeoCoordinate
	{
		/// <summary>
		/// Latitude in degrees [-90,90].
		/// </summary>
		[JsonProperty("qLat")]
		double Lat { get; set; }

		/// <summary>
		/// Longitude in degrees (-180,180].
		/// </summary>
		[JsonProperty("qLon")]
		double Lon { get; set; }
	}

	/// <summary>
	/// Options for fetching bookmarks.
	/// </summary>
	[ValueClass]
	public interface INxGetBookmarkOptions
	{
		/// <summary>
		/// Bookmark types to include.
		/// </summary>
		[JsonProperty("qTypes")]
		IEnumerable<string> Types { get; set; }

		/// <summary>
		/// Additional parameters specific to the bookmark type. When creating bookmarks, these parameters should be the result of the corresponding GetXData method.
		/// </summary>
		[JsonProperty("qData")]
		JsonObject Data { get; set; }

		/// <summary>
		/// For future use.
		/// </summary>
		[JsonProperty("qIncludePatches")]
		bool IncludePatches { get; set; }
	}

	/// <summary>
	/// Options for fetching objects.
	/// </summary>
	[ValueClass]
	public interface INxGetObjectOptions
	{
		/// <summary>
		/// Object types to include.
		/// </summary>
		[JsonProperty("qTypes")]
		IEnumerable<string> Types { get; set; }

		/// <summary>
		/// Identifies whether the id can correspond to a session object or not.
		/// </summary>
		[JsonProperty("qIncludeSessionObjects")]
		bool IncludeSessionObjects { get; set; }

		/// <summary>
		/// Additional parameters specific to the object type. When creating bookmarks, these parameters should be the result of the corresponding GetXData method.
		/// </summary>
		[JsonProperty("qData")]
		JsonObject Data { get; set; }
	}

	/// <summary>
	/// Definition of a derived group.
	/// </summary>
	[ValueClass]
	public interface INxGroupDerivedDefinition
	{
		/// <summary>
		/// Derived field name.
		/// </summary>
		[JsonProperty("qName")]
		string Name { get; set; }

		/// <summary>
		/// Grouping between values of the derived field.
		/// </summary>
		[JsonProperty("qGrouping")]
		NxGrpType Grouping { get; set; }

		/// <summary>
		/// List of field derived definition names.
		/// </summary>
		[JsonProperty("qFieldDerivedDefinitionNames")]
		IEnumerable<string> FieldDerivedDefinitionNames { get; set; }
	}

	/// <summary>
	/// A node's number of child nodes on each side. The value is valid when GetTailType is NX_TAIL_LIMITED.
	/// </summary>
	[ValueClass]
	public interface INxGroupTail
	{
		/// <summary>
		/// Number of child nodes on the up side.
		/// </summary>
		[JsonProperty("qUp")]
		int Up { get; set; }

		/// <summary>
		/// Number of child nodes on the down side.
		/// </summary>
		[JsonProperty("qDown")]
		int Down { get; set; }
	}

	/// <summary>
	/// Character ranges to highlight.
	/// </summary>
	[ValueClass]
	public interface INxHighlightRanges
	{
		/// <summary>
		/// List of ranges.
		/// </summary>
		[JsonProperty("qRanges")]
		IEnumerable<CharRange> Ranges { get; set; }
	}

	/// <summary>
	/// Id and type that identify an object.
	/// </summary>
	[ValueClass]
	[JsonObject]
	public interface INxInfo : IAbstractStructure
	{
		/// <summary>
		/// Object id. NxLinkedObjectInfo, NxLocatedExpression and NxPatches all embed an NxInfo to
		/// say which object they refer to.
		/// </summary>
		[JsonProperty("qId")]
		string Id { get; set; }

		/// <summary>
		/// Object type name, sent as a plain string rather than an enum.
		/// </summary>
		[JsonProperty("qType")]
		string Type { get; set; }

		/// <summary>
		/// Returns the object this info describes as the base GenericObject type. Use the generic
		/// overload when a specific subtype is needed.
		/// </summary>
		GenericObject AsObject();
		/// <summary>
		/// Same as AsObject(), but typed. T is limited to GenericObject or a subclass of it.
		/// </summary>
		T AsObject<T>() where T : GenericObject;
	}

	/// <summary>
	/// The definition half of a pair; its layout counterpart is named in PropertiesFor. Renaming
	/// the type here or there means updating that attribute string.
	/// </summary>
	[ValueClass]
	[JsonObject]
	[PropertiesFor("SelriTix.Engine.NxDimensionInfo")]
	public interface INxInlineDimensionDef : IAbstractStructure
	{
		/// <summary>
		/// Sorting grouping mode.
		/// </summary>
		[JsonProperty("qGrouping")]
		NxGrpType Grouping { get; set; }

		/// <summary>
		/// List of field definitions.
		/// </summary>
		[JsonProperty("qFieldDefs")]
		IEnumerable<string> FieldDefs { get; set; }

		/// <summary>
		/// Field name displayed in the dimension's place.
		/// </summary>
		[JsonProperty("qFieldLabels")]
		IEnumerable<string> FieldLabels { get; set; }

		/// <summary>
		/// Sorting criteria for the definitions in qFieldDefs.
		/// </summary>
		[JsonProperty("qSortCriterias")]
		IEnumerable<SortCriteria> SortCriterias { get; set; }

		/// <summary>
		/// Number presentation formatting.
		/// </summary>
		[JsonProperty("qNumberPresentations")]
		IEnumerable<FieldAttributes> NumberPresentations { get; set; }

		/// <summary>
		/// Sent as its own flag, separate from the SortCriterias list.
		/// </summary>
		[JsonProperty("qReverseSort")]
		bool ReverseSort { get; set; }

		/// <summary>
		/// Index of the definition in qFieldDefs that will be shown.
		/// </summary>
		[JsonProperty("qActiveField")]
		int ActiveField { get; set; }

		/// <summary>
		/// Expression whose result is used as the label, next to the static FieldLabels list.
		/// </summary>
		[JsonProperty("qLabelExpression")]
		string LabelExpression { get; set; }

		/// <summary>
		/// Wire name qAlias. The C# property name can change freely, but the JsonProperty string
		/// must match the engine's field.
		/// </summary>
		[JsonProperty("qAlias")]
		string Alias { get; set; }
	}

	/// <summary>
	/// Definition paired with NxMeasureInfo through PropertiesFor. INxMeasureInfo points back here
	/// with LayoutFor, so both attribute strings must stay in step.
	/// </summary>
	[ValueClass]
	[JsonObject]
	[PropertiesFor("SelriTix.Engine.NxMeasureInfo")]
	public interface INxInlineMeasureDef : IAbstractStructure
	{
		/// <summary>
		/// Optional descriptive label. Not to be confused by the autogenerated title (see qFallbackTitle.
		/// </summary>
		[JsonProperty("qLabel")]
		string Label { get; set; }

		/// <summary>
		/// Optional long description for the measure; can be used for tool tips and such.
		/// </summary>
		[JsonProperty("qDescription")]
		string Description { get; set; }

		/// <summary>
		/// String tags describing the measure.
		/// </summary>
		[JsonProperty("qTags")]
		IEnumerable<string> Tags { get; set; }

		/// <summary>
		/// Grouping mode of the measure, typed as the same NxGrpType enum used by dimensions.
		/// </summary>
		[JsonProperty("qGrouping")]
		NxGrpType Grouping { get; set; }

		/// <summary>
		/// An aggregating expression that will be evaluated for each possible value of dimensions.
		/// </summary>
		[JsonProperty("qDef")]
		string Def { get; set; }

		/// <summary>
		/// Number format for the measure's values.
		/// </summary>
		[JsonProperty("qNumFormat")]
		FieldAttributes NumFormat { get; set; }

		/// <summary>
		/// Boolean on the wire. Only true and false are accepted, not 0 and 1.
		/// </summary>
		[JsonProperty("qRelative")]
		bool Relative { get; set; }

		/// <summary>
		/// Boolean on the wire, sent as qBrutalSum.
		/// </summary>
		[JsonProperty("qBrutalSum")]
		bool BrutalSum { get; set; }

		/// <summary>
		/// The normal aggregation function used for this expression. 'Sum' is the most common one.
		/// </summary>
		[JsonProperty("qAggrFunc")]
		string AggrFunc { get; set; }

		/// <summary>
		/// Declared int, not bool, so the engine can send values other than 0 and 1 here.
		/// </summary>
		[JsonProperty("qAccumulate")]
		int Accumulate { get; set; }

		/// <summary>
		/// Reverses the sort order of this measure.
		/// </summary>
		[JsonProperty("qReverseSort")]
		bool ReverseSort { get; set; }

		/// <summary>
		/// Index to the active expression in qExpressions.
		/// </summary>
		[JsonProperty("qActiveExpression")]
		int ActiveExpression { get; set; }

		/// <summary>
		/// A vector of aggregating expressions.
		/// </summary>
		[JsonProperty("qExpressions")]
		IEnumerable<string> Expressions { get; set; }

		/// <summary>
		/// An aggregating expression what will be evaluated to be the sorting label for this measure.
		/// </summary>
		[JsonProperty("qLabelExpression")]
		string LabelExpression { get; set; }
	}

	/// <summary>
	/// Layout errors reported as an integer code.
	/// </summary>
	[ValueClass]
	[JsonObject]
	public interface INxLayoutErrors : IAbstractStructure
	{
		/// <summary>
		/// Error code, held as an int.
		/// </summary>
		[JsonProperty("qErrorCode")]
		int ErrorCode { get; set; }
	}

	/// <summary>
	/// Layout half of the library-dimension pair; NxLibraryDimensionDef is its PropertiesFor
	/// counterpart. The two types carry the same fields, so a field added to one should be added to
	/// the other.
	/// </summary>
	[ValueClass]
	[JsonObject]
	[LayoutFor("SelriTix.Engine.NxLibraryDimensionDef")]
	public interface INxLibraryDimension : IAbstractStructure
	{
		/// <summary>
		/// Sorting grouping mode.
		/// </summary>
		[JsonProperty("qGrouping")]
		NxGrpType Grouping { get; set; }

		/// <summary>
		/// List of field definitions.
		/// </summary>
		[JsonProperty("qFieldDefs")]
		IEnumerable<string> FieldDefs { get; set; }

		/// <summary>
		/// Field name displayed in the dimension's place.
		/// </summary>
		[JsonProperty("qFieldLabels")]
		IEnumerable<string> FieldLabels { get; set; }

		/// <summary>
		/// Expression whose result is used as the label, next to the static FieldLabels list.
		/// </summary>
		[JsonProperty("qLabelExpression")]
		string LabelExpression { get; set; }

		/// <summary>
		/// Alias of the dimension, sent as qAlias.
		/// </summary>
		[JsonProperty("qAlias")]
		string Alias { get; set; }
	}

	/// <summary>
	/// Definition half of the library-dimension pair. Its fields mirror INxLibraryDimension one for
	/// one.
	/// </summary>
	[ValueClass]
	[JsonObject]
	[PropertiesFor("SelriTix.Engine.NxLibraryDimension")]
	public interface INxLibraryDimensionDef : IAbstractStructure
	{
		/// <summary>
		/// Sorting grouping mode.
		/// </summary>
		[JsonProperty("qGrouping")]
		NxGrpType Grouping { get; set; }

		/// <summary>
		/// List of field definitions.
		/// </summary>
		[JsonProperty("qFieldDefs")]
		IEnumerable<string> FieldDefs { get; set; }

		/// <summary>
		/// Field name displayed in the dimension's place.
		/// </summary>
		[JsonProperty("qFieldLabels")]
		IEnumerable<string> FieldLabels { get; set; }

		/// <summary>
		/// Expression whose result is used as the label, next to the static FieldLabels list.
		/// </summary>
		[JsonProperty("qLabelExpression")]
		string LabelExpression { get; set; }

		/// <summary>
		/// Alias of the dimension, sent as qAlias.
		/// </summary>
		[JsonProperty("qAlias")]
		string Alias { get; set; }
	}

	/// <summary>
	/// Layout half of the library-measure pair. Its fields mirror INxLibraryMeasureDef.
	/// </summary>
	[ValueClass]
	[JsonObject]
	[LayoutFor("SelriTix.Engine.NxLibraryMeasureDef")]
	public interface INxLibraryMeasure : IAbstractStructure
	{
		/// <summary>
		/// Optional descriptive label. Not to be confused by the autogenerated title (see qFallbackTitle).
		/// </summary>
		[JsonProperty("qLabel")]
		string Label { get; set; }

		/// <summary>
		/// An aggregating expression that will be evaluated for each possible value of dimensions. 'Sum(Sales)' is a very simple example.
		/// </summary>
		[JsonProperty("qDef")]
		string Def { get; set; }

		/// <summary>
		/// Grouping mode of the measure, typed as NxGrpType.
		/// </summary>
		[JsonProperty("qGrouping")]
		NxGrpType Grouping { get; set; }

		/// <summary>
		/// A vector of aggregating expressions.
		/// </summary>
		[JsonProperty("qExpressions")]
		IEnumerable<string> Expressions { get; set; }

		/// <summary>
		/// Index into Expressions, starting at 0. With three expressions, a value of 1 selects the
		/// second. Reordering Expressions changes which one is active.
		/// </summary>
		[JsonProperty("qActiveExpression")]
		int ActiveExpression { get; set; }

		/// <summary>
		/// An aggregating expression that will be evaluated to be the sorting label for this measure.
		/// </summary>
		[JsonProperty("qLabelExpression")]
		string LabelExpression { get; set; }

		/// <summary>
		/// Number format for the measure's values.
		/// </summary>
		[JsonProperty("qNumFormat")]
		FieldAttributes NumFormat { get; set; }
	}

	/// <summary>
	/// Definition half of the library-measure pair. Keep it in step with INxLibraryMeasure.
	/// </summary>
	[ValueClass]
	[JsonObject]
	[PropertiesFor("SelriTix.Engine.NxLibraryMeasure")]
	public interface INxLibraryMeasureDef : IAbstractStructure
	{
		/// <summary>
		/// Optional descriptive label. Not to be confused by the autogenerated title (see qFallbackTitle).
		/// </summary>
		[JsonProperty("qLabel")]
		string Label { get; set; }

		/// <summary>
		/// An aggregating expression that will be evaluated for each possible value of dimensions. 'Sum(Sales)' is a very simple example.
		/// </summary>
		[JsonProperty("qDef")]
		string Def { get; set; }

		/// <summary>
		/// Grouping mode of the measure, typed as NxGrpType.
		/// </summary>
		[JsonProperty("qGrouping")]
		NxGrpType Grouping { get; set; }

		/// <summary>
		/// A vector of aggregating expressions.
		/// </summary>
		[JsonProperty("qExpressions")]
		IEnumerable<string> Expressions { get; set; }

		/// <summary>
		/// Index into Expressions, starting at 0. It must stay below the Expressions count to pick
		/// an entry.
		/// </summary>
		[JsonProperty("qActiveExpression")]
		int ActiveExpression { get; set; }

		/// <summary>
		/// An aggregating expression that will be evaluated to be the sorting label for this measure.
		/// </summary>
		[JsonProperty("qLabelExpression")]
		string LabelExpression { get; set; }

		/// <summary>
		/// Number format for the measure's values.
		/// </summary>
		[JsonProperty("qNumFormat")]
		FieldAttributes NumFormat { get; set; }
	}

	/// <summary>
	/// Describes the linked object id, and the NxInfo object of the master object the linked object is linked to.
	/// </summary>
	[ValueClass]
	public interface INxLinkedObjectInfo
	{
		/// <summary>
		/// The object id of the master object the linked object is linked to.
		/// </summary>
		[JsonProperty("qRootId")]
		string RootId { get; set; }

		/// <summary>
		/// Info of the master object.
		/// </summary>
		[JsonProperty("qInfo")]
		NxInfo Info { get; set; }
	}

	/// <summary>
	/// Layout half of the list-object expression pair. It adds Error to the Expr taken from the
	/// definition.
	/// </summary>
	[ValueClass]
	[JsonObject]
	[LayoutFor("SelriTix.Engine.NxListObjectExpressionDef")]
	public interface INxListObjectExpression : IAbstractStructure
	{
		/// <summary>
		/// A boolean expression, i.e. one evaluating to -1 or 0. Used for  conditional visibility, row colors, etc.
		/// </summary>
		[JsonProperty("qExpr")]
		string Expr { get; set; }

		/// <summary>
		/// Error for this expression in the layout. It has no counterpart in the definition.
		/// </summary>
		[JsonProperty("qError")]
		NxLayoutErrors Error { get; set; }
	}

	/// <summary>
	/// Definition half of the pair. It carries LibraryId, which the layout does not.
	/// </summary>
	[ValueClass]
	[JsonObject]
	[PropertiesFor("SelriTix.Engine.NxListObjectExpression")]
	public interface INxListObjectExpressionDef : IAbstractStructure
	{
		/// <summary>
		/// A boolean expression, i.e. one evaluating to -1 or 0. Used for  conditional visibility, row colors, etc.
		/// </summary>
		[JsonProperty("qExpr")]
		string Expr { get; set; }

		/// <summary>
		/// Id of a library item this expression refers to.
		/// </summary>
		[JsonProperty("qLibraryId")]
		string LibraryId { get; set; }
	}

	/// <summary>
	/// Returned when search for expressions in the model. It describes where a string of text matched an expression.
	/// </summary>
	[ValueClass]
	public interface INxLocatedExpression
	{
		/// <summary>
		/// Info of the object where the match was found.
		/// </summary>
		[JsonProperty("qInfo")]
		NxInfo Info { get; set; }

		/// <summary>
		/// A list of text tags describing the dimension.
		/// </summary>
		[JsonProperty("qTags")]
		IEnumerable<string> Tags { get; set; }

		/// <summary>
		/// A string describing where the search expression was found (e.g. measure/title).
		/// </summary>
		[JsonProperty("qLocation")]
		string Location { get; set; }

		/// <summary>
		/// The text of the expression matching a string.
		/// </summary>
		[JsonProperty("qExpression")]
		string Expression { get; set; }

		/// <summary>
		/// This is only applicable for a "driven" object, and may hold the id of the "driving" object and property (e.g. 'qHyperCubeDef/qDimensions/1').
		/// </summary>
		[JsonProperty("qParentPath")]
		string ParentPath { get; set; }
	}

	/// <summary>
	/// Field that matched a search.
	/// </summary>
	[ValueClass]
	public interface INxMatchingFieldInfo
	{
		/// <summary>
		/// The matching field name.
		/// </summary>
		[JsonProperty("qName")]
		string Name { get; set; }

		/// <summary>
		/// A list of text tags describing the field.
		/// </summary>
		[JsonProperty("qTags")]
		IEnumerable<string> Tags { get; set; }
	}

	/// <summary>
	/// Full measure entry: either a LibraryId or an inline Def, plus sort, attributes, conditions,
	/// trend lines and a mini chart.
	/// </summary>
	[ValueClass]
	[JsonObject]
	public interface INxMeasure : IAbstractStructure
	{
		/// <summary>
		/// If the measure refers to a library item, the id of that measure is given here. If a library id is set, there should be no inline measure or attribute definitions set; they will be ignored.
		/// </summary>
		[JsonProperty("qLibraryId")]
		string LibraryId { get; set; }

		/// <summary>
		/// Inline definition. By the comment on LibraryId, it is ignored when LibraryId is set.
		/// </summary>
		[JsonProperty("qDef")]
		NxInlineMeasureDef Def { get; set; }

		/// <summary>
		/// Sort settings for this measure.
		/// </summary>
		[JsonProperty("qSortBy")]
		SortCriteria SortBy { get; set; }

		/// <summary>
		/// Attribute expressions attached to the measure.
		/// </summary>
		[JsonProperty("qAttributeExpressions")]
		IEnumerable<NxAttrExprDef> AttributeExpressions { get; set; }

		/// <summary>
		/// Attribute dimensions attached to the measure.
		/// </summary>
		[JsonProperty("qAttributeDimensions")]
		IEnumerable<NxAttrDimDef> AttributeDimensions { get; set; }

		/// <summary>
		/// The condition allows associating a pre-condition to the expression to decide whether or not it should be calculated.
		/// </summary>
		[JsonProperty("qCalcCond")]
		ValueExpr CalcCond { get; set; }

		/// <summary>
		/// The condition allows associating a pre-condition to the expression to decide whether or not it should be calculated.
		/// </summary>
		[JsonProperty("qCalcCondition")]
		NxCalcCond CalcCondition { get; set; }

		/// <summary>
		/// The trendlines associated with an expression object.
		/// </summary>
		[JsonProperty("qTrendLines")]
		IEnumerable<NxTrendlineDef> TrendLines { get; set; }

		/// <summary>
		/// Mini chart
		/// </summary>
		[JsonProperty("qMiniChartDef")]
		NxMiniChartDef MiniChartDef { get; set; }
	}

	/// <summary>
	/// Layout counterpart of NxInlineMeasureDef, holding the values computed for the measure.
	/// </summary>
	[ValueClass]
	[JsonObject]
	[LayoutFor("SelriTix.Engine.NxInlineMeasureDef")]
	public interface INxMeasureInfo : IAbstractStructure
	{
		/// <summary>
		/// Auto generated title with shortened expressions.
		/// </summary>
		[JsonProperty("qFallbackTitle")]
		string FallbackTitle { get; set; }

		/// <summary>
		/// Approximated number of glyphs used to display the string.
		/// </summary>
		[JsonProperty("qApprMaxGlyphCount")]
		int ApprMaxGlyphCount { get; set; }

		/// <summary>
		/// Count returned with the measure info, sent as qCardinal.
		/// </summary>
		[JsonProperty("qCardinal")]
		int Cardinal { get; set; }

		/// <summary>
		/// Sort indicator for the measure, typed as the NxSortIndicatorType enum.
		/// </summary>
		[JsonProperty("qSortIndicator")]
		NxSortIndicatorType SortIndicator { get; set; }

		/// <summary>
		/// Number format that applies to the measure's values.
		/// </summary>
		[JsonProperty("qNumFormat")]
		FieldAttributes NumFormat { get; set; }

		/// <summary>
		/// Lowest value found for the measure. Read it together with Max.
		/// </summary>
		[JsonProperty("qMin")]
		double Min { get; set; }

		/// <summary>
		/// Highest value found for the measure.
		/// </summary>
		[JsonProperty("qMax")]
		double Max { get; set; }

		/// <summary>
		/// Validation error for the measure, typed as NxValidationError.
		/// </summary>
		[JsonProperty("qError")]
		NxValidationError Error { get; set; }

		/// <summary>
		/// Reverses the sort order of this measure.
		/// </summary>
		[JsonProperty("qReverseSort")]
		bool ReverseSort { get; set; }

		/// <summary>
		/// Format comes from the 'auto format' setting of the GarvovexView document.
		/// </summary>
		[JsonProperty("qIsAutoFormat")]
		bool IsAutoFormat { get; set; }

		/// <summary>
		/// Describes if an expression is valid after removal of attribute expressions that does not return valid expressions, and the resulting minimum and maximum dimension limitation after removal.
		/// </summary>
		[JsonProperty("qAttrExprInfo")]
		IEnumerable<NxAttrExprInfo> AttrExprInfo { get; set; }

		/// <summary>
		/// Describes if added attribute dimensions does not result in a valid expression, and in that case the resulting minimum and maximum dimension limitation.
		/// </summary>
		[JsonProperty("qAttrDimInfo")]
		IEnumerable<NxAttrDimInfo> AttrDimInfo { get; set; }

		/// <summary>
		/// A message describing the calculation condition (pre-condition), or empty if no such condition exists.
		/// </summary>
		[JsonProperty("qCalcCondMsg")]
		string CalcCondMsg { get; set; }

		/// <summary>
		/// Only applicable if the measure was defined in the library, and then linked to the container.
		/// </summary>
		[JsonProperty("qLibraryId")]
		string LibraryId { get; set; }

		/// <summary>
		/// Calculated trendline data, similar to qTrendLines in the NxMeasure struct.
		/// </summary>
		[JsonProperty("qTrendLines")]
		IEnumerable<NxTrendline> TrendLines { get; set; }

		/// <summary>
		/// Computed mini-chart layout, matching MiniChartDef in NxMeasure.
		/// </summary>
		[JsonProperty("qMiniChart")]
		NxMiniChart MiniChart { get; set; }
	}

	/// <summary>
	/// Layout type tied to NxMetaDef through LayoutFor.
	/// </summary>
	[ValueClass]
	[JsonObject]
	[LayoutFor("SelriTix.Engine.NxMetaDef")]
	public interface INxMeta : IAbstractStructure
	{
		/// <summary>
		/// Name of the object.
		/// </summary>
		[JsonProperty("qName")]
		string Name { get; set; }
	}

	/// <summary>
	/// Layout half of the mini-chart pair; INxMiniChartDef points back with PropertiesFor.
	/// </summary>
	[ValueClass]
	[JsonObject]
	[LayoutFor("SelriTix.Engine.NxMiniChartDef")]
	public interface INxMiniChart : IAbstractStructure
	{
		/// <summary>
		/// Minimum value for y axis
		/// </summary>
		[JsonProperty("qYMin")]
		double YMin { get; set; }

		/// <summary>
		/// Upper bound of the y axis, paired with YMin.
		/// </summary>
		[JsonProperty("qYMax")]
		double YMax { get; set; }

		/// <summary>
		/// Lower bound of the x axis.
		/// </summary>
		[JsonProperty("qXMin")]
		double XMin { get; set; }

		/// <summary>
		/// Upper bound of the x axis.
		/// </summary>
		[JsonProperty("qXMax")]
		double XMax { get; set; }

		/// <summary>
		/// Information on the attribute expressions used by the mini chart.
		/// </summary>
		[JsonProperty("qAttrExprInfo")]
		IEnumerable<NxAttrExprInfo> AttrExprInfo { get; set; }

		/// <summary>
		/// Validation error for the mini chart.
		/// </summary>
		[JsonProperty("qError")]
		NxValidationError Error { get; set; }
	}

	/// <summary>
	/// List of attribute expression values.
	/// </summary>
	[ValueClass]
	public interface INxMiniChartCell
	{
		/// <summary>
		/// Text of the cell.
		/// </summary>
		[JsonProperty("qText")]
		string Text { get; set; }

		/// <summary>
		/// Numeric value of the cell, held as a double.
		/// </summary>
		[JsonProperty("qNum")]
		double Num { get; set; }

		/// <summary>
		/// Element number of the cell.
		/// </summary>
		[JsonProperty("qElemNumber")]
		int ElemNumber { get; set; }

		/// <summary>
		/// Values of the attribute expressions for this cell.
		/// </summary>
		[JsonProperty("qAttrExps")]
		NxAttributeExpressionValues AttrExps { get; set; }
	}

	/// <summary>
	/// Data of a mini chart: rows in Matrix plus the minimum and maximum of the dataset.
	/// </summary>
	[ValueClass]
	public interface INxMiniChartData
	{
		/// <summary>
		/// List of rows
		/// </summary>
		[JsonProperty("qMatrix")]
		IEnumerable<NxMiniChartRows> Matrix { get; set; }

		/// <summary>
		/// Minimum value in dataset.
		/// </summary>
		[JsonProperty("qMin")]
		double Min { get; set; }

		/// <summary>
		/// Maximum value in dataset.
		/// </summary>
		[JsonProperty("qMax")]
		double Max { get; set; }

		/// <summary>
		/// Validation error for the mini-chart data.
		/// </summary>
		[JsonProperty("qError")]
		NxValidationError Error { get; set; }
	}

	/// <summary>
	/// Definition half of the mini-chart pair.
	/// </summary>
	[ValueClass]
	[JsonObject]
	[PropertiesFor("SelriTix.Engine.NxMiniChart")]
	public interface INxMiniChartDef : IAbstractStructure
	{
		/// <summary>
		/// Expression of the mini chart, sent as qDef.
		/// </summary>
		[JsonProperty("qDef")]
		string Def { get; set; }

		/// <summary>
		/// Only applicable if the measure was defined in the library, and then linked to the container.
		/// </summary>
		[JsonProperty("qLibraryId")]
		string LibraryId { get; set; }

		/// <summary>
		/// Sort settings for the mini chart.
		/// </summary>
		[JsonProperty("qSortBy")]
		SortCriteria SortBy { get; set; }

		/// <summary>
		/// Settings for other and total values in the mini chart.
		/// </summary>
		[JsonProperty("qOtherTotalSpec")]
		OtherTotalSpecProp OtherTotalSpec { get; set; }

		/// <summary>
		/// Upper limit on the number of points.
		/// </summary>
		[JsonProperty("qMaxNumberPoints")]
		int MaxNumberPoints { get; set; }

		/// <summary>
		/// Attribute expressions of the mini chart.
		/// </summary>
		[JsonProperty("qAttributeExpressions")]
		IEnumerable<NxAttrExprDef> AttributeExpressions { get; set; }

		/// <summary>
		/// Flag for null suppression, sent as qNullSuppression.
		/// </summary>
		[JsonProperty("qNullSuppression")]
		bool NullSuppression { get; set; }
	}

	/// <summary>
	/// Range selection over several columns at once.
	/// </summary>
	[ValueClass]
	public interface INxMultiRangeSelectInfo
	{
		/// <summary>
		/// Ranges to select.
		/// </summary>
		[JsonProperty("qRanges")]
		IEnumerable<NxRangeSelectInfo> Ranges { get; set; }

		/// <summary>
		/// Column indices that the ranges apply to.
		/// </summary>
		[JsonProperty("qColumnsToSelect")]
		IEnumerable<int> ColumnsToSelect { get; set; }
	}

	/// <summary>
	/// A description of a change in an object.
	/// </summary>
	[ValueClass]
	public interface INxNotification
	{
		/// <summary>
		/// The object id of the modified object.
		/// </summary>
		[JsonProperty("qObjectId")]
		string ObjectId { get; set; }

		/// <summary>
		/// The type of the modified object.
		/// </summary>
		[JsonProperty("qQixType")]
		string QixType { get; set; }

		/// <summary>
		/// Additional data about the change.
		/// </summary>
		[JsonProperty("qBuf")]
		IEnumerable<char> Buf { get; set; }

		/// <summary>
		/// Metadata of the modified object, sent alongside ObjectId and QixType in the same notice.
		/// </summary>
		[JsonProperty("qMeta")]
		NxMeta Meta { get; set; }

		/// <summary>
		/// Declared ulong, not long, so flag values above long.MaxValue (9223372036854775807) still
		/// deserialize. Narrowing the type would make such messages fail to read.
		/// </summary>
		[JsonProperty("qActions")]
		ulong Actions { get; set; }
	}

	/// <summary>
	/// Rectangle of cells given as integer offsets and sizes.
	/// </summary>
	[ValueClass]
	public interface INxPage
	{
		/// <summary>
		/// Offset of the first column.
		/// </summary>
		[JsonProperty("qLeft")]
		int Left { get; set; }

		/// <summary>
		/// Offset of the first row.
		/// </summary>
		[JsonProperty("qTop")]
		int Top { get; set; }

		/// <summary>
		/// Number of columns in the page.
		/// </summary>
		[JsonProperty("qWidth")]
		int Width { get; set; }

		/// <summary>
		/// Number of rows in the page.
		/// </summary>
		[JsonProperty("qHeight")]
		int Height { get; set; }
	}

	/// <summary>
	/// A starting point in a tree structure. The start point is at depth qDepth of left node qLeft.
	/// </summary>
	[ValueClass]
	public interface INxPageTreeLevel
	{
		/// <summary>
		/// Left node at node depth qDepth.
		/// </summary>
		[JsonProperty("qLeft")]
		int Left { get; set; }


		/// <summary>
		/// Depth that Left is counted at.
		/// </summary>
		[JsonProperty("qDepth")]
		int Depth { get; set; }
	}

	/// <summary>
	/// A node in a tree structure. The area describes the square children nodes are placed in. qAllValues indicates whether data for all child nodes are present in qData.
	/// </summary>
	[ValueClass]
	public interface INxPageTreeNode
	{
		/// <summary>
		/// Square the child nodes are placed in.
		/// </summary>
		[JsonProperty("qArea")]
		Rect Area { get; set; }

		/// <summary>
		/// True when data for all child nodes is present.
		/// </summary>
		[JsonProperty("qAllValues")]
		bool AllValues { get; set; }
	}

	[ValueClass]
	[JsonObject]
	public interface INxPatch : IAbstractStructure
	{
		/// <summary>
		/// Operation kind of this patch. Client code applies Path and Value according to it, so Op,
		/// Path and Value are read together as one unit.
		/// </summary>
		[JsonProperty("qOp")]
		NxPatchOperationType Op { get; set; }

		/// <summary>
		/// Location in the target object's JSON that the patch addresses. Value is a string even
		/// when the target holds a number, object or array.
		/// </summary>
		[JsonProperty("qPath")]
		string Path { get; set; }

		/// <summary>
		/// Declared as string on the wire. Callers must serialize any structured value to JSON text
		/// before assigning it here.
		/// </summary>
		[JsonProperty("qValue")]
		string Value { get; set; }
	}

	/// <summary>
	/// One node of a patch tree.
	/// </summary>
	[ValueClass]
	public interface INxPatches
	{
		[JsonProperty("qInfo")]
		NxInfo Info { get; set; }

		/// <summary>
		/// Patches for the object named by Info in this same node. Children carry the patches for
		/// objects further down the tree.
		/// </summary>
		[JsonProperty("qPatches")]
		IEnumerable<NxPatch> Patches { get; set; }

		/// <summary>
		/// Recursive list of the same type, so one NxPatches can describe a whole tree of objects.
		/// Code walking it must handle null and empty lists at every level.
		/// </summary>
		[JsonProperty("qChildren")]
		IEnumerable<NxPatches> Children { get; set; }
	}

	/// <summary>
	/// Cell of a pivot dimension. SubNodes makes it recursive, so code walking it must handle
	/// nested cells.
	/// </summary>
	[ValueClass]
	public interface INxPivotDimensionCell
	{
		/// <summary>
		/// The text for the pivot row.
		/// </summary>
		[JsonProperty("qText")]
		string Text { get; set; }

		/// <summary>
		/// Gives a reference back to the original library data, enough to reconstruct a metadata sense of the cell.
		/// </summary>
		[JsonProperty("qElemNo")]
		int ElemNo { get; set; }

		/// <summary>
		/// Numeric value of the cell, held as a double.
		/// </summary>
		[JsonProperty("qValue")]
		double Value { get; set; }

		/// <summary>
		/// Set to true if the pivot row can be expanded (new child cell in the second dimension).
		/// </summary>
		[JsonProperty("qCanExpand")]
		bool CanExpand { get; set; }

		/// <summary>
		/// Set to true if the pivot row can be collapsed (existing child cells in the second dimension).
		/// </summary>
		[JsonProperty("qCanCollapse")]
		bool CanCollapse { get; set; }

		/// <summary>
		/// Cell type, typed as the NxDimCellType enum.
		/// </summary>
		[JsonProperty("qType")]
		NxDimCellType Type { get; set; }

		/// <summary>
		/// How many child values exist below the current.
		/// </summary>
		[JsonProperty("qUp")]
		int Up { get; set; }

		/// <summary>
		/// How many child values exist above the current.
		/// </summary>
		[JsonProperty("qDown")]
		int Down { get; set; }

		/// <summary>
		/// Child cells of the same type.
		/// </summary>
		[JsonProperty("qSubNodes")]
		IEnumerable<NxPivotDimensionCell> SubNodes { get; set; }

		/// <summary>
		/// Values of the attribute expressions for this cell.
		/// </summary>
		[JsonProperty("qAttrExps")]
		NxAttributeExpressionValues AttrExps { get; set; }

		/// <summary>
		/// Values of the attribute dimensions for this cell.
		/// </summary>
		[JsonProperty("qAttrDims")]
		NxAttributeDimValues AttrDims { get; set; }
	}

	/// <summary>
	/// One page of a pivot table. Data holds an array of values for each line in Left.
	/// </summary>
	[ValueClass]
	public interface INxPivotPage
	{
		/// <summary>
		/// Pivot dimension 1.
		/// </summary>
		[JsonProperty("qLeft")]
		IEnumerable<NxPivotDimensionCell> Left { get; set; }

		/// <summary>
		/// Pivot dimension 2.
		/// </summary>
		[JsonProperty("qTop")]
		IEnumerable<NxPivotDimensionCell> Top { get; set; }

		/// <summary>
		/// Pivot measurement, vector of array of measurement for each line in qLeft.
		/// </summary>
		[JsonProperty("qData")]
		IEnumerable<ArrayOfNxValuePoint> Data { get; set; }

		/// <summary>
		/// The area that the pivot table represents, in cell grid indices.
		/// </summary>
		[JsonProperty("qArea")]
		Rect Area { get; set; }
	}

	/// <summary>
	/// Value cell of a pivot table.
	/// </summary>
	[ValueClass]
	[JsonObject]
	public interface INxPivotValuePoint : IAbstractStructure
	{
		/// <summary>
		/// The string implied by the cell value.
		/// </summary>
		[JsonProperty("qLabel")]
		string Label { get; set; }

		/// <summary>
		/// Text of the cell, sent separately from Label.
		/// </summary>
		[JsonProperty("qText")]
		string Text { get; set; }

		/// <summary>
		/// The number implied by the cell.
		/// </summary>
		[JsonProperty("qNum")]
		double Num { get; set; }

		/// <summary>
		/// Cell type, typed as the NxDimCellType enum.
		/// </summary>
		[JsonProperty("qType")]
		NxDimCellType Type { get; set; }

		/// <summary>
		/// List of expression attribute values.
		/// </summary>
		[JsonProperty("qAttrExps")]
		NxAttributeExpressionValues AttrExps { get; set; }

		/// <summary>
		/// List of dimension attribute values.
		/// </summary>
		[JsonProperty("qAttrDims")]
		NxAttributeDimValues AttrDims { get; set; }
	}

	/// <summary>
	/// Record of an added data segment, made only of string ids.
	/// </summary>
	[ValueClass]
	[JsonObject]
	public interface INxQrsAddedDataSegment : IAbstractStructure
	{
		/// <summary>
		/// Engine object id, sent as qEngineObjectID with a capital ID in the wire name.
		/// </summary>
		[JsonProperty("qEngineObjectID")]
		string EngineObjectID { get; set; }

		/// <summary>
		/// Item id, sent as qItemID.
		/// </summary>
		[JsonProperty("qItemID")]
		string ItemID { get; set; }

		/// <summary>
		/// Metadata object, sent as a string.
		/// </summary>
		[JsonProperty("qMetaDataObject")]
		string MetaDataObject { get; set; }
	}

	/// <summary>
	/// Record of an added object, made only of string ids.
	/// </summary>
	[ValueClass]
	[JsonObject]
	public interface INxQrsAddedObject : IAbstractStructure
	{
		/// <summary>
		/// Engine object id, sent as qEngineObjectID.
		/// </summary>
		[JsonProperty("qEngineObjectID")]
		string EngineObjectID { get; set; }

		/// <summary>
		/// Item id, sent as qItemID.
		/// </summary>
		[JsonProperty("qItemID")]
		string ItemID { get; set; }
	}
}
