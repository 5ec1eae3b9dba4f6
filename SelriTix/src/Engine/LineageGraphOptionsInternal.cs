using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Lineage graph options
    /// </summary>
    [ValueClass]
    public class LineageGraphOptionsInternal : ILineageGraphOptionsInternal
    {
        /// <summary>
        /// Defaults to LINEAGE_GRAPH_ALL, so options built or read without qType request that graph
        /// type.
        /// </summary>
        private LineageGraphType _type = LineageGraphType.LINEAGE_GRAPH_ALL;

        /// <summary>
        /// Gets or sets graph type
        /// </summary>
        /// <see cref="LineageGraphType"/>
        [JsonProperty("qType")]
        public LineageGraphType Type
        {
            get
            {
                return _type;
            }

            set
            {
                _type = value;
            }
        }
    }
}
