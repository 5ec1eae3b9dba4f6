/*
 * Wraps remote app operations as request/response calls sent through Session, covering modal
 * abort, publishing, field matching, reloads, navigation counts, exports, scripts, variables,
 * libraries and group states. Most operations come as a chain of overloads: a blocking call waits
 * on the async call through GarvovexConnection.AwaitResponse with the method name and the
 * session's cancellation token; the handle-less async call passes a null AsyncHandle; the
 * handle-taking call plugs in the matching virtual On...Async parser; the generic call builds the
 * Request and sends it with whatever parser it is given. Each parser pulls one named field out of
 * the Response.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using SelriTix.Engine.Communication;
using SelriTix.Engine.Communication.IO;

namespace SelriTix.Engine
{
    public partial class App : QixClassBase, IApp
    {
        /// <summary>
        /// Takes the AsyncHandle directly and returns a plain Task, so no parser runs and nothing
        /// is read back from the reply. The single accept flag is the only argument value.
        /// </summary>
        public Task AbortModalAsync(AsyncHandle asyncHandle, [QixName("qAccept")] bool accept)
        {
            // Every Request here is built from the handle, this app's Handle, the remote method
            // name as a string literal, a keys slot that is null for positional calls, and the
            // argument values in wire order. Renaming the C# method does not change the literal
            // that is sent.
            return Session.SendAsync(
                new Request(asyncHandle, Handle, "AbortModal", null, new object[] {accept}));
        }

        /// <summary>
        /// Blocks the caller until the publish request finishes. The method name and
        /// Session.CancellationToken go along with the wait, so the session's token can end it.
        /// </summary>
        public void Publish([QixName("qStreamId")] string streamId, [QixName("qName")] string name = null)
        {
            GarvovexConnection.AwaitResponse(PublishAsync(streamId, name), nameof(Publish), Session.CancellationToken);
        }

        public Task PublishAsync([QixName("qStreamId")] string streamId, [QixName("qName")] string name = null)
        {
            // A null AsyncHandle is passed on. The handle-taking overload below sends it unchanged
            // inside the Request.
            return PublishAsync(null, streamId, name);
        }

        public Task PublishAsync(AsyncHandle asyncHandle, [QixName("qStreamId")] string streamId,
            [QixName("qName")] string name = null)
        {
            // The name argument keeps its position even when null. It is sent as a null second
            // element rather than dropped, so the array length stays at two.
            return Session.SendAsync(
                new Request(asyncHandle, Handle, "Publish", null, new object[] {streamId, name}));
        }

        /// <summary>
        /// When matchingFieldMode is omitted, MATCHINGFIELDMODE_MATCH_ALL is used. The same default
        /// repeats on every overload down the chain, so a caller gets the same mode whichever entry
        /// point it uses.
        /// </summary>
        public IEnumerable<NxMatchingFieldInfo> GetMatchingFields([QixName("qTags")] IEnumerable<string> tags,
            [QixName("qMatchingFieldMode")] NxMatchingFieldMode matchingFieldMode = NxMatchingFieldMode.MATCHINGFIELDMODE_MATCH_ALL)
        {
            return GarvovexConnection.AwaitResponse(GetMatchingFieldsAsync(tags, matchingFieldMode), nameof(GetMatchingFields), Session.CancellationToken);
        }

        public Task<IEnumerable<NxMatchingFieldInfo>> GetMatchingFieldsAsync([QixName("qTags")] IEnumerable<string> tags, [QixName("qMatchingFieldMode")] NxMatchingFieldMode matchingFieldMode = NxMatchingFieldMode.MATCHINGFIELDMODE_MATCH_ALL)
        {
            return GetMatchingFieldsAsync(null, tags, matchingFieldMode);
        }

        public Task<IEnumerable<NxMatchingFieldInfo>> GetMatchingFieldsAsync(AsyncHandle asyncHandle,
            [QixName("qTags")] IEnumerable<string> tags, [QixName("qMatchingFieldMode")] NxMatchingFieldMode matchingFieldMode = NxMatchingFieldMode.MATCHINGFIELDMODE_MATCH_ALL)
        {
            // Supplies OnGetMatchingFieldsAsync as the parser. A subclass that overrides it
            // changes what both the blocking and the default async calls return.
            return GetMatchingFieldsAsync(asyncHandle, OnGetMatchingFieldsAsync, tags, matchingFieldMode);
        }

        /// <summary>
        /// The generic form skips the virtual parsers. The caller's onResult turns the raw Response
        /// into T, for example to read extra fields beside the list.
        /// </summary>
        public Task<T> GetMatchingFieldsAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult,
            [QixName("qTags")] IEnumerable<string> tags, [QixName("qMatchingFieldMode")] NxMatchingFieldMode matchingFieldMode = NxMatchingFieldMode.MATCHINGFIELDMODE_MATCH_ALL)
        {
            // Tags are sent as the enumerable itself, and the mode enum is the second positional
            // argument; the order matches the wire parameters qTags then qMatchingFieldMode.
            return Session.SendAsync(
                new Request(asyncHandle, Handle, "GetMatchingFields", null, new object[] {tags, matchingFieldMode}),
                onResult);
        }

        /// <summary>
        /// Reads the list from the "qFieldNames" field of the response.
        /// </summary>
        protected virtual IEnumerable<NxMatchingFieldInfo> OnGetMatchingFieldsAsync(Response response)
        {
            return response.Result<IEnumerable<NxMatchingFieldInfo>>("qFieldNames");
        }

        public IEnumerable<NxMatchingFieldInfo> FindMatchingFields([QixName("qFieldName")] string fieldName,
            [QixName("qTags")] IEnumerable<string> tags)
        {
            return GarvovexConnection.AwaitResponse(FindMatchingFieldsAsync(fieldName, tags), nameof(FindMatchingFields), Session.CancellationToken);
        }

        public Task<IEnumerable<NxMatchingFieldInfo>> FindMatchingFieldsAsync(
            [QixName("qFieldName")] string fieldName, [QixName("qTags")] IEnumerable<string> tags)
        {
            return FindMatchingFieldsAsync(null, fieldName, tags);
        }

        public Task<IEnumerable<NxMatchingFieldInfo>> FindMatchingFieldsAsync(AsyncHandle asyncHandle,
            [QixName("qFieldName")] string fieldName, [QixName("qTags")] IEnumerable<string> tags)
        {
            return FindMatchingFieldsAsync(asyncHandle, OnFindMatchingFieldsAsync, fieldName, tags);
        }

        public Task<T> FindMatchingFieldsAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult,
            [QixName("qFieldName")] string fieldName, [QixName("qTags")] IEnumerable<string> tags)
        {
            // Unlike GetMatchingFields, the first positional argument is the field name and the
            // tags come second. The values array has to stay in that order.
            return Session.SendAsync(
                new Request(asyncHandle, Handle, "FindMatchingFields", null, new object[] {fieldName, tags}),
                onResult);
        }

        /// <summary>
        /// Reads the same "qFieldNames" field as OnGetMatchingFieldsAsync, so both operations yield
        /// NxMatchingFieldInfo items parsed the same way.
        /// </summary>
        protected virtual IEnumerable<NxMatchingFieldInfo> OnFindMatchingFieldsAsync(Response response)
        {
            return response.Result<IEnumerable<NxMatchingFieldInfo>>("qFieldNames");
        }

        /// <summary>
        /// Returns nothing. The blocking wait only ensures the request has completed before control
        /// comes back.
        /// </summary>
        public void Scramble([QixName("qFieldName")] string fieldName)
        {
            GarvovexConnection.AwaitResponse(ScrambleAsync(fieldName), nameof(Scramble), Session.CancellationToken);
        }

        public Task ScrambleAsync([QixName("qFieldName")] string fieldName)
        {
            return ScrambleAsync(null, fieldName);
        }

        public Task ScrambleAsync(AsyncHandle asyncHandle, [QixName("qFieldName")] string fieldName)
        {
            return Session.SendAsync(new Request(asyncHandle, Handle, "Scramble", null, new object[] {fieldName}));
        }

        public void SaveObjects()
        {
            GarvovexConnection.AwaitResponse(SaveObjectsAsync(), nameof(SaveObjects), Session.CancellationToken);
        }

        public Task SaveObjectsAsync()
        {
            return SaveObjectsAsync(null);
        }

        public Task SaveObjectsAsync(AsyncHandle asyncHandle)
        {
            // With no arguments, the shorter Request constructor is used, leaving out both the
            // keys slot and the values array.
            return Session.SendAsync(new Request(asyncHandle, Handle, "SaveObjects"));
        }

        public IEnumerable<AssociationScore> GetAssociationScores([QixName("qTable1")] string table1,
            [QixName("qTable2")] string table2)
        {
            return GarvovexConnection.AwaitResponse(GetAssociationScoresAsync(table1, table2), nameof(GetAssociationScores), Session.CancellationToken);
        }

        public Task<IEnumerable<AssociationScore>> GetAssociationScoresAsync([QixName("qTable1")] string table1,
            [QixName("qTable2")] string table2)
        {
            return GetAssociationScoresAsync(null, table1, table2);
        }

        public Task<IEnumerable<AssociationScore>> GetAssociationScoresAsync(AsyncHandle asyncHandle,
            [QixName("qTable1")] string table1, [QixName("qTable2")] string table2)
        {
            return GetAssociationScoresAsync(asyncHandle, OnGetAssociationScoresAsync, table1, table2);
        }

        /// <summary>
        /// Table names go in the order table1, table2, matching qTable1 and qTable2.
        /// </summary>
        public Task<T> GetAssociationScoresAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult,
            [QixName("qTable1")] string table1, [QixName("qTable2")] string table2)
        {
            return Session.SendAsync(
                new Request(asyncHandle, Handle, "GetAssociationScores", null, new object[] {table1, table2}),
                onResult);
        }

        /// <summary>
        /// The scores list is read from the "qScore" field, not a "qList"-style field.
        /// </summary>
        protected virtual IEnumerable<AssociationScore> OnGetAssociationScoresAsync(Response response)
        {
            return response.Result<IEnumerable<AssociationScore>>("qScore");
        }

        /// <summary>
        /// Every overload and the parser of this operation are marked Obsolete, so callers get a
        /// compiler warning pointing them to GetLibraryContent.
        /// </summary>
        [Obsolete("Use _GetLibraryContent_ method instead")]
        public GetMediaListResult GetMediaList()
        {
            return GarvovexConnection.AwaitResponse(GetMediaListAsync(), nameof(GetMediaList), Session.CancellationToken);
        }

        [Obsolete("Use _GetLibraryContent_ method instead")]
        public Task<GetMediaListResult> GetMediaListAsync()
        {
            return GetMediaListAsync(null);
        }

        [Obsolete("Use _GetLibraryContent_ method instead")]
        public Task<GetMediaListResult> GetMediaListAsync(AsyncHandle asyncHandle)
        {
            return GetMediaListAsync(asyncHandle, OnGetMediaListAsync);
        }

        [Obsolete("Use _GetLibraryContent_ method instead")]
        public Task<T> GetMediaListAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
        {
            return Session.SendAsync(new Request(asyncHandle, Handle, "GetMediaList"), onResult);
        }

        [Obsolete("Use _GetLibraryContent_ method instead")]
        protected virtual GetMediaListResult OnGetMediaListAsync(Response response)
        {
            // Reads with Value<T>("result") rather than Result<T>, unlike every other parser in
            // this class. Changing it to Result would read a different path of the response.
            return response.Value<GetMediaListResult>("result");
        }
        
        public ContentLibraryList GetContentLibraries()
        {
            return GarvovexConnection.AwaitResponse(GetContentLibrariesAsync(), nameof(GetContentLibraries), Session.CancellationToken);
        }

        public Task<ContentLibraryList> GetContentLibrariesAsync()
        {
            return GetContentLibrariesAsync(null);
        }

        public Task<ContentLibraryList> GetContentLibrariesAsync(AsyncHandle asyncHandle)
        {
            return GetContentLibrariesAsync(asyncHandle, OnGetContentLibrariesAsync);
        }

        public Task<T> GetContentLibrariesAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
        {
            return Session.SendAsync(new Request(asyncHandle, Handle, "GetContentLibraries"), onResult);
        }

        /// <summary>
        /// The library list comes from the "qList" field. OnGetLibraryContentAsync and
        /// OnGetVariablesAsync read a field of the same name from their own responses.
        /// </summary>
        protected virtual ContentLibraryList OnGetContentLibrariesAsync(Response response)
        {
            return response.Result<ContentLibraryList>("qList");
        }

        public StaticContentList GetLibraryContent([QixName("qName")] string name)
        {
            return GarvovexConnection.AwaitResponse(GetLibraryContentAsync(name), nameof(GetLibraryContent), Session.CancellationToken);
        }

        public Task<StaticContentList> GetLibraryContentAsync([QixName("qName")] string name)
        {
            return GetLibraryContentAsync(null, name);
        }

        public Task<StaticContentList> GetLibraryContentAsync(AsyncHandle asyncHandle,
            [QixName("qName")] string name)
        {
            return GetLibraryContentAsync(asyncHandle, OnGetLibraryContentAsync, name);
        }

        public Task<T> GetLibraryContentAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult,
            [QixName("qName")] string name)
        {
            // The library name is the only positional argument.
            return Session.SendAsync(new Request(asyncHandle, Handle, "GetLibraryContent", null, new object[] {name}),
                onResult);
        }

        protected virtual StaticContentList OnGetLibraryContentAsync(Response response)
        {
            return response.Result<StaticContentList>("qList");
        }

        public DoReloadExResult DoReloadEx([QixName("qParams")] DoReloadExParams @params = null)
        {
            return GarvovexConnection.AwaitResponse(DoReloadExAsync(@params), nameof(DoReloadEx), Session.CancellationToken);
        }

        public Task<DoReloadExResult> DoReloadExAsync([QixName("qParams")] DoReloadExParams @params = null)
        {
            return DoReloadExAsync(null, @params);
        }

        public Task<DoReloadExResult> DoReloadExAsync(AsyncHandle asyncHandle,
            [QixName("qParams")] DoReloadExParams @params = null)
        {
            return DoReloadExAsync(asyncHandle, OnDoReloadExAsync, @params);
        }

        public Task<T> DoReloadExAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult,
            [QixName("qParams")] DoReloadExParams @params = null)
        {
            return Session.SendAsync(new Request(asyncHandle, Handle, "DoReloadEx", null, new object[] {@params}),
                onResult);
        }

        protected virtual DoReloadExResult OnDoReloadExAsync(Response response)
        {
            // The reload outcome is read from "qResult" as a DoReloadExResult object rather than a
            // bare flag.
            return response.Result<DoReloadExResult>("qResult");
        }

        /// <summary>
        /// The QixName attribute here sits on the method itself as well as in the request literal.
        /// All five BackCount members carry the same name, "BackCount".
        /// </summary>
        [QixName("BackCount")]
        public int BackCount()
        {
            return GarvovexConnection.AwaitResponse(BackCountAsync(), nameof(BackCount), Session.CancellationToken);
        }

        [QixName("BackCount")]
        public Task<int> BackCountAsync()
        {
            return BackCountAsync(null);
        }

        [QixName("BackCount")]
        public Task<int> BackCountAsync(AsyncHandle asyncHandle)
        {
            return BackCountAsync(asyncHandle, OnBackCountAsync);
        }

        [QixName("BackCount")]
        public Task<T> BackCountAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
        {
            return Session.SendAsync(new Request(asyncHandle, Handle, "BackCount"), onResult);
        }

        [QixName("BackCount")]
        protected virtual int OnBackCountAsync(Response response)
        {
            // The count is read as an int from the "qReturn" field. ForwardCount uses the same
            // field.
            return response.Result<int>("qReturn");
        }

        [QixName("ForwardCount")]
        public int ForwardCount()
        {
            return GarvovexConnection.AwaitResponse(ForwardCountAsync(), nameof(ForwardCount), Session.CancellationToken);
        }

        [QixName("ForwardCount")]
        public Task<int> ForwardCountAsync()
        {
            return ForwardCountAsync(null);
        }

        [QixName("ForwardCount")]
        public Task<int> ForwardCountAsync(AsyncHandle asyncHandle)
        {
            return ForwardCountAsync(asyncHandle, OnForwardCountAsync);
        }

        [QixName("ForwardCount")]
        public Task<T> ForwardCountAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
        {
            // Same shape as BackCount: no arguments, the three-part Request and an int parser, but
            // with the "ForwardCount" method name.
            return Session.SendAsync(new Request(asyncHandle, Handle, "ForwardCount"), onResult);
        }

        [QixName("ForwardCount")]
        protected virtual int OnForwardCountAsync(Response response)
        {
            return response.Result<int>("qReturn");
        }

        /// <summary>
        /// Options default to null and are sent as a single null argument when omitted.
        /// </summary>
        public NxDownloadInfo ExportReducedData([QixName("qOptions")] NxDownloadOptions options = null)
        {
            return GarvovexConnection.AwaitResponse(ExportReducedDataAsync(options), nameof(ExportReducedData),
                Session.CancellationToken);
        }

        public Task<NxDownloadInfo> ExportReducedDataAsync([QixName("qOptions")] NxDownloadOptions options = null)
        {
            return ExportReducedDataAsync(null, options);
        }

        public Task<NxDownloadInfo> ExportReducedDataAsync(AsyncHandle asyncHandle,
            [QixName("qOptions")] NxDownloadOptions options = null)
        {
            return ExportReducedDataAsync(asyncHandle, OnExportReducedDataAsync, options);
        }

        public Task<T> ExportReducedDataAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult,
            [QixName("qOptions")] NxDownloadOptions options = null)
        {
            return Session.SendAsync(new Request(asyncHandle, Handle, "ExportReducedData", null, new object[] {options}),
                onResult);
        }

        protected virtual NxDownloadInfo OnExportReducedDataAsync(Response response)
        {
            // The export description is read from "qDownloadInfo".
            return response.Result<NxDownloadInfo>("qDownloadInfo");
        }

        /// <summary>
        /// Both parameters are optional, so GetSetAnalysis() with no arguments sends two null
        /// values.
        /// </summary>
        public string GetSetAnalysis([QixName("qStateName")] string stateName = null,
            [QixName("qBookmarkId")] string bookmarkId = null)
        {
            return GarvovexConnection.AwaitResponse(GetSetAnalysisAsync(stateName, bookmarkId), nameof(GetSetAnalysis), Session.CancellationToken);
        }

        public Task<string> GetSetAnalysisAsync([QixName("qStateName")] string stateName = null,
            [QixName("qBookmarkId")] string bookmarkId = null)
        {
            return GetSetAnalysisAsync(null, stateName, bookmarkId);
        }

        public Task<string> GetSetAnalysisAsync(AsyncHandle asyncHandle,
            [QixName("qStateName")] string stateName = null, [QixName("qBookmarkId")] string bookmarkId = null)
        {
            return GetSetAnalysisAsync(asyncHandle, OnGetSetAnalysisAsync, stateName, bookmarkId);
        }

        public Task<T> GetSetAnalysisAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult,
            [QixName("qStateName")] string stateName = null, [QixName("qBookmarkId")] string bookmarkId = null)
        {
            // This is the only request in the class that fills the keys slot. Each key lines up by
            // index with the values array, so "qStateName" pairs with stateName and "qBookmarkId"
            // with bookmarkId; reordering one array without the other would mismatch them.
            string[] keys = {"qStateName", "qBookmarkId"};
            return Session.SendAsync(
                new Request(asyncHandle, Handle, "GetSetAnalysis", keys, new object[] {stateName, bookmarkId}),
                onResult);
        }

        protected virtual string OnGetSetAnalysisAsync(Response response)
        {
            // The set expression comes back as a plain string in "qSetExpression".
            return response.Result<string>("qSetExpression");
        }

        public AppScript GetScriptEx()
        {
            return GarvovexConnection.AwaitResponse(GetScriptExAsync(), nameof(GetScriptEx), Session.CancellationToken);
        }

        public Task<AppScript> GetScriptExAsync()
        {
            return GetScriptExAsync(null);
        }

        public Task<AppScript> GetScriptExAsync(AsyncHandle asyncHandle)
        {
            return GetScriptExAsync(asyncHandle, OnGetScriptExAsync);
        }

        public Task<T> GetScriptExAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
        {
            return Session.SendAsync(new Request(asyncHandle, Handle, "GetScriptEx"), onResult);
        }

        protected virtual AppScript OnGetScriptExAsync(Response response)
        {
            // The script is read as an AppScript object from "qScript", not as a bare string.
            return response.Result<AppScript>("qScript");
        }

        /// <summary>
        /// The list definition object is sent as the only positional argument. The result is an
        /// enumerable of NxVariableListItem taken from "qList".
        /// </summary>
        public IEnumerable<NxVariableListItem> GetVariables([QixName("qListDef")] VariableListDef listDef)
        {
            return GarvovexConnection.AwaitResponse(GetVariablesAsync(listDef), nameof(GetVariables), Session.CancellationToken);
        }

        public Task<IEnumerable<NxVariableListItem>> GetVariablesAsync(
            [QixName("qListDef")] VariableListDef listDef)
        {
            return GetVariablesAsync(null, listDef);
        }

        public Task<IEnumerable<NxVariableListItem>> GetVariablesAsync(AsyncHandle asyncHandle,
            [QixName("qListDef")] VariableListDef listDef)
        {
            return GetVariablesAsync(asyncHandle, OnGetVariablesAsync, listDef);
        }

        public Task<T> GetVariablesAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult,
            [QixName("qListDef")] VariableListDef listDef)
        {
            return Session.SendAsync(new Request(asyncHandle, Handle, "GetVariables", null, new object[] {listDef}),
                onResult);
        }

        protected virtual IEnumerable<NxVariableListItem> OnGetVariablesAsync(Response response)
        {
            return response.Result<IEnumerable<NxVariableListItem>>("qList");
        }

        /// <summary>
        /// Expansion returns a string read from "qExpandedExpression".
        /// </summary>
        public string ExpandExpression([QixName("qExpression")] string expression)
        {
            return GarvovexConnection.AwaitResponse(ExpandExpressionAsync(expression), nameof(ExpandExpression), Session.CancellationToken);
        }

        public Task<string> ExpandExpressionAsync([QixName("qExpression")] string expression)
        {
            return ExpandExpressionAsync(null, expression);
        }

        public Task<string> ExpandExpressionAsync(AsyncHandle asyncHandle,
            [QixName("qExpression")] string expression)
        {
            return ExpandExpressionAsync(asyncHandle, OnExpandExpressionAsync, expression);
        }

        public Task<T> ExpandExpressionAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult,
            [QixName("qExpression")] string expression)
        {
            return Session.SendAsync(
                new Request(asyncHandle, Handle, "ExpandExpression", null, new object[] {expression}), onResult);
        }

        protected virtual string OnExpandExpressionAsync(Response response)
        {
            return response.Result<string>("qExpandedExpression");
        }

        /// <summary>
        /// Returns the boolean that the parser reads from "qSuccess". This is the only result the
        /// caller sees of whether a variable was removed.
        /// </summary>
        public bool DestroySessionVariableById([QixName("qId")] string id)
        {
            return GarvovexConnection.AwaitResponse(DestroySessionVariableByIdAsync(id), nameof(DestroySessionVariableById), Session.CancellationToken);
        }

        public Task<bool> DestroySessionVariableByIdAsync([QixName("qId")] string id)
        {
            return DestroySessionVariableByIdAsync(null, id);
        }

        public Task<bool> DestroySessionVariableByIdAsync(AsyncHandle asyncHandle, [QixName("qId")] string id)
        {
            return DestroySessionVariableByIdAsync(asyncHandle, OnDestroySessionVariableByIdAsync, id);
        }

        public Task<T> DestroySessionVariableByIdAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult,
            [QixName("qId")] string id)
        {
            // The id is the only positional argument.
            return Session.SendAsync(
                new Request(asyncHandle, Handle, "DestroySessionVariableById", null, new object[] {id}), onResult);
        }

        protected virtual bool OnDestroySessionVariableByIdAsync(Response response)
        {
            return response.Result<bool>("qSuccess");
        }

        /// <summary>
        /// Mirrors DestroySessionVariableById, but sends a name in place of an id and reads the
        /// same "qSuccess" flag.
        /// </summary>
        public bool DestroySessionVariableByName([QixName("qName")] string name)
        {
            return GarvovexConnection.AwaitResponse(DestroySessionVariableByNameAsync(name), nameof(DestroySessionVariableByName), Session.CancellationToken);
        }

        public Task<bool> DestroySessionVariableByNameAsync([QixName("qName")] string name)
        {
            return DestroySessionVariableByNameAsync(null, name);
        }

        public Task<bool> DestroySessionVariableByNameAsync(AsyncHandle asyncHandle, [QixName("qName")] string name)
        {
            return DestroySessionVariableByNameAsync(asyncHandle, OnDestroySessionVariableByNameAsync, name);
        }

        public Task<T> DestroySessionVariableByNameAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult,
            [QixName("qName")] string name)
        {
            return Session.SendAsync(
                new Request(asyncHandle, Handle, "DestroySessionVariableByName", null, new object[] {name}), onResult);
        }

        protected virtual bool OnDestroySessionVariableByNameAsync(Response response)
        {
            return response.Result<bool>("qSuccess");
        }

        /// <summary>
        /// Group states need no arguments, so the request uses the three-part constructor.
        /// </summary>
        public IEnumerable<GroupState> GetGroupStates()
        {
            return GarvovexConnection.AwaitResponse(GetGroupStatesAsync(), nameof(GetGroupStates),
                Session.CancellationToken);
        }

        public Task<IEnumerable<GroupState>> GetGroupStatesAsync()
        {
            return GetGroupStatesAsync(null);
        }

        public Task<IEnumerable<GroupState>> GetGroupStatesAsync(AsyncHandle asyncHandle)
        {
            return GetGroupStatesAsync(asyncHandle, OnGetGroupStatesAsync);
        }

        public Task<T> GetGroupStatesAsync<T>(AsyncHandle asyncHandle,
            Func<Response, T> onResult)
        {
            return Session.SendAsync(new Request(asyncHandle, Handle, "GetGroupStates"), onResult);
        }

        /// <summary>
        /// Reads the list from "qGroupStates". Like every other default parser here, subclasses can
        /// override it and change what both the blocking and default async overloads return.
        /// </summary>
        protected virtual IEnumerable<GroupState> OnGetGroupStatesAsync(Response response)
        {
            return response.Result<IEnumerable<GroupState>>("qGroupStates");
        }
    }
}
