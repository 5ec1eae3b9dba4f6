using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using SelriTix.Engine.Communication.IO;

namespace SelriTix.Engine
{
	/// <summary>
	/// Represents the app through which most API methods are invoked.
	/// </summary>
	public partial class App : QixClassBase, IApp
	{
		/// <summary>
		/// Creates a generic object 
		/// </summary>
		/// <remarks>
		/// qProp: GenericObjectProperties type</remarks>
		[QixName("CreateObject")]
		public System.Threading.Tasks.Task<T> CreateGenericObjectAsync<T>(AsyncHandle asyncHandle, Func<Communication.IO.Response, T> onResult, [QixName("qProp")]GenericObjectProperties prop)
		{
			// Only the callback form exists for creating a generic object, so the caller decides
			// how the reply is parsed. Pass OnCreateGenericObjectAsync to get the whole result
			// object. The "CreateObject" string literal is what actually goes on the wire. It has
			// to be kept identical to the QixName value by hand, or the two will drift apart on a
			// rename.
			return Session.SendAsync<T>(new Request(asyncHandle, Handle, "CreateObject", null, prop), onResult);
		}

		/// <summary>
		/// This parser reads the whole "result" object, so every field of CreateGenericObjectResult
		/// is filled from the reply at once. The other parsers in this class each pull out one
		/// named field instead, so swapping one style for the other changes what gets deserialized.
		/// </summary>
		[QixName("CreateObject")]
		protected virtual CreateGenericObjectResult OnCreateGenericObjectAsync(Response response)
		{
			return response.Value<CreateGenericObjectResult>("result");
		}

		/// <summary>
		/// Destroys a generic object.
		/// </summary>
		/// <remarks>
		/// qId: The id with which the object was created.</remarks>
		[QixName("DestroyObject")]
		public bool DestroyGenericObject([QixName("qId")]string id)
		{
			// The blocking form waits on the async call using the session's cancellation token
			// rather than one supplied by the caller, and it passes its own method name along.
			// Every blocking wrapper in this class follows this pattern.
			return DestroyGenericObjectAsync(id).AwaitResponse<bool>(nameof(DestroyGenericObject), Session.CancellationToken);
		}

		[QixName("DestroyObject")]
		public Task<bool> DestroyGenericObjectAsync([QixName("qId")]string id)
		{
			// A null async handle is passed straight through to the Request. The convenience
			// overloads never create one.
			return DestroyGenericObjectAsync(null, id);
		}
		[QixName("DestroyObject")]
		public Task<bool> DestroyGenericObjectAsync(AsyncHandle asyncHandle, [QixName("qId")]string id)
		{
			// This overload binds the default parser. Overriding OnDestroyGenericObjectAsync in a
			// subclass therefore changes what both the blocking and the non-generic async forms
			// return. The same holds for every On... method below.
			return DestroyGenericObjectAsync<bool>(asyncHandle, OnDestroyGenericObjectAsync, id);
		}

		[QixName("DestroyObject")]
		public Task<T> DestroyGenericObjectAsync<T>(AsyncHandle asyncHandle, Func<Communication.IO.Response, T> onResult, [QixName("qId")]string id)
		{
			// Only the id is sent, after the null.
			return Session.SendAsync<T>(new Request(asyncHandle, Handle, "DestroyObject", null, id), onResult);
		}

		[QixName("DestroyObject")]
		protected virtual bool OnDestroyGenericObjectAsync(Response response)
		{
			// The engine's qSuccess flag is returned unchanged, so a false reply comes back as
			// false rather than as an exception raised here. Callers that need failure to stop
			// them must check the value.
			return response.Result<bool>("qSuccess");
		}

		/// <summary>
		/// Gets a generic object on app level.
		/// If a generic object is created with the same ID as an already existing ID,
		/// the first one created will be lost, if it has not been persisted.
		/// </summary>
		/// <remarks>qId: The identifier of the object. This identifier is set when creating the object using CreateObject or through GetObjects.</remarks>
		[QixName("GetObject")]
		public GenericObject GetGenericObject([QixName("qId")]string id)
		{
			return GetGenericObjectAsync(id).AwaitResponse<GenericObject>(nameof(GetGenericObject), Session.CancellationToken);
		}

		[QixName("GetObject")]
		public Task<GenericObject> GetGenericObjectAsync([QixName("qId")]string id)
		{
			return GetGenericObjectAsync(null, id);
		}

		[QixName("GetObject")]
		public Task<T> GetGenericObjectAsync<T>(AsyncHandle asyncHandle, Func<Communication.IO.Response, T> onResult, [QixName("qId")]string id)
		{
			// The id is sent as the only positional argument after the null. The wire name
			// "GetObject" must match the QixName attribute.
			return Session.SendAsync<T>(new Request(asyncHandle, Handle, "GetObject", null, id), onResult);
		}

		[QixName("GetObject")]
		protected virtual GenericObject OnGetGenericObjectAsync(Response response)
		{
			// The qReturn field is deserialized directly into a GenericObject. Dimensions,
			// measures and session variables below follow the same pattern with their own types.
			return response.Result<GenericObject>("qReturn");
		}

		public IEnumerable<NxContainerEntry> GetObjects([QixName("qOptions")]NxGetObjectOptions options)
		{
			return GetObjectsAsync(options).AwaitResponse<IEnumerable<NxContainerEntry>>(nameof(GetObjects), Session.CancellationToken);
		}

		public Task<IEnumerable<NxContainerEntry>> GetObjectsAsync([QixName("qOptions")]NxGetObjectOptions options)
		{
			return GetObjectsAsync(null, options);
		}

		public Task<IEnumerable<NxContainerEntry>> GetObjectsAsync(AsyncHandle asyncHandle, [QixName("qOptions")]NxGetObjectOptions options)
		{
			return GetObjectsAsync<IEnumerable<NxContainerEntry>>(asyncHandle, OnGetObjectsAsync, options);
		}

		public Task<T> GetObjectsAsync<T>(AsyncHandle asyncHandle, Func<Communication.IO.Response, T> onResult, [QixName("qOptions")]NxGetObjectOptions options)
		{
			// The options object is sent as given. Its serialized shape decides which entries the
			// engine lists.
			return Session.SendAsync<T>(new Request(asyncHandle, Handle, "GetObjects", null, options), onResult);
		}

		protected virtual IEnumerable<NxContainerEntry> OnGetObjectsAsync(Response response)
		{
			// The list is read from the qList field of the reply and returned as an IEnumerable of
			// NxContainerEntry.
			return response.Result<IEnumerable<NxContainerEntry>>("qList");
		}

		public IEnumerable<NxContainerEntry> GetBookmarks([QixName("qOptions")] NxGetBookmarkOptions options)
		{
			return GetBookmarksAsync(options).AwaitResponse<IEnumerable<NxContainerEntry>>(nameof(GetBookmarks), Session.CancellationToken);
		}

		public Task<IEnumerable<NxContainerEntry>> GetBookmarksAsync([QixName("qOptions")] NxGetBookmarkOptions options)
		{
			return GetBookmarksAsync(null, options);
		}

		public Task<IEnumerable<NxContainerEntry>> GetBookmarksAsync(AsyncHandle asyncHandle, [QixName("qOptions")] NxGetBookmarkOptions options)
		{
			return GetBookmarksAsync<IEnumerable<NxContainerEntry>>(asyncHandle, OnGetBookmarksAsync, options);
		}

		public Task<T> GetBookmarksAsync<T>(AsyncHandle asyncHandle, Func<Communication.IO.Response, T> onResult, [QixName("qOptions")] NxGetBookmarkOptions options)
		{
			// The bookmark options are sent unchanged as the single positional argument.
			return Session.SendAsync<T>(new Request(asyncHandle, Handle, "GetBookmarks", null, options), onResult);
		}

		protected virtual IEnumerable<NxContainerEntry> OnGetBookmarksAsync(Response response)
		{
			// Bookmark listings reuse NxContainerEntry and the same qList field as GetObjects, so
			// a change to that parsing affects both.
			return response.Result<IEnumerable<NxContainerEntry>>("qList");
		}

		/// <summary>
		/// Clones a generic object.
		/// </summary>
		/// <returns>Returns a valid ID for the new cloned object.</returns>
		/// <remarks>qId: The identifier of the object that is cloned. 
		/// This identifier is automatically generated or set by you when creating the object with
		/// CreateObject or through GetObjects if already created.</remarks>
		[QixName("CloneObject")]
		public string CloneGenericObject([QixName("qId")]string id)
		{
			return CloneGenericObjectAsync(id).AwaitResponse<string>(nameof(CloneGenericObject), Session.CancellationToken);
		}

		[QixName("CloneObject")]
		public Task<string> CloneGenericObjectAsync([QixName("qId")]string id)
		{
			return CloneGenericObjectAsync(null, id);
		}

		[QixName("CloneObject")]
		public Task<string> CloneGenericObjectAsync(AsyncHandle asyncHandle, [QixName("qId")]string id)
		{
			return CloneGenericObjectAsync<string>(asyncHandle, OnCloneGenericObjectAsync, id);
		}

		[QixName("CloneObject")]
		public Task<T> CloneGenericObjectAsync<T>(AsyncHandle asyncHandle, Func<Communication.IO.Response, T> onResult, [QixName("qId")]string id)
		{
			return Session.SendAsync<T>(new Request(asyncHandle, Handle, "CloneObject", null, id), onResult);
		}

		[QixName("CloneObject")]
		protected virtual string OnCloneGenericObjectAsync(Response response)
		{
			// qCloneId is the id of the newly created copy. The source id passed in stays as it
			// was.
			return response.Result<string>("qCloneId");
		}

		/// <summary>
		/// Creates a draft for an existing object. This draft is kept until it is committed with
		/// CommitDraft() or removed with DestroyDraft().
		/// If no object exist when createDraft is invoked, the object will be considered a draft anyway.
		/// If the object with the corresponding ID exist at CommitDraft(),
		/// it will be discarded (without saving) without warning.
		/// </summary>
		/// <returns>Returns a valid ID for the new draft.</returns>
		/// <remarks>qId: The ID of the object for which the draft is created.
		/// The ID of the object is automatically generated or set by you when creating the object with
		/// CreateObject or through GetObjects if already created.</remarks>

		[Obsolete("")]
		public string CreateDraft([QixName("qId")]string id)
		{
			// The draft methods are all marked obsolete, so each outside call site gets a compiler
			// warning. Calls between obsolete members, as in this chain, do not warn.
			return CreateDraftAsync(id).AwaitResponse<string>(nameof(CreateDraft), Session.CancellationToken);
		}

		[Obsolete("")]
		public Task<string> CreateDraftAsync([QixName("qId")]string id)
		{
			return CreateDraftAsync(null, id);
		}

		[Obsolete("")]
		public Task<string> CreateDraftAsync(AsyncHandle asyncHandle, [QixName("qId")]string id)
		{
			return CreateDraftAsync<string>(asyncHandle, OnCreateDraftAsync, id);
		}

		[Obsolete("")]
		public Task<T> CreateDraftAsync<T>(AsyncHandle asyncHandle, Func<Communication.IO.Response, T> onResult, [QixName("qId")]string id)
		{
			// The source object's id is the only argument. The engine returns a separate id for
			// the new draft.
			return Session.SendAsync<T>(new Request(asyncHandle, Handle, "CreateDraft", null, id), onResult);
		}

		[Obsolete("")]
		protected virtual string OnCreateDraftAsync(Response response)
		{
			// qDraftId is the id of the new draft, not the id that was passed in. DestroyDraft
			// expects this draft id as its first argument.
			return response.Result<string>("qDraftId");
		}

		/// <summary>
		///Commits the changes in a draft for the object with the corresponding ID and removes the draft.
		/// </summary>
		/// <remarks>qId: The ID of the object for which the draft is created.
		/// The ID of the object is automatically generated or set by you when creating the object with
		/// CreateObject or through GetObjects if already created.</remarks>

		[Obsolete("")]
		public void CommitDraft([QixName("qId")]string id)
		{
			// Waits for completion only, since CommitDraft returns nothing to parse.
			CommitDraftAsync(id).AwaitResponse(nameof(CommitDraft), Session.CancellationToken);
		}

		[Obsolete("")]
		public Task CommitDraftAsync([QixName("qId")]string id)
		{
			return CommitDraftAsync(null, id);
		}

		[Obsolete("")]
		public Task CommitDraftAsync(AsyncHandle asyncHandle, [QixName("qId")]string id)
		{
			// This uses the non-generic SendAsync because CommitDraft has no reply value to parse.
			// The blocking form above therefore calls AwaitResponse without a type argument and
			// only waits for completion.
			return Session.SendAsync(new Request(asyncHandle, Handle, "CommitDraft", null, id));
		}

		/// <summary>
		///Used to destroy a draft for and object, and the draft connected to it, with the corresponding ID.
		/// </summary>
		/// <remarks>qId: The ID of the draft to destroy. The ID of the draft is automatically generated or set
		/// by you when creating the draft with CreateDraft.
		/// qSourceId: The ID of the object for which the draft was created.
		/// The ID of the object is automatically generated or set
		/// by you when creating the object with CreateObject or
		/// through GetObjects if already created.</remarks>

		[Obsolete("")]
		public bool DestroyDraft([QixName("qId")]string id, [QixName("qSourceId")]string sourceId)
		{
			return DestroyDraftAsync(id, sourceId).AwaitResponse<bool>(nameof(DestroyDraft), Session.CancellationToken);
		}

		[Obsolete("")]
		public Task<bool> DestroyDraftAsync([QixName("qId")]string id, [QixName("qSourceId")]string sourceId)
		{
			return DestroyDraftAsync(null, id, sourceId);
		}

		[Obsolete("")]
		public Task<bool> DestroyDraftAsync(AsyncHandle asyncHandle, [QixName("qId")]string id, [QixName("qSourceId")]string sourceId)
		{
			return DestroyDraftAsync<bool>(asyncHandle, OnDestroyDraftAsync, id, sourceId);
		}

		[Obsolete("")]
		public Task<T> DestroyDraftAsync<T>(AsyncHandle asyncHandle, Func<Communication.IO.Response, T> onResult, [QixName("qId")]string id, [QixName("qSourceId")]string sourceId)
		{
			// Argument order matters here: the draft id goes first and the source object's id
			// second. Both are strings, so swapping them still compiles.
			return Session.SendAsync<T>(new Request(asyncHandle, Handle, "DestroyDraft", null, id, sourceId), onResult);
		}

		[Obsolete("")]
		protected virtual bool OnDestroyDraftAsync(Response response)
		{
			// Whether the draft was removed is reported only through this flag.
			return response.Result<bool>("qSuccess");
		}

		/// <summary>
		///Performs one step back in the app undo buffer. The undo buffer is kept in the app during its lifetime.
		/// </summary>

		public bool Undo()
		{
			return UndoAsync().AwaitResponse<bool>(nameof(Undo), Session.CancellationToken);
		}

		public Task<bool> UndoAsync()
		{
			return UndoAsync(null);
		}

		public Task<bool> UndoAsync(AsyncHandle asyncHandle)
		{
			return UndoAsync<bool>(asyncHandle, OnUndoAsync);
		}
		public Task<T> UndoAsync<T>(AsyncHandle asyncHandle, Func<Communication.IO.Response, T> onResult)
		{
			// Undo carries no arguments, so the Request holds only the async handle, the app
			// handle and the method name. Redo below is built the same way.
			return Session.SendAsync<T>(new Request(asyncHandle, Handle, "Undo"), onResult);
		}

		protected virtual bool OnUndoAsync(Response response)
		{
			return response.Result<bool>("qSuccess");
		}

		/// <summary>
		///Performs one step forward in the app undo buffer. The undo buffer is kept in the app during its lifetime.
		/// </summary>

		public bool Redo()
		{
			return RedoAsync().AwaitResponse<bool>(nameof(Redo), Session.CancellationToken);
		}

		public Task<bool> RedoAsync()
		{
			return RedoAsync(null);
		}

		public Task<bool> RedoAsync(AsyncHandle asyncHandle)
		{
			return RedoAsync<bool>(asyncHandle, OnRedoAsync);
		}
		public Task<T> RedoAsync<T>(AsyncHandle asyncHandle, Func<Communication.IO.Response, T> onResult)
		{
			// Redo sends no arguments either. Its qSuccess flag is returned unchanged by
			// OnRedoAsync.
			return Session.SendAsync<T>(new Request(asyncHandle, Handle, "Redo"), onResult);
		}

		protected virtual bool OnRedoAsync(Response response)
		{
			return response.Result<bool>("qSuccess");
		}

		/// <summary>
		///Clears the undo buffer of the app.
		/// </summary>

		public void ClearUndoBuffer()
		{
			// Blocks until the engine confirms. No value is read from the reply.
			ClearUndoBufferAsync().AwaitResponse(nameof(ClearUndoBuffer), Session.CancellationToken);
		}

		public Task ClearUndoBufferAsync()
		{
			return ClearUndoBufferAsync(null);
		}

		public Task ClearUndoBufferAsync(AsyncHandle asyncHandle)
		{
			// ClearUndoBuffer has no reply parser either. The returned Task only signals that the
			// request finished.
			return Session.SendAsync(new Request(asyncHandle, Handle, "ClearUndoBuffer"));
		}

		/// <summary>
		///Creates a dimension that is persistent in the current app.
		/// </summary>
		/// <remarks> 
		///qProp: The definition of the dimension in the form of a GenericDimensionProperties.
		///A dimension is created newly each time this method is called and must therefore be stored by the client in order
		///to be able to retrieve it by calling GetDimension.
		/// After creation the dimension must be persisted using the DoSave method of the dimension in order for the dimension to be visible on the client-side. Creating but not saving a persistent dimension may cause problems in the app, such as duplicate ID errors when a new dimension is saved.
		/// </remarks>
		[QixName("CreateDimension")]
		public CreateGenericDimensionResult CreateGenericDimension([QixName("qProp")]GenericDimensionProperties prop)
		{
			return CreateGenericDimensionAsync(prop).AwaitResponse<CreateGenericDimensionResult>(nameof(CreateGenericDimension), Session.CancellationToken);
		}

		[QixName("CreateDimension")]
		public Task<CreateGenericDimensionResult> CreateGenericDimensionAsync([QixName("qProp")]GenericDimensionProperties prop)
		{
			return CreateGenericDimensionAsync(null, prop);
		}

		[QixName("CreateDimension")]
		public Task<CreateGenericDimensionResult> CreateGenericDimensionAsync(AsyncHandle asyncHandle, [QixName("qProp")]GenericDimensionProperties prop)
		{
			return CreateGenericDimensionAsync<CreateGenericDimensionResult>(asyncHandle, OnCreateGenericDimensionAsync, prop);
		}

		[QixName("CreateDimension")]
		public Task<T> CreateGenericDimensionAsync<T>(AsyncHandle asyncHandle, Func<Communication.IO.Response, T> onResult, [QixName("qProp")]GenericDimensionProperties prop)
		{
			return Session.SendAsync<T>(new Request(asyncHandle, Handle, "CreateDimension", null, prop), onResult);
		}

		[QixName("CreateDimension")]
		protected virtual CreateGenericDimensionResult OnCreateGenericDimensionAsync(Response response)
		{
			// Like object creation, this reads the whole "result" object into
			// CreateGenericDimensionResult rather than a single field.
			return response.Value<CreateGenericDimensionResult>("result");
		}

		/// <summary>
		///Destroys a persistent dimension.
		/// </summary>
		/// <param name="id">The identifier of the object to destroy. This identifier is set when
		/// creating the object through CreateDimension or through GetDimensions.</param>
		[QixName("DestroyDimension")]
		public bool DestroyGenericDimension([QixName("qId")]string id)
		{
			return DestroyGenericDimensionAsync(id).AwaitResponse<bool>(nameof(DestroyGenericDimension), Session.CancellationToken);
		}

		[QixName("DestroyDimension")]
		public Task<bool> DestroyGenericDimensionAsync([QixName("qId")]string id)
		{
			return DestroyGenericDimensionAsync(null, id);
		}

		[QixName("DestroyDimension")]
		public Task<bool> DestroyGenericDimensionAsync(AsyncHandle asyncHandle, [QixName("qId")]string id)
		{
			return DestroyGenericDimensionAsync<bool>(asyncHandle, OnDestroyGenericDimensionAsync, id);
		}

		[QixName("DestroyDimension")]
		public Task<T> DestroyGenericDimensionAsync<T>(AsyncHandle asyncHandle, Func<Communication.IO.Response, T> onResult, [QixName("qId")]string id)
		{
			// The wire name "DestroyDimension" must match the QixName attribute on each overload
			// of this group.
			return Session.SendAsync<T>(new Request(asyncHandle, Handle, "DestroyDimension", null, id), onResult);
		}

		[QixName("DestroyDimension")]
		protected virtual bool OnDestroyGenericDimensionAsync(Response response)
		{
			// A false qSuccess is returned as false. This layer does not raise an error for it.
			return response.Result<bool>("qSuccess");
		}

		/// <summary>
		///Gets a persistent dimension in on the app.
		/// Returns a valid session ID with the corresponding handle for the dimension.
		/// </summary>
		/// <param name ="id">The identifier of the dimension. This identifier is set when
		/// creating the dimension through CreateDimension or through GetDimensions.</param>
		[QixName("GetDimension")]
		public GenericDimension GetGenericDimension([QixName("qId")]string id)
		{
			return GetGenericDimensionAsync(id).AwaitResponse<GenericDimension>(nameof(GetGenericDimension), Session.CancellationToken);
		}

		[QixName("GetDimension")]
		public Task<GenericDimension> GetGenericDimensionAsync([QixName("qId")]string id)
		{
			return GetGenericDimensionAsync(null, id);
		}

		[QixName("GetDimension")]
		public Task<T> GetGenericDimensionAsync<T>(AsyncHandle asyncHandle, Func<Communication.IO.Response, T> onResult, [QixName("qId")]string id)
		{
			return Session.SendAsync<T>(new Request(asyncHandle, Handle, "GetDimension", null, id), onResult);
		}

		[QixName("GetDimension")]
		protected virtual GenericDimension OnGetGenericDimensionAsync(Response response)
		{
			return response.Result<GenericDimension>("qReturn");
		}

		/// <summary>
		///Clones a persistent dimension.
		/// </summary>
		/// <returns>Returns a valid ID for the new cloned dimension.</returns>
		/// <param name="id">The identifier of the dimension that is cloned. 
		/// This identifier is automatically generated or set by you when creating the dimension with
		/// CreateDimension or through GetDimensions if already created.</param>
		[QixName("CloneDimension")]
		public string CloneGenericDimension([QixName("qId")]string id)
		{
			return CloneGenericDimensionAsync(id).AwaitResponse<string>(nameof(CloneGenericDimension), Session.CancellationToken);
		}

		[QixName("CloneDimension")]
		public Task<string> CloneGenericDimensionAsync([QixName("qId")]string id)
		{
			return CloneGenericDimensionAsync(null, id);
		}

		[QixName("CloneDimension")]
		public Task<string> CloneGenericDimensionAsync(AsyncHandle asyncHandle, [QixName("qId")]string id)
		{
			return CloneGenericDimensionAsync<string>(asyncHandle, OnCloneGenericDimensionAsync, id);
		}

		[QixName("CloneDimension")]
		public Task<T> CloneGenericDimensionAsync<T>(AsyncHandle asyncHandle, Func<Communication.IO.Response, T> onResult, [QixName("qId")]string id)
		{
			// The dimension id is sent as the only positional argument. The reply carries the
			// clone's id in qCloneId.
			return Session.SendAsync<T>(new Request(asyncHandle, Handle, "CloneDimension", null, id), onResult);
		}

		[QixName("CloneDimension")]
		protected virtual string OnCloneGenericDimensionAsync(Response response)
		{
			return response.Result<string>("qCloneId");
		}

		/// <summary>
		///Creates measures that are persistent in the current app.
		/// An object is created newly each time this method is called.
		/// This object must therefore be stored by the client in order to be able to retrieve it by calling GetObject.
		/// After creation the measure should be persisted using the DoSave method on the object
		/// in order to be visible on the client-side. Creating but not saving a persistent measure might
		/// cause problems in the app.
		/// </summary>
		[QixName("CreateMeasure")]
		public CreateGenericMeasureResult CreateGenericMeasure([QixName("qProp")]GenericMeasureProperties prop)
		{
			return CreateGenericMeasureAsync(prop).AwaitResponse<CreateGenericMeasureResult>(nameof(CreateGenericMeasure), Session.CancellationToken);
		}

		[QixName("CreateMeasure")]
		public Task<CreateGenericMeasureResult> CreateGenericMeasureAsync([QixName("qProp")]GenericMeasureProperties prop)
		{
			return CreateGenericMeasureAsync(null, prop);
		}

		[QixName("CreateMeasure")]
		public Task<CreateGenericMeasureResult> CreateGenericMeasureAsync(AsyncHandle asyncHandle, [QixName("qProp")]GenericMeasureProperties prop)
		{
			return CreateGenericMeasureAsync<CreateGenericMeasureResult>(asyncHandle, OnCreateGenericMeasureAsync, prop);
		}

		[QixName("CreateMeasure")]
		public Task<T> CreateGenericMeasureAsync<T>(AsyncHandle asyncHandle, Func<Communication.IO.Response, T> onResult, [QixName("qProp")]GenericMeasureProperties prop)
		{
			return Session.SendAsync<T>(new Request(asyncHandle, Handle, "CreateMeasure", null, prop), onResult);
		}

		[QixName("CreateMeasure")]
		protected virtual CreateGenericMeasureResult OnCreateGenericMeasureAsync(Response response)
		{
			// Measure creation also deserializes the entire "result" object, matching the object
			// and dimension create parsers.
			return response.Value<CreateGenericMeasureResult>("result");
		}

		/// <summary>
		///Destroys a persistent measure.
		/// </summary>
		/// <param name="id">The identifier of the object to destroy. 
		/// This identifier is set when creating the object through CreateMeasure or through GetMeasure.
		/// </param>
		[QixName("DestroyMeasure")]
		public bool DestroyGenericMeasure([QixName("qId")]string id)
		{
			return DestroyGenericMeasureAsync(id).AwaitResponse<bool>(nameof(DestroyGenericMeasure), Session.CancellationToken);
		}

		[QixName("DestroyMeasure")]
		public Task<bool> DestroyGenericMeasureAsync([QixName("qId")]string id)
		{
			return DestroyGenericMeasureAsync(null, id);
		}

		[QixName("DestroyMeasure")]
		public Task<bool> DestroyGenericMeasureAsync(AsyncHandle asyncHandle, [QixName("qId")]string id)
		{
			return DestroyGenericMeasureAsync<bool>(asyncHandle, OnDestroyGenericMeasureAsync, id);
		}

		[QixName("DestroyMeasure")]
		public Task<T> DestroyGenericMeasureAsync<T>(AsyncHandle asyncHandle, Func<Communication.IO.Response, T> onResult, [QixName("qId")]string id)
		{
			// The wire name "DestroyMeasure" must match the QixName attribute on each overload of
			// this group.
			return Session.SendAsync<T>(new Request(asyncHandle, Handle, "DestroyMeasure", null, id), onResult);
		}

		[QixName("DestroyMeasure")]
		protected virtual bool OnDestroyGenericMeasureAsync(Response response)
		{
			// As with dimensions, a failed destroy shows up only as false.
			return response.Result<bool>("qSuccess");
		}

		/// <summary>
		///Gets a persistent measure in the current app.
		/// </summary>
		/// <param name ="id">The identifier of the measure. 
		/// This identifier is set when creating the object through CreateMeasure or through
		/// GetMeasure.</param>
		[QixName("GetMeasure")]
		public GenericMeasure GetGenericMeasure([QixName("qId")]string id)
		{
			return GetGenericMeasureAsync(id).AwaitResponse<GenericMeasure>(nameof(GetGenericMeasure), Session.CancellationToken);
		}

		[QixName("GetMeasure")]
		public Task<GenericMeasure> GetGenericMeasureAsync([QixName("qId")]string id)
		{
			// A null async handle is forwarded, as in the other convenience overloads.
			return GetGenericMeasureAsync(null, id);
		}

		[QixName("GetMeasure")]
		public Task<T> GetGenericMeasureAsync<T>(AsyncHandle asyncHandle, Func<Communication.IO.Response, T> onResult, [QixName("qId")]string id)
		{
			return Session.SendAsync<T>(new Request(asyncHandle, Handle, "GetMeasure", null, id), onResult);
		}

		[QixName("GetMeasure")]
		protected virtual GenericMeasure OnGetGenericMeasureAsync(Response response)
		{
			return response.Result<GenericMeasure>("qReturn");
		}

		/// <summary>
		///Clones a persistent measure.</summary>
		/// <returns>Returns a valid ID for the new cloned measure.</returns>
		/// <remarks> 
		///qId: The identifier of the measure that is cloned.
		///This identifier is automatically generated or set by you when creating the measure with
		///CreateObject or through GetMeasure if already created.
		///</remarks>
		[QixName("CloneMeasure")]
		public string CloneGenericMeasure([QixName("qId")]string id)
		{
			return CloneGenericMeasureAsync(id).AwaitResponse<string>(nameof(CloneGenericMeasure), Session.CancellationToken);
		}

		[QixName("CloneMeasure")]
		public Task<string> CloneGenericMeasureAsync([QixName("qId")]string id)
		{
			return CloneGenericMeasureAsync(null, id);
		}

		[QixName("CloneMeasure")]
		public Task<string> CloneGenericMeasureAsync(AsyncHandle asyncHandle, [QixName("qId")]string id)
		{
			return CloneGenericMeasureAsync<string>(asyncHandle, OnCloneGenericMeasureAsync, id);
		}

		[QixName("CloneMeasure")]
		public Task<T> CloneGenericMeasureAsync<T>(AsyncHandle asyncHandle, Func<Communication.IO.Response, T> onResult, [QixName("qId")]string id)
		{
			// The measure id is sent as the only positional argument. The engine replies with the
			// id of the copy.
			return Session.SendAsync<T>(new Request(asyncHandle, Handle, "CloneMeasure", null, id), onResult);
		}

		[QixName("CloneMeasure")]
		protected virtual string OnCloneGenericMeasureAsync(Response response)
		{
			return response.Result<string>("qCloneId");
		}

		/// <summary>
		///Creates a session variable on app level,
		/// accessible for other clients using GetVariable when the app is started and GetActiveDoc is used.
		/// The variable is removed when a session is closed.
		/// </summary>
		/// <remarks>qProp: GenericVariableProperties
		///The definition of the variable.</remarks>
		public GenericVariable CreateSessionVariable([QixName("qProp")]GenericVariableProperties prop)
		{
			return CreateSessionVariableAsync(prop).AwaitResponse<GenericVariable>(nameof(CreateSessionVariable), Session.CancellationToken);
		}

		public Task<GenericVariable> CreateSessionVariableAsync([QixName("qProp")]GenericVariableProperties prop)
		{
			return CreateSessionVariableAsync(null, prop);
		}

		public Task<GenericVariable> CreateSessionVariableAsync(AsyncHandle asyncHandle, [QixName("qProp")]GenericVariableProperties prop)
		{
			// This binds OnCreateSessionVariableAsync as the default parser, so overriding it
			// changes what both the blocking and the non-generic forms return.
			return CreateSessionVariableAsync<GenericVariable>(asyncHandle, OnCreateSessionVariableAsync, prop);
		}

		protected virtual GenericVariable OnCreateSessionVariableAsync(Response response)
		{
			// The reply's qReturn field becomes the GenericVariable returned to the caller.
			return response.Result<GenericVariable>("qReturn");
		}

		/// <summary>
		///Destroys a session variable.
		/// </summary>
		/// <param name="id">The identifier of the session variable.</param>
		public bool DestroySessionVariable([QixName("qId")]string id)
		{
			return DestroySessionVariableAsync(id).AwaitResponse<bool>(nameof(DestroySessionVariable), Session.CancellationToken);
		}

		public Task<bool> DestroySessionVariableAsync([QixName("qId")]string id)
		{
			return DestroySessionVariableAsync(null, id);
		}

		public Task<bool> DestroySessionVariableAsync(AsyncHandle asyncHandle, [QixName("qId")]string id)
		{
			return DestroySessionVariableAsync<bool>(asyncHandle, OnDestroySessionVariableAsync, id);
		}

		public Task<T> DestroySessionVariableAsync<T>(AsyncHandle asyncHandle, Func<Communication.IO.Response, T> onResult, [QixName("qId")]string id)
		{
			// The wire name here is "DestroySessionVariable", and this group has no QixName
			// attributes to keep in step with it.
			return Session.SendAsync<T>(new Request(asyncHandle, Handle, "DestroySessionVariable", null, id), onResult);
		}

		protected virtual bool OnDestroySessionVariableAsync(Response response)
		{
			// As with the other destroy calls, failure is reported only through the returned flag.
			return response.Result<bool>("qSuccess");
		}
	}
}
