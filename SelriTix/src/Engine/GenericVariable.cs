/*
 * Proxy for a server-side generic variable, addressed by the handle given at construction. Each
 * engine call comes in three forms: a blocking method that waits through
 * GarvovexConnection.AwaitResponse with the session's cancellation token, an async method that
 * passes a null AsyncHandle, and an async method that builds a Request from the handle, the method
 * name and the arguments in order. Calls that return data pair the request with a virtual decoder
 * that reads one key from the response. Session must be set before any call, since each reads it
 * directly.
 */
using System;
using System.Collections.Generic;
using SelriTix.Engine.Communication;
using SelriTix.Engine.Communication.IO;

namespace SelriTix.Engine
{
    public class GenericVariable : PropertyContainer, ITransient, IGenericVariable
    {
        /// <summary>
        /// Set to true only by MarkAsTransient in this class.
        /// </summary>
        public bool IsTransient { get; internal set; }

        /// <summary>
        /// The cast throws InvalidCastException if the base holds properties of another type.
        /// </summary>
        public GenericVariableProperties Properties
        {
            get { return (GenericVariableProperties) base.Properties; }
            set { base.Properties = value; }
        }

        public GenericVariableLayout Layout
        {
            get { return (GenericVariableLayout) base.Layout; }
        }

        /// <summary>
        /// Registers the "GenericVariable" type name once, before the class is first used.
        /// </summary>
        static GenericVariable()
        {
            RegisterQixTypeInternal<GenericVariable>("GenericVariable");
        }

        public GenericVariable(int handle)
            : base(handle, "GenericVariable")
        {
        }

        /// <summary>
        /// Each call subscribes one more handler to Disposing; the flag is set after the
        /// subscription.
        /// </summary>
        public void MarkAsTransient()
        {
            //if this is a session variable we should destroy it on the server aswell
            Disposing += ((a, b) => OnSessionVariableDisposing());
            IsTransient = true;
        }

        private void OnSessionVariableDisposing()
        {
            // Skips the request when the variable is already closed or the app is null; the
            // returned task is not awaited, so disposal does not wait for the server.
            if (IsClosed == false)
                Session.App?.DestroySessionVariableAsync(Id);
        }

        /// <summary>
        /// The base class uses this decoder to turn a properties response into a structure; it is
        /// the same one GetPropertiesAsync passes.
        /// </summary>
        internal override Func<Response, AbstractStructure> GetPropertiesCallback()
        {
            return OnGetPropertiesAsync;
        }

        /// <summary>
        /// Supplies the layout decoder to the base class, matching what GetLayoutAsync uses.
        /// </summary>
        internal override Func<Response, AbstractStructure> GetLayoutCallback()
        {
            return OnGetLayoutAsync; 
        }

        public GenericVariableLayout GetLayout()
        {
            return GarvovexConnection.AwaitResponse(GetLayoutAsync(), context: nameof(GetLayout), Session.CancellationToken);
        }

        public System.Threading.Tasks.Task<GenericVariableLayout> GetLayoutAsync()
        {
            return GetLayoutAsync(null);
        }

        public System.Threading.Tasks.Task<GenericVariableLayout> GetLayoutAsync(AsyncHandle asyncHandle)
        {
            // Hands the request to the shared GetLayoutAsync helper with this class's decoder, so
            // subclasses can change decoding by overriding OnGetLayoutAsync.
            return this.GetLayoutAsync(asyncHandle, OnGetLayoutAsync);
        }

        protected virtual GenericVariableLayout OnGetLayoutAsync(Response response)
        {
            // The layout arrives under the qLayout key of the response.
            return response.Result<GenericVariableLayout>("qLayout");
        }

        public void ApplyPatches([QixName("qPatches")] IEnumerable<NxPatch> patches)
        {
            GarvovexConnection.AwaitResponse(ApplyPatchesAsync(patches), context: nameof(ApplyPatches), Session.CancellationToken);
        }

        public System.Threading.Tasks.Task ApplyPatchesAsync([QixName("qPatches")] IEnumerable<NxPatch> patches)
        {
            return ApplyPatchesAsync(null, patches);
        }

        public System.Threading.Tasks.Task ApplyPatchesAsync(AsyncHandle asyncHandle, [QixName("qPatches")] IEnumerable<NxPatch> patches)
        {
            // The patches go as the only argument; no decoder is given, so the task reports only
            // completion or failure.
            return Session.SendAsync(new Request(asyncHandle, Handle, "ApplyPatches", null, patches));
        }

        public void SetProperties([QixName("qProp")] GenericVariableProperties prop)
        {
            GarvovexConnection.AwaitResponse(SetPropertiesAsync(prop), context: nameof(SetProperties), Session.CancellationToken);
        }

        public System.Threading.Tasks.Task SetPropertiesAsync([QixName("qProp")] GenericVariableProperties prop)
        {
            return SetPropertiesAsync(null, prop);
        }

        public System.Threading.Tasks.Task SetPropertiesAsync(AsyncHandle asyncHandle, [QixName("qProp")] GenericVariableProperties prop)
        {
            // Sends the whole properties object as the single argument.
            return Session.SendAsync(new Request(asyncHandle, Handle, "SetProperties", null, prop));
        }

        public GenericVariableProperties GetProperties()
        {
            return GarvovexConnection.AwaitResponse(GetPropertiesAsync(), context: nameof(GetProperties), Session.CancellationToken);
        }

        public System.Threading.Tasks.Task<GenericVariableProperties> GetPropertiesAsync()
        {
            return GetPropertiesAsync(null);
        }

        public System.Threading.Tasks.Task<GenericVariableProperties> GetPropertiesAsync(AsyncHandle asyncHandle)
        {
            return this.GetPropertiesAsync(asyncHandle, OnGetPropertiesAsync);
        }

        protected virtual GenericVariableProperties OnGetPropertiesAsync(Response response)
        {
            // Properties come back under the qProp key.
            return response.Result<GenericVariableProperties>("qProp");
        }

        public NxInfo GetInfo()
        {
            return GarvovexConnection.AwaitResponse(GetInfoAsync(), context: nameof(GetInfo), Session.CancellationToken);
        }

        public System.Threading.Tasks.Task<NxInfo> GetInfoAsync()
        {
            return GetInfoAsync(null);
        }

        public System.Threading.Tasks.Task<NxInfo> GetInfoAsync(AsyncHandle asyncHandle)
        {
            return this.GetInfoAsync(asyncHandle, OnGetInfoAsync);
        }

        /// <summary>
        /// Lets a caller decode the GetInfo response with its own function instead of
        /// OnGetInfoAsync.
        /// </summary>
        public System.Threading.Tasks.Task<T> GetInfoAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
        {
            return Session.SendAsync(new Request(asyncHandle, Handle, "GetInfo", null), onResult);
        }

        protected virtual NxInfo OnGetInfoAsync(Response response)
        {
            return response.Result<NxInfo>("qInfo");
        }

        public void SetStringValue([QixName("qVal")] string val)
        {
            GarvovexConnection.AwaitResponse(SetStringValueAsync(val), context: nameof(SetStringValue), Session.CancellationToken);
        }

        public System.Threading.Tasks.Task SetStringValueAsync([QixName("qVal")] string val)
        {
            return SetStringValueAsync(null, val);
        }

        public System.Threading.Tasks.Task SetStringValueAsync(AsyncHandle asyncHandle, [QixName("qVal")] string val)
        {
            // The string is sent as the single argument of SetStringValue.
            return Session.SendAsync(new Request(asyncHandle, Handle, "SetStringValue", null, val));
        }

        public void SetNumValue([QixName("qVal")] double val)
        {
            GarvovexConnection.AwaitResponse(SetNumValueAsync(val), context: nameof(SetNumValue), Session.CancellationToken);
        }

        public System.Threading.Tasks.Task SetNumValueAsync([QixName("qVal")] double val)
        {
            return SetNumValueAsync(null, val);
        }

        public System.Threading.Tasks.Task SetNumValueAsync(AsyncHandle asyncHandle, [QixName("qVal")] double val)
        {
            // The number is sent as the single argument of SetNumValue.
            return Session.SendAsync(new Request(asyncHandle, Handle, "SetNumValue", null, val));
        }

        public void SetDualValue([QixName("qText")] string text, [QixName("qNum")] double num)
        {
            GarvovexConnection.AwaitResponse(SetDualValueAsync(text, num), context: nameof(SetDualValue), Session.CancellationToken);
        }

        public System.Threading.Tasks.Task SetDualValueAsync([QixName("qText")] string text, [QixName("qNum")] double num)
        {
            return SetDualValueAsync(null, text, num);
        }

        public System.Threading.Tasks.Task SetDualValueAsync(AsyncHandle asyncHandle, [QixName("qText")] string text, [QixName("qNum")] double num)
        {
            // Text goes first and the number second, in the order the request lists its arguments.
            return Session.SendAsync(new Request(asyncHandle, Handle, "SetDualValue", null, text, num));
        }

        public string GetRawContent()
        {
            return GarvovexConnection.AwaitResponse(GetRawContentAsync(), context: nameof(GetRawContent), Session.CancellationToken);
        }

        public System.Threading.Tasks.Task<string> GetRawContentAsync()
        {
            return GetRawContentAsync(null);
        }

        public System.Threading.Tasks.Task<string> GetRawContentAsync(AsyncHandle asyncHandle)
        {
            return this.GetRawContentAsync(asyncHandle, OnGetRawContentAsync);
        }

        /// <summary>
        /// Lets a caller supply its own decoder for GetRawContent.
        /// </summary>
        public System.Threading.Tasks.Task<T> GetRawContentAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
        {
            return Session.SendAsync(new Request(asyncHandle, Handle, "GetRawContent", null), onResult);
        }

        protected virtual string OnGetRawContentAsync(Response response)
        {
            // The raw content is read as a string from the qReturn key.
            return response.Result<string>("qReturn");
        }

    }
}
