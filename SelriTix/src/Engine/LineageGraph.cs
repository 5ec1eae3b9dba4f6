using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    /// <summary>
    /// Lineage graph
    /// </summary>
    [ValueClass]
    public class LineageGraph : ILineageGraph
    {
        private string _id;
        private string _label;
        /// <summary>
        /// Starts true, so a new graph, or one read from JSON that lacks qDirected, counts as
        /// directed. Every other field stays null until it is set.
        /// </summary>
        private bool _directed = true;
        private string _type;
        private LineageGraphMetaData _metaData;
        /// <summary>
        /// Nodes are a keyed structure while edges are a plain sequence. An edge names its ends by
        /// string rather than holding node objects.
        /// </summary>
        private LineageGraphNodes _nodes;
        /// <summary>
        /// The setter keeps the sequence as given, with no copy. When read from JSON the serializer
        /// fills it with a list. When qEdges is absent it stays null.
        /// </summary>
        private IEnumerable<LineageGraphEdge> _edges;

        /// <summary>
        /// Gets and sets graph identifier
        /// </summary>
        [JsonProperty("qId")]
        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// Gets and sets graph label
        /// </summary>
        [JsonProperty("qLabel")]
        public string Label
        {
            get
            {
                return _label;
            }
            set
            {
                _label = value;
            }
        }

        /// <summary>
        /// Gets and sets direction of the graph
        /// </summary>
        [JsonProperty("qDirected")]
        public bool Directed
        {
            get
            {
                return _directed;
            }
            set
            {
                _directed = value;
            }
        }

        /// <summary>
        /// Gets and sets graph type
        /// </summary>
        [JsonProperty("qType")]
        public string Type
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

        /// <summary>
        /// Gets and sets graph meta data
        /// </summary>
        [JsonProperty("qMetaData")]
        public LineageGraphMetaData MetaData
        {
            get
            {
                return _metaData;
            }
            set
            {
                _metaData = value;
            }
        }

        /// <summary>
        /// Gets and sets graph nodes
        /// </summary>
        [JsonProperty("qNodes")]
        public LineageGraphNodes Nodes
        {
            get
            {
                return _nodes;
            }
            set
            {
                _nodes = value;
            }
        }

        /// <summary>
        /// Gets and sets graph edges
        /// </summary>
        [JsonProperty("qEdges")]
        public IEnumerable<LineageGraphEdge> Edges
        {
            get
            {
                return _edges;
            }
            set
            {
                _edges = value;
            }
        }
    }
}
