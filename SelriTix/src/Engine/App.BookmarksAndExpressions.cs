using System;
using System.Collections.Generic;
using System.Net.WebSockets;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using SelriTix.Engine.Communication;
using SelriTix.Engine.Communication.IO;

#nullable enable

namespace SelriTix.Engine
{
    public partial class App : QixClassBase, IApp
    {
        #region Methods

        /// <summary>
        /// Wraps a call to method <see cref="ApplyGroupStates" /> to the current thread context (<see cref="ApplyGroupStatesAsync(AsyncHandle,IEnumerable{GroupState})" />.
        /// Use this to pass a global cancellation token to the call.
        /// </summary>
        public ApplyGroupStatesResult ApplyGroupStates([QixName("qGroupStates")] IEnumerable<GroupState> groupStates) => ApplyGroupStatesAsync(groupStates).AwaitResponse<ApplyGroupStatesResult>("ApplyGroupStates", Session.CancellationToken);

        /// <param name="asyncHandle">
        /// Associate the async request with an arbitrary instance of <see cref="SelriTix.Engine.Communication.IO.AsyncHandle" />.
        /// If <see cref="OnApplyGroupStatesAsync" /> should be overridden, invoke this method with an async handle, otherwise use <see cref="ApplyGroupStatesAsync(IEnumerable{GroupState})" />.
        /// </param>
        /// <returns>
        /// The method will return early and execute <see cref="OnApplyGroupStatesAsync" /> on a new thread when data is received asynchronously.
        /// </returns>
        public Task<ApplyGroupStatesResult> ApplyGroupStatesAsync([QixName("qGroupStates")] IEnumerable<GroupState> groupStates) => ApplyGroupStatesAsync(null!, groupStates);

        /// <inheritdoc cref="ApplyGroupStatesAsync(SelriTix.Engine.Communication.IO.AsyncHandle,System.Func{SelriTix.Engine.Communication.IO.Response,SelriTix.Engine.ApplyGroupStatesResult},IEnumerable{GroupState})" />
        public Task<ApplyGroupStatesResult> ApplyGroupStatesAsync(AsyncHandle asyncHandle, [QixName("qGroupStates")] IEnumerable<GroupState> groupStates) => ApplyGroupStatesAsync(asyncHandle, OnApplyGroupStatesAsync, groupStates);

        /// <returns>
        /// The method will return early and execute <paramref name="onResult" /> on a new thread when data is received asynchronously.
        /// </returns>
        public Task<T> ApplyGroupStatesAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qGroupStates")] IEnumerable<GroupState> groupStates) => Session.SendAsync(new Request(asyncHandle, Handle, "ApplyGroupStates", null, groupStates), onResult);

        /// <summary>
        /// The blocking ApplyGroupStates call and both non-generic ApplyGroupStatesAsync overloads
        /// route their reply through this handler, so an override changes what all three return.
        /// The generic overload that takes its own onResult never calls it. The handler reads only
        /// the "qResult" member of the engine's reply and converts it to ApplyGroupStatesResult.
        /// Any other members in the reply are dropped here. If the reply lacks "qResult", the
        /// outcome depends on Response.Result, not on anything in this class.
        /// </summary>
        protected virtual ApplyGroupStatesResult OnApplyGroupStatesAsync(Response response) => response.Result<ApplyGroupStatesResult>("qResult");

        /// <summary>
        /// Wraps a call to method <see cref="CreateBookmarkEx" /> to the current thread context (<see cref="CreateBookmarkExAsync(AsyncHandle,GenericBookmarkProperties,IEnumerable{string})" />.
        /// Use this to pass a global cancellation token to the call.
        /// </summary>
        public CreateBookmarkExResult CreateBookmarkEx([QixName("qProp")] GenericBookmarkProperties prop, [QixName("qObjectIdsToPatch")] IEnumerable<string> objectIdsToPatch = null) => CreateBookmarkExAsync(prop, objectIdsToPatch).AwaitResponse<CreateBookmarkExResult>("CreateBookmarkEx", Session.CancellationToken);

        /// <param name="asyncHandle">
        /// Associate the async request with an arbitrary instance of <see cref="SelriTix.Engine.Communication.IO.AsyncHandle" />.
        /// If <see cref="OnCreateBookmarkExAsync" /> should be overridden, invoke this method with an async handle, otherwise use <see cref="CreateBookmarkExAsync(GenericBookmarkProperties,IEnumerable{string})" />.
        /// </param>
        /// <returns>
        /// The method will return early and execute <see cref="OnCreateBookmarkExAsync" /> on a new thread when data is received asynchronously.
        /// </returns>
        public Task<CreateBookmarkExResult> CreateBookmarkExAsync([QixName("qProp")] GenericBookmarkProperties prop, [QixName("qObjectIdsToPatch")] IEnumerable<string> objectIdsToPatch = null) => CreateBookmarkExAsync(null!, prop, objectIdsToPatch);

        /// <inheritdoc cref="CreateBookmarkExAsync(SelriTix.Engine.Communication.IO.AsyncHandle,System.Func{SelriTix.Engine.Communication.IO.Response,SelriTix.Engine.CreateBookmarkExResult},GenericBookmarkProperties,IEnumerable{string})" />
        public Task<CreateBookmarkExResult> CreateBookmarkExAsync(AsyncHandle asyncHandle, [QixName("qProp")] GenericBookmarkProperties prop, [QixName("qObjectIdsToPatch")] IEnumerable<string> objectIdsToPatch = null) => CreateBookmarkExAsync(asyncHandle, OnCreateBookmarkExAsync, prop, objectIdsToPatch);

        /// <returns>
        /// The method will return early and execute <paramref name="onResult" /> on a new thread when data is received asynchronously.
        /// </returns>
        public Task<T> CreateBookmarkExAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qProp")] GenericBookmarkProperties prop, [QixName("qObjectIdsToPatch")] IEnumerable<string> objectIdsToPatch = null) => Session.SendAsync(new Request(asyncHandle, Handle, "CreateBookmarkEx", null, prop, objectIdsToPatch), onResult);

        /// <summary>
        /// Unlike most handlers in this class, this one reads the whole "result" object through
        /// Value rather than a single named member through Result. ApplyGroupStates, for instance,
        /// reads only "qResult". So CreateBookmarkExResult must mirror every member the engine puts
        /// in that reply. Switching this to Result with one member name would drop the other
        /// members the result type expects. Passing null for objectIdsToPatch still places a null
        /// argument in the request, because the Request constructor always receives both values.
        /// </summary>
        protected virtual CreateBookmarkExResult OnCreateBookmarkExAsync(Response response) => response.Value<CreateBookmarkExResult>("result");

        /// <summary>
        /// Wraps a call to method <see cref="SaveAs" /> to the current thread context (<see cref="SaveAsAsync(AsyncHandle,string)" />.
        /// Use this to pass a global cancellation token to the call.
        /// </summary>
        [QixName("SaveAs")]
        public string SaveAs([QixName("qNewAppName")] string newAppName) => SaveAsAsync(newAppName).AwaitResponse<string>("SaveAs", Session.CancellationToken);

        /// <param name="asyncHandle">
        /// Associate the async request with an arbitrary instance of <see cref="SelriTix.Engine.Communication.IO.AsyncHandle" />.
        /// If <see cref="OnSaveAsAsync" /> should be overridden, invoke this method with an async handle, otherwise use <see cref="SaveAsAsync(string)" />.
        /// </param>
        /// <returns>
        /// The method will return early and execute <see cref="OnSaveAsAsync" /> on a new thread when data is received asynchronously.
        /// </returns>
        [QixName("SaveAs")]
        public Task<string> SaveAsAsync([QixName("qNewAppName")] string newAppName) => SaveAsAsync(null!, newAppName);

        /// <inheritdoc cref="SaveAsAsync(SelriTix.Engine.Communication.IO.AsyncHandle,System.Func{SelriTix.Engine.Communication.IO.Response,string},string)" />
        [QixName("SaveAs")]
        public Task<string> SaveAsAsync(AsyncHandle asyncHandle, [QixName("qNewAppName")] string newAppName) => SaveAsAsync(asyncHandle, OnSaveAsAsync, newAppName);

        /// <returns>
        /// The method will return early and execute <paramref name="onResult" /> on a new thread when data is received asynchronously.
        /// </returns>
        [QixName("SaveAs")]
        public Task<T> SaveAsAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qNewAppName")] string newAppName) => Session.SendAsync(new Request(asyncHandle, Handle, "SaveAs", null, newAppName), onResult);

        /// <summary>
        /// The method is named SaveAs, but the value handed back is the new app's id read from
        /// "qNewAppId", not the name passed in as newAppName. Callers that need the copy must
        /// address it by this id. The QixName attribute ties the handler to the "SaveAs" engine
        /// method like the other SaveAs members, so keep it if the handler is renamed or moved.
        /// </summary>
        [QixName("SaveAs")]
        protected virtual string OnSaveAsAsync(Response response) => response.Result<string>("qNewAppId");

        /// <summary>
        /// Wraps a call to method <see cref="ChangeSessionAppOwner" /> to the current thread context (<see cref="ChangeSessionAppOwnerAsync(AsyncHandle,string)" />.
        /// Use this to pass a global cancellation token to the call.
        /// </summary>
        public bool ChangeSessionAppOwner([QixName("qNewOwnerId")] string newOwnerId) => ChangeSessionAppOwnerAsync(newOwnerId).AwaitResponse<bool>("ChangeSessionAppOwner", Session.CancellationToken);

        /// <param name="asyncHandle">
        /// Associate the async request with an arbitrary instance of <see cref="SelriTix.Engine.Communication.IO.AsyncHandle" />.
        /// If <see cref="OnChangeSessionAppOwnerAsync" /> should be overridden, invoke this method with an async handle, otherwise use <see cref="ChangeSessionAppOwnerAsync(string)" />.
        /// </param>
        /// <returns>
        /// The method will return early and execute <see cref="OnChangeSessionAppOwnerAsync" /> on a new thread when data is received asynchronously.
        /// </returns>
        public Task<bool> ChangeSessionAppOwnerAsync([QixName("qNewOwnerId")] string newOwnerId) => ChangeSessionAppOwnerAsync(null!, newOwnerId);

        /// <inheritdoc cref="ChangeSessionAppOwnerAsync(SelriTix.Engine.Communication.IO.AsyncHandle,System.Func{SelriTix.Engine.Communication.IO.Response,bool},string)" />
        public Task<bool> ChangeSessionAppOwnerAsync(AsyncHandle asyncHandle, [QixName("qNewOwnerId")] string newOwnerId) => ChangeSessionAppOwnerAsync(asyncHandle, OnChangeSessionAppOwnerAsync, newOwnerId);

        /// <returns>
        /// The method will return early and execute <paramref name="onResult" /> on a new thread when data is received asynchronously.
        /// </returns>
        public Task<T> ChangeSessionAppOwnerAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qNewOwnerId")] string newOwnerId) => Session.SendAsync(new Request(asyncHandle, Handle, "ChangeSessionAppOwner", null, newOwnerId), onResult);

        /// <summary>
        /// The boolean comes from the "qSuccess" member of the reply. A false value is a normal
        /// reply, not an error, so the blocking ChangeSessionAppOwner returns false instead of
        /// throwing. Callers must check the value to learn whether the owner changed. Overriding
        /// this handler also changes the result of the blocking call and of
        /// ChangeSessionAppOwnerAsync without a custom onResult.
        /// </summary>
        protected virtual bool OnChangeSessionAppOwnerAsync(Response response) => response.Result<bool>("qSuccess");

        /// <summary>
        /// Wraps a call to method <see cref="ChangeSessionAppSpace" /> to the current thread context (<see cref="ChangeSessionAppSpaceAsync(AsyncHandle,string)" />.
        /// Use this to pass a global cancellation token to the call.
        /// </summary>
        public bool ChangeSessionAppSpace([QixName("qSpaceId")] string spaceId) => ChangeSessionAppSpaceAsync(spaceId).AwaitResponse<bool>("ChangeSessionAppSpace", Session.CancellationToken);

        /// <param name="asyncHandle">
        /// Associate the async request with an arbitrary instance of <see cref="SelriTix.Engine.Communication.IO.AsyncHandle" />.
        /// If <see cref="OnChangeSessionAppSpaceAsync" /> should be overridden, invoke this method with an async handle, otherwise use <see cref="ChangeSessionAppSpaceAsync(string)" />.
        /// </param>
        /// <returns>
        /// The method will return early and execute <see cref="OnChangeSessionAppSpaceAsync" /> on a new thread when data is received asynchronously.
        /// </returns>
        public Task<bool> ChangeSessionAppSpaceAsync([QixName("qSpaceId")] string spaceId) => ChangeSessionAppSpaceAsync(null!, spaceId);

        /// <inheritdoc cref="ChangeSessionAppSpaceAsync(SelriTix.Engine.Communication.IO.AsyncHandle,System.Func{SelriTix.Engine.Communication.IO.Response,bool},string)" />
        public Task<bool> ChangeSessionAppSpaceAsync(AsyncHandle asyncHandle, [QixName("qSpaceId")] string spaceId) => ChangeSessionAppSpaceAsync(asyncHandle, OnChangeSessionAppSpaceAsync, spaceId);

        /// <returns>
        /// The method will return early and execute <paramref name="onResult" /> on a new thread when data is received asynchronously.
        /// </returns>
        public Task<T> ChangeSessionAppSpaceAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qSpaceId")] string spaceId) => Session.SendAsync(new Request(asyncHandle, Handle, "ChangeSessionAppSpace", null, spaceId), onResult);

        /// <summary>
        /// Like the owner change, success is reported through "qSuccess" and a false value comes
        /// back as an ordinary result. A caller that ignores the returned bool cannot tell whether
        /// the space was changed. This handler is shared by the blocking call and the default async
        /// overloads, but the generic overload with its own onResult bypasses it.
        /// </summary>
        protected virtual bool OnChangeSessionAppSpaceAsync(Response response) => response.Result<bool>("qSuccess");

        /// <summary>
        /// Wraps a call to method <see cref="GetMeasureWithLabel" /> to the current thread context (<see cref="GetMeasureWithLabelAsync(AsyncHandle,string)" />.
        /// Use this to pass a global cancellation token to the call.
        /// </summary>
        public GenericMeasure GetMeasureWithLabel([QixName("qLabel")] string label) => GetMeasureWithLabelAsync(label).AwaitResponse<GenericMeasure>("GetMeasureWithLabel", Session.CancellationToken);

        /// <param name="asyncHandle">
        /// Associate the async request with an arbitrary instance of <see cref="SelriTix.Engine.Communication.IO.AsyncHandle" />.
        /// If <see cref="OnGetMeasureWithLabelAsync" /> should be overridden, invoke this method with an async handle, otherwise use <see cref="GetMeasureWithLabelAsync(string)" />.
        /// </param>
        /// <returns>
        /// The method will return early and execute <see cref="OnGetMeasureWithLabelAsync" /> on a new thread when data is received asynchronously.
        /// </returns>
        public Task<GenericMeasure> GetMeasureWithLabelAsync([QixName("qLabel")] string label) => GetMeasureWithLabelAsync(null!, label);

        /// <inheritdoc cref="GetMeasureWithLabelAsync(SelriTix.Engine.Communication.IO.AsyncHandle,System.Func{SelriTix.Engine.Communication.IO.Response,SelriTix.Engine.GenericMeasure},string)" />
        public Task<GenericMeasure> GetMeasureWithLabelAsync(AsyncHandle asyncHandle, [QixName("qLabel")] string label) => GetMeasureWithLabelAsync(asyncHandle, OnGetMeasureWithLabelAsync, label);

        /// <returns>
        /// The method will return early and execute <paramref name="onResult" /> on a new thread when data is received asynchronously.
        /// </returns>
        public Task<T> GetMeasureWithLabelAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qLabel")] string label) => Session.SendAsync(new Request(asyncHandle, Handle, "GetMeasureWithLabel", null, label), onResult);

        /// <summary>
        /// The measure is read from the "qReturn" member and converted to GenericMeasure. Whatever
        /// that conversion yields when the engine finds no measure with the given label is passed
        /// through unchanged. This class adds no null check or exception of its own for a missing
        /// label.
        /// </summary>
        protected virtual GenericMeasure OnGetMeasureWithLabelAsync(Response response) => response.Result<GenericMeasure>("qReturn");

        /// <summary>
        /// Wraps a call to method <see cref="GetFieldsFromExpression" /> to the current thread context (<see cref="GetFieldsFromExpressionAsync(AsyncHandle,string)" />.
        /// Use this to pass a global cancellation token to the call.
        /// </summary>
        public IEnumerable<string> GetFieldsFromExpression([QixName("qExpr")] string expr) => GetFieldsFromExpressionAsync(expr).AwaitResponse<IEnumerable<string>>("GetFieldsFromExpression", Session.CancellationToken);

        /// <param name="asyncHandle">
        /// Associate the async request with an arbitrary instance of <see cref="SelriTix.Engine.Communication.IO.AsyncHandle" />.
        /// If <see cref="OnGetFieldsFromExpressionAsync" /> should be overridden, invoke this method with an async handle, otherwise use <see cref="GetFieldsFromExpressionAsync(string)" />.
        /// </param>
        /// <returns>
        /// The method will return early and execute <see cref="OnGetFieldsFromExpressionAsync" /> on a new thread when data is received asynchronously.
        /// </returns>
        public Task<IEnumerable<string>> GetFieldsFromExpressionAsync([QixName("qExpr")] string expr) => GetFieldsFromExpressionAsync(null!, expr);

        /// <inheritdoc cref="GetFieldsFromExpressionAsync(SelriTix.Engine.Communication.IO.AsyncHandle,System.Func{SelriTix.Engine.Communication.IO.Response,System.Collections.Generic.IEnumerable{string}},string)" />
        public Task<IEnumerable<string>> GetFieldsFromExpressionAsync(AsyncHandle asyncHandle, [QixName("qExpr")] string expr) => GetFieldsFromExpressionAsync(asyncHandle, OnGetFieldsFromExpressionAsync, expr);

        /// <returns>
        /// The method will return early and execute <paramref name="onResult" /> on a new thread when data is received asynchronously.
        /// </returns>
        public Task<T> GetFieldsFromExpressionAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qExpr")] string expr) => Session.SendAsync(new Request(asyncHandle, Handle, "GetFieldsFromExpression", null, expr), onResult);

        /// <summary>
        /// The field names come from "qFieldNames" as an IEnumerable&lt;string&gt;. Order and
        /// duplicates are kept as the deserializer yields them, since this class does no sorting or
        /// de-duplication. An expression that references no fields gives whatever the reply holds
        /// for that member, possibly an empty list.
        /// </summary>
        protected virtual IEnumerable<string> OnGetFieldsFromExpressionAsync(Response response) => response.Result<IEnumerable<string>>("qFieldNames");

        /// <summary>
        /// Wraps a call to method <see cref="GetFieldsResourceIds" /> to the current thread context (<see cref="GetFieldsResourceIdsAsync(AsyncHandle,IEnumerable{string})" />.
        /// Use this to pass a global cancellation token to the call.
        /// </summary>
        public IEnumerable<NxFieldResourceId> GetFieldsResourceIds([QixName("qFieldNames")] IEnumerable<string> fieldNames) => GetFieldsResourceIdsAsync(fieldNames).AwaitResponse<IEnumerable<NxFieldResourceId>>("GetFieldsResourceIds", Session.CancellationToken);

        /// <param name="asyncHandle">
        /// Associate the async request with an arbitrary instance of <see cref="SelriTix.Engine.Communication.IO.AsyncHandle" />.
        /// If <see cref="OnGetFieldsResourceIdsAsync" /> should be overridden, invoke this method with an async handle, otherwise use <see cref="GetFieldsResourceIdsAsync(IEnumerable{string})" />.
        /// </param>
        /// <returns>
        /// The method will return early and execute <see cref="OnGetFieldsResourceIdsAsync" /> on a new thread when data is received asynchronously.
        /// </returns>
        public Task<IEnumerable<NxFieldResourceId>> GetFieldsResourceIdsAsync([QixName("qFieldNames")] IEnumerable<string> fieldNames) => GetFieldsResourceIdsAsync(null!, fieldNames);

        /// <inheritdoc cref="GetFieldsResourceIdsAsync(SelriTix.Engine.Communication.IO.AsyncHandle,System.Func{SelriTix.Engine.Communication.IO.Response,System.Collections.Generic.IEnumerable{SelriTix.Engine.NxFieldResourceId}},IEnumerable{string})" />
        public Task<IEnumerable<NxFieldResourceId>> GetFieldsResourceIdsAsync(AsyncHandle asyncHandle, [QixName("qFieldNames")] IEnumerable<string> fieldNames) => GetFieldsResourceIdsAsync(asyncHandle, OnGetFieldsResourceIdsAsync, fieldNames);

        /// <returns>
        /// The method will return early and execute <paramref name="onResult" /> on a new thread when data is received asynchronously.
        /// </returns>
        public Task<T> GetFieldsResourceIdsAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qFieldNames")] IEnumerable<string> fieldNames) => Session.SendAsync(new Request(asyncHandle, Handle, "GetFieldsResourceIds", null, fieldNames), onResult);

        /// <summary>
        /// The entries come from "qFields" as NxFieldResourceId values, one list for the names sent
        /// in fieldNames. This class makes no attempt to match entries back to the requested names
        /// or to check that the counts agree. Callers that need that pairing must do it themselves.
        /// </summary>
        protected virtual IEnumerable<NxFieldResourceId> OnGetFieldsResourceIdsAsync(Response response) => response.Result<IEnumerable<NxFieldResourceId>>("qFields");

        /// <summary>
        /// Wraps a call to method <see cref="GetExpressionBNF" /> to the current thread context (<see cref="GetExpressionBNFAsync(AsyncHandle)" />.
        /// Use this to pass a global cancellation token to the call.
        /// </summary>
        public GetExpressionBNFResult GetExpressionBNF() => GetExpressionBNFAsync().AwaitResponse<GetExpressionBNFResult>("GetExpressionBNF", Session.CancellationToken);

        /// <param name="asyncHandle">
        /// Associate the async request with an arbitrary instance of <see cref="SelriTix.Engine.Communication.IO.AsyncHandle" />.
        /// If <see cref="OnGetExpressionBNFAsync" /> should be overridden, invoke this method with an async handle, otherwise use <see cref="GetExpressionBNFAsync" />.
        /// </param>
        /// <returns>
        /// The method will return early and execute <see cref="OnGetExpressionBNFAsync" /> on a new thread when data is received asynchronously.
        /// </returns>
        public Task<GetExpressionBNFResult> GetExpressionBNFAsync() => GetExpressionBNFAsync(null!);

        /// <inheritdoc cref="GetExpressionBNFAsync(SelriTix.Engine.Communication.IO.AsyncHandle,System.Func{SelriTix.Engine.Communication.IO.Response,SelriTix.Engine.GetExpressionBNFResult})" />
        public Task<GetExpressionBNFResult> GetExpressionBNFAsync(AsyncHandle asyncHandle) => GetExpressionBNFAsync(asyncHandle, OnGetExpressionBNFAsync);

        /// <returns>
        /// The method will return early and execute <paramref name="onResult" /> on a new thread when data is received asynchronously.
        /// </returns>
        public Task<T> GetExpressionBNFAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult) => Session.SendAsync(new Request(asyncHandle, Handle, "GetExpressionBNF"), onResult);

        /// <summary>
        /// Like CreateBookmarkEx, this handler reads the whole "result" object through Value, not
        /// one named member. So GetExpressionBNFResult must describe every member the engine
        /// returns for this call. GetExpressionBNFHash, by contrast, reads only "qBnfHash". A
        /// caller can compare that hash with an earlier one to decide whether this larger call is
        /// needed again.
        /// </summary>
        protected virtual GetExpressionBNFResult OnGetExpressionBNFAsync(Response response) => response.Value<GetExpressionBNFResult>("result");

        /// <summary>
        /// Wraps a call to method <see cref="GetExpressionBNFHash" /> to the current thread context (<see cref="GetExpressionBNFHashAsync(AsyncHandle)" />.
        /// Use this to pass a global cancellation token to the call.
        /// </summary>
        public string GetExpressionBNFHash() => GetExpressionBNFHashAsync().AwaitResponse<string>("GetExpressionBNFHash", Session.CancellationToken);

        /// <param name="asyncHandle">
        /// Associate the async request with an arbitrary instance of <see cref="SelriTix.Engine.Communication.IO.AsyncHandle" />.
        /// If <see cref="OnGetExpressionBNFHashAsync" /> should be overridden, invoke this method with an async handle, otherwise use <see cref="GetExpressionBNFHashAsync" />.
        /// </param>
        /// <returns>
        /// The method will return early and execute <see cref="OnGetExpressionBNFHashAsync" /> on a new thread when data is received asynchronously.
        /// </returns>
        public Task<string> GetExpressionBNFHashAsync() => GetExpressionBNFHashAsync(null!);

        /// <inheritdoc cref="GetExpressionBNFHashAsync(SelriTix.Engine.Communication.IO.AsyncHandle,System.Func{SelriTix.Engine.Communication.IO.Response,string})" />
        public Task<string> GetExpressionBNFHashAsync(AsyncHandle asyncHandle) => GetExpressionBNFHashAsync(asyncHandle, OnGetExpressionBNFHashAsync);

        /// <returns>
        /// The method will return early and execute <paramref name="onResult" /> on a new thread when data is received asynchronously.
        /// </returns>
        public Task<T> GetExpressionBNFHashAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult) => Session.SendAsync(new Request(asyncHandle, Handle, "GetExpressionBNFHash"), onResult);

        /// <summary>
        /// Only the "qBnfHash" string is taken from the reply. It costs far less than the full
        /// GetExpressionBNF reply and changes only when that grammar does. The string is passed
        /// through unchanged, with no parsing.
        /// </summary>
        protected virtual string OnGetExpressionBNFHashAsync(Response response) => response.Result<string>("qBnfHash");

        /// <summary>
        /// Wraps a call to method <see cref="SetProhibitBinaryLoad" /> to the current thread context (<see cref="SetProhibitBinaryLoadAsync(AsyncHandle,bool)" />.
        /// Use this to pass a global cancellation token to the call.
        /// </summary>
        public void SetProhibitBinaryLoad([QixName("qProhibit")] bool prohibit) => SetProhibitBinaryLoadAsync(prohibit).AwaitResponse("SetProhibitBinaryLoad", Session.CancellationToken);

        /// <param name="asyncHandle">
        /// Associate the async request with an arbitrary instance of <see cref="SelriTix.Engine.Communication.IO.AsyncHandle" />.
        /// If <see cref="OnSetProhibitBinaryLoadAsync" /> should be overridden, invoke this method with an async handle, otherwise use <see cref="SetProhibitBinaryLoadAsync(bool)" />.
        /// </param>
        /// <returns>
        /// The method will return early and execute <see cref="OnSetProhibitBinaryLoadAsync" /> on a new thread when data is received asynchronously.
        /// </returns>
        public Task SetProhibitBinaryLoadAsync([QixName("qProhibit")] bool prohibit) => SetProhibitBinaryLoadAsync(null!, prohibit);

        /// <returns>
        /// The method will return early and execute <see cref="OnSetProhibitBinaryLoadAsync" /> on a new thread when data is received asynchronously.
        /// </returns>
        public Task SetProhibitBinaryLoadAsync(AsyncHandle asyncHandle, [QixName("qProhibit")] bool prohibit) => Session.SendAsync(new Request(asyncHandle, Handle, "SetProhibitBinaryLoad", null, prohibit));

        /// <summary>
        /// Wraps a call to method <see cref="TransformApp" /> to the current thread context (<see cref="TransformAppAsync(AsyncHandle,TransformAppParameters)" />.
        /// Use this to pass a global cancellation token to the call.
        /// </summary>
        public TransformAppResult TransformApp([QixName("qDstParameters")] TransformAppParameters dstParameters) => TransformAppAsync(dstParameters).AwaitResponse<TransformAppResult>("TransformApp", Session.CancellationToken);

        /// <param name="asyncHandle">
        /// Associate the async request with an arbitrary instance of <see cref="SelriTix.Engine.Communication.IO.AsyncHandle" />.
        /// If <see cref="OnTransformAppAsync" /> should be overridden, invoke this method with an async handle, otherwise use <see cref="TransformAppAsync(TransformAppParameters)" />.
        /// </param>
        /// <returns>
        /// The method will return early and execute <see cref="OnTransformAppAsync" /> on a new thread when data is received asynchronously.
        /// </returns>
        public Task<TransformAppResult> TransformAppAsync([QixName("qDstParameters")] TransformAppParameters dstParameters) => TransformAppAsync(null!, dstParameters);

        /// <inheritdoc cref="TransformAppAsync(SelriTix.Engine.Communication.IO.AsyncHandle,System.Func{SelriTix.Engine.Communication.IO.Response,SelriTix.Engine.TransformAppResult},TransformAppParameters)" />
        public Task<TransformAppResult> TransformAppAsync(AsyncHandle asyncHandle, [QixName("qDstParameters")] TransformAppParameters dstParameters) => TransformAppAsync(asyncHandle, OnTransformAppAsync, dstParameters);

        /// <returns>
        /// The method will return early and execute <paramref name="onResult" /> on a new thread when data is received asynchronously.
        /// </returns>
        public Task<T> TransformAppAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qDstParameters")] TransformAppParameters dstParameters) => Session.SendAsync(new Request(asyncHandle, Handle, "TransformApp", null, dstParameters), onResult);

        /// <summary>
        /// The TransformAppResult comes from "qResult". dstParameters goes out as the only argument
        /// after the null in the Request, so the engine receives exactly what the caller built,
        /// with no defaults added here.
        /// </summary>
        protected virtual TransformAppResult OnTransformAppAsync(Response response) => response.Result<TransformAppResult>("qResult");

        /// <summary>
        /// Wraps a call to method <see cref="CreateTemporaryBookmark" /> to the current thread context (<see cref="CreateTemporaryBookmarkAsync(AsyncHandle,NxTempBookmarkOptions,IEnumerable{string})" />.
        /// Use this to pass a global cancellation token to the call.
        /// </summary>
        public CreateTemporaryBookmarkResult CreateTemporaryBookmark([QixName("qOptions")] NxTempBookmarkOptions options, [QixName("qObjectIdsToPatch")] IEnumerable<string> objectIdsToPatch = null) => CreateTemporaryBookmarkAsync(options, objectIdsToPatch).AwaitResponse<CreateTemporaryBookmarkResult>("CreateTemporaryBookmark", Session.CancellationToken);

        /// <param name="asyncHandle">
        /// Associate the async request with an arbitrary instance of <see cref="SelriTix.Engine.Communication.IO.AsyncHandle" />.
        /// If <see cref="OnCreateTemporaryBookmarkAsync" /> should be overridden, invoke this method with an async handle, otherwise use <see cref="CreateTemporaryBookmarkAsync(NxTempBookmarkOptions,IEnumerable{string})" />.
        /// </param>
        /// <returns>
        /// The method will return early and execute <see cref="OnCreateTemporaryBookmarkAsync" /> on a new thread when data is received asynchronously.
        /// </returns>
        public Task<CreateTemporaryBookmarkResult> CreateTemporaryBookmarkAsync([QixName("qOptions")] NxTempBookmarkOptions options, [QixName("qObjectIdsToPatch")] IEnumerable<string> objectIdsToPatch = null) => CreateTemporaryBookmarkAsync(null!, options, objectIdsToPatch);

        /// <inheritdoc cref="CreateTemporaryBookmarkAsync(SelriTix.Engine.Communication.IO.AsyncHandle,System.Func{SelriTix.Engine.Communication.IO.Response,SelriTix.Engine.CreateTemporaryBookmarkResult},NxTempBookmarkOptions,IEnumerable{string})" />
        public Task<CreateTemporaryBookmarkResult> CreateTemporaryBookmarkAsync(AsyncHandle asyncHandle, [QixName("qOptions")] NxTempBookmarkOptions options, [QixName("qObjectIdsToPatch")] IEnumerable<string> objectIdsToPatch = null) => CreateTemporaryBookmarkAsync(asyncHandle, OnCreateTemporaryBookmarkAsync, options, objectIdsToPatch);

        /// <returns>
        /// The method will return early and execute <paramref name="onResult" /> on a new thread when data is received asynchronously.
        /// </returns>
        public Task<T> CreateTemporaryBookmarkAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qOptions")] NxTempBookmarkOptions options, [QixName("qObjectIdsToPatch")] IEnumerable<string> objectIdsToPatch = null) => Session.SendAsync(new Request(asyncHandle, Handle, "CreateTemporaryBookmark", null, options, objectIdsToPatch), onResult);

        /// <summary>
        /// The whole "result" object is read, so CreateTemporaryBookmarkResult must match every
        /// member of the reply, including the temporary bookmark id. That id is the one
        /// ApplyTemporaryBookmark later expects as its id argument. A null objectIdsToPatch is
        /// still sent as an argument, just as in CreateBookmarkEx.
        /// </summary>
        protected virtual CreateTemporaryBookmarkResult OnCreateTemporaryBookmarkAsync(Response response) => response.Value<CreateTemporaryBookmarkResult>("result");

        /// <summary>
        /// Wraps a call to method <see cref="ApplyTemporaryBookmark" /> to the current thread context (<see cref="ApplyTemporaryBookmarkAsync(AsyncHandle,string)" />.
        /// Use this to pass a global cancellation token to the call.
        /// </summary>
        public bool ApplyTemporaryBookmark([QixName("qId")] string id) => ApplyTemporaryBookmarkAsync(id).AwaitResponse<bool>("ApplyTemporaryBookmark", Session.CancellationToken);

        /// <param name="asyncHandle">
        /// Associate the async request with an arbitrary instance of <see cref="SelriTix.Engine.Communication.IO.AsyncHandle" />.
        /// If <see cref="OnApplyTemporaryBookmarkAsync" /> should be overridden, invoke this method with an async handle, otherwise use <see cref="ApplyTemporaryBookmarkAsync(string)" />.
        /// </param>
        /// <returns>
        /// The method will return early and execute <see cref="OnApplyTemporaryBookmarkAsync" /> on a new thread when data is received asynchronously.
        /// </returns>
        public Task<bool> ApplyTemporaryBookmarkAsync([QixName("qId")] string id) => ApplyTemporaryBookmarkAsync(null!, id);

        /// <inheritdoc cref="ApplyTemporaryBookmarkAsync(SelriTix.Engine.Communication.IO.AsyncHandle,System.Func{SelriTix.Engine.Communication.IO.Response,bool},string)" />
        public Task<bool> ApplyTemporaryBookmarkAsync(AsyncHandle asyncHandle, [QixName("qId")] string id) => ApplyTemporaryBookmarkAsync(asyncHandle, OnApplyTemporaryBookmarkAsync, id);

        /// <returns>
        /// The method will return early and execute <paramref name="onResult" /> on a new thread when data is received asynchronously.
        /// </returns>
        public Task<T> ApplyTemporaryBookmarkAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qId")] string id) => Session.SendAsync(new Request(asyncHandle, Handle, "ApplyTemporaryBookmark", null, id), onResult);

        /// <summary>
        /// The outcome is read from "qReturn" rather than "qSuccess", unlike the session app owner
        /// and space calls. A false value is returned as an ordinary result, so callers must check
        /// it to learn whether the temporary bookmark was applied.
        /// </summary>
        protected virtual bool OnApplyTemporaryBookmarkAsync(Response response) => response.Result<bool>("qReturn");

        /// <summary>
        /// Wraps a call to method <see cref="GetScriptMeta" /> to the current thread context (<see cref="GetScriptMetaAsync(AsyncHandle)" />.
        /// Use this to pass a global cancellation token to the call.
        /// </summary>
        public AppScriptMeta GetScriptMeta() => GetScriptMetaAsync().AwaitResponse<AppScriptMeta>("GetScriptMeta", Session.CancellationToken);

        /// <param name="asyncHandle">
        /// Associate the async request with an arbitrary instance of <see cref="SelriTix.Engine.Communication.IO.AsyncHandle" />.
        /// If <see cref="OnGetScriptMetaAsync" /> should be overridden, invoke this method with an async handle, otherwise use <see cref="GetScriptMetaAsync" />.
        /// </param>
        /// <returns>
        /// The method will return early and execute <see cref="OnGetScriptMetaAsync" /> on a new thread when data is received asynchronously.
        /// </returns>
        public Task<AppScriptMeta> GetScriptMetaAsync() => GetScriptMetaAsync(null!);

        /// <inheritdoc cref="GetScriptMetaAsync(SelriTix.Engine.Communication.IO.AsyncHandle,System.Func{SelriTix.Engine.Communication.IO.Response,SelriTix.Engine.AppScriptMeta})" />
        public Task<AppScriptMeta> GetScriptMetaAsync(AsyncHandle asyncHandle) => GetScriptMetaAsync(asyncHandle, OnGetScriptMetaAsync);

        /// <returns>
        /// The method will return early and execute <paramref name="onResult" /> on a new thread when data is received asynchronously.
        /// </returns>
        public Task<T> GetScriptMetaAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult) => Session.SendAsync(new Request(asyncHandle, Handle, "GetScriptMeta"), onResult);

        /// <summary>
        /// The script metadata comes from the "qMeta" member and is converted to AppScriptMeta. The
        /// request carries no arguments beyond the handle, so the result reflects the app state on
        /// the engine when the request is served, not when it was queued.
        /// </summary>
        protected virtual AppScriptMeta OnGetScriptMetaAsync(Response response) => response.Result<AppScriptMeta>("qMeta");

        /// <summary>
        /// Wraps a call to method <see cref="ReplaceBookmark" /> to the current thread context (<see cref="ReplaceBookmarkAsync(AsyncHandle,string,bool,IEnumerable{string})" />.
        /// Use this to pass a global cancellation token to the call.
        /// </summary>
        public ReplaceBookmarkResult ReplaceBookmark([QixName("qId")] string id, [QixName("qIgnorePatches")] bool ignorePatches = false, [QixName("qObjectIdsToPatch")] IEnumerable<string> objectIdsToPatch = null) => ReplaceBookmarkAsync(id, ignorePatches, objectIdsToPatch).AwaitResponse<ReplaceBookmarkResult>("ReplaceBookmark", Session.CancellationToken);

        /// <param name="asyncHandle">
        /// Associate the async request with an arbitrary instance of <see cref="SelriTix.Engine.Communication.IO.AsyncHandle" />.
        /// If <see cref="OnReplaceBookmarkAsync" /> should be overridden, invoke this method with an async handle, otherwise use <see cref="ReplaceBookmarkAsync(string,bool,IEnumerable{string})" />.
        /// </param>
        /// <returns>
        /// The method will return early and execute <see cref="OnReplaceBookmarkAsync" /> on a new thread when data is received asynchronously.
        /// </returns>
        public Task<ReplaceBookmarkResult> ReplaceBookmarkAsync([QixName("qId")] string id, [QixName("qIgnorePatches")] bool ignorePatches = false, [QixName("qObjectIdsToPatch")] IEnumerable<string> objectIdsToPatch = null) => ReplaceBookmarkAsync(null!, id, ignorePatches, objectIdsToPatch);

        /// <inheritdoc cref="ReplaceBookmarkAsync(SelriTix.Engine.Communication.IO.AsyncHandle,System.Func{SelriTix.Engine.Communication.IO.Response,SelriTix.Engine.ReplaceBookmarkResult},string,bool,IEnumerable{string})" />
        public Task<ReplaceBookmarkResult> ReplaceBookmarkAsync(AsyncHandle asyncHandle, [QixName("qId")] string id, [QixName("qIgnorePatches")] bool ignorePatches = false, [QixName("qObjectIdsToPatch")] IEnumerable<string> objectIdsToPatch = null) => ReplaceBookmarkAsync(asyncHandle, OnReplaceBookmarkAsync, id, ignorePatches, objectIdsToPatch);

        /// <returns>
        /// The method will return early and execute <paramref name="onResult" /> on a new thread when data is received asynchronously.
        /// </returns>
        public Task<T> ReplaceBookmarkAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qId")] string id, [QixName("qIgnorePatches")] bool ignorePatches = false, [QixName("qObjectIdsToPatch")] IEnumerable<string> objectIdsToPatch = null) => Session.SendAsync(new Request(asyncHandle, Handle, "ReplaceBookmark", null, id, ignorePatches, objectIdsToPatch), onResult);

        /// <summary>
        /// The reply is read as a whole "result" object, so ReplaceBookmarkResult must cover all of
        /// its members. ignorePatches defaults to false and objectIdsToPatch to null on every
        /// overload, and all three values are always placed in the request in this order: id,
        /// ignorePatches, objectIdsToPatch.
        /// </summary>
        protected virtual ReplaceBookmarkResult OnReplaceBookmarkAsync(Response response) => response.Value<ReplaceBookmarkResult>("result");

        /// <summary>
        /// Wraps a call to method <see cref="ClearAllSoftPatches" /> to the current thread context (<see cref="ClearAllSoftPatchesAsync(AsyncHandle)" />.
        /// Use this to pass a global cancellation token to the call.
        /// </summary>
        public void ClearAllSoftPatches() => ClearAllSoftPatchesAsync().AwaitResponse("ClearAllSoftPatches", Session.CancellationToken);

        /// <param name="asyncHandle">
        /// Associate the async request with an arbitrary instance of <see cref="SelriTix.Engine.Communication.IO.AsyncHandle" />.
        /// If <see cref="OnClearAllSoftPatchesAsync" /> should be overridden, invoke this method with an async handle, otherwise use <see cref="ClearAllSoftPatchesAsync" />.
        /// </param>
        /// <returns>
        /// The method will return early and execute <see cref="OnClearAllSoftPatchesAsync" /> on a new thread when data is received asynchronously.
        /// </returns>
        public Task ClearAllSoftPatchesAsync() => ClearAllSoftPatchesAsync(null!);

        /// <returns>
        /// The method will return early and execute <see cref="OnClearAllSoftPatchesAsync" /> on a new thread when data is received asynchronously.
        /// </returns>
        public Task ClearAllSoftPatchesAsync(AsyncHandle asyncHandle) => Session.SendAsync(new Request(asyncHandle, Handle, "ClearAllSoftPatches"));

        /// <summary>
        /// Wraps a call to method <see cref="SearchSuggest" /> to the current thread context (<see cref="SearchSuggestAsync(AsyncHandle,SearchCombinationOptions,IEnumerable{string})" />.
        /// Use this to pass a global cancellation token to the call.
        /// </summary>
        public SearchSuggestionResult SearchSuggest([QixName("qOptions")] SearchCombinationOptions options, [QixName("qTerms")] IEnumerable<string> terms) => SearchSuggestAsync(options, terms).AwaitResponse<SearchSuggestionResult>("SearchSuggest", Session.CancellationToken);

        /// <param name="asyncHandle">
        /// Associate the async request with an arbitrary instance of <see cref="SelriTix.Engine.Communication.IO.AsyncHandle" />.
        /// If <see cref="OnSearchSuggestAsync" /> should be overridden, invoke this method with an async handle, otherwise use <see cref="SearchSuggestAsync(SearchCombinationOptions,IEnumerable{string})" />.
        /// </param>
        /// <returns>
        /// The method will return early and execute <see cref="OnSearchSuggestAsync" /> on a new thread when data is received asynchronously.
        /// </returns>
        public Task<SearchSuggestionResult> SearchSuggestAsync([QixName("qOptions")] SearchCombinationOptions options, [QixName("qTerms")] IEnumerable<string> terms) => SearchSuggestAsync(null!, options, terms);

        /// <inheritdoc cref="SearchSuggestAsync(SelriTix.Engine.Communication.IO.AsyncHandle,System.Func{SelriTix.Engine.Communication.IO.Response,SelriTix.Engine.SearchSuggestionResult},SearchCombinationOptions,IEnumerable{string})" />
        public Task<SearchSuggestionResult> SearchSuggestAsync(AsyncHandle asyncHandle, [QixName("qOptions")] SearchCombinationOptions options, [QixName("qTerms")] IEnumerable<string> terms) => SearchSuggestAsync(asyncHandle, OnSearchSuggestAsync, options, terms);

        /// <returns>
        /// The method will return early and execute <paramref name="onResult" /> on a new thread when data is received asynchronously.
        /// </returns>
        public Task<T> SearchSuggestAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qOptions")] SearchCombinationOptions options, [QixName("qTerms")] IEnumerable<string> terms) => Session.SendAsync(new Request(asyncHandle, Handle, "SearchSuggest", null, options, terms), onResult);

        /// <summary>
        /// The suggestions come from "qResult" and are converted to SearchSuggestionResult. Both
        /// options and terms are sent in this order with no validation here, so an empty terms list
        /// reaches the engine as is. SetProhibitBinaryLoad and ClearAllSoftPatches have no handler
        /// like this one, because their async forms return a plain Task and any reply content is
        /// discarded.
        /// </summary>
        protected virtual SearchSuggestionResult OnSearchSuggestAsync(Response response) => response.Result<SearchSuggestionResult>("qResult");

        /// <summary>
        /// Wraps a call to method <see cref="SearchAssociations" /> to the current thread context (<see cref="SearchAssociationsAsync(AsyncHandle,SearchCombinationOptions,IEnumerable{string},SearchPage)" />.
        /// Use this to pass a global cancellation token to the call.
        /// </summary>
        [Obsolete("Use _SearchResults_ method instead")]
        public SearchAssociationResult SearchAssociations([QixName("qOptions")] SearchCombinationOptions options, [QixName("qTerms")] IEnumerable<string> terms, [QixName("qPage")] SearchPage page) => SearchAssociationsAsync(options, terms, page).AwaitResponse<SearchAssociationResult>("SearchAssociations", Session.CancellationToken);

        #endregion Methods
    }
}
