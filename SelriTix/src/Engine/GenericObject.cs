using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using SelriTix.Engine.Communication;
using SelriTix.Engine.Communication.IO;
using SelriTix.JsonRpc;
using Request = SelriTix.Engine.Communication.IO.Request;
using Response = SelriTix.Engine.Communication.IO.Response;

namespace SelriTix.Engine
{
	#region QIX Interface

	/// <summary>
	/// A business graph object is a layer object. It forms a second layer in our sheets and is used to display data in diagrams or tables. 
	/// For example, a sheet may consist of both a pie chart and a table. They both display data and therefore they are business graph objects. 
	/// </summary>
	[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords",
        MessageId="GenericObject")]
	public class GenericObject : PropertyContainer, ITransient, IGenericObject
	{
		/// <inheritdoc />
		public bool IsTransient { get; internal set; }

		// use the new type when getting the properties
		/// <summary>
		/// Gets the properties of the object.
		/// </summary>
		/// <value>Returns a new <see cref="GenericObject"/>.</value>
		public new GenericObjectProperties Properties
		{
			// The cast assumes that the base always holds a GenericObjectProperties. Any other
			// type in the base throws InvalidCastException on read.
			get { return (GenericObjectProperties) base.Properties; }
			// The setter replaces only the local cached value; nothing is sent to the engine. Use
			// SetProperties to change the object on the server.
			set { base.Properties = value; }
		}

		// use the new type when getting the layout
		/// <summary>
		/// Object with all the dynamic properties e.g. current selections.
		/// </summary>
		/// <value>The layout.</value>
		public new GenericObjectLayout Layout
		{
			// The cast assumes that the base layout is a GenericObjectLayout. A layout of another
			// type throws InvalidCastException.
			get { return (GenericObjectLayout) base.Layout; }
		}
	
		/// <inheritdoc />
		public void MarkAsTransient()
		{
			// The handler is added on every call, so marking an object transient twice registers
			// two handlers, and the destroy request is sent twice on dispose.
			Disposing += (a, b) => OnSessionObjectDisposing();
			// The flag is set after the handler is attached. A dispose that occurs between these
			// two lines still runs the cleanup.
			IsTransient = true;
		}

		/// <summary>
		/// On session object disposing.
		/// </summary>
		private void OnSessionObjectDisposing()
		{
			if (!IsClosed)
			{
				// The session object is destroyed on the engine only while this object is still
				// open. The call is fire-and-forget: its task is neither awaited nor observed, so
				// any failure is lost. It does nothing when there is no app on the session.
				Session.App?.DestroyGenericSessionObjectAsync(Id);
			}
		}

		/// <summary>
		/// Gets a child object with the specified Id.
		/// </summary>
		/// <param name="id">The Id of the object to get.</param>
		/// <returns>Task<GenericObject></returns>
		public Task<GenericObject> GetChildAsync([QixName("qId")] string id)
		{
			return GetChildAsync(null, id);
		}

		/// <summary>
		/// Gets a child object with the specified Id.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="id">The Id of the object to get.</param>
		/// <returns>Task<GenericObject></returns>
		public Task<GenericObject> GetChildAsync(AsyncHandle asyncHandle, [QixName("qId")] string id)
		{
			// The cached object is returned if the session already has one for this id. Otherwise
			// GetChild is sent and OnGetChildAsync builds it.
			return Session.GetQixObject<GenericObject>(id, GetChildAsync<GenericObject>, OnGetChildAsync);
		}

		/// <summary>
		/// Gets a child object with the specified Id.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="onResult"></param>
		/// <param name="id">The Id of the object to get.</param>
		public Task<T> GetChildAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qId")] string id)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"GetChild",
				null, id), onResult);
		}

		/// <inheritdoc />
		protected virtual GenericObject OnGetChildAsync(Response response)
		{
			return response.Result<GenericObject>(@"qReturn");
		}

		/// <summary>
		/// Gets a child object with the specified Id.
		/// </summary>
		/// <param name="id">The Id of the object to get.</param>
		/// <returns><see cref="GenericObject"/></returns>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "Object")]
		public GenericObject GetChild([QixName("qId")] string id)
		{
			// The call blocks the calling thread until the response arrives, the wait fails, or
			// the session token is cancelled.
			return GarvovexConnection.AwaitResponse(GetChildAsync(id), "GetChild", Session.CancellationToken);
		}

		/// <summary>
		/// Gets the parent of the object.
		/// </summary>
		public GenericObject GetParent()
		{
			return GarvovexConnection.AwaitResponse(GetParentAsync(), "GetParent", Session.CancellationToken);
		}

		/// <summary>
		/// Gets the parent of the object.
		/// </summary>
		public Task<GenericObject> GetParentAsync()
		{
			return GetParentAsync(null);
		}

		/// <summary>
		/// Gets the parent of the object.
		/// </summary>
		/// <param name="asyncHandle"></param>
		public Task<GenericObject> GetParentAsync(AsyncHandle asyncHandle)
		{
			return GetParentAsync(asyncHandle,
				OnGetParentAsync);
		}

		/// <summary>
		/// Gets the parent of the object.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="onResult"></param>
		public Task<T> GetParentAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"GetParent", null), onResult);
		}

		/// <inheritdoc />
		protected virtual GenericObject OnGetParentAsync(Response response)
		{
			return response.Result<GenericObject>(@"qReturn");
		}

		/// <summary>
		/// Gets the identifiers and types of the children of the object.
		/// </summary>
		public IEnumerable<NxInfo> GetChildInfos()
		{
			return GarvovexConnection.AwaitResponse(GetChildInfosAsync(), "GetChildInfos", Session.CancellationToken);
		}

		/// <summary>
		/// Gets the identifiers and types of the children of the object.
		/// </summary>
		public Task<IEnumerable<NxInfo>> GetChildInfosAsync()
		{
			return GetChildInfosAsync(null);
		}

		/// <summary>
		/// Gets the identifiers and types of the children of the object.
		/// </summary>
		/// <param name="asyncHandle"></param>
		public Task<IEnumerable<NxInfo>> GetChildInfosAsync(AsyncHandle asyncHandle)
		{
			return GetChildInfosAsync(asyncHandle,
				OnGetChildInfosAsync);
		}

		/// <summary>
		/// Gets the identifiers and types of the children of the object.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="onResult"></param>
		public Task<T> GetChildInfosAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"GetChildInfos", null), onResult);
		}

		/// <inheritdoc />
		protected virtual IEnumerable<NxInfo> OnGetChildInfosAsync(Response response)
		{
			return response.Result<IEnumerable<NxInfo>>(@"qInfos");
		}

		/// <summary>
		/// Creates a new generic object with a specific definition. The structure of the definition depends on the type of the object. See the documentation for the specific type
		/// </summary>
		/// <typeparam name="T">Returns an object if the method is successful or nothing if the method fails. </typeparam>
		/// <param name="prop">Generic object properties.</param>
		/// <param name="propForThis">Property for this generic object. If that is null no change will be done.</param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1061:DoNotHideBaseClassMethods"), SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
		public T CreateChild<T>([QixName("qProp")] GenericObjectProperties prop,
			[QixName("qPropForThis")] GenericObjectProperties propForThis = null) where T : GenericObject
		{
			try
			{
				var task = CreateChildAsync<T>(prop, propForThis);

				// The wait is bounded by RpcConnection.Timeout and by the session token. A false
				// return means the timeout expired, so control falls through to the checks below
				// the try block. A cancelled token instead makes Wait throw
				// OperationCanceledException, which this catch does not handle.
				if (task.Wait(RpcConnection.Timeout, Session.CancellationToken))
					return task.Result;

			}
			catch (AggregateException ae)
			{
				// Task failures arrive wrapped in an AggregateException. The flattened inner
				// exception is rethrown so callers see the engine or transport error directly.
				// Only the first inner exception is surfaced.
				throw ae.Flatten().InnerException;
			}

			// This line is reached after Wait returns false. It makes cancellation take precedence
			// over the timeout, so a token cancelled at the same moment is reported as
			// cancellation rather than as a TimeoutException.
			Session.CancellationToken.ThrowIfCancellationRequested();
			// Reaching this line means the timeout expired with no cancellation requested. The
			// request may still complete on the server afterwards, because nothing here cancels
			// it.
			throw new TimeoutException(@"Method ""CreateChild"" timed out");
		}

		/// <summary>
		/// Creates a new generic object with a specific definition. The structure of the definition depends on the type of the object. See the documentation for the specific type
		/// </summary>
		/// <typeparam name="T">Returns an object if the method is successful or nothing if the method fails. </typeparam>
		/// <param name="prop">Generic object properties.</param>
		/// <param name="propForThis">Property for this generic object. If that is null no change will be done.</param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1061:DoNotHideBaseClassMethods")]
		public Task<T> CreateChildAsync<T>([QixName("qProp")] GenericObjectProperties prop, [Optional][QixName("qPropForThis")] GenericObjectProperties propForThis) where T : GenericObject
		{
			return CreateChildAsync<T>(null,
				OnCreateChildAsync<T>,
				prop, propForThis);
		}

		/// <summary>
		/// Creates a new generic object with a specific definition. The structure of the definition depends on the type of the object. See the documentation for the specific type
		/// </summary>
		/// <typeparam name="T">Returns an object if the method is successful or nothing if the method fails. </typeparam>
		/// <param name="asyncHandle"></param>
		/// <param name="onResult"></param>
		/// <param name="prop">Generic object properties.</param>
		/// <param name="propForThis">Property for this generic object. If that is null no change will be done.</param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1061:DoNotHideBaseClassMethods")]
		public Task<T> CreateChildAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qProp")] GenericObjectProperties prop, [Optional][QixName("qPropForThis")] GenericObjectProperties propForThis) where T : GenericObject
		{
			// The hook runs before the request is sent. Its argument order is (propForThis, prop),
			// the reverse of this method's parameter order. A subclass may change either object
			// here, and what it changes is what gets serialized.
			WillCreateChild(propForThis, prop);

			string[] parameterNames = {
				@"qProp",@"qPropForThis",};

			// The parameters are sent by name, so a null propForThis can be left out. If onResult
			// is null, the typed handler below is used, which means DidCreateChild still fires.
			return Session.SendAsync(new Request(asyncHandle, Handle, @"CreateChild", parameterNames, prop, propForThis),
				onResult?? OnCreateChildAsync<T>);
		}

		// use the new type when returning a child object
		/// <summary>
		/// Handles the result of the CreateChild request.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
		protected T OnCreateChildAsync<T>(Response response) where T : GenericObject
		{
			// The whole result object is read instead of only qReturn, because both qInfo and
			// qReturn are needed to notify subclasses.
			var childResult = response.Value<CreateChildResult<T>>(@"result");
			// the Id is dynamically generated on server. So we need the Object instance returned from server to get the Id. Then invoke DidCreateChild method.
			DidCreateChild(childResult.Info, childResult.Return);
			// DidCreateChild runs before the child is returned to the caller, so subclass
			// bookkeeping is complete by the time the task finishes.
			return childResult.Return;
		}

		/// <inheritdoc />
		protected virtual CreateChildResult OnCreateChildAsync(Response response)
		{
			// The untyped handler reads the whole result, the same as the typed one, but it does
			// not call DidCreateChild.
			return response.Value<CreateChildResult>(@"result");
		}

		/// <summary>
		/// Invokes when genericObject is created on server.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="genericObject"></param>
		protected virtual void DidCreateChild(NxInfo info, GenericObject genericObject)
		{
		}

		/// <summary>
		/// Invokes before call to CreateChild method on server.
		/// </summary>
		/// <param name="parentGenericObjectProperties"></param>
		/// <param name="genericObjectProperties"></param>
		protected virtual void WillCreateChild(GenericObjectProperties parentGenericObjectProperties, GenericObjectProperties genericObjectProperties)
		{
		}

		/// <summary>
		/// Destroys the object with a specific id. Destroying an object, means putting an object in trash bin with a possibility to undo the destruction. 
		/// </summary>
		/// <param name="id">The object to destroy.</param>
		/// <param name="propForThis">Property of this for object.</param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1061:DoNotHideBaseClassMethods"), SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
		public bool DestroyChild([QixName("qId")] string id, [QixName("qPropForThis")] GenericObjectProperties propForThis = null)
		{
			return GarvovexConnection.AwaitResponse(DestroyChildAsync(id, propForThis), "DestroyChild", Session.CancellationToken);
		}

		/// <summary>
		/// Destroys the object with a specific id. Destroying an object, means putting an object in trash bin with a possibility to undo the destruction. 
		/// </summary>
		/// <param name="id"></param>
		/// <param name="propForThis"></param>
		/// <returns></returns>
		public Task<bool> DestroyChildAsync([QixName("qId")] string id, [QixName("qPropForThis")] GenericObjectProperties propForThis = null)
		{
			return DestroyChildAsync(null, id, propForThis);
		}

		/// <summary>
		/// Destroys the object with a specific id. Destroying an object, means putting an object in trash bin with a possibility to undo the destruction. 
		/// </summary>
		/// <param name="id"></param>
		/// <param name="propForThis"></param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords"), SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object")]
		public Task<bool> DestroyChildAsync(AsyncHandle asyncHandle, [QixName("qId")] string id, [QixName("qPropForThis")] [Optional] GenericObjectProperties propForThis)
		{
			// The lambda captures id so the result handler can pass it to DidDestroyChild; the
			// response alone does not identify which child was destroyed.
			return DestroyChildAsync<bool>(asyncHandle, response => OnDestroyChildAsync(response, id), id, propForThis);
		}

		/// <summary>
		/// Destroys the object with a specific id. Destroying an object, means putting an object in trash bin with a possibility to undo the destruction. 
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="onResult"></param>
		/// <param name="id"></param>
		/// <param name="propForThis"></param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords"), SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object")]
		public Task<T> DestroyChildAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qId")] string id, [QixName("qPropForThis")] GenericObjectProperties propForThis)
		{
			// The hook runs before the request is sent, even if the request later fails.
			// DidDestroyChild runs only when a response is parsed.
			WillDestroyChild(id, propForThis);
			return Session.SendAsync(new Request(asyncHandle, Handle, @"DestroyChild", null, id, propForThis), onResult);
		}

		/// <inheritdoc />
		protected bool OnDestroyChildAsync(Response response, string id)
		{
			var result = response.Result<bool>(@"qSuccess");
			// The hook runs for both outcomes, so subclasses must check the success flag before
			// treating the child as gone.
			DidDestroyChild(result, id);
			return result;
		}

		/// <summary>
		/// Invokes when a child with specific Id is destroyed on server.
		/// </summary>
		/// <param name="success">True if child is destroyed successfully on server</param>
		/// <param name="childId">Id of child that is destroyed</param>
		protected virtual void DidDestroyChild(bool success, string childId)
		{
		}

		/// <summary>
		/// Invokes before call to DestroyChild method on server.
		/// </summary>
		protected virtual void WillDestroyChild(string childId, GenericObjectProperties genericObjectProperties)
		{
		}

		/// <summary>
		/// Destroys all the children of the object.
		/// </summary>
		/// <param name="propForThis">Property of this for object.</param>
		public void DestroyAllChildren([QixName("qPropForThis")] GenericObjectProperties propForThis = null)
		{
			GarvovexConnection.AwaitResponse(DestroyAllChildrenAsync(propForThis), "DestroyAllChildren", Session.CancellationToken);
		}

		/// <summary>
		/// Destroys all the children of the object.
		/// </summary>
		/// <param name="propForThis">Property of this for object.</param>
		public Task DestroyAllChildrenAsync([QixName("qPropForThis")] GenericObjectProperties propForThis = null)
		{
			return DestroyAllChildrenAsync(null, propForThis);
		}

		/// <summary>
		/// Destroys all the children of the object.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="propForThis">Property of this for object.</param>
		public Task DestroyAllChildrenAsync(AsyncHandle asyncHandle, [QixName("qPropForThis")] GenericObjectProperties propForThis = null)
		{
			// propForThis may be null. It is then sent as null, and the object's own properties
			// are left as they were.
			return Session.SendAsync(new Request(asyncHandle, Handle, @"DestroyAllChildren",
				null, propForThis));
		}

		/// <summary>
		/// Sets the order of the children in the object.
		/// </summary>
		/// <param name="ids">List of the children identifiers.</param>
		public void SetChildArrayOrder([QixName("qIds")] IEnumerable<string> ids)
		{
			GarvovexConnection.AwaitResponse(SetChildArrayOrderAsync(ids), "SetChildArrayOrder", Session.CancellationToken);
		}

		/// <summary>
		/// Sets the order of the children in the object.
		/// </summary>
		/// <param name="ids">List of the children identifiers.</param>
		public Task SetChildArrayOrderAsync([QixName("qIds")] IEnumerable<string> ids)
		{
			return SetChildArrayOrderAsync(null, ids);
		}

		/// <summary>
		/// Sets the order of the children in the object.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="ids">List of the children identifiers.</param>
		public Task SetChildArrayOrderAsync(AsyncHandle asyncHandle, [QixName("qIds")] IEnumerable<string> ids)
		{
			// The order of ids is sent exactly as enumerated.
			return Session.SendAsync(new Request(asyncHandle, Handle, @"SetChildArrayOrder",
				null, ids));
		}

		/// <summary>
		/// Lists the linked objects to the object.
		/// </summary>
		public IEnumerable<NxLinkedObjectInfo> GetLinkedObjects()
		{
			return GarvovexConnection.AwaitResponse(GetLinkedObjectsAsync(), "GetLinkedObjects", Session.CancellationToken);
		}

		/// <summary>
		/// Lists the linked objects to the object.
		/// </summary>
		public Task<IEnumerable<NxLinkedObjectInfo>> GetLinkedObjectsAsync()
		{
			return GetLinkedObjectsAsync(null);
		}

		/// <summary>
		/// Lists the linked objects to the object.
		/// </summary>
		/// <param name="asyncHandle"></param>
		public Task<IEnumerable<NxLinkedObjectInfo>> GetLinkedObjectsAsync(AsyncHandle asyncHandle)
		{
			return GetLinkedObjectsAsync(asyncHandle,
				OnGetLinkedObjectsAsync);
		}

		/// <summary>
		/// Lists the linked objects to the object.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="onResult"></param>
		public Task<T> GetLinkedObjectsAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"GetLinkedObjects", null), onResult);
		}

		/// <inheritdoc />
		protected virtual IEnumerable<NxLinkedObjectInfo> OnGetLinkedObjectsAsync(Response response)
		{
			return response.Result<IEnumerable<NxLinkedObjectInfo>>(@"qItems");
		}

		/// <summary>
		/// Copies the properties of another generic object into this object.
		/// </summary>
		/// <param name="fromId">Identifier of the object to copy from.</param>
		public void CopyFrom([QixName("qFromId")] string fromId)
		{
			GarvovexConnection.AwaitResponse(CopyFromAsync(fromId), "CopyFrom", Session.CancellationToken);
		}

		/// <summary>
		/// Copies the properties of another generic object into this object.
		/// </summary>
		/// <param name="fromId">Identifier of the object to copy from.</param>
		public Task CopyFromAsync([QixName("qFromId")] string fromId)
		{
			return CopyFromAsync(null, fromId);
		}

		/// <summary>
		/// Copies the properties of another generic object into this object.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="fromId">Identifier of the object to copy from.</param>
		public Task CopyFromAsync(AsyncHandle asyncHandle, [QixName("qFromId")] string fromId)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"CopyFrom",
				null, fromId));
		}
	
		/// <inheritdoc />
		protected virtual GenericObject OnGetMasterObjectAsync(Response response)
		{
			return response.Result<GenericObject>(@"qReturn");
		}

		/// <summary>
		/// Links a generic object to a master object.
		/// </summary>
		/// <param name="masterId">The Id of the master object to link to.</param>
		public void Link(string masterId)
		{
			try
			{
				// The same bounded-wait pattern is used as in CreateChild, because LinkAsync
				// returns a plain Task that carries no result. A true return means the request
				// completed in time.
				if (LinkAsync(masterId).Wait(RpcConnection.Timeout, Session.CancellationToken))
					return;
			}
			catch (AggregateException ae)
			{
				// The flattened inner exception is rethrown so callers see the real failure rather
				// than the AggregateException wrapper.
				throw ae.Flatten().InnerException;
			}

			// Cancellation is checked before the timeout is raised, so a cancelled session token
			// wins over a timeout.
			Session.CancellationToken.ThrowIfCancellationRequested();
			throw new TimeoutException(@"Method ""Link"" timed out");
		}

		/// <summary>
		/// Creates task that links a generic object to a master object.
		/// </summary>
		/// <param name="masterId">The Id of the master object to link to.</param>
		/// <returns></returns>
		public Task LinkAsync(string masterId)
		{
			return LinkAsync(null, masterId);
		}

		/// <summary>
		/// Creates task that links a generic object to a master object.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="masterId">The Id of the master object to link to.</param>
		/// <returns></returns>
		public Task LinkAsync(AsyncHandle asyncHandle, string masterId)
		{
			// Linking is done by sending DestroyAllChildren with a propForThis that holds only
			// this object's Info and the master's ExtendsId. The same call both removes the
			// children and rewrites this object's properties so that it extends the master. Info
			// is read from the cached Properties, so those properties must already be loaded
			// before this call; otherwise the wrong id is sent.
			return DestroyAllChildrenAsync(asyncHandle, new GenericObjectProperties
			{
				Info = Properties.Info,
				ExtendsId = masterId
			});
		}

		/// <summary>
		/// Unlinks the linked object from the master object.
		/// </summary>
		public void Unlink()
		{
			try
			{
				// The same bounded-wait pattern is used here. Note that the ExtendsId is read
				// synchronously inside UnlinkAsync, before the wait begins.
				if (UnlinkAsync().Wait(RpcConnection.Timeout, Session.CancellationToken))
					return;
			}
			catch (AggregateException ae)
			{
				// The wrapper exception is unwrapped so callers see the underlying engine or
				// transport error.
				throw ae.Flatten().InnerException;
			}

			// Cancellation is reported ahead of the timeout.
			Session.CancellationToken.ThrowIfCancellationRequested();
			throw new TimeoutException(@"Method ""Unlink"" timed out");
		}

		/// <summary>
		/// Creates task that unlinks the linked object from the master object.
		/// </summary>
		/// <returns></returns>
		public Task UnlinkAsync()
		{
			return UnlinkAsync(null);
		}

		/// <summary>
		/// Creates task that unlinks the linked object from the master object.
		/// </summary>
		/// <param name="asyncHandle"></param>
		public Task UnlinkAsync(AsyncHandle asyncHandle)
		{
			// Unlinking copies the master's properties back into this object, using the ExtendsId
			// from the cached Properties. If that id is null or stale, the request still goes out
			// with that value. The result then depends on how the engine handles an unknown or
			// missing id.
			return CopyFromAsync(asyncHandle, Properties.ExtendsId);
		}

		/// <summary>
		/// Duplicates a object.
		/// </summary>
		/// <param name="id"></param>
		/// <param name="asType"></param>
		public void DuplicateAs(string id, string asType)
		{
			try
			{
				// The wait covers both round trips of the duplication, the create and the copy,
				// under a single timeout.
				if (DuplicateAsAsync(id, asType).Wait(RpcConnection.Timeout, Session.CancellationToken))
					return;
			}
			catch (AggregateException ae)
			{
				// A failure in either step surfaces here as its first inner exception.
				throw ae.Flatten().InnerException;
			}

			// Cancellation is reported ahead of the timeout.
			Session.CancellationToken.ThrowIfCancellationRequested();
			throw new TimeoutException(@"Method ""DuplicateAs"" timed out");
		}

		/// <summary>
		/// Creates task that duplicates a object.
		/// </summary>
		/// <param name="id"></param>
		/// <param name="asType"></param>
		/// <returns></returns>
		public Task DuplicateAsAsync(string id, string asType)
		{
			return DuplicateAsAsync(null, id, asType);
		}

		/// <summary>
		/// Creates task that duplicates a object.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="id"></param>
		/// <param name="asType"></param>
		/// <returns></returns>
		public Task DuplicateAsAsync(AsyncHandle asyncHandle, string id, string asType)
		{

			// Duplication takes two round trips. The first creates an empty object of the
			// requested id and type; the second copies this object's properties into it. The same
			// asyncHandle is passed to both requests.
			var createTask = Session.App.CreateGenericObjectAsync(asyncHandle, new GenericObjectProperties()
			{
				Info = new NxInfo
				{
					Id = id,
					Type = asType
				}
			});

			// The continuation reads task.Result. If the create step faults, reading it rethrows,
			// so the copy never runs and the returned task faults. Unwrap is needed because the
			// continuation returns a task of its own: without it, callers would be handed a task
			// of a task and would see the result of the create step only, not the copy.
			return createTask.ContinueWith(task => task.Result.Return.CopyFromAsync(asyncHandle, Id)).Unwrap();
		}

		/// <summary>
		/// Gets number of elements in LayoutableDefPaths.
		/// </summary>
		/// <returns>Number of elements in LayoutableDefPaths.</returns>
		public int DefCount()
		{
			// This reads the cached Properties with no round trip. It throws if the properties or
			// LayoutableDefPaths have not been loaded.
			return Properties.LayoutableDefPaths.Length;
		}

		/// <summary>
		/// Gets number of elements in LayoutableDefPaths.
		/// </summary>
		/// <returns>Task<int>. Returns number of elements in LayoutableDefPaths.</returns>
		public Task<int> DefCountAsync()
		{
			// This fetches fresh properties first. A failed fetch makes t.Result rethrow, so the
			// returned task faults.
			return GetPropertiesAsync().ContinueWith(t => t.Result.LayoutableDefPaths.Length);
		}

		/// <summary>
		/// Gets index of defPath in LayoutableDefPaths.
		/// </summary>
		/// <param name="defPath">defPath to search for in LayoutableDefPaths.</param>
		/// <returns>index of defPath in LayoutableDefPaths.</returns>
		public int IndexOfDefPath(string defPath)
		{
			// A path not in the list gives -1. The comparison is an exact ordinal string match.
			return Array.IndexOf(Properties.LayoutableDefPaths, defPath);
		}

		/// <summary>
		/// Gets index of defPath in LayoutableDefPaths.
		/// </summary>
		/// <param name="defPath">defPath to search for in LayoutableDefPaths.</param>
		/// <returns>Task<int>. Returns index of defPath in LayoutableDefPaths.</returns>
		public Task<int> IndexOfDefPathAsync(string defPath)
		{
			// The result is the index in the freshly fetched properties; a missing path gives -1.
			return GetPropertiesAsync().ContinueWith(t => Array.IndexOf(t.Result.LayoutableDefPaths, defPath));
		}

		/// <summary>
		/// Gets index of defPaths in LayoutableDefPaths.
		/// </summary>
		/// <param name="defPaths">defPaths to search for in LayoutableDefPaths.</param>
		/// <returns>collection of indices of defPaths in LayoutableDefPaths.</returns>
		public int[] IndexOfDefPath(string[] defPaths)
		{
			// The result has one entry per requested path, in the same order. Duplicates repeat
			// and missing paths give -1. A null defPaths throws.
			return defPaths.Select(defPath => Array.IndexOf(Properties.LayoutableDefPaths, defPath)).ToArray();
		}

		/// <summary>
		/// Gets index of defPaths in LayoutableDefPaths.
		/// </summary>
		/// <param name="defPaths">defPaths to search for in LayoutableDefPaths.</param>
		/// <returns>Task<int[]>. Returns collection of indices of defPaths in LayoutableDefPaths.</returns>
		public Task<int[]> IndexOfDefPathAsync(string[] defPaths)
		{
			// The freshly fetched paths are read once per requested path; missing paths give -1.
			return GetPropertiesAsync().ContinueWith(t => defPaths.Select(defPath => Array.IndexOf(t.Result.LayoutableDefPaths, defPath)).ToArray());
		}

		/// <summary>
		/// Gets defpath at specific index from LayoutableDefPaths.
		/// </summary>
		/// <param name="index">Index to get defpath from in LayutableDefPaths</param>
		/// <returns>defpath at specific index</returns>
		public string DefPathAtIndex(int index)
		{
			// An index outside the list throws ArgumentOutOfRangeException; nothing is clamped.
			return Properties.LayoutableDefPaths.ElementAt(index);
		}

		/// <summary>
		/// Gets defpath at specific index from LayoutableDefPaths.
		/// </summary>
		/// <param name="index">Index to get defpath from in LayutableDefPaths</param>
		/// <returns>Task<string>. Returns defpath at specific index</returns>
		public Task<string> DefPathAtIndexAsync(int index)
		{
			// An out-of-range index faults the returned task instead of throwing at the call.
			return GetPropertiesAsync().ContinueWith(t => t.Result.LayoutableDefPaths.ElementAt(index));
		}

		/// <summary>
		/// Gets defpath at specific indexes from LayoutableDefPaths.
		/// </summary>
		/// <param name="indexes">Collection of indexes to get defpath from in LayutableDefPaths</param>
		/// <returns>collection of defpath at specific indexes</returns>
		public string[] DefPathAtIndex(int[] indexes)
		{
			// The output keeps the input order. The first out-of-range index throws, and no
			// partial array is returned.
			return indexes.Select(i => Properties.LayoutableDefPaths.ElementAt(i)).ToArray();
		}

		/// <summary>
		/// Gets defpath at specific indexes from LayoutableDefPaths.
		/// </summary>
		/// <param name="indexes">Collection of indexes to get defpath from in LayutableDefPaths</param>
		/// <returns>Task<string[]>. collection of defpath at specific indexes</returns>
		public Task<string[]> DefPathAtIndexAsync(int[] indexes)
		{
			// Any out-of-range index faults the task, and no partial array is returned.
			return GetPropertiesAsync().ContinueWith(t => indexes.Select(i => t.Result.LayoutableDefPaths.ElementAt(i)).ToArray());
		}

		/// <summary>
		/// Gets a HyperCubePager that manages paging in HyperCube defined at path of LayoutableDefPaths.
		/// </summary>
		/// <param name="hyperCubePath">LayoutableDefPaths path referring to an HyperCube definition.</param>
		/// <returns>HyperCubePager configured for Definition on specified path.</returns>
		public HyperCubePager GetHyperCubePager(string hyperCubePath)
		{
			// Only the pager object is built here; no data is fetched until the pager is used.
			return new HyperCubePager(this, hyperCubePath);
		}

		/// <summary>
		/// Creates collection of HyperCubePager for each qHyperCubeDef defined in LayoutableDefPaths.
		/// </summary>
		/// <returns>Collection of HyperCubePager configured for each HyperCubeDef in LayoutableDefPaths.</returns>
		public IEnumerable<HyperCubePager> GetAllHyperCubePagers()
		{
			return GarvovexConnection.AwaitResponse(GetAllHyperCubePagersAsync(), "GetAllHyperCubePagers", Session.CancellationToken);
		}

		/// <summary>
		/// Creates task that creates collection of HyperCubePager for each qHyperCubeDef defined in LayoutableDefPaths.
		/// </summary>
		/// <returns>Task containing collection of HyperCubePager configured for each HyperCubeDef in LayoutableDefPaths.</returns>
		public async Task<IEnumerable<HyperCubePager>> GetAllHyperCubePagersAsync()
		{
			// The properties are fetched fresh here rather than read from the cache.
			// ConfigureAwait(false) keeps the continuation off the caller's context, so the
			// blocking wrapper GetAllHyperCubePagers does not deadlock on a single-threaded
			// context.
			var properties = await GetPropertiesAsync().ConfigureAwait(false);
			var defPaths = await properties.GetLayoutableDefPathsAsync().ConfigureAwait(false);
			// The query is built lazily over the defpaths read above. Every enumeration creates
			// fresh HyperCubePager instances. Only paths that end exactly with "qHyperCubeDef" are
			// included, and the match is case-sensitive.
			return from p in defPaths
						  where p.EndsWith("qHyperCubeDef")
						  select GetHyperCubePager(p);
		}

		/// <summary>
		/// Gets a ListObjectPager that manages paging in ListObject defined at path of LayoutableDefPaths.
		/// </summary>
		/// <param name="listObjectPath">LayoutableDefPaths path referring to an ListObject definition.</param>
		/// <returns>ListObjectPager configured for Definition on specified path.</returns>
		public ListObjectPager GetListObjectPager(string listObjectPath)
		{
			// Only the pager object is built here; no request is sent.
			return new ListObjectPager(this, listObjectPath);
		}

		/// <summary>
		/// Creates collection of ListObjectPager for each qListObjectDef defined in LayoutableDefPaths.
		/// </summary>
		/// <returns>Collection of ListObjectPager configured for each ListObjectDef in LayoutableDefPaths.</returns>
		public IEnumerable<ListObjectPager> GetAllListObjectPagers()
		{
			// Unlike GetAllHyperCubePagersAsync, this reads the cached Properties with no round
			// trip, so it reflects the last loaded properties. The enumeration is lazy and builds
			// new pagers each time it is iterated.
			return from p in Properties.LayoutableDefPaths where p.EndsWith("qListObjectDef") select GetListObjectPager(p);
		}

		/// <summary>
		/// Gets latest cached layout for this object.
		/// </summary>
		/// <returns>GenericObjectLayout</returns>
		public new GenericObjectLayout GetLayout()
		{
			return GarvovexConnection.AwaitResponse(GetLayoutAsync(), "GetLayout", Session.CancellationToken);
		}

		/// <summary>
		/// Gets latest cached layout for this object.
		/// </summary>
		/// <returns>Task<![CDATA[<NxGenericObjectLayout>]]></returns>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
		public Task<GenericObjectLayout> GetLayoutAsync()
		{
			return GetLayoutAsync(null);
		}

		/// <summary>
		/// Gets latest cached layout for this object.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <returns>Task<![CDATA[<NxGenericObjectLayout>]]></returns>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
		public new Task<GenericObjectLayout> GetLayoutAsync(AsyncHandle asyncHandle)
		{
			return GetLayoutAsync(asyncHandle,
				OnGetLayoutAsync);
		}

		/// <inheritdoc />
		protected virtual GenericObjectLayout OnGetLayoutAsync(Response response)
		{
			return response.Result<GenericObjectLayout>(@"qLayout");
		}

		/// <summary>
		/// Fetches rows from a list. If the list is not sorted according to load order (qInterColumnSortOrder is empty), the internal row numbers will be returned instead.
		/// </summary>
		/// <param name="path">Data path to the list. OBS! Cannot point to nested sub tree.</param>
		/// <param name="pages"></param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords"), SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object")]
		public IEnumerable<NxDataPage> GetListObjectData([QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages)
		{
			return GarvovexConnection.AwaitResponse(GetListObjectDataAsync(path, pages), "GetListObjectData", Session.CancellationToken);
		}

		/// <summary>
		/// Fetches rows from a list. If the list is not sorted according to load order (qInterColumnSortOrder is empty), the internal row numbers will be returned instead.
		/// </summary>
		/// <param name="path">Data path to the list. OBS! Cannot point to nested sub tree.</param>
		/// <param name="pages"></param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords"), SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
		public Task<IEnumerable<NxDataPage>> GetListObjectDataAsync([QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages)
		{
			return GetListObjectDataAsync(null, path, pages);
		}

		/// <summary>
		/// Fetches rows from a list. If the list is not sorted according to load order (qInterColumnSortOrder is empty), the internal row numbers will be returned instead.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="path">Data path to the list. OBS! Cannot point to nested sub tree.</param>
		/// <param name="pages"></param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords"), SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
		public Task<IEnumerable<NxDataPage>> GetListObjectDataAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages)
		{
			return GetListObjectDataAsync(asyncHandle,
				OnGetListObjectDataAsync,
				path, pages);
		}

		/// <summary>
		/// Fetches rows from a list. If the list is not sorted according to load order (qInterColumnSortOrder is empty), the internal row numbers will be returned instead.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="onResult"></param>
		/// <param name="path">Data path to the list. OBS! Cannot point to nested sub tree.</param>
		/// <param name="pages"></param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords"), SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="2")]
		public Task<T> GetListObjectDataAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"GetListObjectData",
				null, path, pages),
				onResult);
		}

		/// <inheritdoc />
		protected virtual IEnumerable<NxDataPage> OnGetListObjectDataAsync(Response response)
		{
            return response.Result<IEnumerable<NxDataPage>>(@"qDataPages");
		}

		/// <summary>
		/// Fetches rows from a hypercube.
		/// 
		/// For information about when state changes are applied, see Section 2.2, Applying state changes, on p.8.
		/// </summary>
		/// <param name="path">Data path to the hypercube. OBS! Cannot point to nested sub tree.</param>
		/// <param name="pages"></param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords"), SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object")]
		public IEnumerable<NxDataPage> GetHyperCubeData([QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages)
		{
			return GarvovexConnection.AwaitResponse(GetHyperCubeDataAsync(path, pages), "GetHyperCubeData", Session.CancellationToken);
		}

		/// <summary>
		/// Fetches rows from a hypercube.
		/// 
		/// For information about when state changes are applied, see Section 2.2, Applying state changes, on p.8.
		/// </summary>
		/// <param name="path">Data path to the hypercube. OBS! Cannot point to nested sub tree.</param>
		/// <param name="pages"></param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords"), SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
		public Task<IEnumerable<NxDataPage>> GetHyperCubeDataAsync([QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages)
		{
			return GetHyperCubeDataAsync(null, path, pages);
		}

		/// <summary>
		/// Fetches rows from a hypercube.
		/// 
		/// For information about when state changes are applied, see Section 2.2, Applying state changes, on p.8.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="path">Data path to the hypercube. OBS! Cannot point to nested sub tree.</param>
		/// <param name="pages"></param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords"), SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
		public Task<IEnumerable<NxDataPage>> GetHyperCubeDataAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages)
		{
			return GetHyperCubeDataAsync(asyncHandle,
				OnGetHyperCubeDataAsync,
				path, pages);
		}

		/// <summary>
		/// Fetches rows from a hypercube.
		/// 
		/// For information about when state changes are applied, see Section 2.2, Applying state changes, on p.8.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="onResult"></param>
		/// <param name="path">Data path to the hypercube. OBS! Cannot point to nested sub tree.</param>
		/// <param name="pages"></param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords"), SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="2")]
		public Task<T> GetHyperCubeDataAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"GetHyperCubeData",
				null, path, pages),
				onResult);
		}

		/// <inheritdoc />
		protected virtual IEnumerable<NxDataPage> OnGetHyperCubeDataAsync(Response response)
		{
            return response.Result<IEnumerable<NxDataPage>>(@"qDataPages");
		}

		/// <summary>
		/// Fetches rows from a hypercube and reduces the result before sending it to the client. The reduction algorithm is set with the qReductionMode property. If the algorithm includes a zoom option (qReductionMode: 3), the qZoomFactor property is used to calculate the factor. This property indicates how many times the data set is zoomed (qZoomFactor * 2).
		/// 
		/// Typically, you might use this method to reduce the amount of data to be displayed in charts with the same amount of data cells as the screen has pixels. If there are many more cells than pixels, the chart drawing time may become slow, and the user will perceive the redraw performance of the chart as poor.
		/// 
		/// The overhead associated with reducing the data structure should be taken into account if you are not aware of the theoretical limits. Normally, if the number of cells is twice the number of pixels or more, reducing the data structure speeds up rendering.	
		/// </summary>
		/// <param name="path">Data path to the list.</param>
		/// <param name="pages"></param>
		/// <param name="zoomFactor">Indicates how many times the data set is zoomed, using the following formula:				qColumns <= (1/qZoomFactor)^2 * qArea.</param>
		/// <param name="reductionMode">Specifies which data reduction algorithm to use.</param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords"), SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object")]
		public IEnumerable<NxDataPage> GetHyperCubeReducedData([QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages, [QixName("qZoomFactor")] int zoomFactor, [QixName("qReductionMode")] NxDataReductionMode reductionMode)
		{
			return GarvovexConnection.AwaitResponse(GetHyperCubeReducedDataAsync(path, pages, zoomFactor, reductionMode), "GetHyperCubeReducedData", Session.CancellationToken);
		}

		/// <summary>
		/// Fetches rows from a hypercube and reduces the result before sending it to the client. The reduction algorithm is set with the qReductionMode property. If the algorithm includes a zoom option (qReductionMode: 3), the qZoomFactor property is used to calculate the factor. This property indicates how many times the data set is zoomed (qZoomFactor * 2).
		/// 
		/// Typically, you might use this method to reduce the amount of data to be displayed in charts with the same amount of data cells as the screen has pixels. If there are many more cells than pixels, the chart drawing time may become slow, and the user will perceive the redraw performance of the chart as poor.
		/// 
		/// The overhead associated with reducing the data structure should be taken into account if you are not aware of the theoretical limits. Normally, if the number of cells is twice the number of pixels or more, reducing the data structure speeds up rendering.	
		/// </summary>
		/// <param name="path">Data path to the list.</param>
		/// <param name="pages"></param>
		/// <param name="zoomFactor">Indicates how many times the data set is zoomed, using the following formula:				qColumns <= (1/qZoomFactor)^2 * qArea.</param>
		/// <param name="reductionMode">Specifies which data reduction algorithm to use.</param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords"), SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
		public Task<IEnumerable<NxDataPage>> GetHyperCubeReducedDataAsync([QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages, [QixName("qZoomFactor")] int zoomFactor, [QixName("qReductionMode")] NxDataReductionMode reductionMode)
		{
			return GetHyperCubeReducedDataAsync(null, path, pages, zoomFactor, reductionMode);
		}

		/// <summary>
		/// Fetches rows from a hypercube and reduces the result before sending it to the client. The reduction algorithm is set with the qReductionMode property. If the algorithm includes a zoom option (qReductionMode: 3), the qZoomFactor property is used to calculate the factor. This property indicates how many times the data set is zoomed (qZoomFactor * 2).
		/// 
		/// Typically, you might use this method to reduce the amount of data to be displayed in charts with the same amount of data cells as the screen has pixels. If there are many more cells than pixels, the chart drawing time may become slow, and the user will perceive the redraw performance of the chart as poor.
		/// 
		/// The overhead associated with reducing the data structure should be taken into account if you are not aware of the theoretical limits. Normally, if the number of cells is twice the number of pixels or more, reducing the data structure speeds up rendering.	
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="path">Data path to the list.</param>
		/// <param name="pages"></param>
		/// <param name="zoomFactor">Indicates how many times the data set is zoomed, using the following formula:				qColumns <= (1/qZoomFactor)^2 * qArea.</param>
		/// <param name="reductionMode">Specifies which data reduction algorithm to use.</param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords"), SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
		public Task<IEnumerable<NxDataPage>> GetHyperCubeReducedDataAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages, [QixName("qZoomFactor")] int zoomFactor, [QixName("qReductionMode")] NxDataReductionMode reductionMode)
		{
			return GetHyperCubeReducedDataAsync(asyncHandle,
				OnGetHyperCubeReducedDataAsync,
				path, pages, zoomFactor, reductionMode);
		}

		/// <summary>
		/// Fetches rows from a hypercube and reduces the result before sending it to the client. The reduction algorithm is set with the qReductionMode property. If the algorithm includes a zoom option (qReductionMode: 3), the qZoomFactor property is used to calculate the factor. This property indicates how many times the data set is zoomed (qZoomFactor * 2).
		/// 
		/// Typically, you might use this method to reduce the amount of data to be displayed in charts with the same amount of data cells as the screen has pixels. If there are many more cells than pixels, the chart drawing time may become slow, and the user will perceive the redraw performance of the chart as poor.
		/// 
		/// The overhead associated with reducing the data structure should be taken into account if you are not aware of the theoretical limits. Normally, if the number of cells is twice the number of pixels or more, reducing the data structure speeds up rendering.	
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="onResult"></param>
		/// <param name="path">Data path to the list.</param>
		/// <param name="pages"></param>
		/// <param name="zoomFactor">Indicates how many times the data set is zoomed, using the following formula:				qColumns <= (1/qZoomFactor)^2 * qArea.</param>
		/// <param name="reductionMode">Specifies which data reduction algorithm to use.</param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords"), SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="2")]
		public Task<T> GetHyperCubeReducedDataAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages, [QixName("qZoomFactor")] int zoomFactor, [QixName("qReductionMode")] NxDataReductionMode reductionMode)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"GetHyperCubeReducedData",
				null, path, pages, zoomFactor, reductionMode),
				onResult);
		}

		/// <inheritdoc />
		protected virtual IEnumerable<NxDataPage> OnGetHyperCubeReducedDataAsync(Response response)
		{
            return response.Result<IEnumerable<NxDataPage>>(@"qDataPages");
		}

		/// <summary>
		/// Fetches rows from a hypercube.
		/// 
		/// For information about when state changes are applied, see Section 2.2, Applying state changes, on p.8.
		/// </summary>
		/// <param name="path">Data path to the hypercube. OBS! Cannot point to nested sub tree.</param>
		/// <param name="pages"></param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords"), SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object")]
		public IEnumerable<NxPivotPage> GetHyperCubePivotData([QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages)
		{
			return GarvovexConnection.AwaitResponse(GetHyperCubePivotDataAsync(path, pages), "GetHyperCubePivotData", Session.CancellationToken);
		}

		/// <summary>
		/// Fetches rows from a hypercube.
		/// 
		/// For information about when state changes are applied, see Section 2.2, Applying state changes, on p.8.
		/// </summary>
		/// <param name="path">Data path to the hypercube. OBS! Cannot point to nested sub tree.</param>
		/// <param name="pages"></param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords"), SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
		public Task<IEnumerable<NxPivotPage>> GetHyperCubePivotDataAsync([QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages)
		{
			return GetHyperCubePivotDataAsync(null, path, pages);
		}

		/// <summary>
		/// Fetches rows from a hypercube.
		/// 
		/// For information about when state changes are applied, see Section 2.2, Applying state changes, on p.8.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="path">Data path to the hypercube. OBS! Cannot point to nested sub tree.</param>
		/// <param name="pages"></param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords"), SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
		public Task<IEnumerable<NxPivotPage>> GetHyperCubePivotDataAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages)
		{
			return GetHyperCubePivotDataAsync(asyncHandle,
				OnGetHyperCubePivotDataAsync,
				path, pages);
		}

		/// <summary>
		/// Fetches rows from a hypercube.
		/// 
		/// For information about when state changes are applied, see Section 2.2, Applying state changes, on p.8.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="onResult"></param>
		/// <param name="path">Data path to the hypercube. OBS! Cannot point to nested sub tree.</param>
		/// <param name="pages"></param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords"), SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="2")]
		public Task<T> GetHyperCubePivotDataAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"GetHyperCubePivotData",
				null, path, pages),
				onResult);
		}

		/// <inheritdoc />
		protected virtual IEnumerable<NxPivotPage> OnGetHyperCubePivotDataAsync(Response response)
		{
            return response.Result<IEnumerable<NxPivotPage>>(@"qDataPages");
		}

		/// <summary>
		/// Use it when qInterColumnSortOrder is not defined and qSuppressMissing is set to true.
		/// Indicates if missing values should be excluded when building the stacked data. Default value false.
		/// 
		/// Fetches rows from a hypercube. The result has the row-stacked format as shown below.
		/// 
		///          v1  v2
		///          ------
		/// a        #-------> qUp
		/// a1       ####---> qLeft
		/// a2           #-->
		/// b                
		/// </summary>
		/// <param name="path">Data path to the list. OBS! Cannot point to nested sub tree.</param>
		/// <param name="pages"></param>
		/// <param name="maxNbrCells">The maximum number of cells to include in the result. Default value 10000.</param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords"), SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object")]
		public IEnumerable<NxStackPage> GetHyperCubeStackData([QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages, [QixName("qMaxNbrCells")] int maxNbrCells = 10000)
		{
			return GarvovexConnection.AwaitResponse(GetHyperCubeStackDataAsync(path, pages, maxNbrCells), "GetHyperCubeStackData", Session.CancellationToken);
		}

		/// <summary>
		/// Use it when qInterColumnSortOrder is not defined and qSuppressMissing is set to true.
		/// Indicates if missing values should be excluded when building the stacked data. Default value false.
		/// 
		/// Fetches rows from a hypercube. The result has the row-stacked format as shown below.
		/// 
		///          v1  v2
		///          ------
		/// a        #-------> qUp
		/// a1       ####---> qLeft
		/// a2           #-->
		/// b                
		/// </summary>
		/// <param name="path">Data path to the list. OBS! Cannot point to nested sub tree.</param>
		/// <param name="pages"></param>
		/// <param name="maxNbrCells">The maximum number of cells to include in the result. Default value 10000.</param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords"), SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
		public Task<IEnumerable<NxStackPage>> GetHyperCubeStackDataAsync([QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages, [QixName("qMaxNbrCells")] int maxNbrCells = 10000)
		{
			return GetHyperCubeStackDataAsync(null, path, pages, maxNbrCells);
		}

		/// <summary>
		/// Use it when qInterColumnSortOrder is not defined and qSuppressMissing is set to true.
		/// Indicates if missing values should be excluded when building the stacked data. Default value false.
		/// 
		/// Fetches rows from a hypercube. The result has the row-stacked format as shown below.
		/// 
		///          v1  v2
		///          ------
		/// a        #-------> qUp
		/// a1       ####---> qLeft
		/// a2           #-->
		/// b                
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="path">Data path to the list. OBS! Cannot point to nested sub tree.</param>
		/// <param name="pages"></param>
		/// <param name="maxNbrCells">The maximum number of cells to include in the result. Default value 10000.</param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords"), SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
		public Task<IEnumerable<NxStackPage>> GetHyperCubeStackDataAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages, [QixName("qMaxNbrCells")] int maxNbrCells = 10000)
		{
			return GetHyperCubeStackDataAsync(asyncHandle,
				OnGetHyperCubeStackDataAsync,
				path, pages, maxNbrCells);
		}

		/// <summary>
		/// Use it when qInterColumnSortOrder is not defined and qSuppressMissing is set to true.
		/// Indicates if missing values should be excluded when building the stacked data. Default value false.
		/// 
		/// Fetches rows from a hypercube. The result has the row-stacked format as shown below.
		/// 
		///          v1  v2
		///          ------
		/// a        #-------> qUp
		/// a1       ####---> qLeft
		/// a2           #-->
		/// b                
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="onResult"></param>
		/// <param name="path">Data path to the list. OBS! Cannot point to nested sub tree.</param>
		/// <param name="pages"></param>
		/// <param name="maxNbrCells">The maximum number of cells to include in the result. Default value 10000.</param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords"), SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="2")]
		public Task<T> GetHyperCubeStackDataAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages, [QixName("qMaxNbrCells")] int maxNbrCells = 10000)
		{
			// A maxNbrCells of exactly 10000 is sent as null, so the engine applies its own
			// default cell limit. Any other value, including zero or a negative number, is passed
			// through unchanged. If the default on the method signature is changed, this
			// comparison has to change with it, or the new default will start being sent
			// explicitly.
			return Session.SendAsync(new Request(asyncHandle, Handle, @"GetHyperCubeStackData",
				null, path, pages, maxNbrCells == 10000 ? (int?) null : maxNbrCells),
				onResult);
		}

		/// <inheritdoc />
		protected virtual IEnumerable<NxStackPage> OnGetHyperCubeStackDataAsync(Response response)
		{
            return response.Result<IEnumerable<NxStackPage>>(@"qDataPages");
		}

		/// <summary>
		/// Fetches cells from a hypercube with continuous dimensional data. The data set is representing the actual smallest data points. The resulting data set is 2D and does not include additional information, such as selection state or qText. Sorting of data can be done per dimension. Currently, the sorting is the same for all dimensions.
		/// 
		/// The most typical use case for this method is to apply client-side interpolation algorithms to the fetched data. You could, for example, take a dimension and calculate a time series by interpolating between the data point plots in a line chart. The resulting chart is much more detailed than the original chart, because additional data points can be calculated.	
		/// </summary>
		/// <param name="path">Data path to the list. OBS! Cannot point to nested sub tree.</param>
		/// <param name="options"></param>
		/// <param name="reverseSort">When set to true the sorting will be in opposite order. Default value false.</param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords"), SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object")]
		public GetHyperCubeContinuousDataResult GetHyperCubeContinuousData([QixName("qPath")] string path, [QixName("qOptions")] NxContinuousDataOptions options, [QixName("qReverseSort")] bool reverseSort = false)
		{
			return GarvovexConnection.AwaitResponse(GetHyperCubeContinuousDataAsync(path, options, reverseSort), "GetHyperCubeContinuousData", Session.CancellationToken);
		}

		/// <summary>
		/// Fetches cells from a hypercube with continuous dimensional data. The data set is representing the actual smallest data points. The resulting data set is 2D and does not include additional information, such as selection state or qText. Sorting of data can be done per dimension. Currently, the sorting is the same for all dimensions.
		/// 
		/// The most typical use case for this method is to apply client-side interpolation algorithms to the fetched data. You could, for example, take a dimension and calculate a time series by interpolating between the data point plots in a line chart. The resulting chart is much more detailed than the original chart, because additional data points can be calculated.	
		/// </summary>
		/// <param name="path">Data path to the list. OBS! Cannot point to nested sub tree.</param>
		/// <param name="options"></param>
		/// <param name="reverseSort">When set to true the sorting will be in opposite order. Default value false.</param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords"), SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
		public Task<GetHyperCubeContinuousDataResult> GetHyperCubeContinuousDataAsync([QixName("qPath")] string path, [QixName("qOptions")] NxContinuousDataOptions options, [QixName("qReverseSort")] bool reverseSort = false)
		{
			return GetHyperCubeContinuousDataAsync(null, path, options, reverseSort);
		}

		/// <summary>
		/// Fetches cells from a hypercube with continuous dimensional data. The data set is representing the actual smallest data points. The resulting data set is 2D and does not include additional information, such as selection state or qText. Sorting of data can be done per dimension. Currently, the sorting is the same for all dimensions.
		/// 
		/// The most typical use case for this method is to apply client-side interpolation algorithms to the fetched data. You could, for example, take a dimension and calculate a time series by interpolating between the data point plots in a line chart. The resulting chart is much more detailed than the original chart, because additional data points can be calculated.	
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="path">Data path to the list. OBS! Cannot point to nested sub tree.</param>
		/// <param name="options"></param>
		/// <param name="reverseSort">When set to true the sorting will be in opposite order. Default value false.</param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords"), SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
		public Task<GetHyperCubeContinuousDataResult> GetHyperCubeContinuousDataAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qOptions")] NxContinuousDataOptions options, [QixName("qReverseSort")] bool reverseSort = false)
		{
			return GetHyperCubeContinuousDataAsync(asyncHandle,
				OnGetHyperCubeContinuousDataAsync,
				path, options, reverseSort);
		}

		/// <summary>
		/// Fetches cells from a hypercube with continuous dimensional data. The data set is representing the actual smallest data points. The resulting data set is 2D and does not include additional information, such as selection state or qText. Sorting of data can be done per dimension. Currently, the sorting is the same for all dimensions.
		/// 
		/// The most typical use case for this method is to apply client-side interpolation algorithms to the fetched data. You could, for example, take a dimension and calculate a time series by interpolating between the data point plots in a line chart. The resulting chart is much more detailed than the original chart, because additional data points can be calculated.	
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="onResult"></param>
		/// <param name="path">Data path to the list. OBS! Cannot point to nested sub tree.</param>
		/// <param name="options"></param>
		/// <param name="reverseSort">When set to true the sorting will be in opposite order. Default value false.</param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords"), SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="2")]
		public Task<T> GetHyperCubeContinuousDataAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qOptions")] NxContinuousDataOptions options, [QixName("qReverseSort")] bool reverseSort = false)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"GetHyperCubeContinuousData",
				null, path, options, reverseSort),
				onResult);
		}

		/// <inheritdoc />
		protected virtual GetHyperCubeContinuousDataResult OnGetHyperCubeContinuousDataAsync(Response response)
		{
			// The whole result object is read, not one named field, because it carries more than
			// one value.
			return response.Value <GetHyperCubeContinuousDataResult>(@"result");
		}

		/// <summary>
		/// Fetches data in a TreeData object.
		/// </summary>
		/// <param name="path">Data path to the TreeData object. OBS! Cannot point to nested sub tree.</param>
		/// <param name="nodeOptions">Included paths from the TreeData definition as well as blacklisting of paths. If qPaths is empty all node paths are included. Otherwise only paths included are fetched and added to the tree data. Note that there will be no nodes added if the amount of data so far exceeds the declared column limit. Default value true. Default value {}, i.e. all data is fetched.</param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords"), SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object")]
		public IEnumerable<NxTreeNode> GetHyperCubeTreeData([QixName("qPath")] string path, [QixName("qNodeOptions")] NxTreeDataOption nodeOptions = null)
		{
			return GarvovexConnection.AwaitResponse(GetHyperCubeTreeDataAsync(path, nodeOptions), "GetHyperCubeTreeData", Session.CancellationToken);
		}

		/// <summary>
		/// Fetches data in a TreeData object.
		/// </summary>
		/// <param name="path">Data path to the TreeData object. OBS! Cannot point to nested sub tree.</param>
		/// <param name="nodeOptions">Included paths from the TreeData definition as well as blacklisting of paths. If qPaths is empty all node paths are included. Otherwise only paths included are fetched and added to the tree data. Note that there will be no nodes added if the amount of data so far exceeds the declared column limit. Default value true. Default value {}, i.e. all data is fetched.</param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords"), SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
		public Task<IEnumerable<NxTreeNode>> GetHyperCubeTreeDataAsync([QixName("qPath")] string path, [QixName("qNodeOptions")] NxTreeDataOption nodeOptions = null)
		{
			return GetHyperCubeTreeDataAsync(null, path, nodeOptions);
		}

		/// <summary>
		/// Fetches data in a TreeData object.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="path">Data path to the TreeData object. OBS! Cannot point to nested sub tree.</param>
		/// <param name="nodeOptions">Included paths from the TreeData definition as well as blacklisting of paths. If qPaths is empty all node paths are included. Otherwise only paths included are fetched and added to the tree data. Note that there will be no nodes added if the amount of data so far exceeds the declared column limit. Default value true. Default value {}, i.e. all data is fetched.</param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords"), SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
		public Task<IEnumerable<NxTreeNode>> GetHyperCubeTreeDataAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qNodeOptions")] NxTreeDataOption nodeOptions = null)
		{
			return GetHyperCubeTreeDataAsync(asyncHandle,
				OnGetHyperCubeTreeDataAsync,
				path, nodeOptions);
		}

		/// <summary>
		/// Fetches data in a TreeData object.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="onResult"></param>
		/// <param name="path">Data path to the TreeData object. OBS! Cannot point to nested sub tree.</param>
		/// <param name="nodeOptions">Included paths from the TreeData definition as well as blacklisting of paths. If qPaths is empty all node paths are included. Otherwise only paths included are fetched and added to the tree data. Note that there will be no nodes added if the amount of data so far exceeds the declared column limit. Default value true. Default value {}, i.e. all data is fetched.</param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords"), SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="2")]
		public Task<T> GetHyperCubeTreeDataAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qNodeOptions")] NxTreeDataOption nodeOptions = null)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"GetHyperCubeTreeData",
				null, path, nodeOptions),
				onResult);
		}

		/// <inheritdoc />
		protected virtual IEnumerable<NxTreeNode> OnGetHyperCubeTreeDataAsync(Response response)
		{
            return response.Result<IEnumerable<NxTreeNode>>(@"qNodes");
		}

		/// <summary>
		/// This method will return a similar data format as the returned format from GetHyperCubeReducedData. The returned matrix will be of same size as provided with the viewport parameters.
		/// 
		/// The main difference is that the microchart data is engine implemented (in C++) for even faster rendering. The microchart data can currently look in two ways: boxplot, bulletchart and whatever in the future depending on the first measure. When looking at the dimension structure of the microchart part of the return structure is represented as ...,[0],[1],[2]... where [0] now is a continuous dimension containing the x-axis dimension (indicated by qContinuousAxis being true).
		/// 
		/// The microchart will also contain qMin and qMax from the expression REALMIN and REALMAX.
		/// 
		/// At the current point many options are still binary and depending on data being binned. This will change in the future.
		/// 
		/// Microchart data is returned as combo search values. It's up to the caller to identify what chart is to be drawn as well as the options to use for those charts.
		/// 
		/// Microchart data will be cached together with regular chart data on both server and client.
		/// </summary>
		/// <param name="path">Data path of hypercube. Cannot point to nested subtree.</param>
		/// <param name="pages">Pages requested to get data for. Position all zero based but relative to viewport.
		/// 
		/// If pages is empty, all data for the top pages will be returned.
		/// 
		/// Currently the result may not be combined of a combo search and all search, i.e. qAbsCol != 0 is not supported.
		/// 
		/// Position left has to be the left of all search pages for qAbsCol == 0.
		/// 
		/// Position top have to be top of all search pages for qAbsRow == 0.</param>
		/// <param name="viewport">Coordinates of viewport.
		/// 
		/// All coordinates are zero based indexes.
		/// 
		/// left: [qLeft, qLeft+qWidth] top: [qTop, qTop] + qHeight] qTop + qHeight could extend outside the qDataRanges, data above qTop is available already</param>
		/// <param name="dataRanges">Defines data ranges to fetch. All values are zero based indexes.</param>
		/// <param name="maxNbrCells">Specifies the maximum number of cells that may be fetched at once.</param>
		/// <param name="queryLevel">Specifies the number of steps in the hierarchy to expand.
		/// 
		/// The query level determines the maximum depth of the fetching. If the query level is 0, only the top level of a grouped dimension should be fetched; if it is 1, the top level and the next level down. Every time the user clicks the [+ Expand All] button, the query level should increase by one, so that all levels down are included.</param>
		/// <param name="binningMethod">Microchart data parameters, 0 means no microchart data.
		/// 
		/// Form of method: 1 POINTS_TRUNCATE will include all data in the microchartdata by truncating points. This may lead to lost detail, but preserves the overall nature of the data. This option should be used when the number of data points are above the number of available pixels.
		/// 
		/// 2 POINTS_EACH_ONE will only display data if the number of data points is equal to, or fewer than, the number of available pixels, and not combine them into bars. This will always maintain valid detail and will work best when the number of points are equal to the number of pixels.
		/// 
		/// 3 USE_COLOR_BUCKETS combines the two options above. The client implements toos like color-scales using buckets. E.g. rather than have a continues gradient from red to green, we might have defined that values withing a certain range (=buckets) have a certain color. When binning the data, the engine can utilize the number of color-buckets available as starting point for the number of bins. In other words it can align the number of bins with the number of buckets if the dimension is a measure. This can't be applied general to dimensions of type COUNT, UNIT, etc.</param>																																																																					
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords"), SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object")]
		public IEnumerable<NxDataPage> GetHyperCubeBinnedData([QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages, [QixName("qViewport")] NxViewPort viewport, [QixName("qDataRanges")] IEnumerable<NxDataAreaPage> dataRanges, [QixName("qMaxNbrCells")] int maxNbrCells, [QixName("qQueryLevel")] int queryLevel, [QixName("qBinningMethod")] int binningMethod)
		{
			return GarvovexConnection.AwaitResponse(GetHyperCubeBinnedDataAsync(path, pages, viewport, dataRanges, maxNbrCells, queryLevel, binningMethod), "GetHyperCubeBinnedData", Session.CancellationToken);
		}

		/// <summary>
		/// This method will return a similar data format as the returned format from GetHyperCubeReducedData. The returned matrix will be of same size as provided with the viewport parameters.
		/// 
		/// The main difference is that the microchart data is engine implemented (in C++) for even faster rendering. The microchart data can currently look in two ways: boxplot, bulletchart and whatever in the future depending on the first measure. When looking at the dimension structure of the microchart part of the return structure is represented as ...,[0],[1],[2]... where [0] now is a continuous dimension containing the x-axis dimension (indicated by qContinuousAxis being true).
		/// 
		/// The microchart will also contain qMin and qMax from the expression REALMIN and REALMAX.
		/// 
		/// At the current point many options are still binary and depending on data being binned. This will change in the future.
		/// 
		/// Microchart data is returned as combo search values. It's up to the caller to identify what chart is to be drawn as well as the options to use for those charts.
		/// 
		/// Microchart data will be cached together with regular chart data on both server and client.
		/// </summary>
		/// <param name="path">Data path of hypercube. Cannot point to nested subtree.</param>
		/// <param name="pages">Pages requested to get data for. Position all zero based but relative to viewport.
		/// 
		/// If pages is empty, all data for the top pages will be returned.
		/// 
		/// Currently the result may not be combined of a combo search and all search, i.e. qAbsCol != 0 is not supported.
		/// 
		/// Position left has to be the left of all search pages for qAbsCol == 0.
		/// 
		/// Position top have to be top of all search pages for qAbsRow == 0.</param>
		/// <param name="viewport">Coordinates of viewport.
		/// 
		/// All coordinates are zero based indexes.
		/// 
		/// left: [qLeft, qLeft+qWidth] top: [qTop, qTop] + qHeight] qTop + qHeight could extend outside the qDataRanges, data above qTop is available already</param>
		/// <param name="dataRanges">Defines data ranges to fetch. All values are zero based indexes.</param>
		/// <param name="maxNbrCells">Specifies the maximum number of cells that may be fetched at once.</param>
		/// <param name="queryLevel">Specifies the number of steps in the hierarchy to expand.
		/// 
		/// The query level determines the maximum depth of the fetching. If the query level is 0, only the top level of a grouped dimension should be fetched; if it is 1, the top level and the next level down. Every time the user clicks the [+ Expand All] button, the query level should increase by one, so that all levels down are included.</param>
		/// <param name="binningMethod">Microchart data parameters, 0 means no microchart data.
		/// 
		/// Form of method: 1 POINTS_TRUNCATE will include all data in the microchartdata by truncating points. This may lead to lost detail, but preserves the overall nature of the data. This option should be used when the number of data points are above the number of available pixels.
		/// 
		/// 2 POINTS_EACH_ONE will only display data if the number of data points is equal to, or fewer than, the number of available pixels, and not combine them into bars. This will always maintain valid detail and will work best when the number of points are equal to the number of pixels.
		/// 
		/// 3 USE_COLOR_BUCKETS combines the two options above. The client implements toos like color-scales using buckets. E.g. rather than have a continues gradient from red to green, we might have defined that values withing a certain range (=buckets) have a certain color. When binning the data, the engine can utilize the number of color-buckets available as starting point for the number of bins. In other words it can align the number of bins with the number of buckets if the dimension is a measure. This can't be applied general to dimensions of type COUNT, UNIT, etc.</param>																																																																					
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords"), SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
		public Task<IEnumerable<NxDataPage>> GetHyperCubeBinnedDataAsync([QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages, [QixName("qViewport")] NxViewPort viewport, [QixName("qDataRanges")] IEnumerable<NxDataAreaPage> dataRanges, [QixName("qMaxNbrCells")] int maxNbrCells, [QixName("qQueryLevel")] int queryLevel, [QixName("qBinningMethod")] int binningMethod)
		{
			return GetHyperCubeBinnedDataAsync(null, path, pages, viewport, dataRanges, maxNbrCells, queryLevel, binningMethod);
		}

		/// <summary>
		/// This method will return a similar data format as the returned format from GetHyperCubeReducedData. The returned matrix will be of same size as provided with the viewport parameters.
		/// 
		/// The main difference is that the microchart data is engine implemented (in C++) for even faster rendering. The microchart data can currently look in two ways: boxplot, bulletchart and whatever in the future depending on the first measure. When looking at the dimension structure of the microchart part of the return structure is represented as ...,[0],[1],[2]... where [0] now is a continuous dimension containing the x-axis dimension (indicated by qContinuousAxis being true).
		/// 
		/// The microchart will also contain qMin and qMax from the expression REALMIN and REALMAX.
		/// 
		/// At the current point many options are still binary and depending on data being binned. This will change in the future.
		/// 
		/// Microchart data is returned as combo search values. It's up to the caller to identify what chart is to be drawn as well as the options to use for those charts.
		/// 
		/// Microchart data will be cached together with regular chart data on both server and client.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="path">Data path of hypercube. Cannot point to nested subtree.</param>
		/// <param name="pages">Pages requested to get data for. Position all zero based but relative to viewport.
		/// 
		/// If pages is empty, all data for the top pages will be returned.
		/// 
		/// Currently the result may not be combined of a combo search and all search, i.e. qAbsCol != 0 is not supported.
		/// 
		/// Position left has to be the left of all search pages for qAbsCol == 0.
		/// 
		/// Position top have to be top of all search pages for qAbsRow == 0.</param>
		/// <param name="viewport">Coordinates of viewport.
		/// 
		/// All coordinates are zero based indexes.
		/// 
		/// left: [qLeft, qLeft+qWidth] top: [qTop, qTop] + qHeight] qTop + qHeight could extend outside the qDataRanges, data above qTop is available already</param>
		/// <param name="dataRanges">Defines data ranges to fetch. All values are zero based indexes.</param>
		/// <param name="maxNbrCells">Specifies the maximum number of cells that may be fetched at once.</param>
		/// <param name="queryLevel">Specifies the number of steps in the hierarchy to expand.
		/// 
		/// The query level determines the maximum depth of the fetching. If the query level is 0, only the top level of a grouped dimension should be fetched; if it is 1, the top level and the next level down. Every time the user clicks the [+ Expand All] button, the query level should increase by one, so that all levels down are included.</param>
		/// <param name="binningMethod">Microchart data parameters, 0 means no microchart data.
		/// 
		/// Form of method: 1 POINTS_TRUNCATE will include all data in the microchartdata by truncating points. This may lead to lost detail, but preserves the overall nature of the data. This option should be used when the number of data points are above the number of available pixels.
		/// 
		/// 2 POINTS_EACH_ONE will only display data if the number of data points is equal to, or fewer than, the number of available pixels, and not combine them into bars. This will always maintain valid detail and will work best when the number of points are equal to the number of pixels.
		/// 
		/// 3 USE_COLOR_BUCKETS combines the two options above. The client implements toos like color-scales using buckets. E.g. rather than have a continues gradient from red to green, we might have defined that values withing a certain range (=buckets) have a certain color. When binning the data, the engine can utilize the number of color-buckets available as starting point for the number of bins. In other words it can align the number of bins with the number of buckets if the dimension is a measure. This can't be applied general to dimensions of type COUNT, UNIT, etc.</param>																																																																					
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords"), SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
		public Task<IEnumerable<NxDataPage>> GetHyperCubeBinnedDataAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages, [QixName("qViewport")] NxViewPort viewport, [QixName("qDataRanges")] IEnumerable<NxDataAreaPage> dataRanges, [QixName("qMaxNbrCells")] int maxNbrCells, [QixName("qQueryLevel")] int queryLevel, [QixName("qBinningMethod")] int binningMethod)
		{
			return GetHyperCubeBinnedDataAsync(asyncHandle,
				OnGetHyperCubeBinnedDataAsync,
				path, pages, viewport, dataRanges, maxNbrCells, queryLevel, binningMethod);
		}

		/// <summary>
		/// This method will return a similar data format as the returned format from GetHyperCubeReducedData. The returned matrix will be of same size as provided with the viewport parameters.
		/// 
		/// The main difference is that the microchart data is engine implemented (in C++) for even faster rendering. The microchart data can currently look in two ways: boxplot, bulletchart and whatever in the future depending on the first measure. When looking at the dimension structure of the microchart part of the return structure is represented as ...,[0],[1],[2]... where [0] now is a continuous dimension containing the x-axis dimension (indicated by qContinuousAxis being true).
		/// 
		/// The microchart will also contain qMin and qMax from the expression REALMIN and REALMAX.
		/// 
		/// At the current point many options are still binary and depending on data being binned. This will change in the future.
		/// 
		/// Microchart data is returned as combo search values. It's up to the caller to identify what chart is to be drawn as well as the options to use for those charts.
		/// 
		/// Microchart data will be cached together with regular chart data on both server and client.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="onResult"></param>
		/// <param name="path">Data path of hypercube. Cannot point to nested subtree.</param>
		/// <param name="pages">Pages requested to get data for. Position all zero based but relative to viewport.
		/// 
		/// If pages is empty, all data for the top pages will be returned.
		/// 
		/// Currently the result may not be combined of a combo search and all search, i.e. qAbsCol != 0 is not supported.
		/// 
		/// Position left has to be the left of all search pages for qAbsCol == 0.
		/// 
		/// Position top have to be top of all search pages for qAbsRow == 0.</param>
		/// <param name="viewport">Coordinates of viewport.
		/// 
		/// All coordinates are zero based indexes.
		/// 
		/// left: [qLeft, qLeft+qWidth] top: [qTop, qTop] + qHeight] qTop + qHeight could extend outside the qDataRanges, data above qTop is available already</param>
		/// <param name="dataRanges">Defines data ranges to fetch. All values are zero based indexes.</param>
		/// <param name="maxNbrCells">Specifies the maximum number of cells that may be fetched at once.</param>
		/// <param name="queryLevel">Specifies the number of steps in the hierarchy to expand.
		/// 
		/// The query level determines the maximum depth of the fetching. If the query level is 0, only the top level of a grouped dimension should be fetched; if it is 1, the top level and the next level down. Every time the user clicks the [+ Expand All] button, the query level should increase by one, so that all levels down are included.</param>
		/// <param name="binningMethod">Microchart data parameters, 0 means no microchart data.
		/// 
		/// Form of method: 1 POINTS_TRUNCATE will include all data in the microchartdata by truncating points. This may lead to lost detail, but preserves the overall nature of the data. This option should be used when the number of data points are above the number of available pixels.
		/// 
		/// 2 POINTS_EACH_ONE will only display data if the number of data points is equal to, or fewer than, the number of available pixels, and not combine them into bars. This will always maintain valid detail and will work best when the number of points are equal to the number of pixels.
		/// 
		/// 3 USE_COLOR_BUCKETS combines the two options above. The client implements toos like color-scales using buckets. E.g. rather than have a continues gradient from red to green, we might have defined that values withing a certain range (=buckets) have a certain color. When binning the data, the engine can utilize the number of color-buckets available as starting point for the number of bins. In other words it can align the number of bins with the number of buckets if the dimension is a measure. This can't be applied general to dimensions of type COUNT, UNIT, etc.</param>																																																																					
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords"), SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="2")]
		public Task<T> GetHyperCubeBinnedDataAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages, [QixName("qViewport")] NxViewPort viewport, [QixName("qDataRanges")] IEnumerable<NxDataAreaPage> dataRanges, [QixName("qMaxNbrCells")] int maxNbrCells, [QixName("qQueryLevel")] int queryLevel, [QixName("qBinningMethod")] int binningMethod)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"GetHyperCubeBinnedData",
				null, path, pages, viewport, dataRanges, maxNbrCells, queryLevel, binningMethod),
				onResult);
		}

		/// <inheritdoc />
		protected virtual IEnumerable<NxDataPage> OnGetHyperCubeBinnedDataAsync(Response response)
		{
            return response.Result<IEnumerable<NxDataPage>>(@"qDataPages");
		}

		/// <summary>
		/// Applies a list of patch operations.
		/// </summary>
		/// <param name="patches"></param>
		/// <param name="softPatch">If the object has soft properties, and softPatch is true, don't set this patch as a new member of the base set of properties, but add it to the set of soft properties. These will be cleared as soon as new doHardPatch call is performed. Keys cannot match property names in the base set. Not applicable for all objects.</param>
		public void ApplyPatches([QixName("qPatches")] IEnumerable<NxPatch> patches, [QixName("qSoftPatch")] bool softPatch = false)
		{
			GarvovexConnection.AwaitResponse(ApplyPatchesAsync(patches, softPatch), "ApplyPatches", Session.CancellationToken);
		}

		/// <summary>
		/// Applies a list of patch operations.
		/// </summary>
		/// <param name="patches"></param>
		/// <param name="softPatch">If the object has soft properties, and softPatch is true, don't set this patch as a new member of the base set of properties, but add it to the set of soft properties. These will be cleared as soon as new doHardPatch call is performed. Keys cannot match property names in the base set. Not applicable for all objects.</param>
		public Task ApplyPatchesAsync([QixName("qPatches")] IEnumerable<NxPatch> patches, [QixName("qSoftPatch")] bool softPatch = false)
		{
			return ApplyPatchesAsync(null, patches, softPatch);
		}

		/// <summary>
		/// Applies a list of patch operations.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="patches"></param>
		/// <param name="softPatch">If the object has soft properties, and softPatch is true, don't set this patch as a new member of the base set of properties, but add it to the set of soft properties. These will be cleared as soon as new doHardPatch call is performed. Keys cannot match property names in the base set. Not applicable for all objects.</param>
		public Task ApplyPatchesAsync(AsyncHandle asyncHandle, [QixName("qPatches")] IEnumerable<NxPatch> patches, [QixName("qSoftPatch")] bool softPatch = false)
		{
			// softPatch is always sent, even when it is false.
			return Session.SendAsync(new Request(asyncHandle, Handle, @"ApplyPatches",
				null, patches, softPatch));
		}

		/// <summary>
		/// Clears the soft patches applied to the object. Useful if selections are done in the backend overriding the soft patches.
		/// </summary>
		public void ClearSoftPatches()
		{
			GarvovexConnection.AwaitResponse(ClearSoftPatchesAsync(), "ClearSoftPatches", Session.CancellationToken);
		}

		/// <summary>
		/// Clears the soft patches applied to the object. Useful if selections are done in the backend overriding the soft patches.
		/// </summary>
		public Task ClearSoftPatchesAsync()
		{
			return ClearSoftPatchesAsync(null);
		}

		/// <summary>
		/// Clears the soft patches applied to the object. Useful if selections are done in the backend overriding the soft patches.
		/// </summary>
		/// <param name="asyncHandle"></param>
		public Task ClearSoftPatchesAsync(AsyncHandle asyncHandle)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"ClearSoftPatches", null));
		}

		/// <summary>
		/// Sets the properties of the generic object.
		/// </summary>
		/// <param name="prop">Generic object property</param>
		public void SetProperties([QixName("qProp")] GenericObjectProperties prop)
		{
			GarvovexConnection.AwaitResponse(SetPropertiesAsync(prop), "SetProperties", Session.CancellationToken);
		}

		/// <summary>
		/// Set the properties of the generic object.
		/// </summary>
		/// <param name="prop">Generic object property</param>
		public Task SetPropertiesAsync([QixName("qProp")] GenericObjectProperties prop)
		{
			return SetPropertiesAsync(null, prop);
		}

		/// <summary>
		/// Set the properties of the generic object.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="prop">Generic object property</param>
		public Task SetPropertiesAsync(AsyncHandle asyncHandle, [QixName("qProp")] GenericObjectProperties prop)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"SetProperties",
				null, prop));
		}

		// use the new type when getting the properties
		/// <summary>
		/// Gets the properties of the object.
		/// </summary>
		/// <value>Returns a new <see cref="GenericObject"/>.</value>
		public new GenericObjectProperties GetProperties()
		{
			return GarvovexConnection.AwaitResponse(GetPropertiesAsync(), "GetProperties", Session.CancellationToken);
		}

		/// <summary>
		/// Gets the properties of the generic object.
		/// </summary>
		new public Task<GenericObjectProperties> GetPropertiesAsync()
		{
			return GetPropertiesAsync(null);
		}

		/// <summary>
		/// This overload routes the response through OnGetPropertiesAsync, so subclasses can
		/// override how properties are parsed.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object"), SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
		new public Task<GenericObjectProperties> GetPropertiesAsync(AsyncHandle asyncHandle)
		{
			return GetPropertiesAsync(asyncHandle,
				OnGetPropertiesAsync);
		}

		/// <inheritdoc />
		protected virtual GenericObjectProperties OnGetPropertiesAsync(Response response)
		{
			return response.Result<GenericObjectProperties>(@"qProp");
		}

		/// <summary>
		/// This is the blocking form of GetEffectivePropertiesAsync, bounded the same way as the
		/// other synchronous wrappers.
		/// </summary>
		public GenericObjectProperties GetEffectiveProperties()
		{
			return GarvovexConnection.AwaitResponse(GetEffectivePropertiesAsync(), "GetEffectiveProperties", Session.CancellationToken);
		}


		/// <summary>
		/// Get the derived properties of the object.
		/// If a master visualization has been set, this method returns a modified set of properties to reflect the styling of that master visualization.
		/// If the master visualization is not set, this method returns the same result a GetProperties.
		/// </summary>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
		public Task<GenericObjectProperties> GetEffectivePropertiesAsync()
		{
			return GetEffectivePropertiesAsync(null);
		}

		/// <summary>
		/// Get the derived properties of the object.
		/// If a master visualization has been set, this method returns a modified set of properties to reflect the styling of that master visualization.
		/// If the master visualization is not set, this method returns the same result a GetProperties.
		/// </summary>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object"), SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
		public Task<GenericObjectProperties> GetEffectivePropertiesAsync(AsyncHandle asyncHandle)
		{
			return GetEffectivePropertiesAsync(asyncHandle, OnGetEffectivePropertiesAsync);
		}

		/// <summary>
		/// The generic overload lets the caller supply its own parser in place of
		/// OnGetEffectivePropertiesAsync.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object"), SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="2")]
		public Task<T> GetEffectivePropertiesAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"GetEffectiveProperties", null), onResult);
		}

		/// <inheritdoc />
		protected virtual GenericObjectProperties OnGetEffectivePropertiesAsync(Response response)
		{
			return response.Result<GenericObjectProperties>(@"qProp");
		}

		/// <summary>
		/// Set patches that will be applied to the current base properties to form the full set of properties.
		/// </summary>
		/// <param name="propEntry">Generic object property entry</param>
		public void SetFullPropertyTree([QixName("qPropEntry")] GenericObjectEntry propEntry)
		{
			GarvovexConnection.AwaitResponse(SetFullPropertyTreeAsync(propEntry), "SetFullPropertyTree", Session.CancellationToken);
		}

		/// <summary>
		/// Set patches that will be applied to the current base properties to form the full set of properties.
		/// </summary>
		/// <param name="propEntry">Generic object property entry</param>
		public Task SetFullPropertyTreeAsync([QixName("qPropEntry")] GenericObjectEntry propEntry)
		{
			return SetFullPropertyTreeAsync(null, propEntry);
		}

		/// <summary>
		/// Set patches that will be applied to the current base properties to form the full set of properties.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="propEntry">Generic object property entry</param>
		public Task SetFullPropertyTreeAsync(AsyncHandle asyncHandle, [QixName("qPropEntry")] GenericObjectEntry propEntry)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"SetFullPropertyTree",
				null, propEntry));
		}

		/// <summary>
		/// Returns the complete dataset that defines the object. This is the base properties plus any applied patches, as set with the SetFullPropertyTree method or by applying hard or soft patches.
		/// </summary>
		public GenericObjectEntry GetFullPropertyTree()
		{
			return GarvovexConnection.AwaitResponse(GetFullPropertyTreeAsync(), "GetFullPropertyTree", Session.CancellationToken);
		}

		/// <summary>
		/// Returns the complete dataset that defines the object. This is the base properties plus any applied patches, as set with the SetFullPropertyTree method or by applying hard or soft patches.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
		public Task<GenericObjectEntry> GetFullPropertyTreeAsync()
		{
			return GetFullPropertyTreeAsync(null);
		}

		/// <summary>
		/// Returns the complete dataset that defines the object. This is the base properties plus any applied patches, as set with the SetFullPropertyTree method or by applying hard or soft patches.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object"), SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
		public Task<GenericObjectEntry> GetFullPropertyTreeAsync(AsyncHandle asyncHandle)
		{
			return GetFullPropertyTreeAsync(asyncHandle,
				OnGetFullPropertyTreeAsync);
		}

		/// <summary>
		/// Returns the complete dataset that defines the object. This is the base properties plus any applied patches, as set with the SetFullPropertyTree method or by applying hard or soft patches.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Object"), SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="2")]
		public Task<T> GetFullPropertyTreeAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"GetFullPropertyTree", null), onResult);
		}

		/// <inheritdoc />
		protected virtual GenericObjectEntry OnGetFullPropertyTreeAsync(Response response)
		{
            return response.Result<GenericObjectEntry>(@"qPropEntry");
		}

		/// <summary>
		/// Returns information of the generic object, such as the generic object ID.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Info")]
		public NxInfo GetInfo()
		{
			return GarvovexConnection.AwaitResponse(GetInfoAsync(), "GetInfo", Session.CancellationToken);
		}

		/// <summary>
		/// Returns information of the generic object, such as the generic object ID.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Info"), SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
		public Task<NxInfo> GetInfoAsync()
		{
			return GetInfoAsync(null);
		}

		/// <summary>
		/// Returns information of the generic object, such as the generic object ID.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Info")]
		public new Task<NxInfo> GetInfoAsync(AsyncHandle asyncHandle)
		{
			return GetInfoAsync(asyncHandle,
				OnGetInfoAsync);
		}

		/// <summary>
		/// Returns information of the generic object, such as the generic object ID.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Info"), SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="2")]
		public Task<T> GetInfoAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"GetInfo", null), onResult);
		}

		/// <inheritdoc />
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Info")]
		protected virtual NxInfo OnGetInfoAsync(Response response)
		{
			return response.Result<NxInfo>(@"qInfo");
		}

		/// <summary>
		/// Clear selected values in columns in a list box. If colIndices is empty, all columns are cleared.
		/// </summary>
		/// <param name="path">Path referring to the object containing the HyperCube.</param>
		/// <param name="colIndices">Indices of the columns to clear. Currently, all columns are cleared, regardless of the value of this parameter. If no value is submitted, all listboxes in the object are cleared.</param>
		public void ClearSelections([QixName("qPath")] string path, [QixName("qColIndices")] IEnumerable<int> colIndices = null)
		{
			GarvovexConnection.AwaitResponse(ClearSelectionsAsync(path, colIndices), "ClearSelections", Session.CancellationToken);
		}

		/// <summary>
		/// Clear selected values in columns in a list box. If colIndices is empty, all columns are cleared.
		/// </summary>
		/// <param name="path">Path referring to the object containing the HyperCube.</param>
		/// <param name="colIndices">Indices of the columns to clear. Currently, all columns are cleared, regardless of the value of this parameter. If no value is submitted, all listboxes in the object are cleared.</param>
		public Task ClearSelectionsAsync([QixName("qPath")] string path, [QixName("qColIndices")] IEnumerable<int> colIndices = null)
		{
			return ClearSelectionsAsync(null, path, colIndices);
		}

		/// <summary>
		/// Clear selected values in columns in a list box. If colIndices is empty, all columns are cleared.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="path">Path referring to the object containing the HyperCube.</param>
		/// <param name="colIndices">Indices of the columns to clear. Currently, all columns are cleared, regardless of the value of this parameter. If no value is submitted, all listboxes in the object are cleared.</param>
		public Task ClearSelectionsAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qColIndices")] IEnumerable<int> colIndices = null)
		{
			// A null colIndices is passed through as-is, with no substitution.
			return Session.SendAsync(new Request(asyncHandle, Handle, @"ClearSelections",
				null, path, colIndices));
		}
	
		/// <summary>
		/// For example, the current data can be exported to a Garvovex Sense file (QVF) that contains a table view displaying the data in the object.
		/// </summary>
		/// <param name="fileType">The file type of the resulting data file.</param>
		/// <param name="path">Data path to object. Default empty.</param>
		/// <param name="fileName">file name. Default empty.</param>
		/// <param name="exportState">Deprecated.</param>
		/// <param name="serveOnce">Default false.</param>
		/// <returns></returns>
		public ExportDataResult ExportData([QixName("qFileType")] NxExportFileType fileType,
			[QixName("qPath")] string path = null, [QixName("qFileName")] string fileName = null,
			[QixName("qExportState")] NxExportState exportState = NxExportState.EXPORT_ALL,
			[QixName("qServeOnce")] bool serveOnce = false)
		{
			return GarvovexConnection.AwaitResponse(ExportDataAsync(fileType, path, fileName, exportState, serveOnce), "ExportData", Session.CancellationToken);
		}

		/// <summary>
		/// For example, the current data can be exported to a Garvovex Sense file (QVF) that contains a table view displaying the data in the object.
		/// </summary>
		/// <param name="fileType">The file type of the resulting data file.</param>
		/// <param name="path">Data path to object. Default empty.</param>
		/// <param name="fileName">file name. Default empty.</param>
		/// <param name="exportState">Deprecated.</param>
		/// <param name="serveOnce">Default false.</param>
		/// <returns></returns>
		public Task<ExportDataResult> ExportDataAsync([QixName("qFileType")] NxExportFileType fileType,
			[QixName("qPath")] string path = null, [QixName("qFileName")] string fileName = null,
			[QixName("qExportState")] NxExportState exportState = NxExportState.EXPORT_ALL,
			[QixName("qServeOnce")] bool serveOnce = false)
		{
			return ExportDataAsync(null,
				fileType, path, fileName, exportState, serveOnce);
		}

		/// <summary>
		/// For example, the current data can be exported to a Garvovex Sense file (QVF) that contains a table view displaying the data in the object.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="fileType">The file type of the resulting data file.</param>
		/// <param name="path">Data path to object. Default empty.</param>
		/// <param name="fileName">file name. Default empty.</param>
		/// <param name="exportState">Deprecated.</param>
		/// <param name="serveOnce">Default false.</param>
		/// <returns></returns>
		public Task<ExportDataResult> ExportDataAsync(AsyncHandle asyncHandle, [QixName("qFileType")] NxExportFileType fileType,
			[QixName("qPath")] string path = null, [QixName("qFileName")] string fileName = null,
			[QixName("qExportState")] NxExportState exportState = NxExportState.EXPORT_ALL,
			[QixName("qServeOnce")] bool serveOnce = false)
		{
			return ExportDataAsync(asyncHandle,
				OnExportDataAsync,
				fileType, path, fileName, exportState, serveOnce);
		}

		/// <summary>
		/// For example, the current data can be exported to a Garvovex Sense file (QVF) that contains a table view displaying the data in the object.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="onResult"></param>
		/// <param name="fileType">The file type of the resulting data file.</param>
		/// <param name="path">Data path to object. Default empty.</param>
		/// <param name="fileName">file name. Default empty.</param>
		/// <param name="exportState">Deprecated.</param>
		/// <param name="serveOnce">Default false.</param>
		/// <returns></returns>
		public Task<T> ExportDataAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qFileType")] NxExportFileType fileType,
			[QixName("qPath")] string path = null, [QixName("qFileName")] string fileName = null,
			[QixName("qExportState")] NxExportState exportState = NxExportState.EXPORT_ALL,
			[QixName("qServeOnce")] bool serveOnce = false)
		{
			string[] parameterNames = {
				@"qFileType",@"qPath",
				@"qFileName",@"qExportState",
				@"qServeOnce",};

			// Parameters that are still at their defaults are sent as null rather than as values.
			// An exportState of EXPORT_ALL becomes null, and a serveOnce of false becomes null, so
			// only deviations from the defaults reach the engine as explicit values. The named
			// parameterNames array lets the engine match each value by name when some are left
			// out.
			return Session.SendAsync(new Request(asyncHandle, Handle, @"ExportData",
				parameterNames, fileType, path, fileName,
				exportState == NxExportState.EXPORT_ALL ? (NxExportState?) null : exportState,
				serveOnce ? (bool?) true : null),
				onResult);
		}

		/// <inheritdoc />
		protected virtual ExportDataResult OnExportDataAsync(Response response)
		{
			// The whole result object is read so that every export field is kept.
			return response.Value<ExportDataResult>(@"result");
		}

		/// <summary>
		/// Select the cell values in the specified list box column id that match the specified values. Any previous selections in the list box will be cleared.
		/// </summary>
		/// <param name="path">Data path to object. Cannot point to nested sub tree.</param>
		/// <param name="values">Values to select.</param>
		/// <param name="toggleMode">True to toggle the state, ie possible to select and deselect with same method.</param>
		/// <param name="softLock">Soft lock.</param>
		/// <returns>True if successful</returns>
		public bool SelectListObjectValues([QixName("qPath")] string path, [QixName("qValues")] IEnumerable<int> values,
			[QixName("qToggleMode")] bool toggleMode, [QixName("qSoftLock")] bool softLock = false)
		{
			return GarvovexConnection.AwaitResponse(SelectListObjectValuesAsync(path, values, toggleMode, softLock), "SelectListObjectValues", Session.CancellationToken);
		}

		/// <summary>
		/// Select the cell values in the specified list box column id that match the specified values. Any previous selections in the list box will be cleared.
		/// </summary>
		/// <param name="path">Data path to object. Cannot point to nested sub tree.</param>
		/// <param name="values">Values to select.</param>
		/// <param name="toggleMode">True to toggle the state, ie possible to select and deselect with same method.</param>
		/// <param name="softLock">Soft lock.</param>
		/// <returns>Task<bool>. Returns True if successful</returns>
		public Task<bool> SelectListObjectValuesAsync([QixName("qPath")] string path, [QixName("qValues")] IEnumerable<int> values,
			[QixName("qToggleMode")] bool toggleMode, [QixName("qSoftLock")] bool softLock = false)
		{
			return SelectListObjectValuesAsync(null, path, values, toggleMode, softLock);
		}

		/// <summary>
		/// Select the cell values in the specified list box column id that match the specified values. Any previous selections in the list box will be cleared.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="path">Data path to object. Cannot point to nested sub tree.</param>
		/// <param name="values">Values to select.</param>
		/// <param name="toggleMode">True to toggle the state, ie possible to select and deselect with same method.</param>
		/// <param name="softLock">Soft lock.</param>
		/// <returns>Task<bool>. Returns True if successful</returns>
		public Task<bool> SelectListObjectValuesAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qValues")] IEnumerable<int> values,
			[QixName("qToggleMode")] bool toggleMode, [QixName("qSoftLock")] bool softLock = false)
		{
			return SelectListObjectValuesAsync(asyncHandle,
				OnSelectListObjectValuesAsync,
				path, values, toggleMode, softLock);
		}

		/// <summary>
		/// Select the cell values in the specified list box column id that match the specified values. Any previous selections in the list box will be cleared.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="onResult"></param>
		/// <param name="path">Data path to object. Cannot point to nested sub tree.</param>
		/// <param name="values">Values to select.</param>
		/// <param name="toggleMode">True to toggle the state, ie possible to select and deselect with same method.</param>
		/// <param name="softLock">Soft lock.</param>
		/// <returns>Task<bool>. Returns True if successful</returns>
		public Task<T> SelectListObjectValuesAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qValues")] IEnumerable<int> values,
			[QixName("qToggleMode")] bool toggleMode, [QixName("qSoftLock")] bool softLock = false)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"SelectListObjectValues",
				null, path, values, toggleMode, softLock), onResult);
		}

		/// <inheritdoc />
		protected virtual bool OnSelectListObjectValuesAsync(Response response)
		{
            return response.Result<bool >(@"qSuccess");
		}

		/// <summary>
		/// Selects all optional values in the specified list box column id. Indicates to an end-user which data associations will be modified as a selection is being made. None of the selections will be committed until an end-user confirms the selections as the rest of the chart has not been updated in any way.
		/// </summary>
		/// <param name="path">Data path to object. Cannot point to nested sub tree.</param>
		/// <param name="softLock">soft lock. Default false. If not submitted, first selectListObjectValues is tried without soft lock. If that fails, selectListObjectValues is called again with soft lock.</param>
		/// <returns>True if successful</returns>
		public bool SelectListObjectPossible([QixName("qPath")] string path, [QixName("qSoftLock")] bool softLock = false)
		{
			return GarvovexConnection.AwaitResponse(SelectListObjectPossibleAsync(path, softLock), "SelectListObjectPossible", Session.CancellationToken);
		}

		/// <summary>
		/// Selects all optional values in the specified list box column id. Indicates to an end-user which data associations will be modified as a selection is being made. None of the selections will be committed until an end-user confirms the selections as the rest of the chart has not been updated in any way.
		/// </summary>
		/// <param name="path">Data path to object. Cannot point to nested sub tree.</param>
		/// <param name="softLock">soft lock. Default false. If not submitted, first selectListObjectValues is tried without soft lock. If that fails, selectListObjectValues is called again with soft lock.</param>
		/// <returns>Task<bool>. Returns True if successful</returns>
		public Task<bool> SelectListObjectPossibleAsync([QixName("qPath")] string path, [QixName("qSoftLock")] bool softLock = false)
		{
			return SelectListObjectPossibleAsync(null, path, softLock);
		}

		/// <summary>
		/// Selects all optional values in the specified list box column id. Indicates to an end-user which data associations will be modified as a selection is being made. None of the selections will be committed until an end-user confirms the selections as the rest of the chart has not been updated in any way.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="path">Data path to object. Cannot point to nested sub tree.</param>
		/// <param name="softLock">soft lock. Default false. If not submitted, first selectListObjectValues is tried without soft lock. If that fails, selectListObjectValues is called again with soft lock.</param>
		/// <returns>Task<bool>. Returns True if successful</returns>
		public Task<bool> SelectListObjectPossibleAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qSoftLock")] bool softLock = false)
		{
			return SelectListObjectPossibleAsync(asyncHandle,
				OnSelectListObjectPossibleAsync,
				path, softLock);
		}

		/// <summary>
		/// Selects all optional values in the specified list box column id. Indicates to an end-user which data associations will be modified as a selection is being made. None of the selections will be committed until an end-user confirms the selections as the rest of the chart has not been updated in any way.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="onResult"></param>
		/// <param name="path">Data path to object. Cannot point to nested sub tree.</param>
		/// <param name="softLock">soft lock. Default false. If not submitted, first selectListObjectValues is tried without soft lock. If that fails, selectListObjectValues is called again with soft lock.</param>
		/// <returns>Task<bool>. Returns True if successful</returns>
		public Task<T> SelectListObjectPossibleAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qSoftLock")] bool softLock = false)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"SelectListObjectPossible",
				null, path, softLock), onResult);
		}

		/// <inheritdoc />
		protected virtual bool OnSelectListObjectPossibleAsync(Response response)
		{
            return response.Result<bool >(@"qSuccess");
		}

		/// <summary>
		/// Selects all excluded values in the specified listbox column id.
		/// </summary>
		/// <param name="path">Data path to object. Cannot point to nested sub tree.</param>
		/// <param name="softLock">soft lock. Default false. If not submitted, first selectListObjectValues is tried without soft lock. If that fails, selectListObjectValues is called again with soft lock.</param>
		public bool SelectListObjectExcluded([QixName("qPath")] string path, [QixName("qSoftLock")] bool softLock = false)
		{
			return GarvovexConnection.AwaitResponse(SelectListObjectExcludedAsync(path, softLock), "SelectListObjectExcluded", Session.CancellationToken);
		}

		/// <summary>
		/// Selects all excluded values in the specified listbox column id.
		/// </summary>
		/// <param name="path">Data path to object. Cannot point to nested sub tree.</param>
		/// <param name="softLock">soft lock. Default false. If not submitted, first selectListObjectValues is tried without soft lock. If that fails, selectListObjectValues is called again with soft lock.</param>
		public Task<bool> SelectListObjectExcludedAsync([QixName("qPath")] string path, [QixName("qSoftLock")] bool softLock = false)
		{
			return SelectListObjectExcludedAsync(null, path, softLock);
		}

		/// <summary>
		/// Selects all excluded values in the specified listbox column id.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="path">Data path to object. Cannot point to nested sub tree.</param>
		/// <param name="softLock">soft lock. Default false. If not submitted, first selectListObjectValues is tried without soft lock. If that fails, selectListObjectValues is called again with soft lock.</param>
		public Task<bool> SelectListObjectExcludedAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qSoftLock")] bool softLock = false)
		{
			return SelectListObjectExcludedAsync(asyncHandle,
				OnSelectListObjectExcludedAsync,
				path, softLock);
		}

		/// <summary>
		/// Selects all excluded values in the specified listbox column id.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="onResult"></param>
		/// <param name="path">Data path to object. Cannot point to nested sub tree.</param>
		/// <param name="softLock">soft lock. Default false. If not submitted, first selectListObjectValues is tried without soft lock. If that fails, selectListObjectValues is called again with soft lock.</param>
		public Task<T> SelectListObjectExcludedAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qSoftLock")] bool softLock = false)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"SelectListObjectExcluded",
				null, path, softLock), onResult);
		}

		/// <inheritdoc />
		protected virtual bool OnSelectListObjectExcludedAsync(Response response)
		{
            return response.Result<bool >(@"qSuccess");
		}

		/// <summary>
		/// Toggles all values in a listbox column id between selected and excluded. Applies to fields with single selections.
		/// </summary>
		/// <param name="path">Data path to object. Cannot point to nested sub tree.</param>
		/// <param name="softLock">soft lock. Default false. If not submitted, first selectListObjectValues is tried without soft lock. If that fails, selectListObjectValues is called again with soft lock.</param>
		public bool SelectListObjectAlternative([QixName("qPath")] string path, [QixName("qSoftLock")] bool softLock = false)
		{
			return GarvovexConnection.AwaitResponse(SelectListObjectAlternativeAsync(path, softLock), "SelectListObjectAlternative", Session.CancellationToken);
		}

		/// <summary>
		/// Toggles all values in a listbox column id between selected and excluded. Applies to fields with single selections.
		/// </summary>
		/// <param name="path">Data path to object. Cannot point to nested sub tree.</param>
		/// <param name="softLock">soft lock. Default false. If not submitted, first selectListObjectValues is tried without soft lock. If that fails, selectListObjectValues is called again with soft lock.</param>
		public Task<bool> SelectListObjectAlternativeAsync([QixName("qPath")] string path, [QixName("qSoftLock")] bool softLock = false)
		{
			return SelectListObjectAlternativeAsync(null, path, softLock);
		}

		/// <summary>
		/// Toggles all values in a listbox column id between selected and excluded. Applies to fields with single selections.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="path">Data path to object. Cannot point to nested sub tree.</param>
		/// <param name="softLock">soft lock. Default false. If not submitted, first selectListObjectValues is tried without soft lock. If that fails, selectListObjectValues is called again with soft lock.</param>
		public Task<bool> SelectListObjectAlternativeAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qSoftLock")] bool softLock = false)
		{
			return SelectListObjectAlternativeAsync(asyncHandle,
				OnSelectListObjectAlternativeAsync,
				path, softLock);
		}

		/// <summary>
		/// Toggles all values in a listbox column id between selected and excluded. Applies to fields with single selections.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="onResult"></param>
		/// <param name="path">Data path to object. Cannot point to nested sub tree.</param>
		/// <param name="softLock">soft lock. Default false. If not submitted, first selectListObjectValues is tried without soft lock. If that fails, selectListObjectValues is called again with soft lock.</param>
		public Task<T> SelectListObjectAlternativeAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qSoftLock")] bool softLock = false)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"SelectListObjectAlternative",
				null, path, softLock), onResult);
		}

		/// <inheritdoc />
		protected virtual bool OnSelectListObjectAlternativeAsync(Response response)
		{
            return response.Result<bool >(@"qSuccess");
		}

		/// <summary>
		/// Selects all alternative values in the specified listbox column id. Alternative values indicates to an end-user which data associations will be modified as a selection is being made. None of the selections will be committed until an end-user confirms the selections as the rest of the chart has not been updated in any way.
		/// </summary>
		/// <param name="path">Data path to object. Cannot point to nested sub tree.</param>
		/// <param name="softLock">soft lock. Default false. If not submitted, first selectListObjectValues is tried without soft lock. If that fails, selectListObjectValues is called again with soft lock.</param>
		public bool SelectListObjectAll([QixName("qPath")] string path, [QixName("qSoftLock")] bool softLock = false)
		{
			return GarvovexConnection.AwaitResponse(SelectListObjectAllAsync(path, softLock), "SelectListObjectAll", Session.CancellationToken);
		}

		/// <summary>
		/// Selects all alternative values in the specified listbox column id. Alternative values indicates to an end-user which data associations will be modified as a selection is being made. None of the selections will be committed until an end-user confirms the selections as the rest of the chart has not been updated in any way.
		/// </summary>
		/// <param name="path">Data path to object. Cannot point to nested sub tree.</param>
		/// <param name="softLock">soft lock. Default false. If not submitted, first selectListObjectValues is tried without soft lock. If that fails, selectListObjectValues is called again with soft lock.</param>
		public Task<bool> SelectListObjectAllAsync([QixName("qPath")] string path, [QixName("qSoftLock")] bool softLock = false)
		{
			return SelectListObjectAllAsync(null, path, softLock);
		}

		/// <summary>
		/// Selects all alternative values in the specified listbox column id. Alternative values indicates to an end-user which data associations will be modified as a selection is being made. None of the selections will be committed until an end-user confirms the selections as the rest of the chart has not been updated in any way.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="path">Data path to object. Cannot point to nested sub tree.</param>
		/// <param name="softLock">soft lock. Default false. If not submitted, first selectListObjectValues is tried without soft lock. If that fails, selectListObjectValues is called again with soft lock.</param>
		public Task<bool> SelectListObjectAllAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qSoftLock")] bool softLock = false)
		{
			return SelectListObjectAllAsync(asyncHandle,
				OnSelectListObjectAllAsync,
				path, softLock);
		}

		/// <summary>
		/// Selects all alternative values in the specified listbox column id. Alternative values indicates to an end-user which data associations will be modified as a selection is being made. None of the selections will be committed until an end-user confirms the selections as the rest of the chart has not been updated in any way.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="onResult"></param>
		/// <param name="path">Data path to object. Cannot point to nested sub tree.</param>
		/// <param name="softLock">soft lock. Default false.</param>
		public Task<T> SelectListObjectAllAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qSoftLock")] bool softLock = false)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"SelectListObjectAll",
				null, path, softLock), onResult);
		}

		/// <inheritdoc />
		protected virtual bool OnSelectListObjectAllAsync(Response response)
		{
            return response.Result<bool >(@"qSuccess");
		}

		/// <summary>
		/// Select a range between minimum and maximum values of dimension.
		/// </summary>
		///<param name="path">Data path that denotes the object containing the HyperCube.</param>
		/// <param name="ranges"> An range that contains the following parameters ( Min, Max, etc).</param>
		/// <param name="softLock">True to force select range if normal select range does not work.</param>
		public bool SelectListObjectContinuousRange([QixName("qPath")] string path, [QixName("qRanges")] IEnumerable<Range> ranges, [QixName("qSoftLock")] bool softLock = false)
		{
			return GarvovexConnection.AwaitResponse(SelectListObjectContinuousRangeAsync(path, ranges, softLock), "SelectListObjectContinuousRange", Session.CancellationToken);
		}

		/// <summary>
		/// Select a range between minimum and maximum values of dimension.
		/// </summary>
		///<param name="path">Data path that denotes the object containing the HyperCube.</param>
		/// <param name="ranges"> An range that contains the following parameters ( Min, Max, etc).</param>
		/// <param name="softLock">True to force select range if normal select range does not work.</param>
		public Task<bool> SelectListObjectContinuousRangeAsync([QixName("qPath")] string path, [QixName("qRanges")] IEnumerable<Range> ranges, [QixName("qSoftLock")] bool softLock = false)
		{
			return SelectListObjectContinuousRangeAsync(null, path, ranges, softLock);
		}

		/// <summary>
		/// Select a range between minimum and maximum values of dimension.
		/// </summary>
		/// <param name="asyncHandle"></param>
		///<param name="path">Data path that denotes the object containing the HyperCube.</param>
		/// <param name="ranges"> An range that contains the following parameters ( Min, Max, etc).</param>
		/// <param name="softLock">True to force select range if normal select range does not work.</param>
		public Task<bool> SelectListObjectContinuousRangeAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qRanges")] IEnumerable<Range> ranges, [QixName("qSoftLock")] bool softLock = false)
		{
			return SelectListObjectContinuousRangeAsync(asyncHandle,
				OnSelectListObjectContinuousRangeAsync,
				path, ranges, softLock);
		}

		/// <summary>
		/// Select a range between minimum and maximum values of dimension.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="onResult"></param>
		///<param name="path">Data path that denotes the object containing the HyperCube.</param>
		/// <param name="ranges"> An range that contains the following parameters ( Min, Max, etc).</param>
		/// <param name="softLock">True to force select range if normal select range does not work.</param>
		public Task<T> SelectListObjectContinuousRangeAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qRanges")] IEnumerable<Range> ranges, [QixName("qSoftLock")] bool softLock = false)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"SelectListObjectContinuousRange",
				null, path, ranges, softLock), onResult);
		}

		/// <inheritdoc />
		protected virtual bool OnSelectListObjectContinuousRangeAsync(Response response)
		{
            return response.Result<bool >(@"qSuccess");
		}

		/// <summary>
		/// Used for type-ahead. Will return the found values. As this is an element function the caller needs to specify path as well as the type anyway as parameters.
		/// </summary>
		/// <param name="path">Data path that denotes the object containing the HyperCube.</param>
		/// <param name="match">Values to select.</param>
		public bool SearchListObjectFor([QixName("qPath")] string path, [QixName("qMatch")] string match)
		{
			return GarvovexConnection.AwaitResponse(SearchListObjectForAsync(path, match), "SearchListObjectFor", Session.CancellationToken);
		}

		/// <summary>
		/// Used for type-ahead. Will return the found values. As this is an element function the caller needs to specify path as well as the type anyway as parameters.
		/// </summary>
		/// <param name="path">Data path that denotes the object containing the HyperCube.</param>
		/// <param name="match">Values to select.</param>
		public Task<bool> SearchListObjectForAsync([QixName("qPath")] string path, [QixName("qMatch")] string match)
		{
			return SearchListObjectForAsync(null, path, match);
		}

		/// <summary>
		/// Used for type-ahead. Will return the found values. As this is an element function the caller needs to specify path as well as the type anyway as parameters.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="path">Data path that denotes the object containing the HyperCube.</param>
		/// <param name="match">Values to select.</param>
		public Task<bool> SearchListObjectForAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qMatch")] string match)
		{
			return SearchListObjectForAsync(asyncHandle,
				OnSearchListObjectForAsync,
				path, match);
		}

		/// <summary>
		/// Used for type-ahead. Will return the found values. As this is an element function the caller needs to specify path as well as the type anyway as parameters.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="onResult"></param>
		/// <param name="path">Data path that denotes the object containing the HyperCube.</param>
		/// <param name="match">Values to select.</param>
		public Task<T> SearchListObjectForAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qMatch")] string match)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"SearchListObjectFor",
				null, path, match), onResult);
		}

		/// <inheritdoc />
		protected virtual bool OnSearchListObjectForAsync(Response response)
		{
            return response.Result<bool >(@"qSuccess");
		}

		/// <summary>
		/// When searching is mode S, this method will cancel the search and leave the data as is (no selections).
		/// </summary>
		/// <param name="path">Data path that denotes the object containing the HyperCube.</param>
		public void AbortListObjectSearch([QixName("qPath")] string path)
		{
			GarvovexConnection.AwaitResponse(AbortListObjectSearchAsync(path), "AbortListObjectSearch", Session.CancellationToken);
		}

		/// <summary>
		/// When searching is mode S, this method will cancel the search and leave the data as is (no selections).
		/// </summary>
		/// <param name="path">Data path that denotes the object containing the HyperCube.</param>
		public Task AbortListObjectSearchAsync([QixName("qPath")] string path)
		{
			return AbortListObjectSearchAsync(null, path);
		}

		/// <summary>
		/// When searching is mode S, this method will cancel the search and leave the data as is (no selections).
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="path">Data path that denotes the object containing the HyperCube.</param>
		public Task AbortListObjectSearchAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"AbortListObjectSearch",
				null, path));
		}

		/// <summary>
		/// When searching is mode S, this method will accept the search based on the selections done. In the mode S for search, this step is necessary for a search to actually be effective.
		/// </summary>
		/// <param name="path">Data path that denotes the object containing the HyperCube.</param>
		/// <param name="toggleMode">True to toggle the state, ie possible to select and deselect with same method.</param>
		/// <param name="softLock">soft lock. Default false. If not submitted, first selectListObjectValues is tried without soft lock. If that fails, selectListObjectValues is called again with soft lock.</param>
		public void AcceptListObjectSearch([QixName("qPath")] string path, [QixName("qToggleMode")] bool toggleMode, [QixName("qSoftLock")] bool softLock = false)
		{
			GarvovexConnection.AwaitResponse(AcceptListObjectSearchAsync(path, toggleMode, softLock), "AcceptListObjectSearch", Session.CancellationToken);
		}

		/// <summary>
		/// When searching is mode S, this method will accept the search based on the selections done. In the mode S for search, this step is necessary for a search to actually be effective.
		/// </summary>
		/// <param name="path">Data path that denotes the object containing the HyperCube.</param>
		/// <param name="toggleMode">True to toggle the state, ie possible to select and deselect with same method.</param>
		/// <param name="softLock">soft lock. Default false. If not submitted, first selectListObjectValues is tried without soft lock. If that fails, selectListObjectValues is called again with soft lock.</param>
		public Task AcceptListObjectSearchAsync([QixName("qPath")] string path, [QixName("qToggleMode")] bool toggleMode, [QixName("qSoftLock")] bool softLock = false)
		{
			return AcceptListObjectSearchAsync(null, path, toggleMode, softLock);
		}

		/// <summary>
		/// When searching is mode S, this method will accept the search based on the selections done. In the mode S for search, this step is necessary for a search to actually be effective.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="path">Data path that denotes the object containing the HyperCube.</param>
		/// <param name="toggleMode">True to toggle the state, ie possible to select and deselect with same method.</param>
		/// <param name="softLock">soft lock. Default false. If not submitted, first selectListObjectValues is tried without soft lock. If that fails, selectListObjectValues is called again with soft lock.</param>
		public Task AcceptListObjectSearchAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qToggleMode")] bool toggleMode, [QixName("qSoftLock")] bool softLock = false)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"AcceptListObjectSearch",
				null, path, toggleMode, softLock));
		}

		/// <summary>
		/// Expands a tree in HyperCube in the specified direction. The specified row and column identifies which cell in which dimension to expand. Available directions are:
		/// 
		/// Greyed row: Open the closed dimension header in the column specified.
		/// 
		/// Name row: Show all available dimensions not yet part of the HyperCube.
		/// 
		/// Values rows: Expand all rows and columns in the HyperCube to show the entire tree, or close any dimension already expanded to only show one level in the tree.
		/// </summary>
		/// <param name="path">Data path that denotes the object containing the HyperCube.</param>
		/// <param name="row">Row number of the cell to expand from.</param>
		/// <param name="col">Column number of the cell to expand from.</param>
		/// <param name="all">Set to true to expand all values, set to false to collapse tree.</param>
		public void ExpandLeft([QixName("qPath")] string path, [QixName("qRow")] int row, [QixName("qCol")] int col, [QixName("qAll")] bool all)
		{
			GarvovexConnection.AwaitResponse(ExpandLeftAsync(path, row, col, all), "ExpandLeft", Session.CancellationToken);
		}

		/// <summary>
		/// Expands a tree in HyperCube in the specified direction. The specified row and column identifies which cell in which dimension to expand. Available directions are:
		/// 
		/// Greyed row: Open the closed dimension header in the column specified.
		/// 
		/// Name row: Show all available dimensions not yet part of the HyperCube.
		/// 
		/// Values rows: Expand all rows and columns in the HyperCube to show the entire tree, or close any dimension already expanded to only show one level in the tree.
		/// </summary>
		/// <param name="path">Data path that denotes the object containing the HyperCube.</param>
		/// <param name="row">Row number of the cell to expand from.</param>
		/// <param name="col">Column number of the cell to expand from.</param>
		/// <param name="all">Set to true to expand all values, set to false to collapse tree.</param>
		public Task ExpandLeftAsync([QixName("qPath")] string path, [QixName("qRow")] int row, [QixName("qCol")] int col, [QixName("qAll")] bool all)
		{
			return ExpandLeftAsync(null, path, row, col, all);
		}

		/// <summary>
		/// Expands a tree in HyperCube in the specified direction. The specified row and column identifies which cell in which dimension to expand. Available directions are:
		/// 
		/// Greyed row: Open the closed dimension header in the column specified.
		/// 
		/// Name row: Show all available dimensions not yet part of the HyperCube.
		/// 
		/// Values rows: Expand all rows and columns in the HyperCube to show the entire tree, or close any dimension already expanded to only show one level in the tree.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="path">Data path that denotes the object containing the HyperCube.</param>
		/// <param name="row">Row number of the cell to expand from.</param>
		/// <param name="col">Column number of the cell to expand from.</param>
		/// <param name="all">Set to true to expand all values, set to false to collapse tree.</param>
		public Task ExpandLeftAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qRow")] int row, [QixName("qCol")] int col, [QixName("qAll")] bool all)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"ExpandLeft",
				null, path, row, col, all));
		}

		/// <summary>
		/// Expands a tree in HyperCube in the specified direction. The specified row and column identifies which cell in which dimension to expand. Available directions are:
		/// 
		/// Greyed row: Open the closed dimension header in the column specified.
		/// 
		/// Name row: Show all available dimensions not yet part of the HyperCube.
		/// 
		/// Values rows: Expand all rows and columns in the HyperCube to show the entire tree, or close any dimension already expanded to only show one level in the tree.
		/// </summary>
		/// <param name="path">Data path that denotes the object containing the HyperCube.</param>
		/// <param name="row">Row number of the cell to expand from.</param>
		/// <param name="col">Column number of the cell to expand from.</param>
		/// <param name="all">Set to true to expand all values, set to false to collapse tree.</param>
		public void ExpandTop([QixName("qPath")] string path, [QixName("qRow")] int row, [QixName("qCol")] int col, [QixName("qAll")] bool all)
		{
			GarvovexConnection.AwaitResponse(ExpandTopAsync(path, row, col, all), "ExpandTop", Session.CancellationToken);
		}

		/// <summary>
		/// Expands a tree in HyperCube in the specified direction. The specified row and column identifies which cell in which dimension to expand. Available directions are:
		/// 
		/// Greyed row: Open the closed dimension header in the column specified.
		/// 
		/// Name row: Show all available dimensions not yet part of the HyperCube.
		/// 
		/// Values rows: Expand all rows and columns in the HyperCube to show the entire tree, or close any dimension already expanded to only show one level in the tree.
		/// </summary>
		/// <param name="path">Data path that denotes the object containing the HyperCube.</param>
		/// <param name="row">Row number of the cell to expand from.</param>
		/// <param name="col">Column number of the cell to expand from.</param>
		/// <param name="all">Set to true to expand all values, set to false to collapse tree.</param>
		public Task ExpandTopAsync([QixName("qPath")] string path, [QixName("qRow")] int row, [QixName("qCol")] int col, [QixName("qAll")] bool all)
		{
			return ExpandTopAsync(null, path, row, col, all);
		}

		/// <summary>
		/// Expands a tree in HyperCube in the specified direction. The specified row and column identifies which cell in which dimension to expand. Available directions are:
		/// 
		/// Greyed row: Open the closed dimension header in the column specified.
		/// 
		/// Name row: Show all available dimensions not yet part of the HyperCube.
		/// 
		/// Values rows: Expand all rows and columns in the HyperCube to show the entire tree, or close any dimension already expanded to only show one level in the tree.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="path">Data path that denotes the object containing the HyperCube.</param>
		/// <param name="row">Row number of the cell to expand from.</param>
		/// <param name="col">Column number of the cell to expand from.</param>
		/// <param name="all">Set to true to expand all values, set to false to collapse tree.</param>
		public Task ExpandTopAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qRow")] int row, [QixName("qCol")] int col, [QixName("qAll")] bool all)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"ExpandTop",
				null, path, row, col, all));
		}

		/// <summary>
		/// Tree structures can be collapsed by sending requests for the opposite direction from what they were expanded. A tree structure expanded to the left must be collapsed to the right, Similarly, tree structures expanded upwards must be collapsed downwards.
		/// </summary>
		/// <param name="path">Data path that denotes the object containing the HyperCube.</param>
		/// <param name="row">Row number of the cell to collapse from.</param>
		/// <param name="col">Column number of the cell to collapse from.</param>
		/// <param name="all">Set to true to expand all values, set to false to collapse tree.</param>
		public void CollapseLeft([QixName("qPath")] string path, [QixName("qRow")] int row, [QixName("qCol")] int col, [QixName("qAll")] bool all)
		{
			GarvovexConnection.AwaitResponse(CollapseLeftAsync(path, row, col, all), "CollapseLeft", Session.CancellationToken);
		}

		/// <summary>
		/// Tree structures can be collapsed by sending requests for the opposite direction from what they were expanded. A tree structure expanded to the left must be collapsed to the right, Similarly, tree structures expanded upwards must be collapsed downwards.
		/// </summary>
		/// <param name="path">Data path that denotes the object containing the HyperCube.</param>
		/// <param name="row">Row number of the cell to collapse from.</param>
		/// <param name="col">Column number of the cell to collapse from.</param>
		/// <param name="all">Set to true to expand all values, set to false to collapse tree.</param>
		public Task CollapseLeftAsync([QixName("qPath")] string path, [QixName("qRow")] int row, [QixName("qCol")] int col, [QixName("qAll")] bool all)
		{
			return CollapseLeftAsync(null, path, row, col, all);
		}

		/// <summary>
		/// Tree structures can be collapsed by sending requests for the opposite direction from what they were expanded. A tree structure expanded to the left must be collapsed to the right, Similarly, tree structures expanded upwards must be collapsed downwards.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="path">Data path that denotes the object containing the HyperCube.</param>
		/// <param name="row">Row number of the cell to collapse from.</param>
		/// <param name="col">Column number of the cell to collapse from.</param>
		/// <param name="all">Set to true to expand all values, set to false to collapse tree.</param>
		public Task CollapseLeftAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qRow")] int row, [QixName("qCol")] int col, [QixName("qAll")] bool all)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"CollapseLeft",
				null, path, row, col, all));
		}

		/// <summary>
		/// Tree structures can be collapsed by sending requests for the opposite direction from what they were expanded. A tree structure expanded to the left must be collapsed to the right, Similarly, tree structures expanded upwards must be collapsed downwards.
		/// </summary>
		/// <param name="path">Data path that denotes the object containing the HyperCube.</param>
		/// <param name="row">Row number of the cell to collapse from.</param>
		/// <param name="col">Column number of the cell to collapse from.</param>
		/// <param name="all">Set to true to expand all values, set to false to collapse tree.</param>
		public void CollapseTop([QixName("qPath")] string path, [QixName("qRow")] int row, [QixName("qCol")] int col, [QixName("qAll")] bool all)
		{
			GarvovexConnection.AwaitResponse(CollapseTopAsync(path, row, col, all), "CollapseTop", Session.CancellationToken);
		}

		/// <summary>
		/// Tree structures can be collapsed by sending requests for the opposite direction from what they were expanded. A tree structure expanded to the left must be collapsed to the right, Similarly, tree structures expanded upwards must be collapsed downwards.
		/// </summary>
		/// <param name="path">Data path that denotes the object containing the HyperCube.</param>
		/// <param name="row">Row number of the cell to collapse from.</param>
		/// <param name="col">Column number of the cell to collapse from.</param>
		/// <param name="all">Set to true to expand all values, set to false to collapse tree.</param>
		public Task CollapseTopAsync([QixName("qPath")] string path, [QixName("qRow")] int row, [QixName("qCol")] int col, [QixName("qAll")] bool all)
		{
			return CollapseTopAsync(null, path, row, col, all);
		}

		/// <summary>
		/// Tree structures can be collapsed by sending requests for the opposite direction from what they were expanded. A tree structure expanded to the left must be collapsed to the right, Similarly, tree structures expanded upwards must be collapsed downwards.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="path">Data path that denotes the object containing the HyperCube.</param>
		/// <param name="row">Row number of the cell to collapse from.</param>
		/// <param name="col">Column number of the cell to collapse from.</param>
		/// <param name="all">Set to true to expand all values, set to false to collapse tree.</param>
		public Task CollapseTopAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qRow")] int row, [QixName("qCol")] int col, [QixName("qAll")] bool all)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"CollapseTop",
				null, path, row, col, all));
		}

		/// <summary>
		/// A grouped dimension is decomposed into parts based on its group by field. A non grouped dimension is replaced by the group by field. If there are several dimensions grouped on the same field the natural order is used.
		/// 
		/// For example, consider the following source data:
		/// 
		/// Year		Quarter 	Month
		/// 2010		Q1		Jan
		/// 2010		Q1		Feb
		/// 2011		Q2		Apr
		/// 2011		Q2		May
		/// 
		/// Consider that you drill up on the grouped dimension D with Year, Quarter and Month. In this example, natural order is Month-Quarter-Year and after the drill-up, the new hypercube will contain the dimensions Quarter and Year. If you drill up once more, Year will be the only dimensional column in the hypercube.
		/// 
		/// If the grouped dimension should be replaced by the first group by field, set nbrSteps to 0. If all non group by fields for the hypercube will be replaced by all the group by fields, set nbrSteps to a negative value.
		/// </summary>
		/// <param name="path">Data path to the list. OBS! Cannot point to nested sub tree.</param>
		/// <param name="dimNo">0-based index indicating which dimension to drill up.</param>
		/// <param name="nbrSteps">Number of steps to replace, or fewer than that if there are not enough group by fields. Negative values replace with all group by fields.</param>
		public void DrillUp([QixName("qPath")] string path, [QixName("qDimNo")] int dimNo, [QixName("qNbrSteps")] int nbrSteps)
		{
			GarvovexConnection.AwaitResponse(DrillUpAsync(path, dimNo, nbrSteps), "DrillUp", Session.CancellationToken);
		}

		/// <summary>
		/// A grouped dimension is decomposed into parts based on its group by field. A non grouped dimension is replaced by the group by field. If there are several dimensions grouped on the same field the natural order is used.
		/// 
		/// For example, consider the following source data:
		/// 
		/// Year		Quarter 	Month
		/// 2010		Q1		Jan
		/// 2010		Q1		Feb
		/// 2011		Q2		Apr
		/// 2011		Q2		May
		/// 
		/// Consider that you drill up on the grouped dimension D with Year, Quarter and Month. In this example, natural order is Month-Quarter-Year and after the drill-up, the new hypercube will contain the dimensions Quarter and Year. If you drill up once more, Year will be the only dimensional column in the hypercube.
		/// 
		/// If the grouped dimension should be replaced by the first group by field, set nbrSteps to 0. If all non group by fields for the hypercube will be replaced by all the group by fields, set nbrSteps to a negative value.
		/// </summary>
		/// <param name="path">Data path to the list. OBS! Cannot point to nested sub tree.</param>
		/// <param name="dimNo">0-based index indicating which dimension to drill up.</param>
		/// <param name="nbrSteps">Number of steps to replace, or fewer than that if there are not enough group by fields. Negative values replace with all group by fields.</param>
		public Task DrillUpAsync([QixName("qPath")] string path, [QixName("qDimNo")] int dimNo, [QixName("qNbrSteps")] int nbrSteps)
		{
			return DrillUpAsync(null, path, dimNo, nbrSteps);
		}

		/// <summary>
		/// A grouped dimension is decomposed into parts based on its group by field. A non grouped dimension is replaced by the group by field. If there are several dimensions grouped on the same field the natural order is used.
		/// 
		/// For example, consider the following source data:
		/// 
		/// Year		Quarter 	Month
		/// 2010		Q1		Jan
		/// 2010		Q1		Feb
		/// 2011		Q2		Apr
		/// 2011		Q2		May
		/// 
		/// Consider that you drill up on the grouped dimension D with Year, Quarter and Month. In this example, natural order is Month-Quarter-Year and after the drill-up, the new hypercube will contain the dimensions Quarter and Year. If you drill up once more, Year will be the only dimensional column in the hypercube.
		/// 
		/// If the grouped dimension should be replaced by the first group by field, set nbrSteps to 0. If all non group by fields for the hypercube will be replaced by all the group by fields, set nbrSteps to a negative value.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="path">Data path to the list. OBS! Cannot point to nested sub tree.</param>
		/// <param name="dimNo">0-based index indicating which dimension to drill up.</param>
		/// <param name="nbrSteps">Number of steps to replace, or fewer than that if there are not enough group by fields. Negative values replace with all group by fields.</param>
		public Task DrillUpAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qDimNo")] int dimNo, [QixName("qNbrSteps")] int nbrSteps)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"DrillUp",
				null, path, dimNo, nbrSteps));
		}

		/// <summary>
		/// Set a lock on the field and set a first soft selection, indicating to an end-user which data associations are being made. None of the selections will be committed until an end-user confirms the selections.
		/// </summary>
		/// <param name="path">Data path that denotes the object containing the HyperCube or ListObject.</param>
		/// <param name="colIndices">Indices for the columns to select possible and excluded values in.</param>
		public void Lock([QixName("qPath")] string path, [QixName("qColIndices")] IEnumerable<int> colIndices = null)
		{
			GarvovexConnection.AwaitResponse(LockAsync(path, colIndices), "Lock", Session.CancellationToken);
		}

		/// <summary>
		/// Set a lock on the field and set a first soft selection, indicating to an end-user which data associations are being made. None of the selections will be committed until an end-user confirms the selections.
		/// </summary>
		/// <param name="path">Data path that denotes the object containing the HyperCube or ListObject.</param>
		/// <param name="colIndices">Indices for the columns to select possible and excluded values in.</param>
		public Task LockAsync([QixName("qPath")] string path, [QixName("qColIndices")] IEnumerable<int> colIndices = null)
		{
			return LockAsync(null, path, colIndices);
		}

		/// <summary>
		/// Set a lock on the field and set a first soft selection, indicating to an end-user which data associations are being made. None of the selections will be committed until an end-user confirms the selections.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="path">Data path that denotes the object containing the HyperCube or ListObject.</param>
		/// <param name="colIndices">Indices for the columns to select possible and excluded values in.</param>
		public Task LockAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qColIndices")] IEnumerable<int> colIndices = null)
		{
			// A null colIndices is sent as null.
			return Session.SendAsync(new Request(asyncHandle, Handle, @"Lock",
				null, path, colIndices));
		}

		/// <summary>
		/// Unlock the specified fields, committing any remaining soft locks.
		/// </summary>
		/// <param name="path">Data path that denotes the object containing the HyperCube or ListObject.</param>
		/// <param name="colIndices">Indices for the columns to unlock.</param>
		public void Unlock([QixName("qPath")] string path, [QixName("qColIndices")] IEnumerable<int> colIndices = null)
		{
			GarvovexConnection.AwaitResponse(UnlockAsync(path, colIndices), "Unlock", Session.CancellationToken);
		}

		/// <summary>
		/// Unlock the specified fields, committing any remaining soft locks.
		/// </summary>
		/// <param name="path">Data path that denotes the object containing the HyperCube or ListObject.</param>
		/// <param name="colIndices">Indices for the columns to unlock.</param>
		public Task UnlockAsync([QixName("qPath")] string path, [QixName("qColIndices")] IEnumerable<int> colIndices = null)
		{
			return UnlockAsync(null, path, colIndices);
		}

		/// <summary>
		/// Unlock the specified fields, committing any remaining soft locks.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="path">Data path that denotes the object containing the HyperCube or ListObject.</param>
		/// <param name="colIndices">Indices for the columns to unlock.</param>
		public Task UnlockAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qColIndices")] IEnumerable<int> colIndices = null)
		{
			// A null colIndices is sent as null.
			return Session.SendAsync(new Request(asyncHandle, Handle, @"Unlock",
				null, path, colIndices));
		}

		/// <summary>
		/// Select the cell values in the specified hypercube dimension that match the specified values. Any previous selections in the dimension will be cleared.
		/// </summary>
		/// <param name="path">Data path to object. Cannot point to nested sub tree.</param>
		/// <param name="dimNo">Specifies the dimension indicated by its 0-based index.</param>
		/// <param name="values">Values to select.</param>
		/// <param name="toggleMode">True to toggle the state, ie possible to select and deselect with same method.</param>
		/// <returns></returns>
		public bool SelectHyperCubeValues([QixName("qPath")] string path, [QixName("qDimNo")] int dimNo,
			[QixName("qValues")] IEnumerable<int> values, [QixName("qToggleMode")] bool toggleMode)
		{
			return GarvovexConnection.AwaitResponse(SelectHyperCubeValuesAsync(path, dimNo, values, toggleMode), "SelectHyperCubeValues", Session.CancellationToken);
		}

		/// <summary>
		/// Select the cell values in the specified hypercube dimension that match the specified values. Any previous selections in the dimension will be cleared.
		/// </summary>
		/// <param name="path">Data path to object. Cannot point to nested sub tree.</param>
		/// <param name="dimNo">Specifies the dimension indicated by its 0-based index.</param>
		/// <param name="values">Values to select.</param>
		/// <param name="toggleMode">True to toggle the state, ie possible to select and deselect with same method.</param>
		/// <returns></returns>
		public Task<bool> SelectHyperCubeValuesAsync([QixName("qPath")] string path, [QixName("qDimNo")] int dimNo,
			[QixName("qValues")] IEnumerable<int> values, [QixName("qToggleMode")] bool toggleMode)
		{
			return SelectHyperCubeValuesAsync(null, path, dimNo, values, toggleMode);
		}

		/// <summary>
		/// Select the cell values in the specified hypercube dimension that match the specified values. Any previous selections in the dimension will be cleared.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="path">Data path to object. Cannot point to nested sub tree.</param>
		/// <param name="dimNo">Specifies the dimension indicated by its 0-based index.</param>
		/// <param name="values">Values to select.</param>
		/// <param name="toggleMode">True to toggle the state, ie possible to select and deselect with same method.</param>
		/// <returns></returns>
		public Task<bool> SelectHyperCubeValuesAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qDimNo")] int dimNo,
			[QixName("qValues")] IEnumerable<int> values, [QixName("qToggleMode")] bool toggleMode)
		{
			return SelectHyperCubeValuesAsync(asyncHandle,
				OnSelectHyperCubeValuesAsync,
				path, dimNo, values, toggleMode);
		}

		/// <summary>
		/// Select the cell values in the specified hypercube dimension that match the specified values. Any previous selections in the dimension will be cleared.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="onResult"></param>
		/// <param name="path">Data path to object. Cannot point to nested sub tree.</param>
		/// <param name="dimNo">Specifies the dimension indicated by its 0-based index.</param>
		/// <param name="values">Values to select.</param>
		/// <param name="toggleMode">True to toggle the state, ie possible to select and deselect with same method.</param>
		/// <returns></returns>
		public Task<T> SelectHyperCubeValuesAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qDimNo")] int dimNo,
			[QixName("qValues")] IEnumerable<int> values, [QixName("qToggleMode")] bool toggleMode)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"SelectHyperCubeValues",
				null, path, dimNo, values, toggleMode), onResult);
		}

		/// <inheritdoc />
		protected virtual bool OnSelectHyperCubeValuesAsync(Response response)
		{
            return response.Result<bool >(@"qSuccess");
		}

		/// <summary>
		/// Select the cell values in the specified hypercube dimension that match the specified values. Any previous selections in the dimension will be cleared.
		/// </summary>
		/// <param name="path">Data path to object. Cannot point to nested sub tree.</param>
		/// <param name="rowIndices">The row indices of the selection cells in a flat array. rowIndices and colIndices must have the same lengths.</param>
		/// <param name="colIndices">The column indices of the cells to be selected in a flat array. rowIndices and colIndices must have the same lengths.</param>
		/// <param name="softLock">Enable/disable soft lock. If not specified, soft lock is enabled for first selection attempt and disabled for next.</param>
		/// <param name="deselectOnlyOneSelected">Same as dimension grid select. If an already selected dimension value is clicked it will be deselected instead of "locked selected"/"white".</param>
		public bool SelectHyperCubeCells([QixName("qPath")] string path, [QixName("qRowIndices")] IEnumerable<int> rowIndices,
			[QixName("qColIndices")] IEnumerable<int> colIndices, [QixName("qSoftLock")] bool softLock = false,
			[QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false)
		{
			return GarvovexConnection.AwaitResponse(SelectHyperCubeCellsAsync(path, rowIndices, colIndices, softLock, deselectOnlyOneSelected), "SelectHyperCubeCells", Session.CancellationToken);
		}

		/// <summary>
		/// Select the cell values in the specified hypercube dimension that match the specified values. Any previous selections in the dimension will be cleared.
		/// </summary>
		/// <param name="path">Data path to object. Cannot point to nested sub tree.</param>
		/// <param name="rowIndices">The row indices of the selection cells in a flat array. rowIndices and colIndices must have the same lengths.</param>
		/// <param name="colIndices">The column indices of the cells to be selected in a flat array. rowIndices and colIndices must have the same lengths.</param>
		/// <param name="softLock">Enable/disable soft lock. If not specified, soft lock is enabled for first selection attempt and disabled for next.</param>
		/// <param name="deselectOnlyOneSelected">Same as dimension grid select. If an already selected dimension value is clicked it will be deselected instead of "locked selected"/"white".</param>
		public Task<bool> SelectHyperCubeCellsAsync([QixName("qPath")] string path, [QixName("qRowIndices")] IEnumerable<int> rowIndices,
			[QixName("qColIndices")] IEnumerable<int> colIndices, [QixName("qSoftLock")] bool softLock = false,
			[QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false)
		{
			return SelectHyperCubeCellsAsync(null, path, rowIndices, colIndices, softLock, deselectOnlyOneSelected);
		}

		/// <summary>
		/// Select the cell values in the specified hypercube dimension that match the specified values. Any previous selections in the dimension will be cleared.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="path">Data path to object. Cannot point to nested sub tree.</param>
		/// <param name="rowIndices">The row indices of the selection cells in a flat array. rowIndices and colIndices must have the same lengths.</param>
		/// <param name="colIndices">The column indices of the cells to be selected in a flat array. rowIndices and colIndices must have the same lengths.</param>
		/// <param name="softLock">Enable/disable soft lock. If not specified, soft lock is enabled for first selection attempt and disabled for next.</param>
		/// <param name="deselectOnlyOneSelected">Same as dimension grid select. If an already selected dimension value is clicked it will be deselected instead of "locked selected"/"white".</param>
		public Task<bool> SelectHyperCubeCellsAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qRowIndices")] IEnumerable<int> rowIndices,
			[QixName("qColIndices")] IEnumerable<int> colIndices, [QixName("qSoftLock")] bool softLock = false,
			[QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false)
		{
			return SelectHyperCubeCellsAsync(asyncHandle,
				OnSelectHyperCubeCellsAsync,
				path, rowIndices, colIndices, softLock, deselectOnlyOneSelected);
		}

		/// <summary>
		/// Select the cell values in the specified hypercube dimension that match the specified values. Any previous selections in the dimension will be cleared.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="onResult"></param>
		/// <param name="path">Data path to object. Cannot point to nested sub tree.</param>
		/// <param name="rowIndices">The row indices of the selection cells in a flat array. rowIndices and colIndices must have the same lengths.</param>
		/// <param name="colIndices">The column indices of the cells to be selected in a flat array. rowIndices and colIndices must have the same lengths.</param>
		/// <param name="softLock">Enable/disable soft lock. If not specified, soft lock is enabled for first selection attempt and disabled for next.</param>
		/// <param name="deselectOnlyOneSelected">Same as dimension grid select. If an already selected dimension value is clicked it will be deselected instead of "locked selected"/"white".</param>
		public Task<T> SelectHyperCubeCellsAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qRowIndices")] IEnumerable<int> rowIndices,
			[QixName("qColIndices")] IEnumerable<int> colIndices, [QixName("qSoftLock")] bool softLock = false,
			[QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"SelectHyperCubeCells",
				null, path, rowIndices, colIndices, softLock, deselectOnlyOneSelected), onResult);
		}

		/// <inheritdoc />
		protected virtual bool OnSelectHyperCubeCellsAsync(Response response)
		{
            return response.Result<bool >(@"qSuccess");
		}

		/// <summary>
		/// Make pivot table cell selections. If no selections have been made (or qSuccess is false), the previous selections are kept.
		/// </summary>
		/// <param name="path">Data path to pivot table object. Cannot point to nested sub tree.</param>
		/// <param name="selections">The cells to be selected, an array of NxSelectionCell ordered from left to right (QsRow and QsCol respectively define the same unique position in the pivot table data array).</param>

		/// <param name="softLock">Enable/disable soft lock. If not specified, soft lock is enabled for first selection attempt and disabled for next.</param>
		/// <param name="deselectOnlyOneSelected">Same as dimension grid select. If an already selected dimension value is clicked it will be deselected instead of "locked selected"/"white".</param>
		public bool SelectPivotCells([QixName("qPath")] string path,
			[QixName("qSelections")] IEnumerable<NxSelectionCell> selections,
			[QixName("qSoftLock")] bool softLock = false,
			[QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false)
		{
			return GarvovexConnection.AwaitResponse(SelectPivotCellsAsync(path, selections, softLock, deselectOnlyOneSelected), "SelectPivotCells", Session.CancellationToken);
		}

		/// <summary>
		/// Make pivot table cell selections. If no selections have been made (or qSuccess is false), the previous selections are kept.
		/// </summary>
		/// <param name="path">Data path to pivot table object. Cannot point to nested sub tree.</param>
		/// <param name="selections">The cells to be selected, an array of NxSelectionCell ordered from left to right (QsRow and QsCol respectively define the same unique position in the pivot table data array).</param>

		/// <param name="softLock">Enable/disable soft lock. If not specified, soft lock is enabled for first selection attempt and disabled for next.</param>
		/// <param name="deselectOnlyOneSelected">Same as dimension grid select. If an already selected dimension value is clicked it will be deselected instead of "locked selected"/"white".</param>
		public Task<bool> SelectPivotCellsAsync([QixName("qPath")] string path,
			[QixName("qSelections")] IEnumerable<NxSelectionCell> selections,
			[QixName("qSoftLock")] bool softLock = false,
			[QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false)
		{
			return SelectPivotCellsAsync(null, path, selections, softLock, deselectOnlyOneSelected);
		}

		/// <summary>
		/// Make pivot table cell selections. If no selections have been made (or qSuccess is false), the previous selections are kept.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="path">Data path to pivot table object. Cannot point to nested sub tree.</param>
		/// <param name="selections">The cells to be selected, an array of NxSelectionCell ordered from left to right (QsRow and QsCol respectively define the same unique position in the pivot table data array).</param>

		/// <param name="softLock">Enable/disable soft lock. If not specified, soft lock is enabled for first selection attempt and disabled for next.</param>
		/// <param name="deselectOnlyOneSelected">Same as dimension grid select. If an already selected dimension value is clicked it will be deselected instead of "locked selected"/"white".</param>
		public Task<bool> SelectPivotCellsAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path,
			[QixName("qSelections")] IEnumerable<NxSelectionCell> selections,
			[QixName("qSoftLock")] bool softLock = false,
			[QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false)
		{
			return SelectPivotCellsAsync(asyncHandle,
				OnSelectPivotCellsAsync,
				path, selections, softLock, deselectOnlyOneSelected);
		}

		/// <summary>
		/// Make pivot table cell selections. If no selections have been made (or qSuccess is false), the previous selections are kept.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="onResult"></param>
		/// <param name="path">Data path to pivot table object. Cannot point to nested sub tree.</param>
		/// <param name="selections">The cells to be selected, an array of NxSelectionCell ordered from left to right (QsRow and QsCol respectively define the same unique position in the pivot table data array).</param>

		/// <param name="softLock">Enable/disable soft lock. If not specified, soft lock is enabled for first selection attempt and disabled for next.</param>
		/// <param name="deselectOnlyOneSelected">Same as dimension grid select. If an already selected dimension value is clicked it will be deselected instead of "locked selected"/"white".</param>
		public Task<T> SelectPivotCellsAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path,
			[QixName("qSelections")] IEnumerable<NxSelectionCell> selections,
			[QixName("qSoftLock")] bool softLock = false,
			[QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"SelectPivotCells",
				null, path, selections, softLock, deselectOnlyOneSelected), onResult);
		}

		/// <inheritdoc />
		protected virtual bool OnSelectPivotCellsAsync(Response response)
		{
            return response.Result<bool >(@"qSuccess");
		}

		/// <summary>
		/// Selects a range of values between a pair of values in a hypercube dimension (currently only listboxes supported).
		/// </summary>
		/// <param name="path">Data path to object containing the hypercube dimension.</param>
		/// <param name="ranges">One pair of start and end values to use as range boundaries.</param>
		/// <param name="columnsToSelect">Column indexes of the columns to perform the rangeselect on.</param>
		/// <param name="orMode">False = AND mode, valid data points must match all columns. True = OR mode, only one column need to match.</param>
		/// <param name="deselectOnlyOneSelected">Same as dimension grid select. If an already selected dimension value is clicked it will be deselected instead of "locked selected"/"white".</param>
		/// <returns></returns>
		public bool RangeSelectHyperCubeValues([QixName("qPath")] string path, [QixName("qRanges")] IEnumerable<NxRangeSelectInfo> ranges,
			[QixName("qColumnsToSelect")] IEnumerable<int> columnsToSelect = null,
			[QixName("qOrMode")] bool orMode = false,
			[QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false)
		{
			return GarvovexConnection.AwaitResponse(RangeSelectHyperCubeValuesAsync(path, ranges, columnsToSelect, orMode, deselectOnlyOneSelected), "RangeSelectHyperCubeValues", Session.CancellationToken);
		}

		/// <summary>
		/// Selects a range of values between a pair of values in a hypercube dimension (currently only listboxes supported).
		/// </summary>
		/// <param name="path">Data path to object containing the hypercube dimension.</param>
		/// <param name="ranges">One pair of start and end values to use as range boundaries.</param>
		/// <param name="columnsToSelect">Column indexes of the columns to perform the rangeselect on.</param>
		/// <param name="orMode">False = AND mode, valid data points must match all columns. True = OR mode, only one column need to match.</param>
		/// <param name="deselectOnlyOneSelected">Same as dimension grid select. If an already selected dimension value is clicked it will be deselected instead of "locked selected"/"white".</param>
		/// <returns></returns>
		public Task<bool> RangeSelectHyperCubeValuesAsync([QixName("qPath")] string path, [QixName("qRanges")] IEnumerable<NxRangeSelectInfo> ranges,
			[QixName("qColumnsToSelect")] IEnumerable<int> columnsToSelect = null,
			[QixName("qOrMode")] bool orMode = false,
			[QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false)
		{
			return RangeSelectHyperCubeValuesAsync(null, path, ranges, columnsToSelect, orMode, deselectOnlyOneSelected);
		}

		/// <summary>
		/// Selects a range of values between a pair of values in a hypercube dimension (currently only listboxes supported).
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="path">Data path to object containing the hypercube dimension.</param>
		/// <param name="ranges">One pair of start and end values to use as range boundaries.</param>
		/// <param name="columnsToSelect">Column indexes of the columns to perform the rangeselect on.</param>
		/// <param name="orMode">False = AND mode, valid data points must match all columns. True = OR mode, only one column need to match.</param>
		/// <param name="deselectOnlyOneSelected">Same as dimension grid select. If an already selected dimension value is clicked it will be deselected instead of "locked selected"/"white".</param>
		/// <returns></returns>
		public Task<bool> RangeSelectHyperCubeValuesAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qRanges")] IEnumerable<NxRangeSelectInfo> ranges,
			[QixName("qColumnsToSelect")] IEnumerable<int> columnsToSelect = null,
			[QixName("qOrMode")] bool orMode = false,
			[QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false)
		{
			return RangeSelectHyperCubeValuesAsync(asyncHandle,
				OnRangeSelectHyperCubeValuesAsync,
				path, ranges, columnsToSelect, orMode, deselectOnlyOneSelected);
		}

		/// <summary>
		/// Selects a range of values between a pair of values in a hypercube dimension (currently only listboxes supported).
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="onResult"></param>
		/// <param name="path">Data path to object containing the hypercube dimension.</param>
		/// <param name="ranges">One pair of start and end values to use as range boundaries.</param>
		/// <param name="columnsToSelect">Column indexes of the columns to perform the rangeselect on.</param>
		/// <param name="orMode">False = AND mode, valid data points must match all columns. True = OR mode, only one column need to match.</param>
		/// <param name="deselectOnlyOneSelected">Same as dimension grid select. If an already selected dimension value is clicked it will be deselected instead of "locked selected"/"white".</param>
		/// <returns></returns>
		public Task<T> RangeSelectHyperCubeValuesAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qRanges")] IEnumerable<NxRangeSelectInfo> ranges,
			[QixName("qColumnsToSelect")] IEnumerable<int> columnsToSelect = null,
			[QixName("qOrMode")] bool orMode = false,
			[QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false)
		{
			string[] parameterNames = {
				@"qPath",@"qRanges",
				@"qColumnsToSelect",@"qOrMode",
				@"qDeselectOnlyOneSelected",};

			// Named parameters are used so that a null columnsToSelect can be left out, instead of
			// being placed by position.
			return Session.SendAsync(new Request(asyncHandle, Handle, @"RangeSelectHyperCubeValues",
				parameterNames, path, ranges, columnsToSelect, orMode, deselectOnlyOneSelected), onResult);
		}

		/// <inheritdoc />
		protected virtual bool OnRangeSelectHyperCubeValuesAsync(Response response)
		{
            return response.Result<bool >(@"qSuccess");
		}

		/// <summary>
		/// Selects a range of values between a pair of values in a hypercube dimension (currently only listboxes supported).
		/// </summary>
		/// <param name="path">Data path to object containing the hypercube dimension.</param>
		/// <param name="ranges">One pair of start and end values to use as range boundaries.</param>

		/// <param name="orMode">False = AND mode, valid data points must match all columns. True = OR mode, only one column need to match.</param>
		/// <param name="deselectOnlyOneSelected">Same as dimension grid select. If an already selected dimension value is clicked it will be deselected instead of "locked selected"/"white".</param>
		/// <returns></returns>
		public bool MultiRangeSelectHyperCubeValues([QixName("qPath")] string path,
			[QixName("qRanges")] IEnumerable<NxMultiRangeSelectInfo> ranges,
			[QixName("qOrMode")] bool orMode = false,
			[QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false)
		{
			return GarvovexConnection.AwaitResponse(MultiRangeSelectHyperCubeValuesAsync(path, ranges, orMode, deselectOnlyOneSelected), "MultiRangeSelectHyperCubeValues", Session.CancellationToken);
		}

		/// <summary>
		/// Selects a range of values between a pair of values in a hypercube dimension (currently only listboxes supported).
		/// </summary>
		/// <param name="path">Data path to object containing the hypercube dimension.</param>
		/// <param name="ranges">One pair of start and end values to use as range boundaries.</param>

		/// <param name="orMode">False = AND mode, valid data points must match all columns. True = OR mode, only one column need to match.</param>
		/// <param name="deselectOnlyOneSelected">Same as dimension grid select. If an already selected dimension value is clicked it will be deselected instead of "locked selected"/"white".</param>
		/// <returns></returns>
		public Task<bool> MultiRangeSelectHyperCubeValuesAsync([QixName("qPath")] string path,
			[QixName("qRanges")] IEnumerable<NxMultiRangeSelectInfo> ranges,
			[QixName("qOrMode")] bool orMode = false,
			[QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false)
		{
			return MultiRangeSelectHyperCubeValuesAsync(null, path, ranges, orMode, deselectOnlyOneSelected);
		}

		/// <summary>
		/// Selects a range of values between a pair of values in a hypercube dimension (currently only listboxes supported).
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="path">Data path to object containing the hypercube dimension.</param>
		/// <param name="ranges">One pair of start and end values to use as range boundaries.</param>

		/// <param name="orMode">False = AND mode, valid data points must match all columns. True = OR mode, only one column need to match.</param>
		/// <param name="deselectOnlyOneSelected">Same as dimension grid select. If an already selected dimension value is clicked it will be deselected instead of "locked selected"/"white".</param>
		/// <returns></returns>
		public Task<bool> MultiRangeSelectHyperCubeValuesAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path,
			[QixName("qRanges")] IEnumerable<NxMultiRangeSelectInfo> ranges,
			[QixName("qOrMode")] bool orMode = false,
			[QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false)
		{
			return MultiRangeSelectHyperCubeValuesAsync(asyncHandle,
				OnMultiRangeSelectHyperCubeValuesAsync,
				path, ranges, orMode, deselectOnlyOneSelected);
		}

		/// <summary>
		/// Selects a range of values between a pair of values in a hypercube dimension (currently only listboxes supported).
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="onResult"></param>
		/// <param name="path">Data path to object containing the hypercube dimension.</param>
		/// <param name="ranges">One pair of start and end values to use as range boundaries.</param>

		/// <param name="orMode">False = AND mode, valid data points must match all columns. True = OR mode, only one column need to match.</param>
		/// <param name="deselectOnlyOneSelected">Same as dimension grid select. If an already selected dimension value is clicked it will be deselected instead of "locked selected"/"white".</param>
		/// <returns></returns>
		public Task<T> MultiRangeSelectHyperCubeValuesAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path,
			[QixName("qRanges")] IEnumerable<NxMultiRangeSelectInfo> ranges,
			[QixName("qOrMode")] bool orMode = false,
			[QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"MultiRangeSelectHyperCubeValues",
				null, path, ranges, orMode, deselectOnlyOneSelected), onResult);
		}

		/// <inheritdoc />
		protected virtual bool OnMultiRangeSelectHyperCubeValuesAsync(Response response)
		{
            return response.Result<bool >(@"qSuccess");
		}

		/// <summary>
		/// Selects a range of values between a pair of values in a HypercubeTreeData dimension .
		/// </summary>
		/// <param name="path">Data path to object containing the hypercube dimension.</param>
		/// <param name="ranges">One pair of start and end values to use as range boundaries.</param>

		/// <param name="orMode">False = AND mode, valid data points must match all columns. True = OR mode, only one column need to match.</param>
		/// <param name="deselectOnlyOneSelected">Same as dimension grid select. If an already selected dimension value is clicked it will be deselected instead of "locked selected"/"white".</param>
		/// <returns></returns>
		public bool MultiRangeSelectTreeDataValues([QixName("qPath")] string path,
			[QixName("qRanges")] IEnumerable<NxTreeMultiRangeSelectInfo> ranges,
			[QixName("qOrMode")] bool orMode = false,
			[QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false)
		{
			return GarvovexConnection.AwaitResponse(MultiRangeSelectTreeDataValuesAsync(path, ranges, orMode, deselectOnlyOneSelected), "MultiRangeSelectTreeDataValues", Session.CancellationToken);
		}

		/// <summary>
		/// Selects a range of values between a pair of values in a HypercubeTreeData dimension .
		/// </summary>
		/// <param name="path">Data path to object containing the hypercube dimension.</param>
		/// <param name="ranges">One pair of start and end values to use as range boundaries.</param>

		/// <param name="orMode">False = AND mode, valid data points must match all columns. True = OR mode, only one column need to match.</param>
		/// <param name="deselectOnlyOneSelected">Same as dimension grid select. If an already selected dimension value is clicked it will be deselected instead of "locked selected"/"white".</param>
		/// <returns></returns>
		public Task<bool> MultiRangeSelectTreeDataValuesAsync([QixName("qPath")] string path,
			[QixName("qRanges")] IEnumerable<NxTreeMultiRangeSelectInfo> ranges,
			[QixName("qOrMode")] bool orMode = false,
			[QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false)
		{
			return MultiRangeSelectTreeDataValuesAsync(null, path, ranges, orMode, deselectOnlyOneSelected);
		}

		/// <summary>
		/// Selects a range of values between a pair of values in a HypercubeTreeData dimension .
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="path">Data path to object containing the hypercube dimension.</param>
		/// <param name="ranges">One pair of start and end values to use as range boundaries.</param>

		/// <param name="orMode">False = AND mode, valid data points must match all columns. True = OR mode, only one column need to match.</param>
		/// <param name="deselectOnlyOneSelected">Same as dimension grid select. If an already selected dimension value is clicked it will be deselected instead of "locked selected"/"white".</param>
		/// <returns></returns>
		public Task<bool> MultiRangeSelectTreeDataValuesAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path,
			[QixName("qRanges")] IEnumerable<NxTreeMultiRangeSelectInfo> ranges,
			[QixName("qOrMode")] bool orMode = false,
			[QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false)
		{
			return MultiRangeSelectTreeDataValuesAsync(asyncHandle,
				OnMultiRangeSelectTreeDataValuesAsync,
				path, ranges, orMode, deselectOnlyOneSelected);
		}

		/// <summary>
		/// Selects a range of values between a pair of values in a HypercubeTreeData dimension .
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="onResult"></param>
		/// <param name="path">Data path to object containing the hypercube dimension.</param>
		/// <param name="ranges">One pair of start and end values to use as range boundaries.</param>

		/// <param name="orMode">False = AND mode, valid data points must match all columns. True = OR mode, only one column need to match.</param>
		/// <param name="deselectOnlyOneSelected">Same as dimension grid select. If an already selected dimension value is clicked it will be deselected instead of "locked selected"/"white".</param>
		/// <returns></returns>
		public Task<T> MultiRangeSelectTreeDataValuesAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path,
			[QixName("qRanges")] IEnumerable<NxTreeMultiRangeSelectInfo> ranges,
			[QixName("qOrMode")] bool orMode = false,
			[QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"MultiRangeSelectTreeDataValues",
				null, path, ranges, orMode, deselectOnlyOneSelected), onResult);
		}

		/// <inheritdoc />
		protected virtual bool OnMultiRangeSelectTreeDataValuesAsync(Response response)
		{
            return response.Result<bool >(@"qSuccess");
		}

		/// <summary>
		/// Select a numeric dimension range between bin indexes at bottom and top. Only implemented for dimensions keeping fields of bins as inparameters.
		/// </summary>
		/// <param name="path">Data path that denotes the object containing the HyperCube.</param>
		/// <param name="ranges">An range that contains the following parameters ( Min, Max, etc).</param>
		/// <param name="softLock">True to force select range if normal select range does not work.</param>
		public bool SelectHyperCubeContinuousRange([QixName("qPath")] string path, [QixName("qRanges")] IEnumerable<NxContinuousRangeSelectInfo> ranges,
			[QixName("qSoftLock")] bool softLock = false)
		{
			return GarvovexConnection.AwaitResponse(SelectHyperCubeContinuousRangeAsync(path, ranges, softLock), "SelectHyperCubeContinuousRange", Session.CancellationToken);
		}

		/// <summary>
		/// Select a numeric dimension range between bin indexes at bottom and top. Only implemented for dimensions keeping fields of bins as inparameters.
		/// </summary>
		/// <param name="path">Data path that denotes the object containing the HyperCube.</param>
		/// <param name="ranges">An range that contains the following parameters ( Min, Max, etc).</param>
		/// <param name="softLock">True to force select range if normal select range does not work.</param>
		public Task<bool> SelectHyperCubeContinuousRangeAsync([QixName("qPath")] string path, [QixName("qRanges")] IEnumerable<NxContinuousRangeSelectInfo> ranges,
			[QixName("qSoftLock")] bool softLock = false)
		{
			return SelectHyperCubeContinuousRangeAsync(null, path, ranges, softLock);
		}

		/// <summary>
		/// Select a numeric dimension range between bin indexes at bottom and top. Only implemented for dimensions keeping fields of bins as inparameters.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="path">Data path that denotes the object containing the HyperCube.</param>
		/// <param name="ranges">An range that contains the following parameters ( Min, Max, etc).</param>
		/// <param name="softLock">True to force select range if normal select range does not work.</param>
		public Task<bool> SelectHyperCubeContinuousRangeAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qRanges")] IEnumerable<NxContinuousRangeSelectInfo> ranges,
			[QixName("qSoftLock")] bool softLock = false)
		{
			return SelectHyperCubeContinuousRangeAsync(asyncHandle,
				OnSelectHyperCubeContinuousRangeAsync,
				path, ranges, softLock);
		}

		/// <summary>
		/// Select a numeric dimension range between bin indexes at bottom and top. Only implemented for dimensions keeping fields of bins as inparameters.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="onResult"></param>
		/// <param name="path">Data path that denotes the object containing the HyperCube.</param>
		/// <param name="ranges">An range that contains the following parameters ( Min, Max, etc).</param>
		/// <param name="softLock">True to force select range if normal select range does not work.</param>
		public Task<T> SelectHyperCubeContinuousRangeAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qRanges")] IEnumerable<NxContinuousRangeSelectInfo> ranges,
			[QixName("qSoftLock")] bool softLock = false)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"SelectHyperCubeContinuousRange",
				null, path, ranges, softLock), onResult);
		}

		/// <inheritdoc />
		protected virtual bool OnSelectHyperCubeContinuousRangeAsync(Response response)
		{
            return response.Result<bool >(@"qSuccess");
		}

		/// <summary>
		/// Begins the selection mode for the given paths.
		/// </summary>
		/// <param name="paths">Paths to the objects to select in.</param>
		public void BeginSelections([QixName("qPaths")] IEnumerable<string> paths)
		{
			GarvovexConnection.AwaitResponse(BeginSelectionsAsync(paths), "BeginSelections", Session.CancellationToken);
		}

		/// <summary>
		/// Begins the selection mode for the given paths.
		/// </summary>
		/// <param name="paths">Paths to the objects to select in.</param>
		public Task BeginSelectionsAsync([QixName("qPaths")] IEnumerable<string> paths)
		{
			return BeginSelectionsAsync(null, paths);
		}

		/// <summary>
		/// Begins the selection mode for the given paths.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="paths">Paths to the objects to select in.</param>
		public Task BeginSelectionsAsync(AsyncHandle asyncHandle, [QixName("qPaths")] IEnumerable<string> paths)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"BeginSelections",
				null, paths));
		}

		/// <summary>
		/// Ends the selection mode on the object.
		/// </summary>
		/// <param name="accept">True to accept the selections, false to discard them.</param>
		public void EndSelections([QixName("qAccept")] bool accept)
		{
			GarvovexConnection.AwaitResponse(EndSelectionsAsync(accept), "EndSelections", Session.CancellationToken);
		}

		/// <summary>
		/// Ends the selection mode on the object.
		/// </summary>
		/// <param name="accept">True to accept the selections, false to discard them.</param>
		public Task EndSelectionsAsync([QixName("qAccept")] bool accept)
		{
			return EndSelectionsAsync(null, accept);
		}

		/// <summary>
		/// Ends the selection mode on the object.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="accept">True to accept the selections, false to discard them.</param>
		public Task EndSelectionsAsync(AsyncHandle asyncHandle, [QixName("qAccept")] bool accept)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"EndSelections",
				null, accept));
		}

		/// <summary>
		/// Resets all selections made in selection mode.
		/// </summary>
		public void ResetMadeSelections()
		{
			GarvovexConnection.AwaitResponse(ResetMadeSelectionsAsync(), "ResetMadeSelections", Session.CancellationToken);
		}

		/// <summary>
		/// Resets all selections made in selection mode.
		/// </summary>
		public Task ResetMadeSelectionsAsync()
		{
			return ResetMadeSelectionsAsync(null);
		}

		/// <summary>
		/// Resets all selections made in selection mode.
		/// </summary>
		/// <param name="asyncHandle"></param>
		public Task ResetMadeSelectionsAsync(AsyncHandle asyncHandle)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"ResetMadeSelections", null));
		}

		/// <summary>
		/// Embeds the snapshot with the specified id into the object.
		/// </summary>
		/// <param name="id">Identifier of the snapshot.</param>
		public void EmbedSnapshotObject([QixName("qId")] string id)
		{
			GarvovexConnection.AwaitResponse(EmbedSnapshotObjectAsync(id), "EmbedSnapshotObject", Session.CancellationToken);
		}

		/// <summary>
		/// Embeds the snapshot with the specified id into the object.
		/// </summary>
		/// <param name="id">Identifier of the snapshot.</param>
		public Task EmbedSnapshotObjectAsync([QixName("qId")] string id)
		{
			return EmbedSnapshotObjectAsync(null, id);
		}

		/// <summary>
		/// Embeds the snapshot with the specified id into the object.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="id">Identifier of the snapshot.</param>
		public Task EmbedSnapshotObjectAsync(AsyncHandle asyncHandle, [QixName("qId")] string id)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"EmbedSnapshotObject",
				null, id));
		}

		/// <summary>
		/// Gets the snapshot embedded in the object.
		/// </summary>
		public GenericBookmark GetSnapshotObject()
		{
			return GarvovexConnection.AwaitResponse(GetSnapshotObjectAsync(), "GetSnapshotObject", Session.CancellationToken);
		}

		/// <summary>
		/// Gets the snapshot embedded in the object.
		/// </summary>
		public Task<GenericBookmark> GetSnapshotObjectAsync()
		{
			return GetSnapshotObjectAsync(null);
		}

		/// <summary>
		/// Gets the snapshot embedded in the object.
		/// </summary>
		/// <param name="asyncHandle"></param>
		public Task<GenericBookmark> GetSnapshotObjectAsync(AsyncHandle asyncHandle)
		{
			return GetSnapshotObjectAsync(asyncHandle,
				OnGetSnapshotObjectAsync);
		}

		/// <summary>
		/// Gets the snapshot embedded in the object.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="onResult"></param>
		public Task<T> GetSnapshotObjectAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"GetSnapshotObject", null), onResult);
		}

		/// <inheritdoc />
		protected virtual GenericBookmark OnGetSnapshotObjectAsync(Response response)
		{
			return response.Result<GenericBookmark>(@"qReturn");
		}

		/// <summary>
		/// Publishes the object.
		/// </summary>
		public void Publish()
		{
			GarvovexConnection.AwaitResponse(PublishAsync(), "Publish", Session.CancellationToken);
		}

		/// <summary>
		/// Publishes the object.
		/// </summary>
		public Task PublishAsync()
		{
			return PublishAsync(null);
		}

		/// <summary>
		/// Publishes the object.
		/// </summary>
		/// <param name="asyncHandle"></param>
		public Task PublishAsync(AsyncHandle asyncHandle)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"Publish", null));
		}

		/// <summary>
		/// Unpublishes the object.
		/// </summary>
		public void UnPublish()
		{
			GarvovexConnection.AwaitResponse(UnPublishAsync(), "UnPublish", Session.CancellationToken);
		}

		/// <summary>
		/// Unpublishes the object.
		/// </summary>
		public Task UnPublishAsync()
		{
			return UnPublishAsync(null);
		}

		/// <summary>
		/// Unpublishes the object.
		/// </summary>
		/// <param name="asyncHandle"></param>
		public Task UnPublishAsync(AsyncHandle asyncHandle)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"UnPublish", null));
		}

		/// <summary>
		/// Approves the object.
		/// </summary>
		public void Approve()
		{
			GarvovexConnection.AwaitResponse(ApproveAsync(), "Approve", Session.CancellationToken);
		}

		/// <summary>
		/// Approves the object.
		/// </summary>
		public Task ApproveAsync()
		{
			return ApproveAsync(null);
		}

		/// <summary>
		/// Approves the object.
		/// </summary>
		/// <param name="asyncHandle"></param>
		public Task ApproveAsync(AsyncHandle asyncHandle)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"Approve", null));
		}

		/// <summary>
		/// Removes the approval of the object.
		/// </summary>
		public void UnApprove()
		{
			GarvovexConnection.AwaitResponse(UnApproveAsync(), "UnApprove", Session.CancellationToken);
		}

		/// <summary>
		/// Removes the approval of the object.
		/// </summary>
		public Task UnApproveAsync()
		{
			return UnApproveAsync(null);
		}

		/// <summary>
		/// Removes the approval of the object.
		/// </summary>
		/// <param name="asyncHandle"></param>
		public Task UnApproveAsync(AsyncHandle asyncHandle)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, @"UnApprove", null));
		}

		static GenericObject()
		{
			// Registration happens once per type, in the static constructor. The engine type name
			// "GenericObject" is mapped to this class before any instance is created.
			QixClassBase.RegisterQixTypeInternal<GenericObject>(@"GenericObject", null);
		}

		[SuppressMessage(@"Microsoft.Naming", @"CA1720:IdentifiersShouldNotContainTypeNames")]
		public GenericObject(int handle) : base(handle, @"GenericObject")
		{
		}

		internal override Func<Response, AbstractStructure> GetPropertiesCallback()
		{
			// The typed handler is exposed so the base class can refresh properties into a
			// GenericObjectProperties without knowing about this subclass.
			return OnGetPropertiesAsync;
		}

		internal override Func<Response, AbstractStructure> GetLayoutCallback()
		{
			// The typed layout handler is exposed so the base class can refresh the layout as a
			// GenericObjectLayout.
			return OnGetLayoutAsync;
		}
	}
	#endregion
}
