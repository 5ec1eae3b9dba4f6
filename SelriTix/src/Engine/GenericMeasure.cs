/*
 * Wraps one engine-side measure object, identified by an integer handle, as a client proxy: every
 * operation builds a Request carrying that handle and a remote method name and sends it through
 * Session. Each operation comes in three forms: a blocking one that waits on the async form via
 * AwaitResponse with the session's cancellation token, a handle-less async one that passes a null
 * AsyncHandle, and the full async one that sends. Calls returning data hand Session a protected
 * virtual extractor that reads one named field from the Response.
 */
using System.Collections.Generic;

using System.Threading.Tasks;
using SelriTix.Engine.Communication;
using SelriTix.Engine.Communication.IO;

namespace SelriTix.Engine
{
    public class GenericMeasure : PropertyContainer, IGenericMeasure
    {
        /// <summary>
        /// Runs once before the type is first used and registers GenericMeasure under the engine
        /// type name "GenericMeasure" through the base registration helper.
        /// </summary>
        static GenericMeasure()
        {
            RegisterQixTypeInternal<GenericMeasure>( "GenericMeasure", null );
        }

        /// <summary>
        /// The handle is the engine's id for this object and goes into every request; the base also
        /// receives the type name used at registration.
        /// </summary>
        public GenericMeasure(int handle)
            : base( handle, "GenericMeasure" )
        {
        }

        /// <summary>
        /// Hides the base property with a typed view; the getter casts, so it throws
        /// InvalidCastException if the base holds another type, and yields null when the base value
        /// is null.
        /// </summary>
        new public GenericMeasureProperties Properties
        {
            get { return ( GenericMeasureProperties )base.Properties; }
            set { base.Properties = value; }
        }

        /// <summary>
        /// Typed read-only view of the base layout, with the same cast rule as Properties.
        /// </summary>
        new public GenericMeasureLayout Layout
        {
            get { return ( GenericMeasureLayout )base.Layout; }
        }

        /// <summary>
        /// Blocks on GetLayoutAsync through AwaitResponse, which gets the method name and the
        /// session's cancellation token.
        /// </summary>
        public GenericMeasureLayout GetLayout()
        {
            return GetLayoutAsync().AwaitResponse("GetLayout", Session.CancellationToken);
        }

        public Task<GenericMeasureLayout> GetLayoutAsync()
        {
            return GetLayoutAsync( null );
        }

        /// <summary>
        /// Defers to the base class's generic GetLayoutAsync, passing OnGetLayoutAsync to turn the
        /// response into a GenericMeasureLayout.
        /// </summary>
        public Task<GenericMeasureLayout> GetLayoutAsync(AsyncHandle asyncHandle )
        {
            return GetLayoutAsync<GenericMeasureLayout>( asyncHandle, OnGetLayoutAsync );
        }

		/// <summary>
		/// Reads the layout from the response's qLayout field; override to change how the result is
		/// extracted.
		/// </summary>
		protected virtual GenericMeasureLayout OnGetLayoutAsync( Response response )
		{
			return response.Result<GenericMeasureLayout>( "qLayout" );
		}

        public void ApplyPatches( [QixName( "qPatches" )]IEnumerable<NxPatch> patches )
        {
            ApplyPatchesAsync(patches).AwaitResponse("ApplyPatches", Session.CancellationToken);
        }

        public Task ApplyPatchesAsync( [QixName( "qPatches" )]IEnumerable<NxPatch> patches )
        {
            return ApplyPatchesAsync( null, patches );
        }

        /// <summary>
        /// Sends the patches as the request payload; QixName gives the parameter its wire name
        /// qPatches. The task carries no result.
        /// </summary>
        public Task ApplyPatchesAsync(AsyncHandle asyncHandle, [QixName( "qPatches" )]IEnumerable<NxPatch> patches )
        {
            return Session.SendAsync( new Request( asyncHandle, Handle, "ApplyPatches", null, patches ) );
        }

        public void SetProperties( [QixName( "qProp" )]GenericMeasureProperties prop )
        {
            SetPropertiesAsync(prop).AwaitResponse("SetProperties", Session.CancellationToken);
        }

        public Task SetPropertiesAsync( [QixName( "qProp" )]GenericMeasureProperties prop )
        {
            return SetPropertiesAsync( null, prop );
        }

        /// <summary>
        /// Same shape as ApplyPatchesAsync, with the properties object as payload under qProp.
        /// </summary>
        public Task SetPropertiesAsync(AsyncHandle asyncHandle, [QixName( "qProp" )]GenericMeasureProperties prop )
        {
            return Session.SendAsync( new Request( asyncHandle, Handle, "SetProperties", null, prop ) );
        }

        public GenericMeasureProperties GetProperties()
        {
            return GetPropertiesAsync().AwaitResponse<GenericMeasureProperties>("GetProperties", Session.CancellationToken);
        }

        public Task<GenericMeasureProperties> GetPropertiesAsync()
        {
            return GetPropertiesAsync( null );
        }

        public Task<GenericMeasureProperties> GetPropertiesAsync(AsyncHandle asyncHandle )
        {
            return GetPropertiesAsync<GenericMeasureProperties>( asyncHandle, OnGetPropertiesAsync );
        }

		protected virtual GenericMeasureProperties OnGetPropertiesAsync( Response response )
		{
			return response.Result<GenericMeasureProperties>( "qProp" );
		}

        public NxInfo GetInfo()
        {
            return GetInfoAsync().AwaitResponse<NxInfo>("GetInfo", Session.CancellationToken);
        }

        public Task<NxInfo> GetInfoAsync()
        {
            return GetInfoAsync( null );
        }

        public Task<NxInfo> GetInfoAsync(AsyncHandle asyncHandle )
        {
            return GetInfoAsync<NxInfo>( asyncHandle, OnGetInfoAsync );
        }

		/// <summary>
		/// Lets callers supply their own result converter instead of OnGetInfoAsync; the request
		/// carries nothing beyond the handle and method name.
		/// </summary>
		public Task<T> GetInfoAsync<T>( AsyncHandle asyncHandle, System.Func<Response, T> onResult )
        {
            return Session.SendAsync<T>( new Request( asyncHandle, Handle, "GetInfo" ), onResult );
        }

		protected virtual NxInfo OnGetInfoAsync( Response response )
		{
			return response.Result<NxInfo>( "qInfo" );
		}

        /// <summary>
        /// QixName maps this method to the engine's GetMeasure; the name sent on the wire is the
        /// literal in GetGenericMeasureAsync&lt;T&gt;, so both must agree.
        /// </summary>
        [QixName("GetMeasure")]
        public NxLibraryMeasureDef GetGenericMeasure()
        {
            return GetGenericMeasureAsync().AwaitResponse<NxLibraryMeasureDef>("GetGenericMeasure", Session.CancellationToken);
        }

        [QixName("GetMeasure")]
        public Task<NxLibraryMeasureDef> GetGenericMeasureAsync()
        {
            return GetGenericMeasureAsync( null );
        }

        [QixName("GetMeasure")]
        public Task<NxLibraryMeasureDef> GetGenericMeasureAsync(AsyncHandle asyncHandle )
        {
            return GetGenericMeasureAsync<NxLibraryMeasureDef>( asyncHandle, OnGetGenericMeasureAsync );
        }

		[QixName("GetMeasure")]
		public Task<T> GetGenericMeasureAsync<T>( AsyncHandle asyncHandle, System.Func<Response, T> onResult )
        {
            return Session.SendAsync<T>( new Request( asyncHandle, Handle, "GetMeasure" ), onResult );
        }

		[QixName("GetMeasure")]
		protected virtual NxLibraryMeasureDef OnGetGenericMeasureAsync( Response response )
		{
			return response.Result<NxLibraryMeasureDef>( "qMeasure" );
		}

        public IEnumerable<NxLinkedObjectInfo> GetLinkedObjects()
        {
            return GetLinkedObjectsAsync().AwaitResponse<IEnumerable<NxLinkedObjectInfo>>("GetLinkedObjects", Session.CancellationToken);
        }

        public Task<IEnumerable<NxLinkedObjectInfo>> GetLinkedObjectsAsync()
        {
            return GetLinkedObjectsAsync( null );
        }

        public Task<IEnumerable<NxLinkedObjectInfo>> GetLinkedObjectsAsync(AsyncHandle asyncHandle )
        {
            return GetLinkedObjectsAsync<IEnumerable<NxLinkedObjectInfo>>( asyncHandle, OnGetLinkedObjectsAsync );
        }

		public Task<T> GetLinkedObjectsAsync<T>( AsyncHandle asyncHandle, System.Func<Response, T> onResult )
        {
            return Session.SendAsync<T>( new Request( asyncHandle, Handle, "GetLinkedObjects" ), onResult );
        }

		/// <summary>
		/// Reads the linked objects from the response's qItems field.
		/// </summary>
		protected virtual IEnumerable<NxLinkedObjectInfo> OnGetLinkedObjectsAsync( Response response )
		{
			return response.Result<IEnumerable<NxLinkedObjectInfo>>( "qItems" );
		}

        /// <summary>
        /// Publish, UnPublish, Approve and UnApprove share one pattern: a request with only the
        /// handle and method name, and a Task with no result.
        /// </summary>
        public void Publish()
        {
            PublishAsync().AwaitResponse("Publish", Session.CancellationToken);
        }

        public Task PublishAsync()
        {
            return PublishAsync( null );
        }

        public Task PublishAsync(AsyncHandle asyncHandle )
        {
            return Session.SendAsync( new Request( asyncHandle, Handle, "Publish" ) );
        }

        public void UnPublish()
        {
            UnPublishAsync().AwaitResponse("UnPublish", Session.CancellationToken);
        }

        public Task UnPublishAsync()
        {
            return UnPublishAsync( null );
        }

        public Task UnPublishAsync(AsyncHandle asyncHandle )
        {
            return Session.SendAsync( new Request( asyncHandle, Handle, "UnPublish" ) );
        }

        public void Approve()
        {
            ApproveAsync().AwaitResponse("Approve", Session.CancellationToken);
        }

        public Task ApproveAsync()
        {
            return ApproveAsync( null );
        }

        public Task ApproveAsync(AsyncHandle asyncHandle )
        {
            return Session.SendAsync( new Request( asyncHandle, Handle, "Approve" ) );
        }

        public void UnApprove()
        {
            UnApproveAsync().AwaitResponse("UnApprove", Session.CancellationToken);
        }

        public Task UnApproveAsync()
        {
            return UnApproveAsync( null );
        }

        public Task UnApproveAsync(AsyncHandle asyncHandle )
        {
            return Session.SendAsync( new Request( asyncHandle, Handle, "UnApprove" ) );
        }


        /// <summary>
        /// Gives the base class the properties extractor as a Func returning AbstractStructure; the
        /// method group converts because GenericMeasureProperties derives from AbstractStructure.
        /// </summary>
        internal override System.Func<Response, AbstractStructure> GetPropertiesCallback()
        {
            return this.OnGetPropertiesAsync;
        }

        /// <summary>
        /// Same for the layout extractor.
        /// </summary>
        internal override System.Func<Response, AbstractStructure> GetLayoutCallback()
        {
            return this.OnGetLayoutAsync;
        }
    }
}
