using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.ValueFramework;

namespace SelriTix.Engine
{
    /// <summary>
    /// Defines the result of a Sample call.
    /// </summary>
    [ValueClass]
    public class SampleResult : ISampleResult
    {
        /// <summary>
        /// Values is null until the response sets it; readers should treat null as no sampled
        /// values.
        /// </summary>
        private FieldOrColumn _fieldOrColumn;
        private IEnumerable<FieldValue> _values;

        /// <summary>
        /// Gets or sets a <see cref="FieldOrColumn"/> object specifying the field or column sampled.
        /// </summary>
        [JsonProperty("qFieldOrColumn")]
        public FieldOrColumn FieldOrColumn { get => _fieldOrColumn; set => _fieldOrColumn = value; }
        
        /// <summary>
        /// Gets or sets an enumerable list of <see cref="FieldValue"/> objects specifying the values sampled.
        /// </summary>
        [JsonProperty("qValues")]
        public IEnumerable<FieldValue> Values { get => _values; set => _values = value; }
    }
}
