/*
 * Specializes the JSON-RPC invocation exception for the engine, exposing its error with an
 * NxLocalizedErrorCode instead of a raw integer code.
 */
using Newtonsoft.Json;
using SelriTix.JsonRpc;
using System;

namespace SelriTix.Engine
{
    [Serializable]
    public class MethodInvocationException : JsonRpc.MethodInvocationException
    {
        /// <summary>
        /// Casts the stored base error, so this exception must be built with an Engine Error, or
        /// this getter throws InvalidCastException.
        /// </summary>
        public new MethodInvocationException.Error InvocationError => (MethodInvocationException.Error) base.InvocationError;

        public MethodInvocationException(string message, JsonRpc.MethodInvocationException.Error error) : base(message, error)
        {
        }

        public class Error : JsonRpc.MethodInvocationException.Error
        {
            /// <summary>
            /// Serialization keeps the base integer code.
            /// </summary>
            [JsonIgnore]
            public new NxLocalizedErrorCode Code => (NxLocalizedErrorCode)base.Code;
            
            public Error(NxLocalizedErrorCode code = NxLocalizedErrorCode.LOCERR_GENERIC_OK, string message = "", string parameter = "") : base((int)code, message, parameter)
            {
            }

            internal Error(JsonRpc.MethodInvocationException.Error e) : base(e.Code, e.Message, e.Parameter)
            {
            }
        }
    }
}
