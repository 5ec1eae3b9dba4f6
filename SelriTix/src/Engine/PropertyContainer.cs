/*
 * Reading Properties or Layout blocks on the matching async request. That request's continuation
 * stores the result and clears the cache's dirty flag, so the getter then returns the fresh value.
 * OnDirty runs when the engine reports a change and marks both caches stale. SuspendLayout and
 * ResumeLayout keep a nesting count under a lock. The outermost suspend snapshots the properties
 * as compact JSON, and the outermost resume compares against that snapshot to decide whether to
 * write them back and mark the layout stale.
 */
using System;
using System.Threading.Tasks;
using SelriTix.Engine.Communication;
using SelriTix.Engine.Communication.IO;

namespace SelriTix.Engine
{
    /// <summary>
    /// An engine object with properties ("GetProperties", result qProp) and a layout ("GetLayout",
    /// result qLayout). Both are cached and fetched again once the engine reports the handle as
    /// changed, or while ConsiderDirty is set. While the layout is suspended, reading Layout
    /// throws; resuming sends the properties with "SetProperties" when they were changed meanwhile.
    /// </summary>
    public abstract class PropertyContainer : QixClassBase, IPropertyContainer
    {
        private AbstractStructure _properties;
        private AbstractStructure _layout;
        /// <summary>
        /// Both flags start true, so the first read of each cache goes to the engine.
        /// </summary>
        private volatile bool _propertiesDirty = true;
        private volatile bool _layoutDirty = true;
        /// <summary>
        /// Nesting depth of SuspendLayout calls. Only the step from 0 to 1 takes a snapshot, and
        /// only the step from 1 to 0 acts on it.
        /// </summary>
        private int _suspendCount;
        private string _propertiesAtSuspend;
        private readonly object _suspendLock = new object();

        protected PropertyContainer(int handle, string type) : base(handle, type)
        {
        }

        public AbstractStructure Properties
        {
            get
            {
                // After the wait, _properties holds the response, because GetPropertiesAsync
                // stores it through the setter.
                if (_properties == null || _propertiesDirty || ConsiderDirty)
                    GarvovexConnection.AwaitResponse(GetPropertiesAsync(null, GetPropertiesCallback()), "GetProperties", Session.CancellationToken);
                return _properties;
            }
            set
            {
                _properties = value;
                _propertiesDirty = false;
            }
        }

        public AbstractStructure Layout
        {
            get
            {
                // This is checked before the cache, so even a cached layout is refused while any
                // suspend is open.
                if (_suspendCount > 0)
                    throw new SuspendedLayoutException();
                if (_layout == null || _layoutDirty || ConsiderDirty)
                    GarvovexConnection.AwaitResponse(GetLayoutAsync(null, GetLayoutCallback()), "GetLayout", Session.CancellationToken);
                return _layout;
            }
        }

        public AbstractStructure GetProperties()
        {
            return GarvovexConnection.AwaitResponse(GetPropertiesAsync(), "GetProperties", Session.CancellationToken);
        }

        public Task<AbstractStructure> GetPropertiesAsync()
        {
            return GetPropertiesAsync(null);
        }

        public Task<AbstractStructure> GetPropertiesAsync(AsyncHandle asyncHandle)
        {
            return GetPropertiesAsync(asyncHandle, GetPropertiesCallback());
        }

        public Task<T> GetPropertiesAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult) where T : AbstractStructure, new()
        {
            return Session.SendAsync(new Request(asyncHandle, Handle, "GetProperties"), response =>
            {
                var properties = onResult(response);
                // Going through the setter also clears _propertiesDirty.
                Properties = properties;
                return properties;
            });
        }

        public IDisposable SuspendedLayout
        {
            get
            {
                SuspendLayout();
                // The scope calls ResumeLayout once when disposed, so a using block pairs it with
                // the SuspendLayout just made.
                return MakeScope(ResumeLayout);
            }
        }

        public AbstractStructure GetLayout()
        {
            return GarvovexConnection.AwaitResponse(GetLayoutAsync(), "GetLayout", Session.CancellationToken);
        }

        public Task<AbstractStructure> GetLayoutAsync()
        {
            return GetLayoutAsync(null);
        }

        public Task<AbstractStructure> GetLayoutAsync(AsyncHandle asyncHandle)
        {
            return GetLayoutAsync(asyncHandle, GetLayoutCallback());
        }

        public Task<T> GetLayoutAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult) where T : AbstractStructure, new()
        {
            return Session.SendAsync(new Request(asyncHandle, Handle, "GetLayout"), response =>
            {
                var layout = onResult(response);
                _layout = layout;
                _layoutDirty = false;
                return layout;
            });
        }

        public void SuspendLayout()
        {
            lock (_suspendLock)
            {
                // Example: two nested suspends move the count from 0 to 1, which takes the
                // snapshot, then from 1 to 2 without touching it. With no cached properties the
                // snapshot is null.
                if (_suspendCount++ == 0)
                    _propertiesAtSuspend = _properties?.Structure.ToString(Newtonsoft.Json.Formatting.None);
            }
        }

        public void ResumeLayout()
        {
            string before;
            lock (_suspendLock)
            {
                // An unbalanced resume at count 0 does nothing. An inner resume only decrements,
                // so with count 2 the first call leaves 1 and returns.
                if (_suspendCount == 0 || --_suspendCount > 0)
                    return;
                before = _propertiesAtSuspend;
                _propertiesAtSuspend = null;
            }

            // The comparison runs outside the lock on a local copy. If nothing is cached, nothing
            // is sent. If the snapshot was null but properties are now cached, the strings differ
            // and the properties are sent.
            var properties = _properties;
            if (properties != null && properties.Structure.ToString(Newtonsoft.Json.Formatting.None) != before)
            {
                GarvovexConnection.AwaitResponse(Session.SendAsync(new Request(Handle, "SetProperties", null, properties)), "SetProperties", Session.CancellationToken);
                // The engine now holds new properties, so the next Layout read fetches again.
                _layoutDirty = true;
            }
        }

        /// <summary>
        /// How properties responses are read; subclasses hand in their typed reader.
        /// </summary>
        internal virtual Func<Response, AbstractStructure> GetPropertiesCallback()
        {
            return OnGetPropertiesAsync<AbstractStructure>;
        }

        internal virtual Func<Response, AbstractStructure> GetLayoutCallback()
        {
            return OnGetLayoutAsync<AbstractStructure>;
        }

        protected T OnGetPropertiesAsync<T>(Response response) where T : AbstractStructure
        {
            return response.Result<T>("qProp");
        }

        protected T OnGetLayoutAsync<T>(Response response) where T : AbstractStructure
        {
            return response.Result<T>("qLayout");
        }

        /// <summary>
        /// Runs when the engine reports this handle as changed. Both flags are set before the base
        /// call raises Changed.
        /// </summary>
        internal override void OnDirty()
        {
            _propertiesDirty = true;
            _layoutDirty = true;
            base.OnDirty();
        }
    }
}
