namespace SelriTix.Engine
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// Each JSON name below must match the engine's field name exactly. The property names are free
    /// to change, but the strings are not checked by the compiler, so a typo silently drops the
    /// value on read and write.
    /// </summary>
    [ValueClass]
    public interface IAppEntry
    {
        [JsonProperty("qID")]
        string ID { get; set; }

        [JsonProperty("qTitle")]
        string Title { get; set; }

        [JsonProperty("qPath")]
        string Path { get; set; }

        [JsonProperty("qLastReloadTime")]
        string LastReloadTime { get; set; }

        [JsonProperty("qReadOnly")]
        bool ReadOnly { get; set; }

        [JsonProperty("qMeta")]
        NxMeta Meta { get; set; }

        [JsonProperty("qThumbnail")]
        StaticContentUrl Thumbnail { get; set; }

        [JsonProperty("qFileSize")]
        long FileSize { get; set; }

        [JsonProperty("qHasSectionAccess")]
        bool HasSectionAccess { get; set; }
    }


    /// <summary>
    /// Unlike the other contracts here, this one has no ValueClass attribute.
    /// </summary>
    public interface IAppIdentifier
    {
        /// <summary>
        /// AppName and AppId have getters only. Through this interface they cannot be assigned, so
        /// any value must come from the implementing type.
        /// </summary>
        [JsonProperty("qDocName")]
        string AppName { get; }

        [JsonProperty("qDocId")]
        string AppId { get; }

        [JsonProperty("qConnectedUsers")]
        int ConnectedUsers { get; set; }

        /// <summary>
        /// The file time is carried as a double, as received from the engine. No date type is
        /// applied here.
        /// </summary>
        [JsonProperty("qFileTime")]
        double FileTime { get; set; }

        /// <summary>
        /// This is a double here, while IAppEntry maps the same "qFileSize" name to a long. Values
        /// copied between the two types need a conversion.
        /// </summary>
        [JsonProperty("qFileSize")]
        double FileSize { get; set; }

        [JsonProperty("qMeta")]
        NxMeta Meta { get; set; }

        [JsonProperty("qLastReloadTime")]
        string LastReloadTime { get; set; }

        [JsonProperty("qTitle")]
        string Title { get; set; }

        [JsonProperty("qThumbnail")]
        StaticContentUrl Thumbnail { get; set; }
    }

    /// <summary>
    /// The type name is given as a string, so renaming or moving AppObjectListDef breaks this link
    /// without a compile error. It pairs with the PropertiesFor entry on IAppObjectListDef.
    /// </summary>
    [LayoutFor("SelriTix.Engine.AppObjectListDef")]
    [ValueClass, JsonObject]
    public interface IAppObjectList : IAbstractStructure
    {
        [JsonProperty("qItems")]
        IEnumerable<NxContainerEntry> Items { get; set; }
    }

    /// <summary>
    /// This pairs with the LayoutFor entry on IAppObjectList. Both strings must be kept in step
    /// with the real type names.
    /// </summary>
    [PropertiesFor("SelriTix.Engine.AppObjectList")]
    [ValueClass, JsonObject]
    public interface IAppObjectListDef : IAbstractStructure
    {
        [JsonProperty("qType")]
        string Type { get; set; }

        /// <summary>
        /// Data is an untyped JSON object, so its shape is not checked here. Whatever is put in is
        /// sent as is.
        /// </summary>
        [JsonProperty("qData")]
        JsonObject Data { get; set; }
    }

    /// <summary>
    /// Script, Meta and lock state are grouped in one contract. IAppScriptObject carries the script
    /// with editor state instead.
    /// </summary>
    [ValueClass, JsonObject]
    public interface IAppScript : IAbstractStructure
    {
        [JsonProperty("qScript")]
        string Script { get; set; }

        [JsonProperty("qMeta")]
        NxMeta Meta { get; set; }


        [JsonProperty("qIsLocked")]
        bool IsLocked { get; set; }
    }

    /// <summary>
    /// This carries the same "qMeta" and "qIsLocked" fields as IAppScript but leaves out "qScript".
    /// It fits cases where the script text is not wanted.
    /// </summary>
    [ValueClass, JsonObject]
    public interface IAppScriptMeta : IAbstractStructure
    {
        [JsonProperty("qMeta")]
        NxMeta Meta { get; set; }


        [JsonProperty("qIsLocked")]
        bool IsLocked { get; set; }
    }

    [ValueClass, JsonObject]
    public interface IAppScriptObject : IAbstractStructure
    {
        [JsonProperty("qScript")]
        string Script { get; set; }

        /// <summary>
        /// Breakpoints and favourite variables are editor state that travels with the script text.
        /// </summary>
        [JsonProperty("qBreakpointList")]
        IEnumerable<EditorBreakpoint> BreakpointList { get; set; }

        [JsonProperty("qFavoriteVariables")]
        IEnumerable<string> FavoriteVariables { get; set; }
    }

    [ValueClass]
    public interface IApplyGroupStateWarning
    {
        [JsonProperty("qState")]
        GroupState State { get; set; }

        [JsonProperty("qType")]
        ApplyGroupStateWarningType Type { get; set; }
    }

    /// <summary>
    /// ApplySuccess and Warnings are independent fields. A result can report success and still
    /// carry warnings.
    /// </summary>
    [ValueClass]
    public interface IApplyGroupStatesResult
    {
        [JsonProperty("qApplySuccess")]
        bool ApplySuccess { get; set; }

        [JsonProperty("qWarnings")]
        IEnumerable<ApplyGroupStateWarning> Warnings { get; set; }
    }

    [ValueClass]
    public interface IAssociationScore
    {
        [JsonProperty("qFieldPairName")]
        string FieldPairName { get; set; }

        [JsonProperty("qScoreSummary")]
        int ScoreSummary { get; set; }

        [JsonProperty("qField1Scores")]
        FieldScores Field1Scores { get; set; }

        [JsonProperty("qField2Scores")]
        FieldScores Field2Scores { get; set; }
    }

    /// <summary>
    /// Bnf is a list of integers and is kept exactly as received.
    /// </summary>
    [ValueClass]
    public interface IBNFDef
    {
        [JsonProperty("qBnf")]
        IEnumerable<int> Bnf { get; set; }

        [JsonProperty("qNbr")]
        int Nbr { get; set; }

        [JsonProperty("qPNbr")]
        int PNbr { get; set; }

        [JsonProperty("qHelpId")]
        int HelpId { get; set; }

        [JsonProperty("qName")]
        string Name { get; set; }

        [JsonProperty("qStr")]
        string Str { get; set; }

        [JsonProperty("qIsBnfRule")]
        bool IsBnfRule { get; set; }

        [JsonProperty("qScriptStatement")]
        bool ScriptStatement { get; set; }

        [JsonProperty("qControlStatement")]
        bool ControlStatement { get; set; }

        [JsonProperty("qBnfLiteral")]
        bool BnfLiteral { get; set; }

        [JsonProperty("qQvFunc")]
        bool QvFunc { get; set; }

        [JsonProperty("qAggrFunc")]
        bool AggrFunc { get; set; }

        /// <summary>
        /// FG holds one function group and FGList holds a list of them. Both are mapped separately,
        /// so setting one does not fill the other.
        /// </summary>
        [JsonProperty("qFG")]
        FunctionGroup FG { get; set; }

        [JsonProperty("qFieldFlag")]
        bool FieldFlag { get; set; }

        [JsonProperty("qMT")]
        BNFDefMetaType MT { get; set; }

        [JsonProperty("qDepr")]
        bool Depr { get; set; }

        [JsonProperty("qFGList")]
        IEnumerable<FunctionGroup> FGList { get; set; }
    }

    /// <summary>
    /// The base64 encoded blob.
    /// </summary>
    [ValueClass]
    public interface IBlob
    {
        /// <summary>
        /// The base 64 string to be encoded.
        /// </summary>
        string Value { get; set; }

        /// <summary>
        /// Gets the encoded <see cref="Value"/> as byte array.
        /// </summary>
        byte[] Bytes { get; set; }
    }

    /// <summary>
    /// A Bookmark represents a snapshot of selections state.
    /// It can be applied to the current selections state.
    /// </summary>
    [ValueClass]
    public interface IBookmark
    {
        /// <summary>
        /// Id of the bookmark.
        /// </summary>
        [JsonProperty("qId")]
        string Id { get; set; }

        /// <summary>
        /// Name of the bookmark.
        /// </summary>
        [JsonProperty("qName")]
        string Name { get; set; }

        /// <summary>
        /// Utc date/time of the modified time, in OLE date format.
        /// </summary>
        [JsonProperty("qUtcModifyTime")]
        double UtcModifyTime { get; set; }

        /// <summary>
        /// Utc date/time of the recall time, in OLE date format.
        /// </summary>
        [JsonProperty("qUtcRecallTime")]
        double UtcRecallTime { get; set; }

        /// <summary>
        /// Number of times this bookmark has been recalled.
        /// </summary>
        [JsonProperty("qRecallCount")]
        int RecallCount { get; set; }

        /// <summary>
        /// If true, the selections in this bookmark will be applied additively to the current selection state when recalled.
        /// </summary>
        [JsonProperty("qApplyAdditive")]
        bool ApplyAdditive { get; set; }

        /// <summary>
        /// Field selections in this bookmark.
        /// </summary>
        [JsonProperty("qFieldItems")]
        IEnumerable<BookmarkFieldItem> FieldItems { get; set; }

        /// <summary>
        /// Variable items in this bookmark.
        /// </summary>
        [JsonProperty("qVariableItems")]
        IEnumerable<BookmarkVariableItem> VariableItems { get; set; }

        /// <summary>
        /// Id of the active sheet.
        /// </summary>
        [JsonProperty("qSheetId")]
        string SheetId { get; set; }

        /// <summary>
        /// Layout states of all visible objects on the active sheet.
        /// </summary>
        [JsonProperty("qObjects")]
        IEnumerable<LayoutBookmarkData> Objects { get; set; }

        /// <summary>
        /// Deprecated.
        /// </summary>
        [JsonProperty("qApplyLayoutState")]
        bool ApplyLayoutState { get; set; }

        /// <summary>
        /// If true, the informational popup will be shown when this bookmark is recalled.
        /// </summary>
        [JsonProperty("qShowPopupInfo")]
        bool ShowPopupInfo { get; set; }

        /// <summary>
        /// If the popup is shown, the text will be this text.
        /// </summary>
        [JsonProperty("qInfoText")]
        string InfoText { get; set; }

        /// <summary>
        /// Unused.
        /// </summary>
        [JsonProperty("qOwner")]
        string Owner { get; set; }

        /// <summary>
        /// Group selections in this bookmark.
        /// </summary>
        [JsonProperty("qGroups")]
        IEnumerable<GroupBookmarkData> Groups { get; set; }

        /// <summary>
        /// Conditional expression for how to evaluate whether this bookmark should currently be visible.
        /// <br/>
        /// Used by the Jump Toolbar.
        /// </summary>
        [JsonProperty("qShow")]
        CondDef Show { get; set; }

        /// <summary>
        /// If true, input field values will be applied when the bookmark is applied.
        /// <br/>
        /// A bookmark recall will never clear existing input fields.
        /// </summary>
        [JsonProperty("qApplyInputFieldValues")]
        bool ApplyInputFieldValues { get; set; }

        /// <summary>
        /// Input field items in this bookmark.
        /// </summary>
        [JsonProperty("qInputFieldItems")]
        IEnumerable<InputFieldItem> InputFieldItems { get; set; }

        /// <summary>
        /// Layout states of all visible objects on the active sheet.
        /// <br/>
        /// This field replaces 'qObjects' and is only populated if the
        /// <see cref="IBookmarkProperties.ExtendedObjectLayoutData"/> property is set to true.
        /// </summary>
        [JsonProperty("qObjectsLayout")]
        IEnumerable<ExtendedLayoutBookmarkData> ObjectsLayout { get; set; }

        /// <summary>
        /// If true, field selections shall be included when the bookmark is created.
        /// </summary>
        [JsonProperty("qIncludeSelectionState")]
        bool IncludeSelectionState { get; set; }

        /// <summary>
        /// If true, sheet scroll position will be included when the bookmark is created.
        /// </summary>
        [JsonProperty("qIncludeScrollPosition")]
        bool IncludeScrollPosition { get; set; }

        /// <summary>
        /// Further selection states stored with a bookmark belonging to an object that provides this
        /// functionality. Currently, only the map object has this functionality.
        /// </summary>
        [JsonProperty("qAlternateStateData")]
        IEnumerable<AlternateStateData> AlternateStateData { get; set; }

        /// <summary>
        /// If true, this bookmark is used by an annotation object.
        /// </summary>
        [JsonProperty("qForAnnotations")]
        bool ForAnnotations { get; set; }

        /// <summary>
        /// If true, all variables are included when the bookmark is created. If false,
        /// only a set of hardcoded system variables are included.
        /// </summary>
        [JsonProperty("qIncludeAllVariables")]
        bool IncludeAllVariables { get; set; }

    }

    [ValueClass]
    public interface IBookmarkApplyAndVerifyResult
    {
        /// <summary>
        /// If true, the bookmark was applied successfully.
        /// </summary>
        [JsonProperty("qApplySuccess")]
        bool ApplySuccess { get; set; }

        /// <summary>
        /// Contains information about warnings.
        /// </summary>
        [JsonProperty("qWarnings")]
        IEnumerable<BookmarkFieldVerifyWarning> Warnings { get; set; }

        /// <summary>
        /// Information about warnings about user defined groups.
        /// </summary>
        [JsonProperty("qGroupStateResult")]
        ApplyGroupStatesResult GroupStateResult { get; set; }
    }

    [ValueClass]
    public interface IBookmarkFieldItem
    {
        /// <summary>
        /// Field definition.
        /// </summary>
        [JsonProperty("qDef")]
        FieldDefEx Def { get; set; }

        /// <summary>
        /// If true, this field item is locked.
        /// </summary>
        [JsonProperty("qLocked")]
        bool Locked { get; set; }

        /// <summary>
        /// SelectInfo has no summary, unlike the fields around it.
        /// </summary>
        [JsonProperty("qSelectInfo")]
        SelectInfo SelectInfo { get; set; }

        /// <summary>
        /// A collection of possible field values.
        /// </summary>
        [JsonProperty("qValues")]
        IEnumerable<FieldValue> Values { get; set; }

        /// <summary>
        /// A collection of excluded field values.
        /// </summary>
        [JsonProperty("qExcludedValues")]
        IEnumerable<FieldValue> ExcludedValues { get; set; }

        /// <summary>
        /// <c>True</c> if this field is in And-mode.
        /// </summary>
        [JsonProperty("qAndMode")]
        bool AndMode { get; set; }

        /// <summary>
        /// If true, this field has current selections where one and only one value is selected.
        /// </summary>
        [JsonProperty("qOneAndOnlyOne")]
        bool OneAndOnlyOne { get; set; }
    }

    /// <summary>
    /// StartIndex and EndIndex are plain ints. Nothing here checks that EndIndex is not below
    /// StartIndex.
    /// </summary>
    [ValueClass]
    public interface IBookmarkFieldPage
    {
        [JsonProperty("qStartIndex")]
        int StartIndex { get; set; }

        [JsonProperty("qEndIndex")]
        int EndIndex { get; set; }
    }

    /// <summary>
    /// State and Field are plain strings naming the state and field that the warning is about.
    /// </summary>
    [ValueClass]
    public interface IBookmarkFieldVerifyWarning
    {
        [JsonProperty("qState")]
        string State { get; set; }

        [JsonProperty("qField")]
        string Field { get; set; }

        /// <summary>
        /// Outcome from verifying the bookmark states against filters in the launch list (the QMC).
        /// </summary>
        [JsonProperty("qVerifyResult")]
        BookmarkFieldVerifyResultState VerifyResult { get; set; }

        /// <summary>
        /// Missing values when the field was reduced due to filtered values in the launch list (the QMC).
        /// </summary>
        [JsonProperty("qMissingValues")]
        IEnumerable<string> MissingValues { get; set; }
    }

    /// <summary>
    /// The type name is given as a string, so it must follow any rename of BookmarkListDef. It
    /// pairs with IBookmarkListDef below.
    /// </summary>
    [LayoutFor("SelriTix.Engine.BookmarkListDef")]
    [ValueClass, JsonObject]
    public interface IBookmarkList : IAbstractStructure
    {
        [JsonProperty("qItems")]
        IEnumerable<NxContainerEntry> Items { get; set; }
    }

    /// <summary>
    /// This pairs with the LayoutFor entry on IBookmarkList.
    /// </summary>
    [PropertiesFor("SelriTix.Engine.BookmarkList")]
    [ValueClass, JsonObject]
    public interface IBookmarkListDef : IAbstractStructure
    {
        [JsonProperty("qType")]
        string Type { get; set; }

        [JsonProperty("qData")]
        JsonObject Data { get; set; }

        /// <summary>
        /// This flag exists only on the bookmark list definition, not on the other list definitions
        /// in this file.
        /// </summary>
        [JsonProperty("qIncludePatches")]
        bool IncludePatches { get; set; }
    }

    [ValueClass]
    public interface IBookmarkVariableItem
    {
        [JsonProperty("qName")]
        string Name { get; set; }

        [JsonProperty("qValue")]
        FieldValue Value { get; set; }

        [JsonProperty("qDefinition")]
        string Definition { get; set; }
    }

    /// <summary>
    /// One operation in a bulk request. Method is a plain string and Args an untyped JSON object,
    /// so neither is checked against the target here.
    /// </summary>
    [ValueClass]
    public interface IBulkOp
    {
        [JsonProperty("qMethod")]
        string Method { get; set; }

        [JsonProperty("qId")]
        string Id { get; set; }

        /// <summary>
        /// The target is carried as a BulkOpTarget value.
        /// </summary>
        [JsonProperty("qTarget")]
        BulkOpTarget Target { get; set; }

        [JsonProperty("qArgs")]
        JsonObject Args { get; set; }
    }

    /// <summary>
    /// Operations are kept in a sequence. Whatever order it enumerates in is the order written to
    /// JSON.
    /// </summary>
    [ValueClass]
    public interface IBulkRequests
    {
        [JsonProperty("qOperations")]
        IEnumerable<BulkOp> Operations { get; set; }
    }

    /// <summary>
    /// The error code, the message and the request output are all separate fields. No rule here
    /// ties them together.
    /// </summary>
    [ValueClass]
    public interface IBulkResult
    {
        [JsonProperty("qError")]
        NxLocalizedErrorCode Error { get; set; }

        [JsonProperty("qErrorMsg")]
        string ErrorMsg { get; set; }

        [JsonProperty("qRequestOutput")]
        JsonObject RequestOutput { get; set; }
    }

    /// <summary>
    /// Results are kept as a sequence of BulkResult values.
    /// </summary>
    [ValueClass]
    public interface IBulkResults
    {
        [JsonProperty("qResults")]
        IEnumerable<BulkResult> Results { get; set; }
    }

    [ValueClass]
    public interface ICalendarStrings
    {
        [JsonProperty("qDayNames")]
        IEnumerable<string> DayNames { get; set; }

        [JsonProperty("qMonthNames")]
        IEnumerable<string> MonthNames { get; set; }

        [JsonProperty("qLongDayNames")]
        IEnumerable<string> LongDayNames { get; set; }

        [JsonProperty("qLongMonthNames")]
        IEnumerable<string> LongMonthNames { get; set; }
    }

    /// <summary>
    /// This interface has no JSON mapping. It only exposes a change event with plain EventHandler
    /// arguments.
    /// </summary>
    public interface IChangeNotifier
    {
        event EventHandler Changed;
    }

    /// <summary>
    /// A range of characters in a string.
    /// </summary>
    [ValueClass]
    public interface ICharRange
    {
        /// <summary>
        /// The first character in the range.
        /// </summary>
        [JsonProperty("qCharPos")]
        int CharPos { get; set; }

        /// <summary>
        /// The number of characters in the range.
        /// </summary>
        [JsonProperty("qCharCount")]
        int CharCount { get; set; }
    }

    [ValueClass]
    public interface ICheckExpressionResult
    {
        [JsonProperty("qErrorMsg")]
        string ErrorMsg { get; set; }

        /// <summary>
        /// Bad field names are reported as NxRange values rather than as names.
        /// </summary>
        [JsonProperty("qBadFieldNames")]
        IEnumerable<NxRange> BadFieldNames { get; set; }

        [JsonProperty("qDangerousFieldNames")]
        IEnumerable<NxRange> DangerousFieldNames { get; set; }
    }

    /// <summary>
    /// This is the same shape as ICheckExpressionResult, but without the dangerous-field list.
    /// </summary>
    [ValueClass]
    public interface ICheckNumberOrExpressionResult
    {
        [JsonProperty("qErrorMsg")]
        string ErrorMsg { get; set; }

        [JsonProperty("qBadFieldNames")]
        IEnumerable<NxRange> BadFieldNames { get; set; }
    }

    /// <summary>
    /// The type name is given as a string and must follow any rename of ChildListDef.
    /// </summary>
    [LayoutFor("SelriTix.Engine.ChildListDef")]
    [ValueClass, JsonObject]
    public interface IChildList : IAbstractStructure
    {
        [JsonProperty("qItems")]
        IEnumerable<NxContainerEntry> Items { get; set; }
    }

    /// <summary>
    /// Unlike the other list definitions, this one carries only Data and no Type.
    /// </summary>
    [PropertiesFor("SelriTix.Engine.ChildList")]
    [ValueClass, JsonObject]
    public interface IChildListDef : IAbstractStructure
    {
        [JsonProperty("qData")]
        JsonObject Data { get; set; }
    }

    /// <summary>
    /// A code page.
    /// </summary>
    [ValueClass]
    public interface ICodePage
    {
        /// <summary>
        /// The code page number.
        /// </summary>
        [JsonProperty("qNumber")]
        int Number { get; set; }

        /// <summary>
        /// The name of the code page.
        /// </summary>
        [JsonProperty("qName")]
        string Name { get; set; }

        /// <summary>
        /// Description of the code page.
        /// </summary>
        [JsonProperty("qDescription")]
        string Description { get; set; }
    }

    /// <summary>
    /// Always and Expression are separate fields. Nothing here enforces which one applies when both
    /// are set.
    /// </summary>
    [ValueClass]
    public interface ICondDef
    {

        [JsonProperty("qAlways")]
        bool Always { get; set; }

        [JsonProperty("qExpression")]
        ValueExpr Expression { get; set; }
    }

    [ValueClass]
    public interface IConnection
    {
        /// <summary>
        /// The connection ID.
        /// </summary>
        [JsonProperty("qId")]
        string Id { get; set; }

        /// <summary>
        /// The connection name.
        /// </summary>
        [JsonProperty("qName")]
        string Name { get; set; }

        /// <summary>
        /// The connection string.
        /// </summary>
        [JsonProperty("qConnectionString")]
        string ConnectionString { get; set; }

        /// <summary>
        /// The connection type.
        /// </summary>
        [JsonProperty("qType")]
        string Type { get; set; }

        /// <summary>
        /// The user name for authenticating the client with the content store.
        /// </summary>
        [JsonProperty("qUserName")]
        string UserName { get; set; }

        /// <summary>
        /// The password for authenticating the client with the content store.
        /// </summary>
        [JsonProperty("qPassword")]
        string Password { get; set; }

        /// <summary>
        /// The modified date.
        /// </summary>
        [JsonProperty("qModifiedDate")]
        string ModifiedDate { get; set; }

        /// <summary>
        /// Meta data for this object.
        /// </summary>
        [JsonProperty("qMeta")]
        NxMeta Meta { get; set; }

        /// <summary>
        /// The type of log on used.
        /// </summary>
        [JsonProperty("qLogOn")]
        LogOnType LogOn { get; set; }
    }

    [ValueClass]
    public interface IConnectionInfo
    {
        /// <summary>
        /// The connection id.
        /// <br/>
        /// Only for Content libraries.
        /// </summary>
        [JsonProperty("qId")]
        string Id { get; set; }

        /// <summary>
        /// The connection name.
        /// </summary>
        [JsonProperty("qName")]
        string Name { get; set; }

        /// <summary>
        /// The statement used to connect the connection.
        /// </summary>
        [JsonProperty("qConnectStatement")]
        string ConnectStatement { get; set; }

        /// <summary>
        /// The connection type.
        /// </summary>
        [JsonProperty("qType")]
        string Type { get; set; }

        /// <summary>
        /// The username.
        /// <br/>
        /// Only for content libraries.
        /// </summary>
        [JsonProperty("qUsername")]
        string Username { get; set; }

        /// <summary>
        /// The password.
        /// <br/>
        /// Only for content libraries.
        /// </summary>
        [JsonProperty("qPassword")]
        string Password { get; set; }

        /// <summary>
        /// Obsolete, do not use.
        /// </summary>
        [JsonProperty("qObsoleteType1")]
        IEnumerable<string> ObsoleteType1 { get; set; }

        /// <summary>
        /// The last modified time.
        /// <br/>
        /// Only for content libraries.
        /// </summary>
        [JsonProperty("qModifiedDate")]
        string ModifiedDate { get; set; }

        /// <summary>
        /// Obsolete, do not use.
        /// </summary>
        [JsonProperty("qObsoleteType2")]
        string ObsoleteType2 { get; set; }

        /// <summary>
        /// Obsolete, do not use.
        /// </summary>
        [JsonProperty("qObsoleteType3")]
        bool ObsoleteType3 { get; set; }

        /// <summary>
        /// Internal id used by the engine.
        /// <br/>
        /// Only for embedded connections.
        /// </summary>
        [JsonProperty("qEngineObjectID")]
        string EngineObjectID { get; set; }

        /// <summary>
        /// Content hash.
        /// <br/>
        /// Only for embedded connections.
        /// </summary>
        [JsonProperty("qContentHash")]
        string ContentHash { get; set; }

        /// <summary>
        /// Meta, LogOn and SupportFileStreaming have no summaries, unlike the fields above them.
        /// </summary>
        [JsonProperty("qMeta")]
        NxMeta Meta { get; set; }

        [JsonProperty("qLogOn")]
        LogOnType LogOn { get; set; }

        [JsonProperty("qSupportFileStreaming")]
        bool SupportFileStreaming { get; set; }
    }

    /// <summary>
    /// Items are typed ContentLibraryListItem values, not the NxContainerEntry values used by the
    /// other lists.
    /// </summary>
    [JsonObject]
    [ValueClass]
    public interface IContentLibraryList : IAbstractStructure
    {
        [JsonProperty("qItems")]
        IEnumerable<ContentLibraryListItem> Items { get; set; }
    }

    [JsonObject]
    [ValueClass]
    public interface IContentLibraryListItem : IAbstractStructure
    {
        [JsonProperty("qName")]
        string Name { get; set; }

        [JsonProperty("qAppSpecific")]
        bool AppSpecific { get; set; }

        [JsonProperty("qMeta")]
        NxMeta Meta { get; set; }
    }

    /// <summary>
    /// DocId is returned alongside the App handle, so a caller can get the id without querying the
    /// handle.
    /// </summary>
    [ValueClass]
    public interface ICreateAppExResult
    {
        [JsonProperty("qDocId")]
        string DocId { get; set; }

        [JsonProperty("qReturn")]
        App Return { get; set; }
    }

    /// <summary>
    /// Success and AppId come back as separate fields. AppId is read as is, whatever Success holds.
    /// </summary>
    [ValueClass]
    public interface ICreateAppResult
    {
        [JsonProperty("qSuccess")]
        bool Success { get; set; }

        [JsonProperty("qAppId")]
        string AppId { get; set; }
    }

    [ValueClass]
    public interface ICreateBookmarkExResult
    {
        [JsonProperty("qInfo")]
        NxInfo Info { get; set; }

        [JsonProperty("qReturn")]
        GenericBookmark Return { get; set; }
    }

    [ValueClass]
    public interface ICreateChildResult
    {
        [JsonProperty("qInfo")]
        NxInfo Info { get; set; }

        [JsonProperty("qReturn")]
        GenericObject Return { get; set; }
    }
    /// <summary>
    /// This is the generic form of ICreateChildResult. T must derive from GenericObject, so Return
    /// can be read as a specific object type.
    /// </summary>
    [ValueClass]
    public interface ICreateChildResult<T> where T : GenericObject
    {
        [JsonProperty("qInfo")]
        NxInfo Info { get; set; }

        [JsonProperty("qReturn")]
        T Return { get; set; }
    }

    [ValueClass]
    public interface ICreateGenericBookmarkResult
    {
        [JsonProperty("qInfo")]
        NxInfo Info { get; set; }

        [JsonProperty("qReturn")]
        GenericBookmark Return { get; set; }
    }

    [ValueClass]
    public interface ICreateGenericDimensionResult
    {
        [JsonProperty("qInfo")]
        NxInfo Info { get; set; }

        [JsonProperty("qReturn")]
        GenericDimension Return { get; set; }
    }

    [ValueClass]
    public interface ICreateGenericMeasureResult
    {
        [JsonProperty("qInfo")]
        NxInfo Info { get; set; }

        [JsonProperty("qReturn")]
        GenericMeasure Return { get; set; }
    }

    [ValueClass]
    public interface ICreateGenericObjectResult
    {
        [JsonProperty("qInfo")]
        NxInfo Info { get; set; }

        [JsonProperty("qReturn")]
        GenericObject Return { get; set; }
    }

    /// <summary>
    /// This has the same fields as ICreateSessionAppResult. The two are kept as separate contracts.
    /// </summary>
    [ValueClass]
    public interface ICreateSessionAppFromAppResult
    {
        [JsonProperty("qSessionAppId")]
        string SessionAppId { get; set; }

        [JsonProperty("qReturn")]
        App Return { get; set; }
    }

    [ValueClass]
    public interface ICreateSessionAppResult
    {
        [JsonProperty("qSessionAppId")]
        string SessionAppId { get; set; }

        [JsonProperty("qReturn")]
        App Return { get; set; }
    }

    /// <summary>
    /// Unlike the other creation results, Return is a bool here, not an object handle. The new id
    /// is read from Id.
    /// </summary>
    [ValueClass]
    public interface ICreateTemporaryBookmarkResult
    {
        [JsonProperty("qId")]
        string Id { get; set; }

        [JsonProperty("qReturn")]
        bool Return { get; set; }
    }

    [ValueClass]
    public interface ICreateVariableExResult
    {
        [JsonProperty("qInfo")]
        NxInfo Info { get; set; }

        [JsonProperty("qReturn")]
        GenericVariable Return { get; set; }
    }

    /// <summary>
    /// MachineMode is typed as GenericConnectMachine, not as a string.
    /// </summary>
    [ValueClass]
    public interface ICustomConnector
    {
        [JsonProperty("qProvider")]
        string Provider { get; set; }

        [JsonProperty("qParent")]
        string Parent { get; set; }

        [JsonProperty("qDisplayName")]
        string DisplayName { get; set; }

        [JsonProperty("qMachineMode")]
        GenericConnectMachine MachineMode { get; set; }

        [JsonProperty("qSupportFileStreaming")]
        bool SupportFileStreaming { get; set; }
    }

    /// <summary>
    /// ActiveField is a plain int. No range is checked here.
    /// </summary>
    [ValueClass]
    public interface ICyclicGroupPosition
    {
        [JsonProperty("qInfo")]
        NxInfo Info { get; set; }

        [JsonProperty("qActiveField")]
        int ActiveField { get; set; }
    }

    [ValueClass]
    public interface IDataField
    {
        [JsonProperty("qName")]
        string Name { get; set; }

        [JsonProperty("qIsKey")]
        bool IsKey { get; set; }

        [JsonProperty("qOriginalFieldName")]
        string OriginalFieldName { get; set; }
    }

    /// <summary>
    /// Values are strings only, so any numbers come through as text.
    /// </summary>
    [ValueClass]
    public interface IDataRecord
    {
        [JsonProperty("qValues")]
        IEnumerable<string> Values { get; set; }
    }
}
