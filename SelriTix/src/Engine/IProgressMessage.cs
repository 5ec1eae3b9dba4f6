/*
 * A progress message made of an integer code and a list of string parameters, mapped to
 * qMessageCode and qMessageParameters.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.Engine.Communication.Message;
using SelriTix.Engine.ObjectMetaData;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface IProgressMessage
    {
        [JsonProperty("qMessageCode")]
        int MessageCode { get; set; }

        [JsonProperty("qMessageParameters")]
        IEnumerable<string> MessageParameters { get; set; }
    }
}
