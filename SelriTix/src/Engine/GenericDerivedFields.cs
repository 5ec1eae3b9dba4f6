using System;
using System.Collections.Generic;
using SelriTix.Engine.Communication;
using SelriTix.Engine.Communication.IO;
using System.Threading.Tasks;

namespace SelriTix.Engine
{
	/// <summary>
	/// Defines the <see cref="GenericDerivedFields" />
	/// </summary>
	internal class GenericDerivedFields : QixClassBase, IGenericDerivedFields
	{
		/// <summary>
		/// The SetProperties
		/// </summary>
		/// <param name="prop">Defines the Prop</param>
	public void SetProperties([QixName("qProp")] GenericDerivedFieldsProperties prop)
	{
		// Blocks the calling thread until the async request completes, and the session's
		// cancellation token can end the wait early. Every synchronous method in this class wraps
		// its async twin this way.
		GarvovexConnection.AwaitResponse(SetPropertiesAsync(prop), nameof(SetProperties), this.Session.CancellationToken);
	}
		
		/// <summary>
		/// The SetPropertiesAsync
		/// </summary>
		/// <param name="prop">Defines the Prop</param>
		/// <returns>The <see cref="Task"/></returns>
		public System.Threading.Tasks.Task SetPropertiesAsync([QixName("qProp")] GenericDerivedFieldsProperties prop)
		{
			// Passing a null async handle sends the request without one. The parameterless async
			// overloads throughout delegate like this.
			return SetPropertiesAsync(null, prop);
		}
		
		/// <summary>
		/// The SetPropertiesAsync
		/// </summary>
		public System.Threading.Tasks.Task SetPropertiesAsync(AsyncHandle asyncHandle, [QixName("qProp")] GenericDerivedFieldsProperties prop)
		{
			// The name "SetProperties" sent to the engine is a literal, separate from the C#
			// method name, so renaming the C# method does not change the request. prop is
			// forwarded without any check on this side.
			return this.Session.SendAsync(new Request(asyncHandle, Handle, "SetProperties", null, prop));
		}


		/// <summary>
		/// The GetProperties
		/// </summary>
		/// <returns>The <see cref="GenericDerivedFieldsProperties"/></returns>
		public GenericDerivedFieldsProperties GetProperties()
		{
			// Returns whatever OnGetPropertiesAsync produces, including a subclass override of it.
			return GarvovexConnection.AwaitResponse(GetPropertiesAsync(), nameof(GetProperties), this.Session.CancellationToken);
		}
		
		/// <summary>
		/// The GetPropertiesAsync
		/// </summary>
		/// <returns>The <see cref="Task{GenericDerivedFieldsProperties}"/></returns>
		public System.Threading.Tasks.Task<GenericDerivedFieldsProperties> GetPropertiesAsync()
		{
			return GetPropertiesAsync(null);
		}
		
		/// <summary>
		/// The GetPropertiesAsync
		/// </summary>
		/// <returns>The <see cref="System.Threading.Tasks.Task"/></returns>
		public System.Threading.Tasks.Task<GenericDerivedFieldsProperties> GetPropertiesAsync(AsyncHandle asyncHandle)
		{
			// OnGetPropertiesAsync is the default parser. The generic overload below lets a caller
			// pass its own Func to map the response to another type.
			return GetPropertiesAsync(asyncHandle, OnGetPropertiesAsync);
		}
		
		/// <summary>
		/// The GetPropertiesAsync
		/// </summary>
		/// <returns>The <see cref="System.Threading.Tasks.Task"/></returns>
		public System.Threading.Tasks.Task<T> GetPropertiesAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
		{
			// Nothing follows the null here, unlike SetProperties, which appends prop.
			return this.Session.SendAsync(new Request(asyncHandle, Handle, "GetProperties", null), onResult);
		}
		
		/// <summary>
		/// The OnGetPropertiesAsync
		/// </summary>
		/// <returns>The <see cref="GenericDerivedFieldsProperties"/></returns>
		protected virtual GenericDerivedFieldsProperties OnGetPropertiesAsync(Response response)
		{
			// Reads the "qProp" member of the result, so the key has to match the name in the
			// engine's reply. Because it is protected virtual, a subclass can change the parsing
			// for every overload that uses the default.
			return response.Result<GenericDerivedFieldsProperties>("qProp");
		}


		/// <summary>
		/// The GetInfo
		/// </summary>
		/// <returns>The <see cref="NxInfo"/></returns>
		public NxInfo GetInfo()
		{
			return GarvovexConnection.AwaitResponse(GetInfoAsync(), nameof(GetInfo), this.Session.CancellationToken);
		}
		
		/// <summary>
		/// The GetInfoAsync
		/// </summary>
		/// <returns>The <see cref="Task{NxInfo}"/></returns>
		public System.Threading.Tasks.Task<NxInfo> GetInfoAsync()
		{
			return GetInfoAsync(null);
		}
		
		/// <summary>
		/// The GetInfoAsync
		/// </summary>
		/// <returns>The <see cref="System.Threading.Tasks.Task"/></returns>
		public System.Threading.Tasks.Task<NxInfo> GetInfoAsync(AsyncHandle asyncHandle)
		{
			return GetInfoAsync(asyncHandle, OnGetInfoAsync);
		}
		
		/// <summary>
		/// The GetInfoAsync
		/// </summary>
		/// <returns>The <see cref="System.Threading.Tasks.Task"/></returns>
		public System.Threading.Tasks.Task<T> GetInfoAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
		{
			return this.Session.SendAsync(new Request(asyncHandle, Handle, "GetInfo", null), onResult);
		}
		
		/// <summary>
		/// The OnGetInfoAsync
		/// </summary>
		/// <returns>The <see cref="NxInfo"/></returns>
		protected virtual NxInfo OnGetInfoAsync(Response response)
		{
			// Same pattern as the properties parser, keyed on "qInfo".
			return response.Result<NxInfo>("qInfo");
		}


		/// <summary>
		/// The GetDerivedFieldData
		/// </summary>
		/// <returns>The <see cref="NxDerivedFieldsData"/></returns>
		public NxDerivedFieldsData GetDerivedFieldData()
		{
			return GarvovexConnection.AwaitResponse(GetDerivedFieldDataAsync(), nameof(GetDerivedFieldData), this.Session.CancellationToken);
		}
		
		/// <summary>
		/// The GetDerivedFieldDataAsync
		/// </summary>
		/// <returns>The <see cref="Task{NxDerivedFieldsData}"/></returns>
		public System.Threading.Tasks.Task<NxDerivedFieldsData> GetDerivedFieldDataAsync()
		{
			return GetDerivedFieldDataAsync(null);
		}
		
		/// <summary>
		/// The GetDerivedFieldDataAsync
		/// </summary>
		/// <returns>The <see cref="System.Threading.Tasks.Task"/></returns>
		public System.Threading.Tasks.Task<NxDerivedFieldsData> GetDerivedFieldDataAsync(AsyncHandle asyncHandle)
		{
			return GetDerivedFieldDataAsync(asyncHandle, OnGetDerivedFieldDataAsync);
		}
		
		/// <summary>
		/// The GetDerivedFieldDataAsync
		/// </summary>
		/// <returns>The <see cref="System.Threading.Tasks.Task"/></returns>
		public System.Threading.Tasks.Task<T> GetDerivedFieldDataAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
		{
			return this.Session.SendAsync(new Request(asyncHandle, Handle, "GetDerivedFieldData", null), onResult);
		}
		
		/// <summary>
		/// The OnGetDerivedFieldDataAsync
		/// </summary>
		/// <returns>The <see cref="NxDerivedFieldsData"/></returns>
		protected virtual NxDerivedFieldsData OnGetDerivedFieldDataAsync(Response response)
		{
			// The data is read from "qData", not from a key named after the method.
			return response.Result<NxDerivedFieldsData>("qData");
		}


		/// <summary>
		/// The GetDerivedField
		/// </summary>
		/// <param name="id">Defines the Id</param>
		/// <returns>The <see cref="GetDerivedFieldResult"/></returns>
	public GetDerivedFieldResult GetDerivedField([QixName("qId")] string id)
	{
		return GarvovexConnection.AwaitResponse(GetDerivedFieldAsync(id), nameof(GetDerivedField), this.Session.CancellationToken);
	}
		
		/// <summary>
		/// The GetDerivedFieldAsync
		/// </summary>
		/// <param name="id">Defines the Id</param>
		/// <returns>The <see cref="Task{GetDerivedFieldResult}"/></returns>
		public System.Threading.Tasks.Task<GetDerivedFieldResult> GetDerivedFieldAsync([QixName("qId")] string id)
		{
			return GetDerivedFieldAsync(null, id);
		}
		
		/// <summary>
		/// The GetDerivedFieldAsync
		/// </summary>
		public System.Threading.Tasks.Task<GetDerivedFieldResult> GetDerivedFieldAsync(AsyncHandle asyncHandle, [QixName("qId")] string id)
		{
			return GetDerivedFieldAsync(asyncHandle, OnGetDerivedFieldAsync, id);
		}
		
		/// <summary>
		/// The GetDerivedFieldAsync
		/// </summary>
		/// <returns>The <see cref="System.Threading.Tasks.Task"/></returns>
		public System.Threading.Tasks.Task<T> GetDerivedFieldAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qId")] string id)
		{
			// id is sent as given. This side checks neither null nor empty values.
			return this.Session.SendAsync(new Request(asyncHandle, Handle, "GetDerivedField", null, id), onResult);
		}
		
		/// <summary>
		/// The OnGetDerivedFieldAsync
		/// </summary>
		/// <returns>The <see cref="GetDerivedFieldResult"/></returns>
		protected virtual GetDerivedFieldResult OnGetDerivedFieldAsync(Response response)
		{
			// Unlike the other parsers, this one reads the "result" entry through Value rather
			// than a named member through Result, so GetDerivedFieldResult is mapped from that
			// entry as a whole.
			return response.Value<GetDerivedFieldResult>("result");
		}


		/// <summary>
		/// The GetListData
		/// </summary>
		/// <returns>The <see cref="IEnumerable{NxContainerEntry}"/></returns>
		public IEnumerable<NxContainerEntry> GetListData()
		{
			return GarvovexConnection.AwaitResponse(GetListDataAsync(), nameof(GetListData), this.Session.CancellationToken);
		}
		
		/// <summary>
		/// The GetListDataAsync
		/// </summary>
		/// <returns>The <see cref="Task{IEnumerable}"/></returns>
		public System.Threading.Tasks.Task<IEnumerable<NxContainerEntry>> GetListDataAsync()
		{
			return GetListDataAsync(null);
		}
		
		/// <summary>
		/// The GetListDataAsync
		/// </summary>
		/// <returns>The <see cref="System.Threading.Tasks.Task"/></returns>
		public System.Threading.Tasks.Task<IEnumerable<NxContainerEntry>> GetListDataAsync(AsyncHandle asyncHandle)
		{
			return GetListDataAsync(asyncHandle, OnGetListDataAsync);
		}
		
		/// <summary>
		/// The GetListDataAsync
		/// </summary>
		/// <returns>The <see cref="System.Threading.Tasks.Task"/></returns>
		public System.Threading.Tasks.Task<T> GetListDataAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
		{
			return this.Session.SendAsync(new Request(asyncHandle, Handle, "GetListData", null), onResult);
		}
		
		/// <summary>
		/// The OnGetListDataAsync
		/// </summary>
		/// <returns>The <see cref="IEnumerable{NxContainerEntry}"/></returns>
		protected virtual IEnumerable<NxContainerEntry> OnGetListDataAsync(Response response)
		{
			// Entries are read from "qListData" and returned straight from the parser, with no
			// filtering here.
			return response.Result<IEnumerable<NxContainerEntry>>("qListData");
		}


		/// <summary>
		/// The GetDerivedFields
		/// </summary>
		/// <returns>The <see cref="IEnumerable{NxDerivedField}"/></returns>
		public IEnumerable<NxDerivedField> GetDerivedFields()
		{
			return GarvovexConnection.AwaitResponse(GetDerivedFieldsAsync(), nameof(GetDerivedFields), this.Session.CancellationToken);
		}
		
		/// <summary>
		/// The GetDerivedFieldsAsync
		/// </summary>
		/// <returns>The <see cref="Task{IEnumerable}"/></returns>
		public System.Threading.Tasks.Task<IEnumerable<NxDerivedField>> GetDerivedFieldsAsync()
		{
			return GetDerivedFieldsAsync(null);
		}
		
		/// <summary>
		/// The GetDerivedFieldsAsync
		/// </summary>
		/// <returns>The <see cref="System.Threading.Tasks.Task"/></returns>
		public System.Threading.Tasks.Task<IEnumerable<NxDerivedField>> GetDerivedFieldsAsync(AsyncHandle asyncHandle)
		{
			return GetDerivedFieldsAsync(asyncHandle, OnGetDerivedFieldsAsync);
		}
		
		/// <summary>
		/// The GetDerivedFieldsAsync
		/// </summary>
		/// <returns>The <see cref="System.Threading.Tasks.Task"/></returns>
		public System.Threading.Tasks.Task<T> GetDerivedFieldsAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
		{
			return this.Session.SendAsync(new Request(asyncHandle, Handle, "GetDerivedFields", null), onResult);
		}
		
		/// <summary>
		/// The OnGetDerivedFieldsAsync
		/// </summary>
		/// <returns>The <see cref="IEnumerable{NxDerivedField}"/></returns>
		protected virtual IEnumerable<NxDerivedField> OnGetDerivedFieldsAsync(Response response)
		{
			// Fields are read from "qFields".
			return response.Result<IEnumerable<NxDerivedField>>("qFields");
		}


		/// <summary>
		/// The GetDerivedGroups
		/// </summary>
		/// <returns>The <see cref="IEnumerable{NxDerivedGroup}"/></returns>
		public IEnumerable<NxDerivedGroup> GetDerivedGroups()
		{
			return GarvovexConnection.AwaitResponse(GetDerivedGroupsAsync(), nameof(GetDerivedGroups), this.Session.CancellationToken);
		}
		
		/// <summary>
		/// The GetDerivedGroupsAsync
		/// </summary>
		/// <returns>The <see cref="Task{IEnumerable}"/></returns>
		public System.Threading.Tasks.Task<IEnumerable<NxDerivedGroup>> GetDerivedGroupsAsync()
		{
			return GetDerivedGroupsAsync(null);
		}
		
		/// <summary>
		/// The GetDerivedGroupsAsync
		/// </summary>
		/// <returns>The <see cref="System.Threading.Tasks.Task"/></returns>
		public System.Threading.Tasks.Task<IEnumerable<NxDerivedGroup>> GetDerivedGroupsAsync(AsyncHandle asyncHandle)
		{
			return GetDerivedGroupsAsync(asyncHandle, OnGetDerivedGroupsAsync);
		}
		
		/// <summary>
		/// The GetDerivedGroupsAsync
		/// </summary>
		/// <returns>The <see cref="System.Threading.Tasks.Task"/></returns>
		public System.Threading.Tasks.Task<T> GetDerivedGroupsAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
		{
			return this.Session.SendAsync(new Request(asyncHandle, Handle, "GetDerivedGroups", null), onResult);
		}
		
		/// <summary>
		/// The OnGetDerivedGroupsAsync
		/// </summary>
		/// <returns>The <see cref="IEnumerable{NxDerivedGroup}"/></returns>
		protected virtual IEnumerable<NxDerivedGroup> OnGetDerivedGroupsAsync(Response response)
		{
			// Groups are read from "qGroups".
			return response.Result<IEnumerable<NxDerivedGroup>>("qGroups");
		}

		/// <summary>
		/// Initializes static members of the <see cref="GenericDerivedFields"/> class.
		/// </summary>
		static GenericDerivedFields()
		{
			// Runs once for the type before its first use. It registers the name
			// "GenericDerivedFields", which matches the string the instance constructor passes to
			// the base class.
			RegisterQixTypeInternal<GenericDerivedFields>("GenericDerivedFields", null);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GenericDerivedFields"/> class.
		/// </summary>
		/// <param name="handle">The handle<see cref="int"/></param>	
	public GenericDerivedFields(int handle) : base(handle, "GenericDerivedFields")
	{
	}
}
}
