/*
 * Exception for a failed remote method call. It keeps the server's error object and folds its
 * code, message and parameter into the exception text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.JsonRpc
{
    [Serializable]
    public class MethodInvocationException : SystemException
    {
        public Error InvocationError { get; }

        /// <summary>
        /// Built anew on each read, so entries added to Data are not kept. It only ever holds the
        /// Error, under the key "Error".
        /// </summary>
        public override IDictionary Data =>
            new Dictionary<string, Error> { { "Error", InvocationError } };

        public class Error
        {
            [JsonProperty("code")]
            public int Code { get; set; }

            [JsonProperty("message")]
            public string Message { get; set; }

            [JsonProperty("parameter")]
            public string Parameter { get; set; }

            public Error(int errorCode = 0, string message = "", string parameter = "")
            {
                Code = errorCode;
                Message = message;
                Parameter = parameter;
            }

        }

        /// <summary>
        /// For example "Call failed" with code 5, message "x" and parameter "p" gives "Call failed
        /// [5]:x(p)".
        /// </summary>
        public MethodInvocationException(string message, Error error)
            : base($"{message} [{error.Code}]:{error.Message}({error.Parameter})")
        {
            InvocationError = error;
        }
    }
}
