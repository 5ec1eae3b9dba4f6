/*
 * Declares the base contracts for engine-side objects. IQixClassBase gives a handle, type, id,
 * dirty flag and Closed event, and it is disposable and a change notifier. IPropertyContainer
 * builds on it with property and layout retrieval in synchronous, asynchronous and typed
 * asynchronous forms, plus layout suspension. IQcsLocation opens apps by id and creates session
 * apps. Only Handle and Type carry JSON keys; Id and ConsiderDirty are excluded with JsonIgnore.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Newtonsoft.Json;
using SelriTix.Engine.Communication.Message;
using SelriTix.Engine.ObjectMetaData;

namespace SelriTix.Engine
{
    public interface IQixClassBase : IDisposable, IChangeNotifier
    {
        // Properties
        [JsonProperty("qHandle")]
        int Handle { get; }

        [JsonProperty("qType")]
        string Type { get; }

        [JsonIgnore]
        string Id { get; }

        [JsonIgnore]
        bool ConsiderDirty { get; set; }
        
        /// <summary>
        /// Typed as IDisposable, so callers can hold it in a using block next to the ConsiderDirty
        /// flag.
        /// </summary>
        IDisposable ConsideredDirty { get; }

        event EventHandler Closed;
    }

    public interface IPropertyContainer : IQixClassBase, IDisposable, IChangeNotifier
    {
        AbstractStructure Properties { get; set; }
        // Methods
        AbstractStructure GetProperties();

        Task<AbstractStructure> GetPropertiesAsync();

        Task<AbstractStructure> GetPropertiesAsync( AsyncHandle asyncHandle );

        /// <summary>
        /// The typed overload takes an onResult callback that turns the raw
        /// Communication.IO.Response into T. The constraint requires T to derive from
        /// AbstractStructure and to have a parameterless constructor.
        /// </summary>
        Task<T> GetPropertiesAsync<T>( AsyncHandle asyncHandle, Func<Communication.IO.Response, T> onResult ) where T : AbstractStructure, new();

        /// <summary>
        /// Declared as an IDisposable beside the explicit SuspendLayout and ResumeLayout call pair
        /// below.
        /// </summary>
        IDisposable SuspendedLayout { get; }

        AbstractStructure GetLayout();

        Task<AbstractStructure> GetLayoutAsync();
        Task<AbstractStructure> GetLayoutAsync( AsyncHandle asyncHandle );

        Task<T> GetLayoutAsync<T>( AsyncHandle asyncHandle, Func<Communication.IO.Response, T> onResult ) where T : AbstractStructure, new();

        void SuspendLayout();

        void ResumeLayout();
    }

    public interface IQcsLocation : SelriTix.JsonRpc.IQcsLocation, SelriTix.JsonRpc.IGenericLocation
    {
        // Methods
        IApp App( string appId, SessionToken sessionToken = null, bool noData = false );

        Task<IApp> AppAsync( string appId, SessionToken sessionToken = null, bool noData = false );

        Task<IApp> AppAsync( AsyncHandle asyncHandle, string appId, SessionToken sessionToken = null, bool noData = false );

        /// <summary>
        /// Beyond the AsyncHandle overload, this one also takes an onConnectionEstablished callback
        /// that receives an IHub.
        /// </summary>
        Task<IApp> AppAsync( AsyncHandle asyncHandle, string appId, Action<IHub> onConnectionEstablished, SessionToken sessionToken = null, bool noData = false );

        IApp SessionApp();

        Task<IApp> SessionAppAsync();

        IApp SessionAppFromApp( string fromAppId );

        Task<IApp> SessionAppFromAppAsync( string fromAppId );
    }
}
