/*
 * Builds engine JSON-RPC requests on top of the base request, adding process-wide custom headers
 * and an optional "cont" value to each call. A static map ties caller-supplied async handle
 * strings to the id of the request last registered under them. Registration happens in the
 * constructor that takes an async handle, and GetRequestId reads the id back later.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using SelriTix.Engine.Api;
using SelriTix.JsonRpc;

namespace SelriTix.Engine.Communication.IO
{
    public class Request : JsonRpc.Request
    {
        #region StaticProperties

        /// <summary>
        /// Shared by every request on every thread; registering the same handle again overwrites
        /// the stored id, so only the latest request id per handle is kept.
        /// </summary>
        private static readonly ConcurrentDictionary<string, int> UserHandles =
            new ConcurrentDictionary<string, int>();

        public static Dictionary<string, string> CustomRpcHeaders = new Dictionary<string, string>();

        #endregion      
        
        #region Internal-Methods

        internal void SetHandle(AsyncHandle asyncHandle)
        {
            // Handles of up to 40 characters are accepted; a 41-character handle throws before
            // anything is stored.
            if (asyncHandle.Handle.Length > 40)
            {
                throw new ArgumentException("Too long (max length is 40)", nameof(asyncHandle));
            }

            UserHandles.AddOrUpdate(asyncHandle.Handle, this.Id, (s, i) => this.Id);
        }

        internal static int GetRequestId(AsyncHandle asyncHandle)
        {
            int requestId;

            if (UserHandles.TryGetValue(asyncHandle.Handle, out requestId))
            {
                return requestId;
            }

            // An unregistered handle throws instead of returning a default id.
            throw new Exception("UserHandle undefined: " + asyncHandle.Handle);
        }

        #endregion

        #region Constructors

        public Request(AsyncHandle asyncHandle, int wsHandle, string wsMethod, IEnumerable<string> argumentNames = null,
            params object[] arguments)
            : this(wsHandle, wsMethod, null, null, argumentNames, arguments)
        {
            // With a null handle the request is built but not tracked in the map.
            if (asyncHandle != null)
            {
                SetHandle(asyncHandle);
            }
        }

        public Request(int wsHandle, string wsMethod, IEnumerable<string> argumentNames = null,
            params object[] arguments) : this(wsHandle, wsMethod, null, null, argumentNames, arguments)
        {
        }

        public Request(int wsHandle, string wsMethod, bool? wsDelta, bool? wsCont, IEnumerable<string> argumentNames = null,
            params object[] arguments) : base(wsHandle, wsMethod, wsDelta, argumentNames, arguments)
        {
            // Headers are read from the static dictionary at construction, so later changes to it
            // only affect requests created afterwards.
            foreach (var customHeader in CustomRpcHeaders)
            {
                AddHeader(customHeader.Key, customHeader.Value);
            }

            // "cont" is added only when a value is given: false is sent, null leaves the key out.
            if (wsCont != null)
            {
                Call.Add("cont", wsCont.Value);
            }
        }
        

        public void AddHeader(string key, object value)
        {
            Call.Add(key, value);
        }
        
        #endregion
        
        /// <summary>
        /// Copies an existing request through the base class without adding custom headers or
        /// "cont".
        /// </summary>
        internal Request(JsonRpc.Request src) : base(src)
        {
        }
    }
}
