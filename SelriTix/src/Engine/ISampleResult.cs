/*
 * Pairs a FieldOrColumn with a list of FieldValue entries, serialized under qFieldOrColumn and
 * qValues through Newtonsoft.Json attribute mapping.
 */
using Newtonsoft.Json;
using SelriTix.Engine.Communication.Message;
using SelriTix.Engine.ObjectMetaData;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface ISampleResult
    {
        [JsonProperty("qFieldOrColumn")]
        FieldOrColumn FieldOrColumn { get; set; }

        [JsonProperty("qValues")]
        IEnumerable<FieldValue> Values { get; set; }
    }
}
