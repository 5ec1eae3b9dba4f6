using System;
using System.Collections.Generic;
using SelriTix.Engine.Communication;
using SelriTix.Engine.Communication.IO;
using System.Threading.Tasks;

namespace SelriTix.Engine
{
	/// <summary>
	/// Defines the <see cref="GenericDimension" />
	/// </summary>
	public class GenericDimension : PropertyContainer, IGenericDimension
	{
		/// <summary>
		/// Gets or sets the Properties
		/// </summary>
		public new GenericDimensionProperties Properties
		{
			// The cast expects the base to hold a GenericDimensionProperties.
			// GetPropertiesCallback below supplies the typed parser, so fetched values have that
			// type; any other type stored in the base makes this throw InvalidCastException.
			get { return (GenericDimensionProperties)base.Properties; }
			set { base.Properties = value; }
		}

		/// <summary>
		/// Gets the Layout
		/// </summary>
		public new GenericDimensionLayout Layout
		{
			// Layout has no setter. The same cast rule applies, backed by GetLayoutCallback.
			get { return (GenericDimensionLayout)base.Layout; }
		}


		/// <summary>
		/// The GetLayout
		/// </summary>
		/// <returns>The <see cref="GenericDimensionLayout"/></returns>
		public GenericDimensionLayout GetLayout()
		{
			// Blocks until the layout arrives, and cancelling the session's token ends the wait.
			return GarvovexConnection.AwaitResponse(GetLayoutAsync(), nameof(GetLayout), this.Session.CancellationToken);
		}
		
		/// <summary>
		/// The GetLayoutAsync
		/// </summary>
		/// <returns>The <see cref="Task{GenericDimensionLayout}"/></returns>
		public System.Threading.Tasks.Task<GenericDimensionLayout> GetLayoutAsync()
		{
			return GetLayoutAsync(null);
		}
		
		/// <summary>
		/// The GetLayoutAsync
		/// </summary>
		/// <returns>The <see cref="System.Threading.Tasks.Task"/></returns>
		public System.Threading.Tasks.Task<GenericDimensionLayout> GetLayoutAsync(AsyncHandle asyncHandle)
		{
			// Uses the callback-taking GetLayoutAsync overload with OnGetLayoutAsync as the
			// parser. This is the same parser the base class receives from GetLayoutCallback.
			return GetLayoutAsync(asyncHandle, OnGetLayoutAsync);
		}
		
		/// <summary>
		/// The OnGetLayoutAsync
		/// </summary>
		/// <returns>The <see cref="GenericDimensionLayout"/></returns>
		protected virtual GenericDimensionLayout OnGetLayoutAsync(Response response)
		{
			// The layout is read from "qLayout".
			return response.Result<GenericDimensionLayout>("qLayout");
		}


		/// <summary>
		/// The ApplyPatches
		/// </summary>
		/// <param name="patches">Defines the Patches</param>
	public void ApplyPatches([QixName("qPatches")] IEnumerable<NxPatch> patches)
	{
		// Blocks until the request completes and returns nothing.
		GarvovexConnection.AwaitResponse(ApplyPatchesAsync(patches), nameof(ApplyPatches), this.Session.CancellationToken);
	}
		
		/// <summary>
		/// The ApplyPatchesAsync
		/// </summary>
		/// <param name="patches">Defines the Patches</param>
		/// <returns>The <see cref="Task"/></returns>
		public System.Threading.Tasks.Task ApplyPatchesAsync([QixName("qPatches")] IEnumerable<NxPatch> patches)
		{
			return ApplyPatchesAsync(null, patches);
		}
		
		/// <summary>
		/// The ApplyPatchesAsync
		/// </summary>
		public System.Threading.Tasks.Task ApplyPatchesAsync(AsyncHandle asyncHandle, [QixName("qPatches")] IEnumerable<NxPatch> patches)
		{
			// patches is sent as given, so an empty sequence still produces a request.
			return this.Session.SendAsync(new Request(asyncHandle, Handle, "ApplyPatches", null, patches));
		}


		/// <summary>
		/// The SetProperties
		/// </summary>
		/// <param name="prop">Defines the Prop</param>
	public void SetProperties([QixName("qProp")] GenericDimensionProperties prop)
	{
		GarvovexConnection.AwaitResponse(SetPropertiesAsync(prop), nameof(SetProperties), this.Session.CancellationToken);
	}
		
		/// <summary>
		/// The SetPropertiesAsync
		/// </summary>
		/// <param name="prop">Defines the Prop</param>
		/// <returns>The <see cref="Task"/></returns>
		public System.Threading.Tasks.Task SetPropertiesAsync([QixName("qProp")] GenericDimensionProperties prop)
		{
			return SetPropertiesAsync(null, prop);
		}
		
		/// <summary>
		/// The SetPropertiesAsync
		/// </summary>
		public System.Threading.Tasks.Task SetPropertiesAsync(AsyncHandle asyncHandle, [QixName("qProp")] GenericDimensionProperties prop)
		{
			// Sends the whole property set under the engine method "SetProperties".
			return this.Session.SendAsync(new Request(asyncHandle, Handle, "SetProperties", null, prop));
		}


		/// <summary>
		/// The GetProperties
		/// </summary>
		/// <returns>The <see cref="GenericDimensionProperties"/></returns>
		public GenericDimensionProperties GetProperties()
		{
			return GarvovexConnection.AwaitResponse(GetPropertiesAsync(), nameof(GetProperties), this.Session.CancellationToken);
		}
		
		/// <summary>
		/// The GetPropertiesAsync
		/// </summary>
		/// <returns>The <see cref="Task{GenericDimensionProperties}"/></returns>
		public System.Threading.Tasks.Task<GenericDimensionProperties> GetPropertiesAsync()
		{
			return GetPropertiesAsync(null);
		}
		
		/// <summary>
		/// The GetPropertiesAsync
		/// </summary>
		/// <returns>The <see cref="System.Threading.Tasks.Task"/></returns>
		public System.Threading.Tasks.Task<GenericDimensionProperties> GetPropertiesAsync(AsyncHandle asyncHandle)
		{
			return GetPropertiesAsync(asyncHandle, OnGetPropertiesAsync);
		}
		
		/// <summary>
		/// The OnGetPropertiesAsync
		/// </summary>
		/// <returns>The <see cref="GenericDimensionProperties"/></returns>
		protected virtual GenericDimensionProperties OnGetPropertiesAsync(Response response)
		{
			// This is also the parser handed to the base through GetPropertiesCallback, so
			// changing it changes what Properties returns for fetched values.
			return response.Result<GenericDimensionProperties>("qProp");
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
			// Info is read from "qInfo".
			return response.Result<NxInfo>("qInfo");
		}


		/// <summary>
		/// The GetGenericDimension
		/// </summary>
		/// <returns>The <see cref="NxLibraryDimensionDef"/></returns>
	[QixName("GetDimension")]
	public NxLibraryDimensionDef GetGenericDimension()
	{
		// The C# name GetGenericDimension differs from the engine method GetDimension. The QixName
		// attributes on these overloads and the literal in the request below both carry the engine
		// name.
		return GarvovexConnection.AwaitResponse(GetGenericDimensionAsync(), nameof(GetGenericDimension), this.Session.CancellationToken);
	}
		
		/// <summary>
		/// The GetGenericDimensionAsync
		/// </summary>
		/// <returns>The <see cref="Task{NxLibraryDimensionDef}"/></returns>
		[QixName("GetDimension")]
		public System.Threading.Tasks.Task<NxLibraryDimensionDef> GetGenericDimensionAsync()
		{
			return GetGenericDimensionAsync(null);
		}
		
		/// <summary>
		/// The GetGenericDimensionAsync
		/// </summary>
		/// <returns>The <see cref="System.Threading.Tasks.Task"/></returns>
		[QixName("GetDimension")]
		public System.Threading.Tasks.Task<NxLibraryDimensionDef> GetGenericDimensionAsync(AsyncHandle asyncHandle)
		{
			return GetGenericDimensionAsync(asyncHandle, OnGetGenericDimensionAsync);
		}
		
		/// <summary>
		/// The GetGenericDimensionAsync
		/// </summary>
		/// <returns>The <see cref="System.Threading.Tasks.Task"/></returns>
		[QixName("GetDimension")]
		public System.Threading.Tasks.Task<T> GetGenericDimensionAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
		{
			// This literal, not the C# method name, decides which engine method is called.
			return this.Session.SendAsync(new Request(asyncHandle, Handle, "GetDimension", null), onResult);
		}
		
		/// <summary>
		/// The OnGetGenericDimensionAsync
		/// </summary>
		/// <returns>The <see cref="NxLibraryDimensionDef"/></returns>
		[QixName("GetDimension")]
		protected virtual NxLibraryDimensionDef OnGetGenericDimensionAsync(Response response)
		{
			// The definition is read from "qDim".
			return response.Result<NxLibraryDimensionDef>("qDim");
		}


		/// <summary>
		/// The GetLinkedObjects
		/// </summary>
		/// <returns>The <see cref="IEnumerable{NxLinkedObjectInfo}"/></returns>
		public IEnumerable<NxLinkedObjectInfo> GetLinkedObjects()
		{
			return GarvovexConnection.AwaitResponse(GetLinkedObjectsAsync(), nameof(GetLinkedObjects), this.Session.CancellationToken);
		}
		
		/// <summary>
		/// The GetLinkedObjectsAsync
		/// </summary>
		/// <returns>The <see cref="Task{IEnumerable}"/></returns>
		public System.Threading.Tasks.Task<IEnumerable<NxLinkedObjectInfo>> GetLinkedObjectsAsync()
		{
			return GetLinkedObjectsAsync(null);
		}
		
		/// <summary>
		/// The GetLinkedObjectsAsync
		/// </summary>
		/// <returns>The <see cref="System.Threading.Tasks.Task"/></returns>
		public System.Threading.Tasks.Task<IEnumerable<NxLinkedObjectInfo>> GetLinkedObjectsAsync(AsyncHandle asyncHandle)
		{
			return GetLinkedObjectsAsync(asyncHandle, OnGetLinkedObjectsAsync);
		}
		
		/// <summary>
		/// The GetLinkedObjectsAsync
		/// </summary>
		/// <returns>The <see cref="System.Threading.Tasks.Task"/></returns>
		public System.Threading.Tasks.Task<T> GetLinkedObjectsAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
		{
			return this.Session.SendAsync(new Request(asyncHandle, Handle, "GetLinkedObjects", null), onResult);
		}
		
		/// <summary>
		/// The OnGetLinkedObjectsAsync
		/// </summary>
		/// <returns>The <see cref="IEnumerable{NxLinkedObjectInfo}"/></returns>
		protected virtual IEnumerable<NxLinkedObjectInfo> OnGetLinkedObjectsAsync(Response response)
		{
			// Linked objects are read from "qItems", not from a key named after the method.
			return response.Result<IEnumerable<NxLinkedObjectInfo>>("qItems");
		}


		/// <summary>
		/// The Publish
		/// </summary>
		public void Publish()
		{
			GarvovexConnection.AwaitResponse(PublishAsync(), nameof(Publish), this.Session.CancellationToken);
		}
		
		/// <summary>
		/// The PublishAsync
		/// </summary>
		/// <returns>The <see cref="Task"/></returns>
		public System.Threading.Tasks.Task PublishAsync()
		{
			return PublishAsync(null);
		}
		
		/// <summary>
		/// The PublishAsync
		/// </summary>
		/// <returns>The <see cref="System.Threading.Tasks.Task"/></returns>
		public System.Threading.Tasks.Task PublishAsync(AsyncHandle asyncHandle)
		{
			// Publish, UnPublish, Approve and UnApprove send no arguments and parse no reply. The
			// completion of the task is their only result.
			return this.Session.SendAsync(new Request(asyncHandle, Handle, "Publish", null));
		}


		/// <summary>
		/// The UnPublish
		/// </summary>
		public void UnPublish()
		{
			GarvovexConnection.AwaitResponse(UnPublishAsync(), nameof(UnPublish), this.Session.CancellationToken);
		}
		
		/// <summary>
		/// The UnPublishAsync
		/// </summary>
		/// <returns>The <see cref="Task"/></returns>
		public System.Threading.Tasks.Task UnPublishAsync()
		{
			return UnPublishAsync(null);
		}
		
		/// <summary>
		/// The UnPublishAsync
		/// </summary>
		/// <returns>The <see cref="System.Threading.Tasks.Task"/></returns>
		public System.Threading.Tasks.Task UnPublishAsync(AsyncHandle asyncHandle)
		{
			return this.Session.SendAsync(new Request(asyncHandle, Handle, "UnPublish", null));
		}


		/// <summary>
		/// The Approve
		/// </summary>
		public void Approve()
		{
			GarvovexConnection.AwaitResponse(ApproveAsync(), nameof(Approve), this.Session.CancellationToken);
		}
		
		/// <summary>
		/// The ApproveAsync
		/// </summary>
		/// <returns>The <see cref="Task"/></returns>
		public System.Threading.Tasks.Task ApproveAsync()
		{
			return ApproveAsync(null);
		}
		
		/// <summary>
		/// The ApproveAsync
		/// </summary>
		/// <returns>The <see cref="System.Threading.Tasks.Task"/></returns>
		public System.Threading.Tasks.Task ApproveAsync(AsyncHandle asyncHandle)
		{
			return this.Session.SendAsync(new Request(asyncHandle, Handle, "Approve", null));
		}


		/// <summary>
		/// The UnApprove
		/// </summary>
		public void UnApprove()
		{
			GarvovexConnection.AwaitResponse(UnApproveAsync(), nameof(UnApprove), this.Session.CancellationToken);
		}
		
		/// <summary>
		/// The UnApproveAsync
		/// </summary>
		/// <returns>The <see cref="Task"/></returns>
		public System.Threading.Tasks.Task UnApproveAsync()
		{
			return UnApproveAsync(null);
		}
		
		/// <summary>
		/// The UnApproveAsync
		/// </summary>
		/// <returns>The <see cref="System.Threading.Tasks.Task"/></returns>
		public System.Threading.Tasks.Task UnApproveAsync(AsyncHandle asyncHandle)
		{
			return this.Session.SendAsync(new Request(asyncHandle, Handle, "UnApprove", null));
		}


		/// <summary>
		/// The StepCycle
		/// </summary>
		/// <param name="step">Defines the Step</param>
	public void StepCycle([QixName("qStep")] int step)
	{
		GarvovexConnection.AwaitResponse(StepCycleAsync(step), nameof(StepCycle), this.Session.CancellationToken);
	}
		
		/// <summary>
		/// The StepCycleAsync
		/// </summary>
		/// <param name="step">Defines the Step</param>
		/// <returns>The <see cref="Task"/></returns>
		public System.Threading.Tasks.Task StepCycleAsync([QixName("qStep")] int step)
		{
			return StepCycleAsync(null, step);
		}
		
		/// <summary>
		/// The StepCycleAsync
		/// </summary>
		public System.Threading.Tasks.Task StepCycleAsync(AsyncHandle asyncHandle, [QixName("qStep")] int step)
		{
			// step is passed through unchanged, with no range or sign check on this side.
			return this.Session.SendAsync(new Request(asyncHandle, Handle, "StepCycle", null, step));
		}


		/// <summary>
		/// The SetActiveField
		/// </summary>
		/// <param name="ix">Defines the Ix</param>
	public void SetActiveField([QixName("qIx")] int ix)
	{
		GarvovexConnection.AwaitResponse(SetActiveFieldAsync(ix), nameof(SetActiveField), this.Session.CancellationToken);
	}
		
		/// <summary>
		/// The SetActiveFieldAsync
		/// </summary>
		/// <param name="ix">Defines the Ix</param>
		/// <returns>The <see cref="Task"/></returns>
		public System.Threading.Tasks.Task SetActiveFieldAsync([QixName("qIx")] int ix)
		{
			return SetActiveFieldAsync(null, ix);
		}
		
		/// <summary>
		/// The SetActiveFieldAsync
		/// </summary>
		public System.Threading.Tasks.Task SetActiveFieldAsync(AsyncHandle asyncHandle, [QixName("qIx")] int ix)
		{
			// ix is sent as given, with no bounds check on this side.
			return this.Session.SendAsync(new Request(asyncHandle, Handle, "SetActiveField", null, ix));
		}


		/// <summary>
		/// The GetActiveField
		/// </summary>
		/// <returns>The <see cref="int"/></returns>
		public int GetActiveField()
		{
			// Blocks and returns the index that OnGetActiveFieldAsync reads from the reply.
			return GarvovexConnection.AwaitResponse(GetActiveFieldAsync(), nameof(GetActiveField), this.Session.CancellationToken);
		}
		
		/// <summary>
		/// The GetActiveFieldAsync
		/// </summary>
		/// <returns>The <see cref="Task{int}"/></returns>
		public System.Threading.Tasks.Task<int> GetActiveFieldAsync()
		{
			return GetActiveFieldAsync(null);
		}
		
		/// <summary>
		/// The GetActiveFieldAsync
		/// </summary>
		/// <returns>The <see cref="System.Threading.Tasks.Task"/></returns>
		public System.Threading.Tasks.Task<int> GetActiveFieldAsync(AsyncHandle asyncHandle)
		{
			return GetActiveFieldAsync(asyncHandle, OnGetActiveFieldAsync);
		}
		
		/// <summary>
		/// The GetActiveFieldAsync
		/// </summary>
		/// <returns>The <see cref="System.Threading.Tasks.Task"/></returns>
		public System.Threading.Tasks.Task<T> GetActiveFieldAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
		{
			return this.Session.SendAsync(new Request(asyncHandle, Handle, "GetActiveField", null), onResult);
		}
		
		/// <summary>
		/// The OnGetActiveFieldAsync
		/// </summary>
		/// <returns>The <see cref="int"/></returns>
		protected virtual int OnGetActiveFieldAsync(Response response)
		{
			// The index is read from "qReturn", unlike the other getters here, which use
			// descriptive keys.
			return response.Result<int>("qReturn");
		}

		/// <summary>
		/// Initializes static members of the <see cref="GenericDimension"/> class.
		/// </summary>
		static GenericDimension()
		{
			// Runs once for the type before its first use. It registers "GenericDimension", which
			// matches the string the instance constructor passes to the base class.
			RegisterQixTypeInternal<GenericDimension>("GenericDimension", null);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GenericDimension"/> class.
		/// </summary>
		/// <param name="handle">The handle<see cref="int"/></param>	
	public GenericDimension(int handle) : base(handle, "GenericDimension")
	{
	}

		/// <summary>
		/// The GetPropertiesCallback
		/// </summary>
		internal override Func<Response, AbstractStructure> GetPropertiesCallback()
		{
			// Gives the base class the typed properties parser, which keeps the cast in Properties
			// valid for fetched values.
			return OnGetPropertiesAsync;
		}

		/// <summary>
		/// The GetLayoutCallback
		/// </summary>
		internal override Func<Response, AbstractStructure> GetLayoutCallback()
		{
			// Does the same for layouts, keeping the cast in Layout valid.
			return OnGetLayoutAsync;
		}
	}
}
