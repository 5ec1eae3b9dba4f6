/*
 * Declares the JSON shapes for search, selection, sorting, table metadata, tree data and
 * table-view layout as interfaces with no behavior, plus a session contract and two non-serialized
 * helpers. Each serialized member carries a Json.NET JsonProperty that gives its wire name, and
 * every wire name here starts with q, so the C# name and the JSON name can be changed separately.
 * Search results nest through named types: a result holds SearchGroup values, each group holds
 * SearchGroupItem values, and each item's matches hold SearchCharRange ranges. The interfaces that
 * derive from IAbstractStructure are also marked JsonObject, and some of them point at a partner
 * type by full name through LayoutFor and PropertiesFor.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix;

namespace SelriTix.Engine
{
	/// <summary>
	/// Renaming a C# property such as ElemNo leaves the JSON unchanged. Editing the string in its
	/// JsonProperty, such as qElemNo, changes which JSON field is read and written.
	/// </summary>
	[ValueClass]
	public interface ISearchFieldMatchesItem
	{
		[JsonProperty("qText")]
		String Text { get; set; }

		[JsonProperty("qElemNo")]
		Int32 ElemNo { get; set; }

		/// <summary>
		/// SearchTermsMatched holds integers, not term text. The same shape, with the same wire
		/// name, appears on ISearchGroup and ISearchGroupItem.
		/// </summary>
		[JsonProperty("qSearchTermsMatched")]
		IEnumerable<Int32> SearchTermsMatched { get; set; }
	}

	[ValueClass]
	public interface ISearchFieldValueItem
	{
		[JsonProperty("qFieldName")]
		String FieldName { get; set; }

		[JsonProperty("qValues")]
		IEnumerable<SearchFieldMatchesItem> Values { get; set; }
	}

	/// <summary>
	/// One entry of ISearchResult.SearchGroupArray. TotalNumberOfItems is its own field and is not
	/// computed from Items here, so nothing keeps the count and the sequence in step.
	/// </summary>
	[ValueClass]
	public interface ISearchGroup
	{
		[JsonProperty("qId")]
		Int32 Id { get; set; }

		[JsonProperty("qGroupType")]
		SearchGroupType GroupType { get; set; }

		[JsonProperty("qSearchTermsMatched")]
		IEnumerable<Int32> SearchTermsMatched { get; set; }

		[JsonProperty("qTotalNumberOfItems")]
		Int32 TotalNumberOfItems { get; set; }

		[JsonProperty("qItems")]
		IEnumerable<SearchGroupItem> Items { get; set; }
	}

	/// <summary>
	/// The level below ISearchGroup. Each item lists its ItemMatches, and each match carries
	/// character Ranges and an Attributes array.
	/// </summary>
	[ValueClass]
	public interface ISearchGroupItem
	{
		[JsonProperty("qItemType")]
		SearchGroupItemType ItemType { get; set; }

		[JsonProperty("qTotalNumberOfMatches")]
		Int32 TotalNumberOfMatches { get; set; }

		[JsonProperty("qIdentifier")]
		String Identifier { get; set; }

		[JsonProperty("qItemMatches")]
		IEnumerable<SearchGroupItemMatch> ItemMatches { get; set; }

		[JsonProperty("qSearchTermsMatched")]
		IEnumerable<Int32> SearchTermsMatched { get; set; }

		[JsonProperty("qMatchType")]
		SearchFieldMatchType MatchType { get; set; }
	}

	[ValueClass]
	public interface ISearchGroupItemMatch
	{
		[JsonProperty("qText")]
		String Text { get; set; }

		[JsonProperty("qFieldSelectionMode")]
		SearchFieldSelectionMode FieldSelectionMode { get; set; }

		/// <summary>
		/// The same SearchCharRange element type is used by ISearchTermResult.Ranges.
		/// </summary>
		[JsonProperty("qRanges")]
		IEnumerable<SearchCharRange> Ranges { get; set; }

		[JsonProperty("qAttributes")]
		SearchAttributeArray Attributes { get; set; }
	}

	/// <summary>
	/// Has the same Offset and Count wire names as ISearchGroupOptions, but is keyed by a
	/// SearchGroupItemType rather than a SearchGroupType. ISearchPage carries sequences of both.
	/// </summary>
	[ValueClass]
	public interface ISearchGroupItemOptions
	{
		[JsonProperty("qGroupItemType")]
		SearchGroupItemType GroupItemType { get; set; }

		[JsonProperty("qOffset")]
		Int32 Offset { get; set; }

		[JsonProperty("qCount")]
		Int32 Count { get; set; }
	}

	[ValueClass]
	public interface ISearchGroupOptions
	{
		[JsonProperty("qGroupType")]
		SearchGroupType GroupType { get; set; }

		[JsonProperty("qOffset")]
		Int32 Offset { get; set; }

		[JsonProperty("qCount")]
		Int32 Count { get; set; }
	}

	[ValueClass]
	public interface ISearchMatchCombination
	{
		[JsonProperty("qId")]
		Int32 Id { get; set; }

		[JsonProperty("qFieldMatches")]
		IEnumerable<SearchFieldMatch> FieldMatches { get; set; }
	}

	[ValueClass]
	public interface ISearchObjectInternalOptions
	{
		[JsonProperty("qExcludedTypes")]
		IEnumerable<String> ExcludedTypes { get; set; }
	}

	[ValueClass]
	public interface ISearchObjectOptions
	{
		[JsonProperty("qAttributes")]
		IEnumerable<String> Attributes { get; set; }

		[JsonProperty("qCharEncoding")]
		CharEncodingType CharEncoding { get; set; }
	}

	/// <summary>
	/// Holds the three fields of ISearchValuePage under the same wire names, plus the two sequences
	/// of group and group-item options that ISearchValuePage does not have.
	/// </summary>
	[ValueClass]
	public interface ISearchPage
	{
		[JsonProperty("qOffset")]
		Int32 Offset { get; set; }

		[JsonProperty("qCount")]
		Int32 Count { get; set; }

		[JsonProperty("qMaxNbrFieldMatches")]
		Int32 MaxNbrFieldMatches { get; set; }

		[JsonProperty("qGroupOptions")]
		IEnumerable<SearchGroupOptions> GroupOptions { get; set; }

		[JsonProperty("qGroupItemOptions")]
		IEnumerable<SearchGroupItemOptions> GroupItemOptions { get; set; }
	}

	/// <summary>
	/// TotalNumberOfGroups is stored apart from SearchGroupArray and is not derived from it here.
	/// </summary>
	[ValueClass]
	public interface ISearchResult
	{
		[JsonProperty("qSearchTerms")]
		IEnumerable<String> SearchTerms { get; set; }

		[JsonProperty("qTotalNumberOfGroups")]
		Int32 TotalNumberOfGroups { get; set; }

		[JsonProperty("qSearchGroupArray")]
		IEnumerable<SearchGroup> SearchGroupArray { get; set; }
	}

	/// <summary>
	/// Value is text while Term is an Int32.
	/// </summary>
	[ValueClass]
	public interface ISearchSuggestItem
	{
		[JsonProperty("qValue")]
		String Value { get; set; }

		[JsonProperty("qTerm")]
		Int32 Term { get; set; }
	}

	[ValueClass]
	public interface ISearchSuggestionResult
	{
		[JsonProperty("qSuggestions")]
		IEnumerable<SearchSuggestItem> Suggestions { get; set; }

		[JsonProperty("qFieldNames")]
		IEnumerable<String> FieldNames { get; set; }
	}

	[ValueClass]
	public interface ISearchTermResult
	{
		[JsonProperty("qText")]
		String Text { get; set; }

		[JsonProperty("qElemNumber")]
		Int32 ElemNumber { get; set; }

		[JsonProperty("qRanges")]
		IEnumerable<SearchCharRange> Ranges { get; set; }
	}

	[ValueClass]
	public interface ISearchValueOptions
	{
		[JsonProperty("qSearchFields")]
		IEnumerable<String> SearchFields { get; set; }
	}

	[ValueClass]
	public interface ISearchValuePage
	{
		[JsonProperty("qOffset")]
		Int32 Offset { get; set; }

		[JsonProperty("qCount")]
		Int32 Count { get; set; }

		[JsonProperty("qMaxNbrFieldMatches")]
		Int32 MaxNbrFieldMatches { get; set; }
	}

	/// <summary>
	/// Shares the qSearchTerms wire name with ISearchResult, but reports per-field FieldMatches
	/// instead of groups.
	/// </summary>
	[ValueClass]
	public interface ISearchValueResult
	{
		[JsonProperty("qSearchTerms")]
		IEnumerable<String> SearchTerms { get; set; }

		[JsonProperty("qFieldMatches")]
		IEnumerable<SearchFieldValueItem> FieldMatches { get; set; }
	}

	/// <summary>
	/// Id is a String here, while ISearchGroup.Id and ISearchMatchCombination.Id are Int32. Code
	/// that copies ids between them cannot assign one type to the other directly.
	/// </summary>
	[ValueClass]
	public interface ISearchableObject
	{
		[JsonProperty("qId")]
		String Id { get; set; }

		[JsonProperty("qType")]
		String Type { get; set; }

		[JsonProperty("qSearchableProperties")]
		SearchAttributeArray SearchableProperties { get; set; }

		[JsonProperty("qSearchableDimensions")]
		SearchAttributeArray SearchableDimensions { get; set; }
	}

	/// <summary>
	/// Holds a text search, Double bounds RangeLo and RangeHi, and two range collections of
	/// different element types, RangeSelectInfo and Range. Each is an independent field, and
	/// nothing in this interface ties them together.
	/// </summary>
	[ValueClass]
	public interface ISelectInfo
	{
		[JsonProperty("qTextSearch")]
		String TextSearch { get; set; }

		[JsonProperty("qRangeLo")]
		Double RangeLo { get; set; }

		[JsonProperty("qRangeHi")]
		Double RangeHi { get; set; }

		/// <summary>
		/// The property is named NumberFormat but typed FieldAttributes, under the wire name
		/// qNumberFormat.
		/// </summary>
		[JsonProperty("qNumberFormat")]
		FieldAttributes NumberFormat { get; set; }

		[JsonProperty("qRangeInfo")]
		IEnumerable<RangeSelectInfo> RangeInfo { get; set; }

		[JsonProperty("qSoftLock")]
		Boolean SoftLock { get; set; }

		[JsonProperty("qContinuousRangeInfo")]
		IEnumerable<Range> ContinuousRangeInfo { get; set; }

		[JsonProperty("qSelectFieldSearch")]
		Boolean SelectFieldSearch { get; set; }
	}

	/// <summary>
	/// JsonObject is the Json.NET attribute that tells the serializer to treat the type as an
	/// object contract. LayoutFor names SelectionObjectDef by a string, and ISelectionObjectDef
	/// names this type back through PropertiesFor. Because these are string literals, the compiler
	/// does not check them, so renaming either type means editing both strings by hand.
	/// </summary>
	[JsonObject]
	[ValueClass]
	[LayoutFor("SelriTix.Engine.SelectionObjectDef")]
	public interface ISelectionObject : IAbstractStructure
	{
		[JsonProperty("qBackCount")]
		Int32 BackCount { get; set; }

		[JsonProperty("qForwardCount")]
		Int32 ForwardCount { get; set; }

		[JsonProperty("qSelections")]
		IEnumerable<NxCurrentSelectionItem> Selections { get; set; }

		[JsonProperty("qStateName")]
		String StateName { get; set; }
	}

	[JsonObject]
	[ValueClass]
	[PropertiesFor("SelriTix.Engine.SelectionObject")]
	public interface ISelectionObjectDef : IAbstractStructure
	{
		/// <summary>
		/// Uses the same qStateName wire name as ISelectionObject, ITreeData and ITreeDataDef.
		/// </summary>
		[JsonProperty("qStateName")]
		String StateName { get; set; }
	}

	/// <summary>
	/// This interface names its base by its full name. Inside SelriTix.Engine, a bare ISession
	/// would resolve to this interface itself and make it inherit from itself.
	/// </summary>
	public interface ISession : SelriTix.JsonRpc.ISession
	{
		/// <summary>
		/// Get-only and without JsonProperty, unlike the serialized members around it. The one
		/// member this adds to the JSON-RPC session contract.
		/// </summary>
		IAppIdentifier AppIdentifier { get; }
	}

	[ValueClass]
	public interface ISize
	{
		/// <summary>
		/// The wire names keep the property names as written, lower case included, so cx maps to
		/// qcx and cy maps to qcy.
		/// </summary>
		[JsonProperty("qcx")]
		Int32 cx { get; set; }

		[JsonProperty("qcy")]
		Int32 cy { get; set; }
	}

	/// <summary>
	/// Each sort key is a separate SortDirection under its own wire name. Expression sits beside
	/// SortByExpression as its own ValueExpr field.
	/// </summary>
	[ValueClass]
	public interface ISortCriteria
	{
		[JsonProperty("qSortByState")]
		SortDirection SortByState { get; set; }

		[JsonProperty("qSortByFrequency")]
		SortDirection SortByFrequency { get; set; }

		[JsonProperty("qSortByNumeric")]
		SortDirection SortByNumeric { get; set; }

		[JsonProperty("qSortByAscii")]
		SortDirection SortByAscii { get; set; }

		[JsonProperty("qSortByLoadOrder")]
		SortDirection SortByLoadOrder { get; set; }

		[JsonProperty("qSortByExpression")]
		SortDirection SortByExpression { get; set; }

		[JsonProperty("qExpression")]
		ValueExpr Expression { get; set; }

		[JsonProperty("qSortByGreyness")]
		SortDirection SortByGreyness { get; set; }
	}

	[ValueClass]
	public interface ISourceKeyRecord
	{
		[JsonProperty("qKeyFields")]
		IEnumerable<String> KeyFields { get; set; }

		[JsonProperty("qTables")]
		IEnumerable<String> Tables { get; set; }
	}

	/// <summary>
	/// Each element is a StaticContentListItem that carries UrlDef and Url as two separate strings.
	/// </summary>
	[JsonObject]
	[ValueClass]
	public interface IStaticContentList : IAbstractStructure
	{
		[JsonProperty("qItems")]
		IEnumerable<StaticContentListItem> Items { get; set; }
	}

	[JsonObject]
	[ValueClass]
	public interface IStaticContentListItem : IAbstractStructure
	{
		[JsonProperty("qUrlDef")]
		String UrlDef { get; set; }

		[JsonProperty("qUrl")]
		String Url { get; set; }
	}

	/// <summary>
	/// Paired with IStaticContentUrlDef through the LayoutFor and PropertiesFor strings, and both
	/// use the qUrl wire name. Renaming either type requires editing both strings.
	/// </summary>
	[JsonObject]
	[ValueClass]
	[LayoutFor("SelriTix.Engine.StaticContentUrlDef")]
	public interface IStaticContentUrl : IAbstractStructure
	{
		[JsonProperty("qUrl")]
		String Url { get; set; }
	}

	[JsonObject]
	[ValueClass]
	[PropertiesFor("SelriTix.Engine.StaticContentUrl")]
	public interface IStaticContentUrlDef : IAbstractStructure
	{
		[JsonProperty("qUrl")]
		String Url { get; set; }
	}

	[ValueClass]
	public interface IStoreTempSelectionStateResult
	{
		[JsonProperty("qId")]
		String Id { get; set; }

		[JsonProperty("qReturn")]
		Boolean Return { get; set; }
	}

	/// <summary>
	/// Has the same shape as IValueExpr, a single v under qv, but is a distinct interface.
	/// ITreeDataDef.Title uses StringExpr and ISortCriteria.Expression uses ValueExpr, so one
	/// cannot be assigned to the other by type.
	/// </summary>
	[ValueClass]
	public interface IStringExpr
	{
		[JsonProperty("qv")]
		String v { get; set; }
	}

	/// <summary>
	/// Unlike IStringExpr, this derives from IAbstractStructure, is marked JsonObject, and keeps
	/// its text in Expr under qExpr.
	/// </summary>
	[JsonObject]
	[ValueClass]
	public interface IStringExpression : IAbstractStructure
	{
		[JsonProperty("qExpr")]
		String Expr { get; set; }
	}

	/// <summary>
	/// Carries neither JsonProperty nor ValueClass, and every member is get-only.
	/// </summary>
	public interface IStructureDiff
	{
		StructureDiff.DiffType Type { get; }

		/// <summary>
		/// Path is returned as a List, so a caller holding it can still add or remove elements even
		/// though the property has no setter.
		/// </summary>
		List<String> Path { get; }

		String OldValue { get; }

		String NewValue { get; }

		/// <summary>
		/// The type names travel as strings alongside OldValue and NewValue.
		/// </summary>
		String OldType { get; }

		String NewType { get; }
	}

	[ValueClass]
	public interface ISymbolFrequency
	{
		[JsonProperty("qSymbol")]
		SymbolValue Symbol { get; set; }

		/// <summary>
		/// An Int64 can hold counts above Int32.MaxValue, which is 2,147,483,647. The same applies
		/// to NoOfRows in ITableProfilingData and ITableRecord.
		/// </summary>
		[JsonProperty("qFrequency")]
		Int64 Frequency { get; set; }
	}

	/// <summary>
	/// Text and Number are both members of the shape, so each symbol carries both fields.
	/// </summary>
	[ValueClass]
	public interface ISymbolValue
	{
		[JsonProperty("qText")]
		String Text { get; set; }

		[JsonProperty("qNumber")]
		Double Number { get; set; }
	}

	[ValueClass]
	public interface ITableProfilingData
	{
		[JsonProperty("qNoOfRows")]
		Int64 NoOfRows { get; set; }

		[JsonProperty("qFieldProfiling")]
		IEnumerable<FieldInTableProfilingData> FieldProfiling { get; set; }
	}

	/// <summary>
	/// ProfilingData is a single nested TableProfilingData, while Fields is a sequence of
	/// FieldInTableData.
	/// </summary>
	[ValueClass]
	public interface ITableRecord
	{
		[JsonProperty("qName")]
		String Name { get; set; }

		[JsonProperty("qLoose")]
		Boolean Loose { get; set; }

		[JsonProperty("qNoOfRows")]
		Int64 NoOfRows { get; set; }

		[JsonProperty("qFields")]
		IEnumerable<FieldInTableData> Fields { get; set; }

		[JsonProperty("qPos")]
		Point Pos { get; set; }

		[JsonProperty("qComment")]
		String Comment { get; set; }

		[JsonProperty("qIsDirectDiscovery")]
		Boolean IsDirectDiscovery { get; set; }

		[JsonProperty("qIsSynthetic")]
		Boolean IsSynthetic { get; set; }

		[JsonProperty("qTableTags")]
		IEnumerable<String> TableTags { get; set; }

		[JsonProperty("qProfilingData")]
		TableProfilingData ProfilingData { get; set; }
	}

	[ValueClass]
	public interface ITableRow
	{
		[JsonProperty("qValue")]
		IEnumerable<FieldValue> Value { get; set; }
	}

	/// <summary>
	/// The table-view save state nests as follows. ITableViewDlgSaveInfo holds CtlInfo. CtlInfo
	/// holds InternalView and SourceView, both TableViewSaveInfo. Each view holds Tables,
	/// BroomPoints, ConnectionPoints and ZoomFactor.
	/// </summary>
	[ValueClass]
	public interface ITableViewBroomPointSaveInfo
	{
		[JsonProperty("qPos")]
		Point Pos { get; set; }

		[JsonProperty("qTable")]
		String Table { get; set; }

		[JsonProperty("qFields")]
		IEnumerable<String> Fields { get; set; }
	}

	[ValueClass]
	public interface ITableViewConnectionPointSaveInfo
	{
		[JsonProperty("qPos")]
		Point Pos { get; set; }

		[JsonProperty("qFields")]
		IEnumerable<String> Fields { get; set; }
	}

	[ValueClass]
	public interface ITableViewCtlSaveInfo
	{
		[JsonProperty("qInternalView")]
		TableViewSaveInfo InternalView { get; set; }

		[JsonProperty("qSourceView")]
		TableViewSaveInfo SourceView { get; set; }
	}

	/// <summary>
	/// Pos here is a Rect, while the broom and connection points use a Point.
	/// </summary>
	[ValueClass]
	public interface ITableViewDlgSaveInfo
	{
		[JsonProperty("qPos")]
		Rect Pos { get; set; }

		[JsonProperty("qCtlInfo")]
		TableViewCtlSaveInfo CtlInfo { get; set; }

		/// <summary>
		/// Mode is a plain Int32, not an enum type.
		/// </summary>
		[JsonProperty("qMode")]
		Int32 Mode { get; set; }
	}

	[ValueClass]
	public interface ITableViewSaveInfo
	{
		[JsonProperty("qTables")]
		IEnumerable<TableViewTableWinSaveInfo> Tables { get; set; }

		[JsonProperty("qBroomPoints")]
		IEnumerable<TableViewBroomPointSaveInfo> BroomPoints { get; set; }

		[JsonProperty("qConnectionPoints")]
		IEnumerable<TableViewConnectionPointSaveInfo> ConnectionPoints { get; set; }

		[JsonProperty("qZoomFactor")]
		Double ZoomFactor { get; set; }
	}

	[ValueClass]
	public interface ITableViewTableWinSaveInfo
	{
		[JsonProperty("qPos")]
		Rect Pos { get; set; }

		[JsonProperty("qCaption")]
		String Caption { get; set; }
	}

	[ValueClass]
	public interface ITextMacro
	{
		[JsonProperty("qTag")]
		String Tag { get; set; }

		/// <summary>
		/// RefSeqNo and SetSeqNo are separate Int32 fields, and nothing here relates them.
		/// </summary>
		[JsonProperty("qRefSeqNo")]
		Int32 RefSeqNo { get; set; }

		[JsonProperty("qSetSeqNo")]
		Int32 SetSeqNo { get; set; }

		[JsonProperty("qDisplayString")]
		String DisplayString { get; set; }

		[JsonProperty("qIsSystem")]
		Boolean IsSystem { get; set; }

		[JsonProperty("qIsReserved")]
		Boolean IsReserved { get; set; }
	}

	/// <summary>
	/// Like ITransformAppResult, this derives from IAbstractStructure and is marked JsonObject. All
	/// three members are plain strings.
	/// </summary>
	[JsonObject]
	[ValueClass]
	public interface ITransformAppParameters : IAbstractStructure
	{
		[JsonProperty("qName")]
		String Name { get; set; }

		[JsonProperty("qSpaceId")]
		String SpaceId { get; set; }

		[JsonProperty("qScriptParameterPrefix")]
		String ScriptParameterPrefix { get; set; }
	}

	[JsonObject]
	[ValueClass]
	public interface ITransformAppResult : IAbstractStructure
	{
		[JsonProperty("qAppId")]
		String AppId { get; set; }
	}

	/// <summary>
	/// The interface only reads IsTransient and sets it through MarkAsTransient. No member clears
	/// the mark.
	/// </summary>
	public interface ITransient
	{
		Boolean IsTransient { get; }

		void MarkAsTransient();
	}

	/// <summary>
	/// Paired with ITreeDataDef by string. Title is a plain String here but a StringExpr in the
	/// definition, and EffectiveInterColumnSortOrder here sits beside InterColumnSortOrder there.
	/// </summary>
	[JsonObject]
	[ValueClass]
	[LayoutFor("SelriTix.Engine.TreeDataDef")]
	public interface ITreeData : IAbstractStructure
	{
		[JsonProperty("qStateName")]
		String StateName { get; set; }

		[JsonProperty("qNodesOnDim")]
		IEnumerable<Int32> NodesOnDim { get; set; }

		/// <summary>
		/// Error and CalcCondMsg are separate fields, and the shape itself ties neither to the
		/// other.
		/// </summary>
		[JsonProperty("qError")]
		NxValidationError Error { get; set; }

		[JsonProperty("qDimensionInfo")]
		IEnumerable<NxTreeDimensionInfo> DimensionInfo { get; set; }

		[JsonProperty("qEffectiveInterColumnSortOrder")]
		IEnumerable<Int32> EffectiveInterColumnSortOrder { get; set; }

		[JsonProperty("qHasOtherValues")]
		Boolean HasOtherValues { get; set; }

		[JsonProperty("qTitle")]
		String Title { get; set; }

		[JsonProperty("qLastExpandedPos")]
		NxCellPosition LastExpandedPos { get; set; }

		[JsonProperty("qCalcCondMsg")]
		String CalcCondMsg { get; set; }

		[JsonProperty("qTreeDataPages")]
		IEnumerable<NxTreeNode> TreeDataPages { get; set; }

		[JsonProperty("qMeasureInfo")]
		IEnumerable<NxMeasureInfo> MeasureInfo { get; set; }
	}

	[JsonObject]
	[ValueClass]
	[PropertiesFor("SelriTix.Engine.TreeData")]
	public interface ITreeDataDef : IAbstractStructure
	{
		[JsonProperty("qStateName")]
		String StateName { get; set; }

		[JsonProperty("qDimensions")]
		IEnumerable<NxTreeDimensionDef> Dimensions { get; set; }

		[JsonProperty("qInterColumnSortOrder")]
		IEnumerable<Int32> InterColumnSortOrder { get; set; }

		[JsonProperty("qSuppressZero")]
		Boolean SuppressZero { get; set; }

		[JsonProperty("qSuppressMissing")]
		Boolean SuppressMissing { get; set; }

		[JsonProperty("qOpenFullyExpanded")]
		Boolean OpenFullyExpanded { get; set; }

		[JsonProperty("qPopulateMissing")]
		Boolean PopulateMissing { get; set; }

		/// <summary>
		/// The definition holds the NxCalcCond, while the ITreeData layout carries a separate
		/// CalcCondMsg string.
		/// </summary>
		[JsonProperty("qCalcCondition")]
		NxCalcCond CalcCondition { get; set; }

		[JsonProperty("qTitle")]
		StringExpr Title { get; set; }

		[JsonProperty("qInitialDataFetch")]
		IEnumerable<NxTreeDataOption> InitialDataFetch { get; set; }

		[JsonProperty("qExpansionState")]
		IEnumerable<ExpansionData> ExpansionState { get; set; }

		[JsonProperty("qValueExprs")]
		IEnumerable<NxMeasure> ValueExprs { get; set; }

		/// <summary>
		/// ContextSetExpression is a plain String, unlike Title, which is a StringExpr.
		/// </summary>
		[JsonProperty("qContextSetExpression")]
		String ContextSetExpression { get; set; }

	}

	/// <summary>
	/// LayoutFor points at UndoInfoDef only by its full-name string. UndoCount and RedoCount are
	/// independent Int32 fields.
	/// </summary>
	[JsonObject]
	[ValueClass]
	[LayoutFor("SelriTix.Engine.UndoInfoDef")]
	public interface IUndoInfo : IAbstractStructure
	{
		[JsonProperty("qUndoCount")]
		Int32 UndoCount { get; set; }

		[JsonProperty("qRedoCount")]
		Int32 RedoCount { get; set; }
	}

	[ValueClass]
	public interface IValueExpr
	{
		[JsonProperty("qv")]
		String v { get; set; }
	}

	/// <summary>
	/// Mirrors IStringExpression: it derives from IAbstractStructure, is marked JsonObject, and
	/// keeps its text in Expr under qExpr.
	/// </summary>
	[JsonObject]
	[ValueClass]
	public interface IValueExpression : IAbstractStructure
	{
		[JsonProperty("qExpr")]
		String Expr { get; set; }
	}
}
